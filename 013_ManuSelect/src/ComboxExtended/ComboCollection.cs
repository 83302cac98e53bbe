using System;
using System.Collections;

namespace ComboxExtended
{
  /// <summary>
  /// Class derived as Collection for the ComboBoxEx.Items.
  /// </summary>
  public class ComboCollection<TComboBoxItem> : CollectionBase
  {
    //Event is called, when value were added, removed or inserted.  
    public EventHandler UpdateItems;

    /// <summary>
    /// Reference to Items in Combobox.
    /// </summary>
    private System.Windows.Forms.ComboBox.ObjectCollection _itemsBase;
    /// <summary>
    /// All operations go straight to the ComboBox's own item collection, not to CollectionBase's
    /// inner list. This must be set before any other member is used.
    /// </summary>
    public System.Windows.Forms.ComboBox.ObjectCollection ItemsBase
    {
      get { return _itemsBase; }
      set { _itemsBase = value; }
    }

    /// <summary>
    /// Overloaded access operator. Used to read or write specified value in Collection.
    /// </summary>
    public ComboBoxItem this[int index]
    {
      get { return (ComboBoxItem)ItemsBase[index]; }
      // Replacing an item through the indexer does not raise UpdateItems.
      set { ItemsBase[index] = value; }
    }

    /// <summary>
    /// Number of ComboBoxItems in the collection.
    /// </summary>
    public new int Count
    {
      get { return ItemsBase.Count; }
    }

    /// <summary>
    /// Removes all ComboBoxItems from the collection.
    /// </summary>
    public new void Clear()
    {
      ItemsBase.Clear();
    }

    /// <summary>
    /// Removes the ComboBoxItem at the specified index.
    /// </summary>
    public new void RemoveAt(int index)
    {
      ItemsBase.RemoveAt(index);
    }

    /// <summary>
    /// Returns an enumerator over the ComboBoxItems in the collection.
    /// </summary>
    public new IEnumerator GetEnumerator()
    {
      return ItemsBase.GetEnumerator();
    }


    /// <summary>
    /// Adds an ComboBoxItem to the collection. Trigger event.
    /// </summary>
    /// <param name="value">The ComboBoxItem to be added. </param>
    public int Add(ComboBoxItem value)
    {
      int id = ItemsBase.Add(value);
      // UpdateItems is invoked without a null check, so a handler must be attached before Add,
      // Insert or Remove is called.
      UpdateItems(this, null);
      return id;
    }

    /// <summary>
    /// Returns the index to a spezified ComboBoxItem.
    /// </summary>
    public int IndexOf(ComboBoxItem value)
    {
      // ComboBoxItem does not override Equals, so IndexOf and Contains find the same instance, not
      // an equal-looking item.
      return ItemsBase.IndexOf(value);
    }

    /// <summary>
    /// Inserts a ComboBoxItem into collection. Trigger event.
    /// </summary>
    /// <param name="index">Index to be inserted.</param>
    /// <param name="value">ComboBoxItem to be inserted.</param>
    public void Insert(int index, ComboBoxItem value)
    {
      ItemsBase.Insert(index, value);
      UpdateItems(this, null);
    }
   
    /// <summary>
    /// Removes a ComboBoxItem of the collection. Trigger event.
    /// </summary>
    /// <param name="value">The ComboBoxItem to be removed.</param>
    public void Remove(ComboBoxItem value)
    {
      ItemsBase.Remove(value);
      UpdateItems(this, null);
    }
    

    /// <summary>
    /// Checks, if collection contains the specified ComboBoxItem.
    /// </summary>
    /// <param name="value">The ComboBoxItem to be searched for.</param>
    /// <returns>Returns true, if ComboBoxItem was found. Returns false otherwise.</returns>
    public bool Contains(ComboBoxItem value)
    {
      return ItemsBase.Contains(value);
    }
  }
}
