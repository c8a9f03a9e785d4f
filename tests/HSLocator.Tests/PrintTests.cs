/*
 * Tests for printing the HS code list through the main window's ribbon handler. The first test
 * fills PDK with 120 codes, opens the print child and sends its document to a preview controller.
 * It records RowIndex on each page so it can check how the rows split across pages. The second
 * test removes the PDF printer with lpadmin and expects a message and no child window. A finally
 * block restores the printer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HSLocator.MainCenter;
using Xunit;

namespace HSLocator.Tests
{
    public class PrintTests
    {
        private static void Run(string pFile, string pArgs)
        {
            using (Process proc = Process.Start(pFile, pArgs))
                proc.WaitForExit();
        }

        [Fact]
        public void PreviewShowsEveryCodeOverSeveralPages()
        {
            UI.Sql("DELETE FROM AHTN");
            UI.Sql("DELETE FROM PDK");
            UI.Sql("INSERT INTO PDK (HSCode, Description) VALUES "
                   + string.Join(", ", Enumerable.Range(100, 120).Select(i => "('" + i + "0.00.00 00', 'Code " + i + "')")));
            using (HSLocator_MainCenter main = UI.MainWindow())
            {
                // The private handler is called by reflection with a null sender and null event
                // args.
                UI.Call(main, "barButtonItem4_ItemClick", null, null);
                Form print = UI.Child(main, "Print HS Code");
                PrintDocument document = UI.Field<PrintDocument>(print, "prdHSCode");
                DataTable dt = UI.Field<DataSet>(print, "DBDataset").Tables["HSList"];
                List<int> pageEnds = new List<int>();
                // RowIndex is read as each page fires. The last reading must be 120, the number of
                // seeded rows.
                document.PrintPage += delegate { pageEnds.Add(UI.Field<int>(print, "RowIndex")); };
                // The preview controller renders pages as images rather than sending them to a
                // printer. GetPreviewPageInfo then has one entry per page.
                PreviewPrintController controller = new PreviewPrintController();
                document.PrintController = controller;
                document.Print();

                Assert.Equal(pageEnds.Count, controller.GetPreviewPageInfo().Length);
                Assert.True(pageEnds.Count > 1);
                Assert.Equal(120, pageEnds.Last());
                Assert.Equal("1000.00.00 00", dt.Rows[0]["HSCode"]);
                // A first page ending between rows 10 and 119 means that page held a real share of
                // the rows, but not all of them.
                Assert.InRange(pageEnds[0], 10, 119);
            }
        }

        [Fact]
        public void WithoutAPrinterNoTabOpens()
        {
            Run("lpadmin", "-x PDF");
            try
            {
                using (HSLocator_MainCenter main = UI.MainWindow())
                using (UI ui = new UI())
                {
                    UI.Call(main, "barButtonItem4_ItemClick", null, null);
                    Assert.Equal(new[] { "Print HS Code: No printer is installed." }, ui.Messages);
                    Assert.Empty(main.MdiChildren);
                }
            }
            finally
            {
                // The script path is resolved five directories above the test's base directory.
                Run(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/printer.sh"), "");
            }
        }
    }
}
