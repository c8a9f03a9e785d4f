/*
 * Checks the company profile form against the PROFILE table, which each test empties first. One
 * test saves a new profile twice in one session, then reopens the form from the main menu and
 * reads back its mode, fields and save button. The other moves focus between two address fields to
 * exercise the form's required-field validation.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using HSLocator.MainCenter;
using Xunit;

namespace HSLocator.Tests
{
    public class CompanyProfileTests
    {
        private static void Type(CompanyProfile pForm, string pField, string pText)
        {
            UI.Field<TextEdit>(pForm, pField).Text = pText;
        }

        [Fact]
        public void ProfileIsInsertedUpdatedAndShownAgain()
        {
            UI.Sql("DELETE FROM PROFILE");
            HSLocator_MainCenter main = UI.MainWindow();
            string strMode = null, strContact = null, strTelNo = null;
            bool blnSaveEnabled = true;
            using (UI ui = new UI())
            {
                ui.When<CompanyProfile>(f =>
                {
                    Type(f, "txtAddress1", "12 Jalan Tun Razak");
                    Type(f, "txtAddress2", "Kuala Lumpur");
                    Type(f, "txtPostcode", "50400");
                    Type(f, "txtTelNo", "03-5550 0100");
                    // The apostrophe must come through both the insert and the update unchanged,
                    // as the table check below requires.
                    Type(f, "txtContactPerson", "O'Neil");
                    UI.Click(f, "btnSave");
                    // A second save in the same session must update the new row, not insert
                    // another: the table ends with one row holding the later telephone number.
                    Type(f, "txtTelNo", "03-5550 0199");
                    UI.Click(f, "btnSave");
                    UI.Click(f, "btnExit");
                });
                UI.Call(main, "barButtonItem2_ItemClick", null, null);
                // The second handler reopens the form over the saved row and only reads it, so
                // both expected save messages come from the first session.
                ui.When<CompanyProfile>(f =>
                {
                    strMode = UI.Field<string>(f, "FormEntryMode");
                    strContact = UI.Field<TextEdit>(f, "txtContactPerson").Text;
                    strTelNo = UI.Field<TextEdit>(f, "txtTelNo").Text;
                    blnSaveEnabled = UI.Field<SimpleButton>(f, "btnSave").Enabled;
                    f.Close();
                });
                UI.Call(main, "barButtonItem2_ItemClick", null, null);
                Assert.Equal(new[] { "Save: Saving Completed!", "Save: Saving Completed!" }, ui.Messages);
            }
            main.Close();
            DataTable dt = UI.Query("SELECT * FROM PROFILE");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("O'Neil", dt.Rows[0]["CONTACT_PERSON"]);
            Assert.Equal("03-5550 0199", dt.Rows[0]["TEL_NO"]);
            Assert.Equal("1", dt.Rows[0]["ORG_TYPE"]);
            Assert.Equal("Update", strMode);
            Assert.Equal("O'Neil", strContact);
            Assert.Equal("03-5550 0199", strTelNo);
            // The product is not activated, so an existing profile can't be saved.
            Assert.False(blnSaveEnabled);
        }

        [Fact]
        public void LeavingAnEmptyRequiredFieldMarksIt()
        {
            UI.Sql("DELETE FROM PROFILE");
            bool ltrue = false;
            // The constructor must set the ref flag to true even with PROFILE empty.
            using (CompanyProfile form = new CompanyProfile(ref ltrue))
            {
                Assert.True(ltrue);
                form.Show();
                TextEdit txtAddress1 = UI.Field<TextEdit>(form, "txtAddress1");
                TextEdit txtAddress2 = UI.Field<TextEdit>(form, "txtAddress2");
                DXValidationProvider provider = UI.Field<DXValidationProvider>(form, "dxValidationProvider1");
                txtAddress1.Focus();
                txtAddress2.Focus();
                // DoEvents lets the queued focus change and validation run before the checks.
                // Leaving an empty Address1 must set its error and keep focus on it.
                Application.DoEvents();
                Assert.Equal("Enter Mandatory .. Please enter a value", provider.GetError(txtAddress1));
                Assert.True(txtAddress1.Focused);
                txtAddress1.Text = "12 Jalan Tun Razak";
                // Once Address1 is filled, leaving it clears the error and focus moves on.
                txtAddress2.Focus();
                Application.DoEvents();
                Assert.Equal("", provider.GetError(txtAddress1));
                Assert.True(txtAddress2.Focused);
            }
        }
    }
}
