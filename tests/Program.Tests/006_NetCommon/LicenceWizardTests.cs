using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NetCommon;
using Xunit;

namespace Program.Tests.NetCommonPart
{
    public class LicenceWizardTests
    {
        /// <summary>
        /// Reads a private instance field of frmLicense by name. A renamed control makes GetField
        /// return null, so the test fails with a NullReferenceException instead of a compile error.
        /// </summary>
        static T Field<T>(Form form, string name)
        {
            return (T)typeof(frmLicense).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void HostOpensWizardWhichWalksItsPagesAndGrantsNothing()
        {
            var pages = new System.Collections.Generic.List<int>();
            string clientCode = null, timeCode = null, timeSpan = null, serverCode = null;
            // ShowLicDialog blocks until the form closes, so the wizard is driven from a timer
            // tick inside the dialog's message loop. Ticks that come before the form opens do
            // nothing.
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.OfType<frmLicense>().FirstOrDefault();
                if (form == null)
                    return;
                // Stopped before the form is touched, so no later tick can drive the wizard a
                // second time.
                timer.Stop();
                var tabs = Field<TabControl>(form, "tabControl1");
                var next = Field<Button>(form, "btnNext");
                var prev = Field<Button>(form, "btnPrev");
                pages.Add(tabs.SelectedIndex);              // no stored licence mode: the first page
                next.PerformClick();
                pages.Add(tabs.SelectedIndex);              // local: USB, client or time
                Field<RadioButton>(form, "rdoClient").Checked = true;
                next.PerformClick();
                pages.Add(tabs.SelectedIndex);              // client
                prev.PerformClick();
                Field<RadioButton>(form, "rdoTime").Checked = true;
                next.PerformClick();
                pages.Add(tabs.SelectedIndex);              // time
                prev.PerformClick();
                // Two steps back reach the first page, where the server choice is made.
                prev.PerformClick();
                Field<RadioButton>(form, "rdoServer").Checked = true;
                next.PerformClick();
                pages.Add(tabs.SelectedIndex);              // server
                clientCode = Field<TextBox>(form, "txtClientPCCode").Text;
                timeCode = Field<TextBox>(form, "txtTimeLicCode").Text;
                timeSpan = Field<TextBox>(form, "txtTimeSpan").Text;
                serverCode = Field<TextBox>(form, "txtServerCode").Text;
                // The texts are read before Cancel closes the form and lets ShowLicDialog return.
                Field<Button>(form, "btnCancel").PerformClick();
            };
            timer.Start();

            bool finished = new Class1().ShowLicDialog();

            // Cancelling still makes ShowLicDialog return true. The client page shows "Fehler" and
            // the time and server fields stay empty.
            Assert.True(finished);
            Assert.Equal(new[] { 0, 1, 3, 4, 5 }, pages);
            Assert.Equal("Fehler", clientCode);
            Assert.Equal("", timeCode);
            Assert.Equal("", timeSpan);
            Assert.Equal("", serverCode);
        }
    }
}
