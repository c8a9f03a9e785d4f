/*
 * Runs searches and list-all commands from the main window and reads the HS listing tabs they
 * open. The constructor seeds three PDK and two AHTN codes, one code present in both types under
 * the same description, so a single-type search can be told from one over both. Listed reduces a
 * tab's grid to type-and-code strings in grid order.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using HSLocator.MainCenter;
using Xunit;

namespace HSLocator.Tests
{
    public class HSViewListTests
    {
        public HSViewListTests()
        {
            UI.Sql("DELETE FROM PDK");
            UI.Sql("DELETE FROM AHTN");
            UI.Sql("INSERT INTO PDK (HSCode, Description) VALUES ('1511.10.00 00', 'Palm oil, crude'), "
                   + "('0901.21.10 00', 'Coffee, roasted'), ('1511.90.20 00', 'Palm olein, refined')");
            UI.Sql("INSERT INTO AHTN (HSCode, Description) VALUES ('1511.10.00', 'Palm oil, crude'), ('8471.30.20', 'Laptops')");
        }

        internal static string[] Listed(Form pMain, string pCaption)
        {
            return UI.Grid(UI.Child(pMain, pCaption), "grdHSCode").Rows.Cast<DataRow>()
                   .Select(r => r["HSType"] + " " + r["HSCode"]).ToArray();
        }

        [Fact]
        public void SearchListsTheMatchingCodesOfTheChosenType()
        {
            using (HSLocator_MainCenter main = UI.MainWindow())
            {
                BarEditItem txtSearchFor = UI.Field<BarEditItem>(main, "txtSearchFor");
                txtSearchFor.EditValue = "palm";
                UI.Field<BarEditItem>(main, "barHSType").EditValue = "PDK";
                UI.Call(main, "barButtonSearch_ItemClick", null, null);
                // The search matches descriptions regardless of case. Both palm rows of PDK are
                // listed, while the chosen type leaves out the AHTN palm oil row.
                Assert.Equal(new[] { "PDK 1511.10.00 00", "PDK 1511.90.20 00" }, Listed(main, "HS Listing - P"));

                // Enter in the Search For box, with the HS type back at ALL, matches codes as well.
                UI.Field<BarEditItem>(main, "barHSType").EditValue = null;
                TextBox editor = UI.Field<TextBox>(txtSearchFor, "editor");
                editor.Text = "1511.10";
                UI.Call(editor, "OnKeyUp", new KeyEventArgs(Keys.Return));
                // The code fragment matches both 1511.10 rows but not PDK 1511.90.20 00.
                Assert.Equal(new[] { "AHTN 1511.10.00", "PDK 1511.10.00 00" }, Listed(main, "HS Listing - B"));
            }
        }

        [Fact]
        public void SearchWithTheHSTypeClearedSearchesBothTypes()
        {
            using (HSLocator_MainCenter main = UI.MainWindow())
            {
                BarEditItem txtSearchFor = UI.Field<BarEditItem>(main, "txtSearchFor");
                txtSearchFor.EditValue = "palm oil";
                // Clearing the combo box's text, rather than its EditValue, must also mean both
                // types. Palm oil matches the two crude rows but not the olein.
                UI.Field<ComboBox>(UI.Field<BarEditItem>(main, "barHSType"), "editor").Text = "";
                UI.Call(main, "barButtonSearch_ItemClick", null, null);
                Assert.Equal(new[] { "AHTN 1511.10.00", "PDK 1511.10.00 00" }, Listed(main, "HS Listing - B"));

                UI.Child(main, "HS Listing - B").Close();
                // After its tab is closed, Enter must open it again with the same rows.
                UI.Call(UI.Field<TextBox>(txtSearchFor, "editor"), "OnKeyUp", new KeyEventArgs(Keys.Return));
                Assert.Equal(new[] { "AHTN 1511.10.00", "PDK 1511.10.00 00" }, Listed(main, "HS Listing - B"));
            }
        }

        [Fact]
        public void ListAllListsBothTablesOrOne()
        {
            using (HSLocator_MainCenter main = UI.MainWindow())
            {
                UI.Call(main, "barButtonItem_AllHSCode_ItemClick", null, null);
                UI.Call(main, "barButtonItem_ListAllAHTN_ItemClick", null, null);
                // Both tables merge into one list ordered by code, so AHTN 1511.10.00 sorts just
                // before its PDK counterpart. The AHTN-only tab opens beside it.
                Assert.Equal(new[] { "PDK 0901.21.10 00", "AHTN 1511.10.00", "PDK 1511.10.00 00", "PDK 1511.90.20 00", "AHTN 8471.30.20" },
                             Listed(main, "HS Listing - PDK and AHTN"));
                Assert.Equal(new[] { "AHTN 1511.10.00", "AHTN 8471.30.20" }, Listed(main, "HS Listing - AHTN"));
            }
        }

        [Fact]
        public void SearchWithNoMatchSaysSoAndOpensNoTab()
        {
            using (HSLocator_MainCenter main = UI.MainWindow())
            using (UI ui = new UI())
            {
                UI.Field<BarEditItem>(main, "txtSearchFor").EditValue = "tractor";
                UI.Call(main, "barButtonSearch_ItemClick", null, null);
                Assert.Equal(new[] { "HS Listing: No HS code found" }, ui.Messages);
                // No listing child window is left open for an empty result.
                Assert.Empty(main.MdiChildren);
            }
        }
    }
}
