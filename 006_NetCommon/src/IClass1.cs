/*
 * Exposes one boolean method to COM clients.
 */
namespace NetCommon
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IClass1
    {
        bool ShowLicDialog();
    }
}
