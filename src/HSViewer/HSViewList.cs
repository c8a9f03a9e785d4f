/*
 * Runs GetHSCodes for the chosen type and search text into a DataTable named HSList and binds it
 * to a read-only grid; PrintHSCode reuses GetHSCodes with type "B" and no text. The constructor
 * checks that PDK, AHTN and MyFavorite exist, then loads the codes, and builds its controls only
 * when at least one code was found, reporting the outcome through ltrue. Add to My Favourite takes
 * the HSType and HSCode of the current grid row and inserts them for Variable.UserID unless that
 * user already has the same pair.
 */
using System;
using System.Data;
using System.Windows.Forms;

using SolvoRio.Library.DBComponents;
using SolvoRio.HSLocator.Global;

namespace SolvoRio.HSLocator.HSViewer
{
	/// <summary>
	/// Lists the PDK and AHTN codes of a type code, "P" for PDK, "A" for AHTN and "B" for both,
	/// whose code or description contains the search text. The selected code can be added to the
	/// user's favourites.
	/// </summary>
	public class HSViewList : DevExpress.XtraEditors.XtraForm
	{
        private DataSet DBDataset = new DataSet();
        /// <summary>
        /// Static, so all instances of this form share one connection object.
        /// </summary>
        private static DBMethods DBConnect = new DBMethods();
        private static string TableName = "HSList";

        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraEditors.SimpleButton btnAddFavorite;
        private System.Windows.Forms.DataGridView grdHSCode;
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The List All captions: "List All PDK Code" lists PDK, "List All AHTN Code" AHTN, and
        /// any other both.
        /// </summary>
        public HSViewList(ref bool ltrue, string pCaption)
            : this(ref ltrue, pCaption, "", pCaption == "List All PDK Code" ? "P" : pCaption == "List All AHTN Code" ? "A" : "B")
        {
        }

        public HSViewList(ref bool ltrue, string pCaption, string pSearchText, string pType)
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
            string[] arString = { "PDK", "AHTN", "MyFavorite" };
            lblnRet = DBConnect.CheckDBTable(arString);
            if (lblnRet == false)
            {
                ltrue = false;
                return;
            }
            lblnRet = GetHSCodes(DBConnect, pType, pSearchText, ref DBDataset);
            if (lblnRet == false)
            {
                ltrue = false;
                return;
            }
            // No match ends the constructor before InitializeComponent, so an empty list is never
            // shown.
            if (DBDataset.Tables[TableName].Rows.Count == 0)
            {
                MessageBox.Show("No HS code found", "HS Listing");
                ltrue = false;
                return;
            }
            this.InitializeComponent();
            lblCaption.Text = pCaption;
            grdHSCode.DataSource = DBDataset.Tables[TableName];
            ltrue = true;
        }

        /// <summary>
        /// Fills the table HSList of pDataset with the HS type, code and description of the codes
        /// of type pType whose code or description contains pText, ordered by code.
        /// </summary>
        internal static bool GetHSCodes(DBMethods pDBConnect, string pType, string pText, ref DataSet pDataset)
        {
            string strSQL = "";
            // "P" keeps only the PDK query, "A" only the AHTN one, and "B" or any other value
            // both, joined by UNION ALL; for "A", strSQL is still empty at the second step, so no
            // UNION ALL is prefixed.
            if (pType != "A")
                strSQL = "SELECT 'PDK' AS HSType, HSCode, Description FROM PDK WHERE HSCode LIKE @p0 OR Description LIKE @p0";
            if (pType != "P")
                strSQL += (strSQL == "" ? "" : " UNION ALL ")
                        + "SELECT 'AHTN' AS HSType, HSCode, Description FROM AHTN WHERE HSCode LIKE @p0 OR Description LIKE @p0";
            // The ORDER BY applies to the whole union, so a code found in both tables shows as two
            // adjacent rows, AHTN before PDK.
            strSQL += " ORDER BY HSCode, HSType";
            // Both LIKE tests use the single parameter @p0. The text is wrapped in wildcards, so
            // "0101" becomes "%0101%"; an empty text gives "%%", which matches every row whose
            // code or description is not null.
            return pDBConnect.GetTableRecords(TableName, strSQL, ref pDataset, "%" + pText + "%");
        }

        private void btnAddFavorite_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdHSCode.CurrentRow == null)
                    return;
                DataRowView dr = (DataRowView)grdHSCode.CurrentRow.DataBoundItem;
                // All three keys are needed, because the same code can be a favourite once as PDK
                // and once as AHTN.
                string strSQL = "SELECT * FROM MyFavorite WHERE UserID = @p0 AND HSType = @p1 AND HSCode = @p2";
                if (!DBConnect.GetTableRecords("MyFavorite", strSQL, ref DBDataset, Variable.UserID, dr["HSType"], dr["HSCode"]))
                    return;
                if (DBDataset.Tables["MyFavorite"].Rows.Count > 0)
                {
                    MessageBox.Show("HS code " + dr["HSCode"] + " is already in My Favourite.", "My Favourite");
                    return;
                }
                strSQL = "INSERT INTO MyFavorite (UserID, HSType, HSCode) VALUES (@p0, @p1, @p2)";
                if (DBConnect.DBExecuteNonQuery(strSQL, Variable.UserID, dr["HSType"], dr["HSCode"]))
                    MessageBox.Show("HS code " + dr["HSCode"] + " is added to My Favourite.", "My Favourite");
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Source + "\n" + err.Message, "Add to My Favourite");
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
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.btnAddFavorite = new DevExpress.XtraEditors.SimpleButton();
            this.grdHSCode = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdHSCode)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Location = new System.Drawing.Point(12, 16);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.TabIndex = 0;
            // 
            // btnAddFavorite
            // 
            this.btnAddFavorite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddFavorite.Image = global::HSLocator.MainCenter.Properties.Resources.bookmarks_preferences;
            this.btnAddFavorite.Location = new System.Drawing.Point(612, 8);
            this.btnAddFavorite.Name = "btnAddFavorite";
            this.btnAddFavorite.Size = new System.Drawing.Size(160, 32);
            this.btnAddFavorite.TabIndex = 1;
            this.btnAddFavorite.Text = "Add to My Favourite";
            this.btnAddFavorite.Click += new System.EventHandler(this.btnAddFavorite_Click);
            // 
            // grdHSCode
            // 
            this.grdHSCode.AllowUserToAddRows = false;
            this.grdHSCode.AllowUserToDeleteRows = false;
            this.grdHSCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdHSCode.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdHSCode.Location = new System.Drawing.Point(12, 48);
            this.grdHSCode.MultiSelect = false;
            this.grdHSCode.Name = "grdHSCode";
            this.grdHSCode.ReadOnly = true;
            this.grdHSCode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdHSCode.Size = new System.Drawing.Size(760, 402);
            this.grdHSCode.TabIndex = 2;
            // 
            // HSViewList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.grdHSCode);
            this.Controls.Add(this.btnAddFavorite);
            this.Controls.Add(this.lblCaption);
            this.Name = "HSViewList";
            this.Text = "HS Listing";
            ((System.ComponentModel.ISupportInitialize)(this.grdHSCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
