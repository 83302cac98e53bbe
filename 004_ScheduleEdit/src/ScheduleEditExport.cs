/*
 * Exposes the editor and the converter to COM clients; AutoDual publishes a dual interface for the
 * class.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ScheduleEdit
{
    /// <summary>
    /// Exported class for ComInterop
    /// This class is the implementation of IScheduleEditExport
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ScheduleEditExport : IScheduleEditExport
    {
        public ScheduleEditExport()
        {
        }

        #region IScheduleEditExport Member

        public bool ShowDialog(int nType, string csSchedToSelect)
        {
            // DisplayType and SchedToSelect are set before the modal dialog opens. The result is
            // true only when the dialog closes with OK.
            Form1 wnd2Show = new Form1();
            wnd2Show.DisplayType = nType;
            wnd2Show.SchedToSelect = csSchedToSelect;

            return wnd2Show.ShowDialog() == DialogResult.OK ? true : false ;
        }

	    public void Convert(string[] args)
	    {
		    new ScheduleEdit.Converter.ConvertMain(args);
	    }

	    #endregion
    }
}
