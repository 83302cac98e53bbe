/*
 * Exposes a COM-visible class with an automatically generated dual interface; its one method shows
 * the license form modally and returns true only when the form closes with OK.
 */
using System;
using System.Windows.Forms;

namespace NetCommon
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class Class1 : IClass1
    {
        [STAThread]
        public Boolean ShowLicDialog()
        {            
            frmLicense frm = new frmLicense();
            if (frm.ShowDialog() == DialogResult.OK)
                return true;
            else
                return false;
        }
    }
}
