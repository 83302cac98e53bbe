using System;
using System.Drawing;

namespace ComboxExtended
{
  /// <summary>
  /// Class derived as Item for the ComboBox.ObjectCollection.
  /// Contains an image.
  /// </summary>
  [Serializable()]
  public class ComboBoxItem
  {
    #region Variables

    /// <summary>
    /// The ComboBox shows ToString of this value, so Value must not be null.
    /// </summary>
    private object _value;
    /// <summary>
    /// Displayed Value in ComboBox as text. 
    /// </summary>
    public object Value
    {
      get
      {
        return _value;
      }
      set
      {
        _value = value;
      }
    }

    private Image _image;
    /// <summary>
    /// Displayed Value in ComboBox at the left as image. 
    /// </summary>
    public Image Image
    {
      get
      {
        return _image;
      }
      set
      {
        _image = value;
      }
    }

    private object _tag;
    /// <summary>
    /// Additional Information, which means the ID.
    /// </summary>
    public object Tag
    {
      set
      {
        _tag = value;
      }
      get
      {
        return _tag;
      }
    }
    #endregion
  
  
    #region Constructor

    /// <summary>
    /// Constructor. 
    /// </summary>
    public ComboBoxItem()
    {
      _value = string.Empty;
      // Image starts as a 1x1 bitmap rather than null. The two-argument constructor accepts
      // whatever image is passed, including null.
      _image = new Bitmap(1, 1);
      _tag = null;
    }

    /// <summary>
    /// Constructor. 
    /// </summary>
    /// <param name="value">Displayed Text of Item.</param>
    public ComboBoxItem(Object value)
    {
      _value = value;
      _image = new Bitmap(1, 1);
    }

    /// <summary>
    /// Constructor. 
    /// </summary>
    /// <param name="value">Displayed Text of Item.</param>
    /// <param name="image">Displayed Image of Item.</param>
    public ComboBoxItem(Object value, Image image)
    {
      _value = value;
      _image = image;
    }
    #endregion


    #region Overloads ToString. 

    /// <summary>
    /// Displayed Text of the ComboBoxItem. 
    /// </summary>
    public override string ToString()
    {
      // Throws NullReferenceException when Value is null.
      return _value.ToString();
    }
    #endregion
  }
}
