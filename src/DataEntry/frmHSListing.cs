/*
 * Loads the HSCode and Description columns of the table named by the constructor, ordered by code,
 * into a DataTable of the same name that is bound to the grid, so grid edits land in that table.
 * Add appends an empty row, and Save checks the rows and hands the whole dataset, with the same
 * select statement, to UpdateTableRecords. The constructor reports through ltrue whether the form
 * is usable; a failed connection or a missing table returns before any control is built.
 */
using System;
using System.Data;
using System.Windows.Forms;

using SolvoRio.Library.DBComponents;

namespace SolvoRio.HSLocator.DataEntry
{
	/// <summary>
	/// Data entry of the HS codes of one table. The grid lists its codes; rows can be added,
	/// changed and deleted, and Save writes the changes back.
	/// </summary>
	public class frmHSListing : DevExpress.XtraEditors.XtraForm
	{
        private DataSet DBDataset = new DataSet();
        /// <summary>
        /// Static, so every instance of this form and of its PDK and AHTN subclasses shares one
        /// connection object.
        /// </summary>
        private static DBMethods DBConnect = new DBMethods();
        private string TableName;
        private string strSelectSQL;

        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.DataGridView grdHSCode;
		private System.ComponentModel.IContainer components = null;

        public frmHSListing(ref bool ltrue, string pTableName)
        {
            TableName = pTableName;
            //Check database connection
            bool lblnRet = DBConnect.OpenDBConnection("TableDB");
            if (lblnRet == false)
            {
                MessageBox.Show("Fail to connect to database", "Open Connection");
                ltrue = false;
                return;
            }
            //Check Table
            string[] arString = { TableName };
            lblnRet = DBConnect.CheckDBTable(arString);
            if (lblnRet == false)
            {
                ltrue = false;
                return;
            }
            this.InitializeComponent();
            strSelectSQL = "SELECT HSCode, Description FROM " + TableName + " ORDER BY HSCode";
            lblnRet = DBConnect.GetTableRecords(TableName, strSelectSQL, ref DBDataset);
            if (lblnRet == false)
            {
                ltrue = false;
                return;
            }
            grdHSCode.DataSource = DBDataset.Tables[TableName];
            ltrue = true;
        }

        /// <summary>
        /// Adds a blank row for a new code, to be typed in. (Mono's grid fails when a row is added
        /// through its own row for new records.)
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            DBDataset.Tables[TableName].Rows.Add(DBDataset.Tables[TableName].NewRow());
            // With AllowUserToAddRows off, the grid has no placeholder row, so its last row is the
            // one just added; its first cell is the HSCode column.
            grdHSCode.CurrentCell = grdHSCode.Rows[grdHSCode.Rows.Count - 1].Cells[0];
        }

        /// <summary>
        /// Refuses a row with an empty HS code. A row the database refuses keeps its change in the
        /// grid, so it can be mended and saved again.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                grdHSCode.EndEdit();
                // EndEdit commits the open cell to the grid, and EndCurrentEdit pushes the pending
                // row edit into the DataRow. Without both, the value last typed would be missed by
                // the check below and by the update.
                this.BindingContext[DBDataset.Tables[TableName]].EndCurrentEdit();
                foreach (DataRow dr in DBDataset.Tables[TableName].Rows)
                {
                    // Deleted rows are skipped because reading their current values throws. A new
                    // row left blank holds DBNull, whose ToString is empty, so it is refused too,
                    // and one such row stops the whole save.
                    if (dr.RowState != DataRowState.Deleted && dr["HSCode"].ToString().Trim() == "")
                    {
                        MessageBox.Show("HS Code cannot be empty.", "Save Button");
                        return;
                    }
                }
                if (DBConnect.UpdateTableRecords(TableName, strSelectSQL, ref DBDataset))
                    MessageBox.Show("Saving Completed!", "Save");
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Source + "\n" + err.Message, "Save Button");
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
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.grdHSCode = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdHSCode)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Image = global::HSLocator.MainCenter.Properties.Resources.document;
            this.btnAdd.Location = new System.Drawing.Point(566, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 32);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = global::HSLocator.MainCenter.Properties.Resources.document_lock;
            this.btnSave.Location = new System.Drawing.Point(672, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // grdHSCode
            // 
            this.grdHSCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdHSCode.AllowUserToAddRows = false;
            this.grdHSCode.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdHSCode.Location = new System.Drawing.Point(12, 48);
            this.grdHSCode.Name = "grdHSCode";
            this.grdHSCode.Size = new System.Drawing.Size(760, 402);
            this.grdHSCode.TabIndex = 1;
            // 
            // frmHSListing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.grdHSCode);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnAdd);
            this.Name = "frmHSListing";
            this.Text = "Data Entry";
            ((System.ComponentModel.ISupportInitialize)(this.grdHSCode)).EndInit();
            this.ResumeLayout(false);
		}
		#endregion
	}
}
