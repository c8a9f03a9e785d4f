/*
 * Gates entry to the application behind a database check, a disclaimer and an account lookup. The
 * constructor opens the "TableDB" connection and checks the UserAccount and Profile tables before
 * building any controls, and reports the outcome through its ref argument. The Login button
 * queries the shared static connection and dataset. Either button closes the form and leaves lPass
 * for the caller to read.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SolvoRio.Library.DBComponents; 
using SolvoRio.Library.Utility;

namespace HSLocator.MainCenter
{
    public class Login : Form
    { 
        /// <summary>
        /// Shared static result set; GetTableRecords refills its "UserAccount" table on each login
        /// attempt.
        /// </summary>
        public static DataSet                        DBDataset       = new DataSet();
        public static DBMethods                      DBRefConnect    = new DBMethods();
        public static DBMethods                      DBConnect       = new DBMethods();
        public static DataSet                        TableDataset    = new DataSet();
        /// <summary>
        /// Set true only after a matching account row is found; the caller reads it once the dialog
        /// has closed.
        /// </summary>
        public bool                                  lPass = false; 
        private System.ComponentModel.IContainer components = null; 

        /// <summary>
        /// On either early return InitializeComponent is skipped, so the form has no controls and
        /// lTrue stays false to say it must not be shown.
        /// </summary>
        public Login(ref bool lTrue)
        {
                bool    lblnRet;

                lblnRet = DBRefConnect.OpenDBConnection("TableDB");
                
                if (!lblnRet)
                {
                    MessageBox.Show("Fail to connect to database", "Open Connection");
                    lTrue = false;
                    return;
                }

                string[] strTables = { "UserAccount", "Profile" };

                lblnRet = DBRefConnect.CheckDBTable(strTables);
                if (!lblnRet)
                {
                    lTrue = false;
                    return;
                }
                
                InitializeComponent(); 
                LoadFile();
                lTrue = true;
        }

        private void butLogin_Click(object sender, EventArgs e)
        {
            string  strSQL;
            bool    lCheck;

            lCheck = chkAgree.Checked;

            if (!lCheck)
            {
                MessageBox.Show("You need to agree on the disclaimer to proceed.", "Disclaimer");
                return;
            }

            // Inputs are trimmed and each single quote doubled to stay inside the SQL literal, so
            // O'NEIL becomes 'O''NEIL'; both text boxes force upper case.
            strSQL = "SELECT * FROM UserAccount WHERE LoginID = '" + txtUserid.Text.Trim().Replace("'", "''") + "' AND Password = '" + txtPassword.Text.Trim().Replace("'", "''") + "'";

            // When this call returns false nothing is shown and the form stays open.
            lCheck = DBRefConnect.GetTableRecords("UserAccount", strSQL, ref DBDataset);
            if (lCheck)
            {
                // Any returned row counts as a match; the user ID goes into a global before
                // closing so later code can use it.
                if (DBDataset.Tables["UserAccount"].Rows.Count > 0)
                {
                    SolvoRio.HSLocator.Global.Variable.UserID = txtUserid.Text.Trim();
                    lPass = true;
                    Close();
                }
                else
                    MessageBox.Show("Invalid User ID or Password", "Log In");
            }            
        }        

        private void butCancel_Click(object sender, EventArgs e)
        {
            lPass = false;
            Close();
        }

        /// <summary>
        /// Without the file the disclaimer box stays empty, yet the agree box must still be ticked
        /// to log in.
        /// </summary>
        private void LoadFile()
        {
            if (System.IO.File.Exists(Application.StartupPath + "\\Disclaimer.rtf"))
            {
                richTxtDisc.LoadFile(Application.StartupPath + "\\Disclaimer.rtf", RichTextBoxStreamType.RichText);
            }
        }        
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ControlBox is turned off below, leaving no title-bar close button, so Cancel is how the
        /// user leaves with lPass false.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtUserid = new DevExpress.XtraEditors.TextEdit();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblUserid = new DevExpress.XtraEditors.LabelControl();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.lblContact = new DevExpress.XtraEditors.LabelControl();
            this.lblSupport = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.picMail = new System.Windows.Forms.PictureBox();
            this.picContact = new System.Windows.Forms.PictureBox();
            this.lblPowered = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.butCancel = new DevExpress.XtraEditors.SimpleButton();
            this.butLogin = new DevExpress.XtraEditors.SimpleButton();
            this.richTxtDisc = new System.Windows.Forms.RichTextBox();
            this.chkAgree = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // txtUserid
            // 
            this.txtUserid.EnterMoveNextControl = true;
            this.txtUserid.Location = new System.Drawing.Point(189, 65);
            this.txtUserid.Name = "txtUserid";
            this.txtUserid.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtUserid.Properties.MaxLength = 20;
            this.txtUserid.Size = new System.Drawing.Size(214, 20);
            this.txtUserid.TabIndex = 0;
            // 
            // txtPassword
            // 
            this.txtPassword.EnterMoveNextControl = true;
            this.txtPassword.Location = new System.Drawing.Point(189, 107);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtPassword.Properties.MaxLength = 20;
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(214, 20);
            this.txtPassword.TabIndex = 1;
            // 
            // lblUserid
            // 
            this.lblUserid.Location = new System.Drawing.Point(190, 51);
            this.lblUserid.Name = "lblUserid";
            this.lblUserid.Size = new System.Drawing.Size(43, 13);
            this.lblUserid.TabIndex = 2;
            this.lblUserid.Text = "User ID :";
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(190, 93);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(46, 13);
            this.lblPassword.TabIndex = 3;
            this.lblPassword.Text = "Password";
            // 
            // lblContact
            // 
            this.lblContact.Location = new System.Drawing.Point(35, 14);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(81, 13);
            this.lblContact.TabIndex = 0;
            this.lblContact.Text = "+60-3-5550 0100";
            // 
            // lblSupport
            // 
            this.lblSupport.Location = new System.Drawing.Point(223, 14);
            this.lblSupport.Name = "lblSupport";
            this.lblSupport.Size = new System.Drawing.Size(140, 13);
            this.lblSupport.TabIndex = 7;
            this.lblSupport.Text = "helpdesk@solvorio.example";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.picMail);
            this.panelControl1.Controls.Add(this.picContact);
            this.panelControl1.Controls.Add(this.lblSupport);
            this.panelControl1.Controls.Add(this.lblContact);
            this.panelControl1.Location = new System.Drawing.Point(29, 357);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(374, 42);
            this.panelControl1.TabIndex = 8;
            // 
            // picMail
            // 
            this.picMail.Image = Properties.Resources.money_envelope;
            this.picMail.Location = new System.Drawing.Point(193, 8);
            this.picMail.Name = "picMail";
            this.picMail.Size = new System.Drawing.Size(24, 24);
            this.picMail.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picMail.TabIndex = 9;
            this.picMail.TabStop = false;
            // 
            // picContact
            // 
            this.picContact.Image = Properties.Resources.fax;
            this.picContact.Location = new System.Drawing.Point(5, 8);
            this.picContact.Name = "picContact";
            this.picContact.Size = new System.Drawing.Size(24, 24);
            this.picContact.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picContact.TabIndex = 8;
            this.picContact.TabStop = false;
            // 
            // lblPowered
            // 
            this.lblPowered.Location = new System.Drawing.Point(133, 411);
            this.lblPowered.Name = "lblPowered";
            this.lblPowered.Size = new System.Drawing.Size(179, 13);
            this.lblPowered.TabIndex = 9;
            this.lblPowered.Text = "Powered by SolvoRio Technologies";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(120, 425);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(205, 13);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Copyright © 2008 Solvorio.com Sdn Bhd";
            // 
            // lblName
            // 
            this.lblName.Appearance.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            this.lblName.Appearance.Options.UseFont = true;
            this.lblName.Location = new System.Drawing.Point(11, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(115, 25);
            this.lblName.TabIndex = 11;
            this.lblName.Text = "HS Locator";
            // 
            // picLogo
            // 
            this.picLogo.BorderStyle = BorderStyle.FixedSingle;
            this.picLogo.Image = Properties.Resources.RA_Logo_New;
            this.picLogo.Location = new System.Drawing.Point(11, 52);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(158, 124);
            this.picLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picLogo.TabIndex = 6;
            this.picLogo.TabStop = false;
            // 
            // butCancel
            // 
            this.butCancel.Image = Properties.Resources.exit;
            this.butCancel.Location = new System.Drawing.Point(310, 141);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(93, 35);
            this.butCancel.TabIndex = 3;
            this.butCancel.Text = "Cancel";
            this.butCancel.Click += new EventHandler(this.butCancel_Click);
            // 
            // butLogin
            // 
            this.butLogin.Image = Properties.Resources.keys;
            this.butLogin.Location = new System.Drawing.Point(208, 141);
            this.butLogin.Name = "butLogin";
            this.butLogin.Size = new System.Drawing.Size(93, 35);
            this.butLogin.TabIndex = 2;
            this.butLogin.Text = "Login";
            this.butLogin.Click += new EventHandler(this.butLogin_Click);
            // 
            // richTxtDisc
            // 
            this.richTxtDisc.Location = new System.Drawing.Point(11, 193);
            this.richTxtDisc.Name = "richTxtDisc";
            this.richTxtDisc.ReadOnly = true;
            this.richTxtDisc.Size = new System.Drawing.Size(392, 128);
            this.richTxtDisc.TabIndex = 12;
            this.richTxtDisc.Text = "";
            // 
            // chkAgree
            // 
            this.chkAgree.AutoSize = true;
            this.chkAgree.Location = new System.Drawing.Point(11, 328);
            this.chkAgree.Name = "chkAgree";
            this.chkAgree.Size = new System.Drawing.Size(208, 17);
            this.chkAgree.TabIndex = 4;
            this.chkAgree.Text = "I have read and agree to the disclamer";
            this.chkAgree.UseVisualStyleBackColor = true;
            // 
            // Login
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.ClientSize = new System.Drawing.Size(427, 450);
            this.ControlBox = false;
            this.Controls.Add(this.chkAgree);
            this.Controls.Add(this.richTxtDisc);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblPowered);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.butCancel);
            this.Controls.Add(this.butLogin);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblUserid);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtUserid);
            this.Name = "Login";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Please Log In";
            ((System.ComponentModel.ISupportInitialize)(this.txtUserid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit txtUserid;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.LabelControl lblUserid;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.SimpleButton butLogin;
        private DevExpress.XtraEditors.SimpleButton butCancel;
        private PictureBox picLogo;
        private DevExpress.XtraEditors.LabelControl lblContact;
        private DevExpress.XtraEditors.LabelControl lblSupport;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private PictureBox picContact;
        private PictureBox picMail;
        private DevExpress.XtraEditors.LabelControl lblPowered;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblName;
        private RichTextBox richTxtDisc;
        private CheckBox chkAgree;
    }
}
