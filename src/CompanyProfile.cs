/*
 * Edits the single company profile record kept in the PROFILE table through a Windows form. On
 * load the form fills a DataSet with every row of that table, shows the first row and sets the
 * entry mode to Update, or sets it to New when the table is empty. Saving copies the editors into
 * a DataRow and then writes it. For Access and MySQL it builds literal INSERT or UPDATE text. For
 * MSSQL it uses a parameterised SqlDataAdapter whose commands are rebuilt on each save.
 * FormEntryMode, DBDataset and the shared DBMethods object link the load and save paths, so the
 * table must be loaded before any save.
 */
using System;
using System.Windows.Forms;
using System.IO;

using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Drawing;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;

using SolvoRio.Library.DBComponents;
using SolvoRio.HSLocator.Global;
namespace HSLocator.MainCenter
{
	/// <summary>
	/// Form holding one profile record. The constructor that takes a flag checks the database
	/// before it builds any controls.
	/// </summary>
	public class CompanyProfile : DevExpress.XtraEditors.XtraForm
	{
        private DataSet dsProfile = new DataSet();
        /// <summary>
        /// Holds "New" or "Update" once the form has loaded. It decides whether a save adds a row
        /// or edits row 0, and which SQL statement is built.
        /// </summary>
        private string FormEntryMode = "";
        /// <summary>
        /// GetCompanyProfile fills this with a table named after TableName. Every read and write of
        /// the record goes through that table.
        /// </summary>
        private DataSet DBDataset = new DataSet();
        /// <summary>
        /// Used only when DBPara.DBType is "MSSQL". SetDBAdapterCommand sets its insert, update and
        /// delete commands before each Update call.
        /// </summary>
        public SqlDataAdapter MSSQLDBAdapter = new SqlDataAdapter();
        /// <summary>
        /// Receives only a select command, for the "ACCESS" type. Access writes go through
        /// DBExecuteNonQuery instead.
        /// </summary>
        public OleDbDataAdapter AccessDBAdapter = new OleDbDataAdapter();
        /// <summary>
        /// Static, so every instance of this form shares one DBMethods object and the connections
        /// it holds.
        /// </summary>
        private static DBMethods DBConnect = new DBMethods();

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtCompanyName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtRocNo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private TextEdit txtFaxNo;
        private LabelControl labelControl6;
        private TextEdit txtTelNo;
        private LabelControl labelControl5;
        private TextEdit txtAddress3;
        private TextEdit txtAddress2;
        private TextEdit txtAddress1;
        private LabelControl labelControl4;
        private TextEdit txtContactPerson;
        private LabelControl labelControl9;
        private TextEdit txtLevel;
        private LabelControl labelControl8;
        private SimpleButton btnSave;
        private SimpleButton btnExit;
        private TextEdit txtBranch;
        private LabelControl labelControl10;
        private DXValidationProvider dxValidationProvider1;
        private GroupControl groupControl2;
        private TextEdit txtPostcode;
        private LabelControl labelControl11;
        private RadioGroup rdoOrgType;
        private LabelControl labelControl12;
        private LabelControl labelControl7;
        private TextEdit txtPICContactNo;
        private ButtonEdit txtLogoPath;
        private LabelControl labelControl3;
        private SimpleButton btnDefault;

        /// <summary>
        /// Completeness flags for the four fields the save checks. setDefValid always sets all four
        /// to the same value.
        /// </summary>
        private bool mBlnCompName = false;
        private bool mBlnRocNo = false;
        private bool mBlnCompID = false;
        private bool mBlnBranch = false;

        /// <summary>
        /// The same string is passed to GetTableRecords and then used to look the table up in
        /// DBDataset, and it also names the table in every SQL statement built here.
        /// </summary>
        private string TableName = "PROFILE";


		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds the controls without any database check. The Load handler still queries the table
		/// when the form is shown.
		/// </summary>
		public CompanyProfile()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Opens the "TableDB" connection and checks that the PROFILE table exists. Controls are
        /// created only when the table check passes, so when ltrue comes back false the form has no
        /// controls to show.
        /// </summary>
        public CompanyProfile(ref bool ltrue)
        {
            //Check database connection
            bool lblnRet = DBConnect.OpenDBConnection("TableDB");
            if (lblnRet == false)
            {
                MessageBox.Show("Fail to connect to database", "Open Connection");
                ltrue = false;
            }
            //Check Table
            string[] arString = new string[1];
            // CheckDBTable takes an array of table names. Here it holds only the one table this
            // form edits.
            arString[0] = TableName;
            lblnRet = DBConnect.CheckDBTable(arString);
            if (lblnRet == false)
            {
                ltrue = false;
            }
            else
            {
                this.InitializeComponent();
                ltrue = true;

            }
        }

        /// <summary>
        /// Company name and ROC number come from the global Variable values, not from the stored
        /// row. They are set before the table loads, so they show even when loading fails and the
        /// method returns early.
        /// </summary>
        private void CompanyProfile_Load(object sender, System.EventArgs e)
        {
            txtCompanyName.Text = Variable.gCompanyName;
            txtRocNo.Text = Variable.gROCNO;

            bool lblnRet;
            lblnRet = LoadTable();
            if (lblnRet == false)
                return;

            // Only the first row is edited. A table with several rows still shows and saves row 0
            // of the DataSet.
            if (DBDataset.Tables[TableName].Rows.Count > 0)
            {
                FormEntryMode = "Update";
                LoadRecord(DBDataset.Tables[TableName].Rows[0]);
                // A stored record counts as complete, so all four flags start true.
                setDefValid(true);

                //Admin Control
                if (Variable.gAccountNo == "")
                {
                    // With an empty account number the save button is disabled, although the
                    // fields stay editable. SaveRecordToTableRow writes this same account number
                    // into COMP_ID.
                    btnSave.Enabled = false;
                }
            }
            else
            {
                // An empty table means the first save adds a new row. The flags start false.
                FormEntryMode = "New";
                setDefValid(false);
            }
        }

        private void setDefValid(bool pBlnValid)
        {
            mBlnCompName = pBlnValid;
            mBlnRocNo = pBlnValid;
            mBlnCompID = pBlnValid;
            mBlnBranch = pBlnValid;
        }

        /// <summary>
        /// Passes DBDataset by reference so GetTableRecords can fill or replace it. Returns false
        /// after a message when the read reports failure or throws.
        /// </summary>
        public bool GetCompanyProfile()
        {
            bool blnRet = false;
            try
            {
                // Requests every row and column of the table, although the form later edits only
                // row 0.
                string lStrCmd = " SELECT * FROM " + TableName;
                if (!DBConnect.GetTableRecords(TableName, lStrCmd, ref DBDataset))
                {
                    MessageBox.Show("Open Profile Table", "Error Load Table ");
                    blnRet = false;
                }
                else
                    blnRet = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Source + "\n" + err.Message + "Get Company Profile");
                blnRet = false;
            }
            return blnRet;
        }

        /// <summary>
        /// Returns GetCompanyProfile's result. Its own catch shows, with an error icon, any
        /// exception that escapes, and returns false.
        /// </summary>
        private bool LoadTable()
        {
            bool success = false;

            try
            {
                bool lblnRet;
                lblnRet = GetCompanyProfile();
                if (lblnRet == false)
                    return false;
                success = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Source + "\n" + err.Message, "Load Company Profile Table",
                                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Copies the editors into the DataSet row, then writes that row using the path for the
        /// configured DB type. It returns true only when the chosen write succeeded and the final
        /// UpdateDBTypeTable call also returned true.
        /// </summary>
        private bool UpdateProfileTable()
        {
            bool success = false;
            try
            {
                DataRow dr = null;

                //	Save or update the current row	===============
                if (FormEntryMode == "New")
                {
                    // New mode creates a detached row, fills it, then adds it. The row is
                    // therefore in Added state when an adapter reads the table.
                    dr = DBDataset.Tables[TableName].NewRow();
                    SaveRecordToTableRow(ref dr);
                    DBDataset.Tables[TableName].Rows.Add( dr);
                }
                else if (FormEntryMode == "Update")
                {
                    // Update mode edits row 0 in place, leaving it Modified, so a SqlDataAdapter
                    // Update sends it through UpdateCommand.
                    dr = DBDataset.Tables[TableName].Rows[0];
                    SaveRecordToTableRow(ref dr);
                }

                string strDMLCmd;
                // This switch upper-cases the type, so "access" matches here. UpdateDBTypeTable
                // and SetDBAdapterCommand compare DBPara.DBType exactly as stored.
                switch (DBPara.DBType.ToUpper())
                {
                    // Access and MySQL write with literal SQL built from the row. Each value passes
                    // through ReplaceSql so embedded quotes survive, for example O'Neil becomes 'O''Neil'.
                    case "MYSQL":
                    // Values are read back from the DataRow just filled, so the trimming done in
                    // SaveRecordToTableRow carries into the SQL text.
                    case "ACCESS":	// Do DML directly
                        strDMLCmd = "";
                        if (FormEntryMode == "New")
                        {
                            strDMLCmd = "INSERT INTO " + TableName
                                        + " (ROC_No, Company_NAME, ADDRESS1, ADDRESS2, ADDRESS3, Post_Code, Org_Type, BRANCH, TEL_NO, FAX_NO,  "
                                        + "CONTACT_Person, Person_Level, Person_Contact,COMP_ID) "
                                        + " VALUES ('" + ReplaceSql(dr["ROC_NO"].ToString()) + "','" + ReplaceSql(dr["Company_Name"].ToString()) + "','" + ReplaceSql(dr["Address1"].ToString()) + "','" + ReplaceSql(dr["Address2"].ToString()) + "','" + ReplaceSql(dr["Address3"].ToString())
                                        + "','" + ReplaceSql(dr["Post_Code"].ToString()) + "','" + ReplaceSql(dr["Org_Type"].ToString()) + "','" + ReplaceSql(dr["BRANCH"].ToString())
                                        + "','" + ReplaceSql(dr["TEL_NO"].ToString()) + "','" + ReplaceSql(dr["FAX_NO"].ToString())
                                        + "','" + ReplaceSql(dr["Contact_Person"].ToString()) + "','" + ReplaceSql(dr["Person_Level"].ToString()) + "','" + ReplaceSql(dr["Person_Contact"].ToString())
                                        + "','" + ReplaceSql(dr["COMP_ID"].ToString()) + "')";
                        }
                        else if (FormEntryMode == "Update")
                        {
                            // Sets every profile column from row 0's values, using the same
                            // columns as the INSERT above.
                            strDMLCmd = "UPDATE " + TableName
                                        + " SET ROC_No = '" + ReplaceSql(dr["ROC_NO"].ToString()) + "', Company_NAME = '" + ReplaceSql(dr["Company_Name"].ToString()) + "', ADDRESS1 = '" + ReplaceSql(dr["Address1"].ToString())
                                        + "', ADDRESS2 = '" + ReplaceSql(dr["Address2"].ToString()) + "',  ADDRESS3 = '" + ReplaceSql(dr["Address3"].ToString()) + "', BRANCH = '" + ReplaceSql(dr["Branch"].ToString())
                                        + "',  COMP_ID = '" + ReplaceSql(dr["Comp_ID"].ToString()) + "',  Org_Type = '" + ReplaceSql(dr["Org_Type"].ToString()) + "', Post_Code = '" + ReplaceSql(dr["Post_Code"].ToString())
                                        + "',  TEL_NO = '" + ReplaceSql(dr["TEL_NO"].ToString())
                                        + "', FAX_NO = '" + ReplaceSql(dr["FAX_NO"].ToString()) + "', CONTACT_Person = '" + ReplaceSql(dr["Contact_Person"].ToString()) + "',  Person_Level = '" + ReplaceSql(dr["Person_Level"].ToString())
                                        + "', Person_Contact = '" + ReplaceSql(dr["Person_Contact"].ToString()) + "'";
                        }

                        // The boolean from DBExecuteNonQuery becomes the save result for these two
                        // types.
                        success = DBConnect.DBExecuteNonQuery(strDMLCmd);
                        break;
                    default:
                        // Every other type, including "MSSQL", writes through the adapter.
                        success = UpdateDBTypeTable();
                        break;
                }

                // Runs for every DB type after the switch. For "MYSQL" and "ACCESS" it only
                // prepares commands, but a false result still fails the save.
                if (UpdateDBTypeTable() == false)
                {
                    success = false;
                }

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Source + "\n" + err.Message, "updateTale",
                                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                success = false;
            }
            // A failed save takes its row change back, so the next save does not send it again.
            if (!success) DBDataset.Tables[TableName].RejectChanges();
            return success;
        }

        /// <summary>
        /// Trims each editor's text into its column. ORG_TYPE takes the radio group's value ("1" or
        /// "2"), and COMP_ID comes from the global account number rather than an editor. Column
        /// names here differ in case from those used elsewhere; DataRow lookup by name falls back
        /// to a case-insensitive match.
        /// </summary>
        private void SaveRecordToTableRow(ref DataRow dr)
        {
            dr["COMPANY_NAME"] = txtCompanyName.Text.Trim();
            dr["ROC_NO"] = txtRocNo.Text.Trim();
            dr["ADDRESS1"] = txtAddress1.Text.Trim();
            dr["ADDRESS2"] = txtAddress2.Text.Trim();
            dr["ADDRESS3"] = txtAddress3.Text.Trim();
            dr["POST_CODE"] = txtPostcode.Text.Trim();
            dr["TEL_NO"] = txtTelNo.Text.Trim();
            dr["FAX_NO"] = txtFaxNo.Text.Trim();
            dr["ORG_TYPE"] = rdoOrgType.EditValue.ToString();
            dr["BRANCH"] = txtBranch.Text.Trim();
            dr["CONTACT_PERSON"] = txtContactPerson.Text.Trim();
            dr["PERSON_LEVEL"] = txtLevel.Text.Trim();
            dr["PERSON_CONTACT"] = txtPICContactNo.Text.Trim();
            dr["COMP_ID"] = Variable.gAccountNo;

        }

        /// <summary>
        /// Only single quotes change; every other character passes through unchanged.
        /// </summary>
        private string ReplaceSql(string pString)
        {
            return (pString.Replace("'", "''"));
        }

        /// <summary>
        /// Fills every editor except company name and ROC number, which the Load handler sets from
        /// global values.
        /// </summary>
        private void LoadRecord(DataRow dr)
        {
            txtAddress1.Text = (dr["ADDRESS1"]).ToString().Trim();
            txtAddress2.Text = (dr["ADDRESS2"]).ToString().Trim();
            txtAddress3.Text = (dr["ADDRESS3"]).ToString().Trim();
            txtPostcode.Text = (dr["POST_CODE"]).ToString().Trim();
            txtTelNo.Text = (dr["TEL_NO"]).ToString().Trim();
            txtFaxNo.Text = (dr["FAX_NO"]).ToString().Trim();
            // The item is chosen by matching the stored ORG_TYPE value against the item values "1"
            // (HQ) and "2" (Branch), not by position.
            rdoOrgType.SelectedIndex = rdoOrgType.Properties.Items.GetItemIndexByValue(dr["ORG_TYPE"]);
            txtBranch.Text = (dr["BRANCH"]).ToString().Trim();
            txtContactPerson.Text = (dr["CONTACT_PERSON"]).ToString().Trim();
            txtLevel.Text = (dr["PERSON_LEVEL"]).ToString().Trim();
            txtPICContactNo.Text = (dr["PERSON_CONTACT"]).ToString().Trim();
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes the record through UpdateProfileTable. On success it switches to Update mode, so
        /// a second click edits the row the first click inserted.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                //Do data valid
                setDefValid(true);

                // The finally block restores the default cursor on every exit, including the early
                // returns.
                this.Cursor = Cursors.WaitCursor;
                
                //Check for mandatory field
                if (mBlnCompName == false || mBlnRocNo == false || mBlnCompID == false || mBlnBranch == false)
                {
                    MessageBox.Show("Record not completed!", "Save Button",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                //Update to table
                if (UpdateProfileTable() == false)
                {
                    MessageBox.Show("Fail to Save Profile table", "Save Button");
                    return;
                }
                MessageBox.Show("Saving Completed!", "Save");
                // After a first insert the new row is in the DataSet, so this mode makes the next
                // save take the Update branch on row 0 instead of adding another row.
                FormEntryMode = "Update";
            }

            catch (Exception err)
            {
                MessageBox.Show(err.Source + "\n" + err.Message, "Save Button",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Lets the user pick one .jpg file and copies it over Company_Logo.jpg in the Report
        /// folder. The path box is updated before the copy, so it shows the chosen file even if the
        /// copy fails. The designer creates this editor hidden and disabled.
        /// </summary>
        private void txtLogoPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
            dlg.Filter = "JPEG (*.jpg)|*.jpg";
            dlg.FilterIndex = 1;
            dlg.Multiselect = false;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtLogoPath.Text = dlg.FileName;
                if (CopyImage(txtLogoPath.Text))
                {
                    MessageBox.Show("Logo have updated!");
                }
            }
            dlg.Dispose();
        }

        /// <summary>
        /// After a Yes answer, copies Report\Default.jpg from the startup folder over the logo
        /// file. The path box is cleared only when the copy works.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Restore to Default?", "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string lstrPath = Application.StartupPath + "\\Report\\Default.jpg";
                if (CopyImage(lstrPath))
                {
                    txtLogoPath.Text = "";
                    MessageBox.Show("Logo have restore to default!");
                }
            }
        }

        //***************** VALIDATION **********************
        private bool CheckNotEmpty(TextEdit mInput)
        {
            // Attaches an IsNotBlank rule to the given editor, then validates. Validate without
            // arguments checks every editor that has a rule, so the result covers each field that
            // has already been left, not only mInput.
            bool lblnRet = false;

            ConditionValidationRule mRule = new ConditionValidationRule();
            mRule.ConditionOperator = ConditionOperator.IsNotBlank;
            mRule.ErrorText = "Enter Mandatory .. Please enter a value";
            dxValidationProvider1.SetValidationRule(mInput, mRule);
            lblnRet = dxValidationProvider1.Validate();
            return lblnRet;
        }

        /// <summary>
        /// Each Leave handler below follows the same pattern for its own editor.
        /// </summary>
        private void txtCompanyName_Leave(object sender, System.EventArgs e)
        {
            CheckNotEmpty(txtCompanyName);
            if (txtCompanyName.Text == "")
            {
                // Focus returns to an empty field, so the user cannot tab past it until it has
                // text. The test is on the raw text, so spaces alone count as filled here.
                txtCompanyName.Focus();
            }
        }

        private void txtRocNo_Leave(object sender, System.EventArgs e)
        {
            CheckNotEmpty(txtRocNo);
            if (txtRocNo.Text == "")
            {
                txtRocNo.Focus();
            }
        }

        private void txtAddr1_Leave(object sender, System.EventArgs e)
        {
            CheckNotEmpty(txtAddress1);
            if (txtAddress1.Text == "")
            {
                txtAddress1.Focus();
            }
        }

        private void txtAddr2_Leave(object sender, System.EventArgs e)
        {
            CheckNotEmpty(txtAddress2);
            if (txtAddress2.Text == "")
            {
                txtAddress2.Focus();
            }
        }

        private void txtPostcode_Leave(object sender, System.EventArgs e)
        {
            CheckNotEmpty(txtPostcode);
            if (txtPostcode.Text == "")
            {
                txtPostcode.Focus();
            }
        }

        private void txtTelNo_Leave(object sender, System.EventArgs e)
        {
            CheckNotEmpty(txtTelNo);
            if (txtTelNo.Text == "")
            {
                txtTelNo.Focus();
            }
        }

        //****************** DB MANAGEMENT ******************
        private bool UpdateDBTypeTable()
        {
            // Rebuilds the adapter commands, then for "MSSQL" lets the adapter send every Added,
            // Modified or Deleted row of the table. Other types do nothing here. Returns true
            // unless something throws, such as a database error during Update.
            bool blnRet = false;
            try
            {
                SetDBAdapterCommand();
                switch (DBPara.DBType)
                {
                    case "MSSQL":
                        MSSQLDBAdapter.Update(DBDataset, TableName);
                        break;
                    case "MYSQL":
                        break;
                    case "ACCESS":
                        break;
                }
                blnRet = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Source + "\n" + err.Message, "Update Table Records");
            }
            return blnRet;
        }

        /// <summary>
        /// For "MSSQL", builds insert, update and delete commands whose parameters
        /// SetDBAdapterFields binds to DataRow columns. For "ACCESS" it builds only a select
        /// command, and for "MYSQL" it builds nothing.
        /// </summary>
        private void SetDBAdapterCommand()
        {
            switch (DBPara.DBType)
            {
                case "MSSQL":
                    SqlCommand InsertCommand = new SqlCommand();
                    InsertCommand.CommandText = "INSERT INTO " + TableName +
                        " (ROC_No, Company_NAME, ADDRESS1, ADDRESS2, ADDRESS3, Post_Code, Org_Type, BRANCH, TEL_NO, FAX_NO,  "
                        + "CONTACT_Person, Person_Level, Person_Contact,COMP_ID) "
                        + " VALUES (@ROC_No, @Company_NAME, @ADDRESS1, @ADDRESS2, @ADDRESS3, @Post_Code, @Org_Type, @BRANCH, @TEL_NO, @FAX_NO,  "
                        + "@CONTACT_Person, @Person_Level, @Person_Contact,@COMP_ID) ";
                    SetDBAdapterFields(ref InsertCommand);
                    MSSQLDBAdapter.InsertCommand = InsertCommand;

                    SqlCommand UpdateCommand = new SqlCommand();
                    UpdateCommand.CommandText = "UPDATE " + TableName +
                        " SET ROC_No=@ROC_No, Company_NAME=@Company_NAME, ADDRESS1=@ADDRESS1, ADDRESS2=@ADDRESS2, "
                        + " ADDRESS3 =@ADDRESS3,BRANCH =@BRANCH, "
                        + " COMP_ID=@COMP_ID, "
                        + " Org_Type =@Org_Type,Post_Code =@Post_Code, "
                        + " TEL_NO =@TEL_NO, FAX_NO=@FAX_NO, CONTACT_Person =@CONTACT_Person, "
                        + " Person_Level =@Person_Level, Person_Contact = @Person_Contact ";
                    SetDBAdapterFields(ref UpdateCommand);
                    MSSQLDBAdapter.UpdateCommand = UpdateCommand;

                    SqlCommand DeleteCommand = new SqlCommand();
                    // @OriginalROC_No is bound to the ROC_No column like @ROC_No. With no row
                    // version given, the adapter fills it from the row's current value.
                    DeleteCommand.CommandText = "DELETE FROM " + TableName + " WHERE (ROC_No = @OriginalROC_No) ";
                    SetDBAdapterFields(ref DeleteCommand);
                    MSSQLDBAdapter.DeleteCommand = DeleteCommand;
                    break;
                case "MYSQL":
                    break;
                case "ACCESS":
                    OleDbCommand selectCommand = new OleDbCommand();
                    selectCommand.CommandText = "SELECT * FROM " + TableName;
                    SetDBAdapterFields(ref selectCommand);
                    AccessDBAdapter.SelectCommand = selectCommand;
                    break;
            }
        }

        /// <summary>
        /// Clears and re-adds all fifteen parameters on each call, so all three commands get the
        /// same set even where their text uses only some of them. Each parameter names a source
        /// column that the adapter reads from each row when it runs the command.
        /// </summary>
        private void SetDBAdapterFields(ref SqlCommand cmd)
        {
            cmd.Parameters.Clear();
            // The connection is whatever the shared DBMethods object holds for MSSQL.
            cmd.Connection = DBConnect.MSSQLConnection;
            cmd.CommandType = CommandType.Text;
            // Sizes follow the editors' MaxLength values: 17 for the ROC number, 10 for the branch
            // and 35 for most text fields.
            cmd.Parameters.Add("@ROC_No", SqlDbType.NVarChar, 17, "ROC_No");
            cmd.Parameters.Add("@Company_NAME", SqlDbType.NVarChar, 35, "Company_NAME");
            cmd.Parameters.Add("@ADDRESS1", SqlDbType.NVarChar, 35, "ADDRESS1");
            cmd.Parameters.Add("@ADDRESS2", SqlDbType.NVarChar, 35, "ADDRESS2");
            cmd.Parameters.Add("@ADDRESS3", SqlDbType.NVarChar, 35, "ADDRESS3");
            cmd.Parameters.Add("@BRANCH", SqlDbType.NVarChar, 10, "BRANCH");
            cmd.Parameters.Add("@TEL_NO", SqlDbType.NVarChar, 35, "TEL_NO");
            cmd.Parameters.Add("@FAX_NO", SqlDbType.NVarChar, 35, "FAX_NO");
            // One character, enough for the radio values "1" and "2".
            cmd.Parameters.Add("@Org_Type", SqlDbType.NVarChar, 1, "Org_Type");
            cmd.Parameters.Add("@Post_Code", SqlDbType.NVarChar, 35, "Post_Code");
            cmd.Parameters.Add("@CONTACT_Person", SqlDbType.NVarChar, 35, "CONTACT_Person");
            cmd.Parameters.Add("@Person_Level", SqlDbType.NVarChar, 35, "Person_Level");
            cmd.Parameters.Add("@Person_Contact", SqlDbType.NVarChar, 35, "Person_Contact");
            cmd.Parameters.Add("@OriginalROC_No", SqlDbType.NVarChar, 17, "ROC_No");
            cmd.Parameters.Add("@COMP_ID", SqlDbType.NVarChar, 50, "COMP_ID");
        }

        /// <summary>
        /// Sets only the connection and command type. The Access select command takes no
        /// parameters.
        /// </summary>
        private void SetDBAdapterFields(ref OleDbCommand cmd)
        {
            cmd.Parameters.Clear();
            cmd.Connection = DBConnect.AccessConnection;
            cmd.CommandType = CommandType.Text;
        }

        //********** UTILITIES *************
        private bool CopyImage(string sourceFile)
        {
            // Copies the file to Company_Logo.jpg in the Report folder under the startup path,
            // overwriting any existing logo. Returns false with no message when the path is blank,
            // the source is missing or the folder is absent, and false with a message when the
            // copy throws.
            bool blnSucc = false;
            try
            {
                if (sourceFile.Trim() != "")
                {
                    if (File.Exists(sourceFile))
                    {
                        string lstrDestPath = Application.StartupPath + "\\Report";
                        string lstrDestFile = lstrDestPath + "\\Company_Logo.jpg";
                        // The folder is not created here. Without it nothing is copied.
                        if (Directory.Exists(lstrDestPath))
                        {
                            File.Copy(sourceFile, lstrDestFile, true);
                            blnSucc = true;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("CopyImage() : " + err.Message);
            }
            return blnSucc;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit dispose, not from a finalizer.
			// The base call runs in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnDefault = new DevExpress.XtraEditors.SimpleButton();
            this.txtLogoPath = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.rdoOrgType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtPICContactNo = new DevExpress.XtraEditors.TextEdit();
            this.txtContactPerson = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtLevel = new DevExpress.XtraEditors.TextEdit();
            this.txtPostcode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtBranch = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtFaxNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtTelNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress3 = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtRocNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogoPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoOrgType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPICContactNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaxNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.btnDefault);
            this.groupControl1.Controls.Add(this.txtLogoPath);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.rdoOrgType);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.txtPostcode);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.txtBranch);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.txtFaxNo);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.txtTelNo);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtAddress3);
            this.groupControl1.Controls.Add(this.txtAddress2);
            this.groupControl1.Controls.Add(this.txtAddress1);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtRocNo);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtCompanyName);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(611, 388);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "General Info";
            // 
            // btnDefault
            // 
            this.btnDefault.Enabled = false;
            this.btnDefault.Location = new System.Drawing.Point(445, 234);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(64, 17);
            this.btnDefault.TabIndex = 39;
            this.btnDefault.Text = "Default";
            this.btnDefault.Visible = false;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // txtLogoPath
            // 
            this.txtLogoPath.EditValue = "";
            this.txtLogoPath.Enabled = false;
            this.txtLogoPath.Location = new System.Drawing.Point(112, 232);
            this.txtLogoPath.Name = "txtLogoPath";
            this.txtLogoPath.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtLogoPath.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtLogoPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Browse", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.txtLogoPath.Properties.ReadOnly = true;
            this.txtLogoPath.Size = new System.Drawing.Size(326, 20);
            this.txtLogoPath.TabIndex = 38;
            this.txtLogoPath.Visible = false;
            this.txtLogoPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtLogoPath_ButtonClick);
            // 
            // labelControl3
            // 
            this.labelControl3.Enabled = false;
            this.labelControl3.Location = new System.Drawing.Point(48, 235);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(58, 13);
            this.labelControl3.TabIndex = 37;
            this.labelControl3.Text = "Logo Path : ";
            this.labelControl3.Visible = false;
            // 
            // rdoOrgType
            // 
            this.rdoOrgType.EditValue = "1";
            this.rdoOrgType.Location = new System.Drawing.Point(112, 197);
            this.rdoOrgType.Name = "rdoOrgType";
            this.rdoOrgType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "HQ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "Branch")});
            this.rdoOrgType.Size = new System.Drawing.Size(117, 25);
            this.rdoOrgType.TabIndex = 10;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(49, 202);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(58, 13);
            this.labelControl12.TabIndex = 36;
            this.labelControl12.Text = "Org Type :  ";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.txtPICContactNo);
            this.groupControl2.Controls.Add(this.txtContactPerson);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.txtLevel);
            this.groupControl2.Location = new System.Drawing.Point(21, 267);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(400, 105);
            this.groupControl2.TabIndex = 15;
            this.groupControl2.TabStop = true;
            this.groupControl2.Text = "Main Contact Person";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(40, 78);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(64, 13);
            this.labelControl7.TabIndex = 33;
            this.labelControl7.Text = "Contact No : ";
            // 
            // txtPICContactNo
            // 
            this.txtPICContactNo.EditValue = "";
            this.txtPICContactNo.EnterMoveNextControl = true;
            this.txtPICContactNo.Location = new System.Drawing.Point(110, 75);
            this.txtPICContactNo.Name = "txtPICContactNo";
            this.txtPICContactNo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtPICContactNo.Properties.MaxLength = 35;
            this.txtPICContactNo.Properties.ValidateOnEnterKey = true;
            this.txtPICContactNo.Size = new System.Drawing.Size(123, 20);
            this.txtPICContactNo.TabIndex = 18;
            // 
            // txtContactPerson
            // 
            this.txtContactPerson.EditValue = "";
            this.txtContactPerson.EnterMoveNextControl = true;
            this.txtContactPerson.Location = new System.Drawing.Point(110, 23);
            this.txtContactPerson.Name = "txtContactPerson";
            this.txtContactPerson.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtContactPerson.Properties.MaxLength = 35;
            this.txtContactPerson.Properties.ValidateOnEnterKey = true;
            this.txtContactPerson.Size = new System.Drawing.Size(254, 20);
            this.txtContactPerson.TabIndex = 16;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(23, 26);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(81, 13);
            this.labelControl9.TabIndex = 20;
            this.labelControl9.Text = "Contact Person :";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(72, 52);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(32, 13);
            this.labelControl8.TabIndex = 31;
            this.labelControl8.Text = "Level :";
            // 
            // txtLevel
            // 
            this.txtLevel.EditValue = "";
            this.txtLevel.EnterMoveNextControl = true;
            this.txtLevel.Location = new System.Drawing.Point(110, 49);
            this.txtLevel.Name = "txtLevel";
            this.txtLevel.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLevel.Properties.MaxLength = 35;
            this.txtLevel.Properties.ValidateOnEnterKey = true;
            this.txtLevel.Size = new System.Drawing.Size(254, 20);
            this.txtLevel.TabIndex = 17;
            // 
            // txtPostcode
            // 
            this.txtPostcode.EditValue = "";
            this.txtPostcode.EnterMoveNextControl = true;
            this.txtPostcode.Location = new System.Drawing.Point(112, 145);
            this.txtPostcode.Name = "txtPostcode";
            this.txtPostcode.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtPostcode.Properties.MaxLength = 35;
            this.txtPostcode.Properties.ValidateOnEnterKey = true;
            this.txtPostcode.Size = new System.Drawing.Size(71, 20);
            this.txtPostcode.TabIndex = 7;
            this.txtPostcode.Leave += new System.EventHandler(this.txtPostcode_Leave);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(47, 148);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(59, 13);
            this.labelControl11.TabIndex = 34;
            this.labelControl11.Text = "Post Code : ";
            // 
            // txtBranch
            // 
            this.txtBranch.EnterMoveNextControl = true;
            this.txtBranch.Location = new System.Drawing.Point(328, 199);
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.Properties.MaxLength = 10;
            this.txtBranch.Size = new System.Drawing.Size(110, 20);
            this.txtBranch.TabIndex = 11;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(250, 202);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(71, 13);
            this.labelControl10.TabIndex = 32;
            this.labelControl10.Text = "Branch Code : ";
            // 
            // txtFaxNo
            // 
            this.txtFaxNo.EditValue = "";
            this.txtFaxNo.EnterMoveNextControl = true;
            this.txtFaxNo.Location = new System.Drawing.Point(327, 171);
            this.txtFaxNo.Name = "txtFaxNo";
            this.txtFaxNo.Properties.MaxLength = 35;
            this.txtFaxNo.Properties.ValidateOnEnterKey = true;
            this.txtFaxNo.Size = new System.Drawing.Size(112, 20);
            this.txtFaxNo.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(277, 174);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(44, 13);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "Fax No : ";
            // 
            // txtTelNo
            // 
            this.txtTelNo.EditValue = "";
            this.txtTelNo.EnterMoveNextControl = true;
            this.txtTelNo.Location = new System.Drawing.Point(112, 171);
            this.txtTelNo.Name = "txtTelNo";
            this.txtTelNo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTelNo.Properties.MaxLength = 35;
            this.txtTelNo.Properties.ValidateOnEnterKey = true;
            this.txtTelNo.Size = new System.Drawing.Size(117, 20);
            this.txtTelNo.TabIndex = 8;
            this.txtTelNo.Leave += new System.EventHandler(this.txtTelNo_Leave);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(66, 174);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(40, 13);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "Tel No : ";
            // 
            // txtAddress3
            // 
            this.txtAddress3.EditValue = "";
            this.txtAddress3.EnterMoveNextControl = true;
            this.txtAddress3.Location = new System.Drawing.Point(112, 119);
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Properties.MaxLength = 35;
            this.txtAddress3.Properties.ValidateOnEnterKey = true;
            this.txtAddress3.Size = new System.Drawing.Size(254, 20);
            this.txtAddress3.TabIndex = 6;
            // 
            // txtAddress2
            // 
            this.txtAddress2.EditValue = "";
            this.txtAddress2.EnterMoveNextControl = true;
            this.txtAddress2.Location = new System.Drawing.Point(112, 93);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Properties.MaxLength = 35;
            this.txtAddress2.Properties.ValidateOnEnterKey = true;
            this.txtAddress2.Size = new System.Drawing.Size(254, 20);
            this.txtAddress2.TabIndex = 5;
            this.txtAddress2.Leave += new System.EventHandler(this.txtAddr2_Leave);
            // 
            // txtAddress1
            // 
            this.txtAddress1.EditValue = "";
            this.txtAddress1.EnterMoveNextControl = true;
            this.txtAddress1.Location = new System.Drawing.Point(112, 67);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Properties.MaxLength = 35;
            this.txtAddress1.Properties.ValidateOnEnterKey = true;
            this.txtAddress1.Size = new System.Drawing.Size(254, 20);
            this.txtAddress1.TabIndex = 4;
            this.txtAddress1.Leave += new System.EventHandler(this.txtAddr1_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(57, 69);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(49, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Address : ";
            // 
            // txtRocNo
            // 
            this.txtRocNo.EditValue = "";
            this.txtRocNo.Enabled = false;
            this.txtRocNo.EnterMoveNextControl = true;
            this.txtRocNo.Location = new System.Drawing.Point(445, 41);
            this.txtRocNo.Name = "txtRocNo";
            this.txtRocNo.Properties.MaxLength = 17;
            this.txtRocNo.Properties.ValidateOnEnterKey = true;
            this.txtRocNo.Size = new System.Drawing.Size(92, 20);
            this.txtRocNo.TabIndex = 2;
            this.txtRocNo.Leave += new System.EventHandler(this.txtRocNo_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(391, 44);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "ROC No : ";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.EditValue = "";
            this.txtCompanyName.Enabled = false;
            this.txtCompanyName.EnterMoveNextControl = true;
            this.txtCompanyName.Location = new System.Drawing.Point(112, 41);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Properties.MaxLength = 35;
            this.txtCompanyName.Properties.ValidateOnEnterKey = true;
            this.txtCompanyName.Size = new System.Drawing.Size(254, 20);
            this.txtCompanyName.TabIndex = 1;
            this.txtCompanyName.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            this.txtCompanyName.Leave += new System.EventHandler(this.txtCompanyName_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(21, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(85, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Company Name : ";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = global::HSLocator.MainCenter.Properties.Resources.document_lock;
            this.btnSave.Location = new System.Drawing.Point(632, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 38);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Image = global::HSLocator.MainCenter.Properties.Resources.exit;
            this.btnExit.Location = new System.Drawing.Point(632, 56);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 38);
            this.btnExit.TabIndex = 14;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // CompanyProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(716, 412);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "CompanyProfile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Company Profile";
            this.Load += new System.EventHandler(this.CompanyProfile_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogoPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoOrgType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPICContactNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaxNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
