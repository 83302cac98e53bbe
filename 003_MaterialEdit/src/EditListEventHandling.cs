/*
 * Declares the handler signature used for edit list value-change events.
 */
namespace MaterialEdit
{
    public delegate void EditListValueChanged(object sender, EditListEventArgs e);
}
