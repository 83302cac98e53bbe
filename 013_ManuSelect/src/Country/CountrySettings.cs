/*
 * Holds a window's top-most flag and its position and size as doubles. All start at false or zero,
 * and the properties store any value unchecked.
 */
namespace Country
{
  public class CountrySettings
  {
    private bool _TopMost = false;
    private double _Left = 0;
    private double _Top = 0;
    private double _Width = 0;
    private double _Height = 0;

    public CountrySettings()
    {
      _TopMost = false;
    }

    public bool TopMost
    {
      get { return _TopMost; }
      set { _TopMost = value; }
    }

    public double Left
    {
      get { return _Left; }
      set { _Left = value; }
    }

    public double Top
    {
      get { return _Top; }
      set { _Top = value; }
    }

    public double Width
    {
      get { return _Width; }
      set { _Width = value; }
    }

    public double Height
    {
      get { return _Height; }
      set { _Height = value; }
    }    
  }
}
