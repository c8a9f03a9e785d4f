/*
 * Calls the main window's activation, update and exit menu handlers and checks what each leads to.
 * The activation test answers ProductActivation through a handler set before the menu call that
 * opens it, and copies a field into a local that is checked after the windows close. The update
 * test counts the lines of the log that the updater program appends.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HSLocator.MainCenter;
using SolvoRio.Activation_System;
using SolvoRio.HSLocator.Global;
using Xunit;

namespace HSLocator.Tests
{
    public class ApplicationMenuTests
    {
        [Fact]
        public void ActivationIsRefusedAndNeedsAKey()
        {
            string strApplID = null;
            using (HSLocator_MainCenter main = UI.MainWindow())
            using (UI ui = new UI())
            {
                // The first Activate click has an empty key and the second has one, so both
                // refusals are checked. The second comes from LicenceServer.Activate, which
                // refuses every key and names the application ID, here HSL.
                ui.When<ProductActivation>(f =>
                {
                    strApplID = UI.Field<TextEdit>(f, "txtApplID").Text;
                    UI.Click(f, "btnActivate");
                    UI.Field<TextEdit>(f, "txtKey").Text = "ABCD-1234-EFGH";
                    UI.Click(f, "btnActivate");
                    UI.Click(f, "btnClose");
                });
                UI.Call(main, "barButtonActivation_ItemClick", null, null);
                Assert.Equal(new[] { "Product Activation: Please enter the activation key.",
                                     "Product Activation: The licence server refused the activation key for HSL." }, ui.Messages);
            }
            Assert.Equal("HSL", strApplID);
            // Variable.gAccountNo stays empty because a refused answer carries no account number.
            Assert.Equal("", Variable.gAccountNo);
        }

        [Fact]
        public void SystemUpdateStartsTheUpdaterOnlyWhenConfirmed()
        {
            // The updater appends this log beside its own assembly, and deleting it first leaves
            // only this test's lines.
            string strLog = Path.Combine(Application.StartupPath, "RAUpdate_MainShell.log");
            File.Delete(strLog);
            HSLocator_MainCenter main = UI.MainWindow();
            using (UI ui = new UI())
            {
                ui.Answer = DialogResult.No;
                UI.Call(main, "barButtonItem_SystemUpdate_ItemClick", null, null);
                Assert.False(main.IsDisposed);
                ui.Answer = DialogResult.Yes;
                UI.Call(main, "barButtonItem_SystemUpdate_ItemClick", null, null);
                Assert.Equal(2, ui.Messages.Count);
                Assert.StartsWith("Update Manager: This requires to close the application.", ui.Messages[0]);
            }
            Assert.True(main.IsDisposed);
            // Waits up to 100 × 100 ms for the updater to write, then one second more, so that a
            // second start, if any, would also have appended before Assert.Single.
            for (int i = 0; i < 100 && !File.Exists(strLog); i++)
                Thread.Sleep(100);
            Thread.Sleep(1000);
            string[] arLines = File.ReadAllLines(strLog);
            Assert.Single(arLines);
            Assert.Contains("update asked for HSL", arLines[0]);
        }

        [Fact]
        public void ExitApplicationClosesTheMainWindow()
        {
            HSLocator_MainCenter main = UI.MainWindow();
            UI.Call(main, "barButtonExit_ItemClick", null, null);
            Assert.True(main.IsDisposed);
        }
    }
}
