/*
 * Compares two objects by the value of one property, described by a PropertyDescriptor, so lists
 * can be sorted on any property in either direction. The type parameter named ClimateCity is only
 * a generic placeholder, not the Country class of that name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace Country
{
  public class PropertyComparer<ClimateCity> : IComparer<ClimateCity>
  {
    private readonly System.Collections.IComparer comparer;
    private PropertyDescriptor propertyDescriptor;
    private int reverse;

    public PropertyComparer(PropertyDescriptor property, ListSortDirection direction)
    {
      this.propertyDescriptor = property;
      Type comparerForPropertyType = typeof(Comparer<>).MakeGenericType(property.PropertyType);
      // Reflection reads Comparer<T>.Default for the property's type once, at construction, so the
      // comparer fits the property's type rather than the element type.
      this.comparer = (System.Collections.IComparer)comparerForPropertyType.InvokeMember("Default", BindingFlags.Static 
        | BindingFlags.Public | BindingFlags.GetProperty, null, null, null);
      this.SetListSortDirection(direction);
    }

    #region IComparer<ClimateCity> Members

    public int Compare(ClimateCity x, ClimateCity y)
    {
      // The sign flip gives descending order: comparing "A" with "B" yields a negative value
      // ascending and a positive one descending.
      return this.reverse * this.comparer.Compare(
        this.propertyDescriptor.GetValue(x), this.propertyDescriptor.GetValue(y));
    }

    #endregion

    private void SetPropertyDescriptor(PropertyDescriptor descriptor)
    {
      this.propertyDescriptor = descriptor;
    }

    private void SetListSortDirection(ListSortDirection direction)
    {
      this.reverse = direction == ListSortDirection.Ascending ? 1 : -1;
    }

    public void SetPropertyAndDirection(PropertyDescriptor descriptor, ListSortDirection direction)
    {
      this.SetPropertyDescriptor(descriptor);
      this.SetListSortDirection(direction);
    }
  }
}
