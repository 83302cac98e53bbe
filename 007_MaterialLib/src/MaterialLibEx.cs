/*
 * Exposes catalog selection to COM clients by opening a Placeholder dialog preloaded with the
 * caller's three strings, then copying the dialog's three selections back into them.
 */
using System;

namespace MaterialLib
{
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class MaterialLibEx : IMaterialLib
    {
         
        # region --------------------------------- public functions ------------------------------------------
        // ---------------------------------------------------------------------------

        [STAThread]
        public bool BaustoffKatalog(ref string csBaseKatalog, ref string csSubKatalog, ref string csNummer)
        {
            Placeholder placeholder = new Placeholder(csBaseKatalog, csSubKatalog, csNummer);
            // Comparing with true counts any other dialog result, including a null one, as false.
            bool b = placeholder.ShowDialog() == true;
            // These assignments run whatever the dialog result, so the caller's strings are
            // overwritten even when false is returned.
            csBaseKatalog = placeholder.CatalogToSelect;
            csSubKatalog  = placeholder.SubCatalogToSelect;
            csNummer      = placeholder.MaterialToSelect;
            return b;
        }

        #endregion ----------------------------------------------------------------------------------

    }

}
