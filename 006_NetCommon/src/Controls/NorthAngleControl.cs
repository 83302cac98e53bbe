/*
 * Declares the handler signature used to report a changed north angle.
 */
using System.Windows.Forms;


namespace NetCommon.Controls
{
    public delegate void NorthAngleChanged(object sender, NorthEventArgs e);
}
