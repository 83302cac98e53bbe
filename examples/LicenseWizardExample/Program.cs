// Example for the COM class NetCommon.Class1 of 006_NetCommon: does the host program's part, which is to create the
// class on an STA thread and call ShowLicDialog(); then prints what the licence wizard answered.
// Usage: bash start.sh LicenseWizardExample
using System;
using NetCommon;

class Program
{
    [STAThread]
    static void Main()
    {
        IClass1 licence = new Class1();
        Console.WriteLine("ShowLicDialog: " + licence.ShowLicDialog());
    }
}
