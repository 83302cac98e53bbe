using System;
using System.Windows.Forms;

namespace ManuSelect
{
  static class Program
  {
    /// <summary>
    /// The host starts the wizard with one comma-separated argument, which Form1 splits itself.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
      Application.Run(new Form1(args));
    }
  }
}
