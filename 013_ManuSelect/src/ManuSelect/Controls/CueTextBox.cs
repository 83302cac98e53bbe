/*
 * TextBox that passes its Cue text to the native edit control through SendMessage each time Cue is
 * set.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace ManuSelect.Controls
{
  public class CueTextBox : TextBox
  {
    private string mCue;

    [DllImport("user32.dll", CharSet = CharSet.Unicode)]
    private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, string lp);

    [Localizable(true)]
    public string Cue
    {
      get { return mCue; }
      set
      {
        mCue = value;
        updateCue();
      }
    }

    private void updateCue()
    {
      // Nothing is sent before the handle exists or while Cue is null; OnHandleCreated sends it
      // then, including whenever the handle is recreated.
      if (this.IsHandleCreated && mCue != null)
      {
        SendMessage(this.Handle, 0x1501, (IntPtr)1, mCue);
      }
    }

    protected override void OnHandleCreated(EventArgs e)
    {
      base.OnHandleCreated(e);
      updateCue();
    }
  }
}
