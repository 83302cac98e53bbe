using System.Windows;
using System.Windows.Controls;

namespace ScheduleEdit2.Tools
{
    /// <summary>
    /// Look-ups in the views: the list item under the mouse when a drag starts, and a named element.
    /// </summary>
    public static class UIHelper
    {
        /// <summary>
        /// The item whose row lies under the point, or null over empty space.
        /// </summary>
        public static object GetDataFromListBox(ListBox source, Point point)
        {
            DependencyObject element = source.InputHitTest(point) as DependencyObject;
            if (element == null)
                return null;
            DependencyObject container = ItemsControl.ContainerFromElement(source, element);
            return container == null ? null : source.ItemContainerGenerator.ItemFromContainer(container);
        }

        /// <summary>
        /// The element named childName below parent, or null if there is none of type T.
        /// </summary>
        public static T FindChild<T>(this DependencyObject parent, string childName) where T : DependencyObject
        {
            return LogicalTreeHelper.FindLogicalNode(parent, childName) as T;
        }
    }
}
