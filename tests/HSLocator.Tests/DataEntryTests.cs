/*
 * Drives the PDK and AHTN data entry screens from the main menu, editing their grids and saving.
 * The constructor, which xUnit runs before each test, seeds PDK with three codes and empties AHTN,
 * so each test starts from the same rows. Results are read back from the tables after the windows
 * close.
 */
using System.Data;
using System.Windows.Forms;
using HSLocator.MainCenter;
using Xunit;

namespace HSLocator.Tests
{
    public class DataEntryTests
    {
        public DataEntryTests()
        {
            UI.Sql("DELETE FROM PDK");
            UI.Sql("DELETE FROM AHTN");
            UI.Sql("INSERT INTO PDK (HSCode, Description) VALUES ('0101.21.00 00', 'Horses'), ('0901.21.10 00', 'Coffee'), ('1511.10.00 00', 'Palm oil')");
        }

        // Adds a row with the Add button and types the code and description into it.
        private static DataRow Add(Form pEntry, string pCode, string pDescription)
        {
            UI.Click(pEntry, "btnAdd");
            DataTable dt = UI.Grid(pEntry, "grdHSCode");
            DataRow dr = dt.Rows[dt.Rows.Count - 1];
            dr["HSCode"] = pCode;
            dr["Description"] = pDescription;
            return dr;
        }

        [Fact]
        public void PdkCodesAreAddedChangedAndDeleted()
        {
            using (HSLocator_MainCenter main = UI.MainWindow())
            using (UI ui = new UI())
            {
                UI.Call(main, "barButtonItem1_ItemClick", null, null);
                Form entry = UI.Child(main, "Data Entry - PDK");
                // Row 1 is the seeded coffee code and row 2 is palm oil, so the saved table keeps
                // horses, the changed coffee and the new rubber code.
                UI.Field<DataGridView>(entry, "grdHSCode").Rows[1].Cells["Description"].Value = "Coffee, roasted";
                // Deleting through the DataTable instead of the grid must still remove the
                // database row on save.
                UI.Grid(entry, "grdHSCode").Rows[2].Delete();
                Add(entry, "4001.10.11 00", "Natural rubber latex");
                UI.Click(entry, "btnSave");
                Assert.Equal(new[] { "Save: Saving Completed!" }, ui.Messages);
            }
            Assert.Equal(new[] { "0101.21.00 00 Horses", "0901.21.10 00 Coffee, roasted", "4001.10.11 00 Natural rubber latex" },
                         UI.Codes("PDK"));
        }

        [Fact]
        public void AhtnCodesAreSavedInAhtnOnly()
        {
            using (HSLocator_MainCenter main = UI.MainWindow())
            using (UI ui = new UI())
            {
                UI.Call(main, "button_DataEntry_ItemClick", null, null);
                Form entry = UI.Child(main, "Data Entry - AHTN");
                Add(entry, "8471.30.20", "Laptops");
                UI.Click(entry, "btnSave");
                Assert.Equal(new[] { "Save: Saving Completed!" }, ui.Messages);
            }
            Assert.Equal(new[] { "8471.30.20 Laptops" }, UI.Codes("AHTN"));
            // PDK still has its three seeded rows, so saving the AHTN screen writes nothing to
            // PDK.
            Assert.Equal(3, UI.Codes("PDK").Length);
        }

        [Fact]
        public void AnEmptyOrDuplicateCodeIsNotSaved()
        {
            using (HSLocator_MainCenter main = UI.MainWindow())
            using (UI ui = new UI())
            {
                UI.Call(main, "barButtonItem1_ItemClick", null, null);
                Form entry = UI.Child(main, "Data Entry - PDK");
                // An empty code is refused before anything reaches the database.
                DataRow dr = Add(entry, "", "No code");
                UI.Click(entry, "btnSave");
                Assert.Equal(new[] { "Save Button: HS Code cannot be empty." }, ui.Messages);

                // Giving the row an existing code gets it past that check, and the database's
                // duplicate-key error is shown instead.
                dr["HSCode"] = "0101.21.00 00";
                UI.Click(entry, "btnSave");
                Assert.StartsWith("Update Table Records: ", ui.Messages[1]);
                Assert.Contains("Duplicate entry", ui.Messages[1]);
                // The failed row stays Added, so its change was not accepted and the table keeps
                // only the seeded three.
                Assert.Equal(DataRowState.Added, dr.RowState);
            }
            Assert.Equal(new[] { "0101.21.00 00 Horses", "0901.21.10 00 Coffee", "1511.10.00 00 Palm oil" }, UI.Codes("PDK"));
        }
    }
}
