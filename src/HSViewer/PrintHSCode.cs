/*
 * Loads every PDK and AHTN code through HSViewList.GetHSCodes into the HSList table and shows it
 * in a print preview that draws from the same PrintDocument as the Print button. RowIndex is the
 * cursor shared across pages: BeginPrint sets it to zero, each PrintPage call draws rows from it
 * until the page is full, and HasMorePages asks for another page while rows remain. The
 * constructor reports through ltrue; with no printer installed, it returns false after the
 * controls are built.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using SolvoRio.Library.DBComponents;

namespace SolvoRio.HSLocator.HSViewer
{
	/// <summary>
	/// A print preview of every PDK and AHTN code, over as many pages as they need, each page
	/// titled with the caption. Print sends the same document to the default printer.
	/// </summary>
	public class PrintHSCode : DevExpress.XtraEditors.XtraForm
	{
        private DataSet DBDataset = new DataSet();
        private static DBMethods DBConnect = new DBMethods();
        private string TableName = "HSList";
        private string PrintTitle = "";
        /// <summary>
        /// The next row to draw; it carries over from one page to the next within a single print
        /// run.
        /// </summary>
        private int RowIndex = 0;

        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private System.Windows.Forms.PrintPreviewControl ppcHSCode;
        private System.Drawing.Printing.PrintDocument prdHSCode;
		private System.ComponentModel.IContainer components = null;

        public PrintHSCode(ref bool ltrue, string pCaption)
        {
            //Check database connection
            bool lblnRet = DBConnect.OpenDBConnection("TableDB");
            if (lblnRet == false)
            {
                MessageBox.Show("Fail to connect to database", "Open Connection");
                ltrue = false;
                return;
            }
            //Check Table
            string[] arString = { "PDK", "AHTN" };
            lblnRet = DBConnect.CheckDBTable(arString);
            if (lblnRet == false)
            {
                ltrue = false;
                return;
            }
            lblnRet = HSViewList.GetHSCodes(DBConnect, "B", "", ref DBDataset);
            if (lblnRet == false)
            {
                ltrue = false;
                return;
            }
            this.InitializeComponent();
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                MessageBox.Show("No printer is installed.", "Print HS Code");
                ltrue = false;
                return;
            }
            PrintTitle = pCaption;
            ppcHSCode.Document = prdHSCode;
            ltrue = true;
        }

        private void prdHSCode_BeginPrint(object sender, PrintEventArgs e)
        {
            // The preview and each Print are separate runs over the same document; without this
            // reset, a Print after the preview would start past the last row and give only a
            // title.
            RowIndex = 0;
        }

        /// <summary>
        /// Draws the title, then the next codes that fit on the page.
        /// </summary>
        private void prdHSCode_PrintPage(object sender, PrintPageEventArgs e)
        {
            DataTable dt = DBDataset.Tables[TableName];
            Rectangle rect = e.MarginBounds;
            // Each line is the font height plus 4 units of gap. The first row goes two lines below
            // the top, leaving room for the title and a blank line.
            float fltLine = this.Font.GetHeight(e.Graphics) + 4;
            float fltTop = rect.Top + fltLine * 2;
            StringFormat fmtLine = new StringFormat(StringFormatFlags.NoWrap);

            using (Font titleFont = new Font(this.Font, FontStyle.Bold))
                e.Graphics.DrawString(PrintTitle, titleFont, Brushes.Black, rect.Left, rect.Top);
            // A row is drawn only if its whole line fits. With a top of 100, a bottom of 1000 and
            // a line of 20, rows start at 140 and the last is at 980, since 980 + 20 = 1000,
            // giving 43 rows on the page.
            while (RowIndex < dt.Rows.Count && fltTop + fltLine <= rect.Bottom)
            {
                DataRow dr = dt.Rows[RowIndex];
                e.Graphics.DrawString(dr["HSType"].ToString(), this.Font, Brushes.Black, rect.Left, fltTop);
                e.Graphics.DrawString(dr["HSCode"].ToString(), this.Font, Brushes.Black, rect.Left + 60, fltTop);
                // One line, cut at the margin. Mono's printer draws no text in a box only a line high.
                e.Graphics.DrawString(dr["Description"].ToString(), this.Font, Brushes.Black,
                                      new RectangleF(rect.Left + 170, fltTop, rect.Width - 170, rect.Height), fmtLine);
                fltTop += fltLine;
                RowIndex++;
            }
            // An empty table still prints one page holding only the title.
            e.HasMorePages = RowIndex < dt.Rows.Count;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Mono's default controller, with its status dialog, sends no job to the printer.
                prdHSCode.PrintController = new StandardPrintController();
                prdHSCode.Print();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Source + "\n" + err.Message, "Print HS Code");
            }
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.ppcHSCode = new System.Windows.Forms.PrintPreviewControl();
            this.prdHSCode = new System.Drawing.Printing.PrintDocument();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Image = global::HSLocator.MainCenter.Properties.Resources.document_text;
            this.btnPrint.Location = new System.Drawing.Point(672, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 32);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // ppcHSCode
            // 
            this.ppcHSCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ppcHSCode.AutoZoom = true;
            this.ppcHSCode.Location = new System.Drawing.Point(12, 48);
            this.ppcHSCode.Name = "ppcHSCode";
            this.ppcHSCode.Size = new System.Drawing.Size(760, 402);
            this.ppcHSCode.TabIndex = 1;
            // 
            // prdHSCode
            // 
            this.prdHSCode.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.prdHSCode_BeginPrint);
            this.prdHSCode.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.prdHSCode_PrintPage);
            // 
            // PrintHSCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.ppcHSCode);
            this.Controls.Add(this.btnPrint);
            this.Name = "PrintHSCode";
            this.Text = "Print HS Code";
            this.ResumeLayout(false);
		}
		#endregion
	}
}
