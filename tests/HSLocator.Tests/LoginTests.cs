/*
 * Tests that drive the login form through the shared UI helpers. Enter fills the user ID, password
 * and agreement box, then clicks the login button. The first test runs the whole program: steps
 * queued with When react first to the login form and then to the main window, which it closes to
 * end the run. The second test builds a Login by hand and checks the messages for a refused
 * disclaimer and a wrong password, then cancels.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HSLocator.MainCenter;
using SolvoRio.HSLocator.Global;
using Xunit;

namespace HSLocator.Tests
{
    public class LoginTests
    {
        private static void Enter(Login pLogin, string pUserID, string pPassword, bool pAgree)
        {
            UI.Field<TextEdit>(pLogin, "txtUserid").Text = pUserID;
            UI.Field<TextEdit>(pLogin, "txtPassword").Text = pPassword;
            UI.Field<CheckBox>(pLogin, "chkAgree").Checked = pAgree;
            UI.Click(pLogin, "butLogin");
        }

        [Fact]
        public void StartLogsInThenShowsMainWindow()
        {
            string strDisclaimer = null;
            string[] arPages = null;
            using (UI ui = new UI())
            {
                ui.When<Login>(login =>
                {
                    strDisclaimer = UI.Field<RichTextBox>(login, "richTxtDisc").Text;
                    // This step is queued only once the login form shows. Closing the main window
                    // lets the entry point below return.
                    ui.When<HSLocator_MainCenter>(main =>
                    {
                        arPages = UI.Field<DevExpress.XtraBars.Ribbon.RibbonControl>(main, "ribbonControl1")
                                  .Pages.ConvertAll(p => p.Text).ToArray();
                        main.Close();
                    });
                    Enter(login, "ADMIN", "HSL2008", true);
                });
                // Invoke blocks inside the program's own message loop, so the UI timers fire from
                // within it.
                typeof(HSLocator_MainCenter).Assembly.EntryPoint.Invoke(null, null);
                // A good login raises no message box.
                Assert.Empty(ui.Messages);
            }
            Assert.Contains("reference only", strDisclaimer);
            Assert.Equal(new[] { "HS Locator Features", "Online Service" }, arPages);
            Assert.Equal("ADMIN", Variable.UserID);
        }

        [Fact]
        public void LogInNeedsTheDisclaimerAndTheRightPassword()
        {
            bool ok = false;
            Login login = new Login(ref ok);
            Assert.True(ok);
            login.Show();
            // The UI is created after Show so its timer answers each box that a click raises.
            using (UI ui = new UI())
            {
                // The disclaimer is left unticked, so the first message must be the disclaimer
                // refusal.
                Enter(login, "ADMIN", "HSL2008", false);
                Enter(login, "ADMIN", "WRONG", true);
                Assert.Equal(new[] { "Disclaimer: You need to agree on the disclaimer to proceed.",
                                     "Log In: Invalid User ID or Password" }, ui.Messages);
            }
            Assert.False(login.lPass);
            // Cancelling after failed attempts keeps lPass false and hides the form.
            UI.Click(login, "butCancel");
            Assert.False(login.lPass);
            Assert.False(login.Visible);
        }
    }
}
