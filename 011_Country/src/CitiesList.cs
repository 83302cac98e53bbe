/*
 * Sorts the underlying list in place when a bound control asks, and keeps the property, the
 * direction and a sorted flag for the Core getters.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Country
{
	/// <summary>
	/// Binding list of the city grid that DataGridView.Sort can sort by a column.
	/// </summary>
	public class CitiesList<T> : BindingList<T>
	{
		private bool m_bSorted;
		private PropertyDescriptor m_SortProperty;
		private ListSortDirection m_SortDirection;

		protected override bool SupportsSortingCore { get { return true; } }
		protected override bool IsSortedCore { get { return m_bSorted; } }
		protected override PropertyDescriptor SortPropertyCore { get { return m_SortProperty; } }
		protected override ListSortDirection SortDirectionCore { get { return m_SortDirection; } }

		protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
		{
			((List<T>)Items).Sort(new PropertyComparer<T>(prop, direction));
			m_SortProperty = prop;
			m_SortDirection = direction;
			m_bSorted = true;
			// Reset makes bound controls reread all rows, since the in-place sort raises no
			// per-item events.
			OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
		}

		protected override void RemoveSortCore()
		{
			// Items keep their sorted order; only IsSortedCore turns false.
			m_bSorted = false;
		}
	}
}
