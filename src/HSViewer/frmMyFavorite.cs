/*
 * Lists the favourites stored in MyFavorite for Variable.UserID in a read-only grid, each with a
 * description looked up in PDK or AHTN according to its HSType. LoadFavorite runs the query and
 * rebinds the grid. The constructor uses its result as ltrue, and Remove calls it again after a
 * successful delete to refresh the list.
 */
using System;
using System.Data;
using System.Windows.Forms;

using SolvoRio.Library.DBComponents;
using SolvoRio.HSLocator.Global;

namespace SolvoRio.HSLocator.HSViewer
{
	/// <summary>
	/// The favourite HS codes of the logged-in user, with each code's description. Remove deletes
	/// the selected one.
	/// </summary>
	public class frmMyFavorite : DevExpress.XtraEditors.XtraForm
	{
        private DataSet DBDataset = new DataSet();
        private static DBMethods DBConnect = new DBMethods();
        private string TableName = "MyFavorite";

        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private System.Windows.Forms.DataGridView grdFavorite;
		private System.ComponentModel.IContainer components = null;

        public frmMyFavorite(ref bool ltrue)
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
            string[] arString = { TableName, "PDK", "AHTN" };
            lblnRet = DBConnect.CheckDBTable(arString);
            if (lblnRet == false)
            {
                ltrue = false;
                return;
            }
            this.InitializeComponent();
            ltrue = LoadFavorite();
        }

        private bool LoadFavorite()
        {
            // Each LEFT JOIN matches only when HSType names its table, so at most one of the two
            // tables can match and COALESCE picks it: a favourite ('AHTN', '0101') takes
            // a.Description. A code missing from its table is still listed, with a null
            // description.
            string strSQL = "SELECT f.HSType, f.HSCode, COALESCE(p.Description, a.Description) AS Description FROM MyFavorite f"
                          + " LEFT JOIN PDK p ON f.HSType = 'PDK' AND p.HSCode = f.HSCode"
                          + " LEFT JOIN AHTN a ON f.HSType = 'AHTN' AND a.HSCode = f.HSCode"
                          + " WHERE f.UserID = @p0 ORDER BY f.HSCode, f.HSType";
            bool blnRet = DBConnect.GetTableRecords(TableName, strSQL, ref DBDataset, Variable.UserID);
            if (blnRet)
                grdFavorite.DataSource = DBDataset.Tables[TableName];
            return blnRet;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row, as with an empty list, the click does nothing.
                if (grdFavorite.CurrentRow == null)
                    return;
                DataRowView dr = (DataRowView)grdFavorite.CurrentRow.DataBoundItem;
                string strSQL = "DELETE FROM MyFavorite WHERE UserID = @p0 AND HSType = @p1 AND HSCode = @p2";
                // HSType is part of the key, so removing a PDK favourite leaves an AHTN favourite
                // with the same code.
                if (DBConnect.DBExecuteNonQuery(strSQL, Variable.UserID, dr["HSType"], dr["HSCode"]))
                    LoadFavorite();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Source + "\n" + err.Message, "Remove Favourite");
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
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.grdFavorite = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdFavorite)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.Image = global::HSLocator.MainCenter.Properties.Resources.exit;
            this.btnRemove.Location = new System.Drawing.Point(672, 8);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(100, 32);
            this.btnRemove.TabIndex = 0;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // grdFavorite
            // 
            this.grdFavorite.AllowUserToAddRows = false;
            this.grdFavorite.AllowUserToDeleteRows = false;
            this.grdFavorite.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdFavorite.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdFavorite.Location = new System.Drawing.Point(12, 48);
            this.grdFavorite.MultiSelect = false;
            this.grdFavorite.Name = "grdFavorite";
            this.grdFavorite.ReadOnly = true;
            this.grdFavorite.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdFavorite.Size = new System.Drawing.Size(760, 402);
            this.grdFavorite.TabIndex = 1;
            // 
            // frmMyFavorite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.grdFavorite);
            this.Controls.Add(this.btnRemove);
            this.Name = "frmMyFavorite";
            this.Text = "My Favorites";
            ((System.ComponentModel.ISupportInitialize)(this.grdFavorite)).EndInit();
            this.ResumeLayout(false);
		}
		#endregion
	}
}
