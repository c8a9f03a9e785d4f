/*
 * Exercises My Favourite: adding codes from the List All tab, listing them per user, removing one
 * and refusing a repeat. The constructor empties MyFavorite, seeds one PDK and one AHTN code, and
 * sets the shared Variable.UserID to ADMIN, the user the favourites are stored and listed under.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using HSLocator.MainCenter;
using SolvoRio.HSLocator.Global;
using SolvoRio.HSLocator.HSViewer;
using Xunit;

namespace HSLocator.Tests
{
    public class FavoriteTests
    {
        public FavoriteTests()
        {
            UI.Sql("DELETE FROM MyFavorite");
            UI.Sql("DELETE FROM PDK");
            UI.Sql("DELETE FROM AHTN");
            UI.Sql("INSERT INTO PDK (HSCode, Description) VALUES ('1511.10.00 00', 'Palm oil, crude')");
            UI.Sql("INSERT INTO AHTN (HSCode, Description) VALUES ('8471.30.20', 'Laptops')");
            Variable.UserID = "ADMIN";
        }

        private static string[] Favorites(Form pForm)
        {
            // Joins the type, code and description of each grid row into one string to compare
            // with the expected lists.
            return UI.Grid(pForm, "grdFavorite").Rows.Cast<DataRow>()
                   .Select(r => r["HSType"] + " " + r["HSCode"] + " " + r["Description"]).ToArray();
        }

        // Adds row pRow of the List All tab to My Favourite.
        private static void Add(Form pMain, int pRow)
        {
            Form list = UI.Child(pMain, "HS Listing - PDK and AHTN");
            UI.Select(list, "grdHSCode", pRow);
            UI.Click(list, "btnAddFavorite");
        }

        [Fact]
        public void AddedCodesAreListedForTheirUserOnly()
        {
            using (HSLocator_MainCenter main = UI.MainWindow())
            using (UI ui = new UI())
            {
                UI.Call(main, "barButtonItem_AllHSCode_ItemClick", null, null);
                // List All orders by code, so row 0 is the PDK palm oil code and row 1 the AHTN
                // laptops code, matching the two expected messages.
                Add(main, 0);
                Add(main, 1);
                UI.Call(main, "barButtonItem3_ItemClick", null, null);
                Assert.Equal(new[] { "PDK 1511.10.00 00 Palm oil, crude", "AHTN 8471.30.20 Laptops" },
                             Favorites(UI.Child(main, "My Favorites")));
                Assert.Equal(new[] { "My Favourite: HS code 1511.10.00 00 is added to My Favourite.",
                                     "My Favourite: HS code 8471.30.20 is added to My Favourite." }, ui.Messages);
            }
            // Variable.UserID is set before the form is built, so the new form lists OTHER's
            // favourites, of which there are none.
            Variable.UserID = "OTHER";
            bool ltrue = false;
            using (frmMyFavorite other = new frmMyFavorite(ref ltrue))
            {
                Assert.True(ltrue);
                Assert.Empty(Favorites(other));
            }
        }

        [Fact]
        public void RemoveDeletesTheSelectedFavorite()
        {
            // These rows carry no description. The grid must fill it in from the seeded code
            // tables, as the expected string shows.
            UI.Sql("INSERT INTO MyFavorite (UserID, HSType, HSCode) VALUES ('ADMIN', 'PDK', '1511.10.00 00'), ('ADMIN', 'AHTN', '8471.30.20')");
            using (HSLocator_MainCenter main = UI.MainWindow())
            {
                UI.Call(main, "barButtonItem3_ItemClick", null, null);
                Form favorites = UI.Child(main, "My Favorites");
                // Row 1 is the AHTN entry, so removing it leaves the PDK one, both in the grid and
                // in the table.
                UI.Select(favorites, "grdFavorite", 1);
                UI.Click(favorites, "btnRemove");
                Assert.Equal(new[] { "PDK 1511.10.00 00 Palm oil, crude" }, Favorites(favorites));
            }
            Assert.Equal(1, UI.Query("SELECT * FROM MyFavorite").Rows.Count);
        }

        [Fact]
        public void ACodeIsNotAddedTwice()
        {
            using (HSLocator_MainCenter main = UI.MainWindow())
            using (UI ui = new UI())
            {
                UI.Call(main, "barButtonItem_AllHSCode_ItemClick", null, null);
                Add(main, 0);
                // Adding row 0 again must be reported and must leave the table with one row.
                Add(main, 0);
                Assert.Equal("My Favourite: HS code 1511.10.00 00 is already in My Favourite.", ui.Messages.Last());
            }
            Assert.Equal(1, UI.Query("SELECT * FROM MyFavorite").Rows.Count);
        }
    }
}
