/*
 * Declares the before-change event that the grid property wrappers implement and raise.
 */
namespace NetCommon
{
    public interface BaseProperty
    {
        event PropertyBeforeChangeEventHandler PropertyBeforeChange;
    }

    public delegate void PropertyBeforeChangeEventHandler( object sender, PropertyBeforceChangeEventArgs e);
}
