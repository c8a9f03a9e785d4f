/*
 * Shows the application ID in a read-only box and, when Activate is clicked, sends it to
 * LicenceServer.Activate with the trimmed key the user typed. The server's message is shown
 * whether the key is accepted or not. Only an accepted answer writes the company name, ROC number
 * and account number into the static fields of Variable, where other forms can read them.
 */
using System;
using System.Windows.Forms;

using SolvoRio.HSLocator.Global;
using SolvoRio.Library_Resources;

namespace SolvoRio.Activation_System
{
	/// <summary>
	/// Sends the application ID and an activation key to the licence server and shows its answer.
	/// Only an accepted answer sets the company name, ROC number and account number.
	/// </summary>
	public class ProductActivation : DevExpress.XtraEditors.XtraForm
	{
        private DevExpress.XtraEditors.LabelControl lblApplID;
        private DevExpress.XtraEditors.TextEdit txtApplID;
        private DevExpress.XtraEditors.LabelControl lblKey;
        private DevExpress.XtraEditors.TextEdit txtKey;
        private DevExpress.XtraEditors.SimpleButton btnActivate;
        private DevExpress.XtraEditors.SimpleButton btnClose;
		private System.ComponentModel.IContainer components = null;

        public ProductActivation()
        {
            this.InitializeComponent();
            // This box is only for display; btnActivate_Click sends GlobalParameter.ApplID itself,
            // not this box's text.
            txtApplID.Text = GlobalParameter.ApplID;
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            try
            {
                // A key of only spaces counts as empty, so nothing is sent to the server.
                if (txtKey.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter the activation key.", "Product Activation");
                    return;
                }
                // The key arrives upper-case, since txtKey upper-cases its input, and is at most
                // 50 characters long.
                LicenceAnswer answer = LicenceServer.Activate(GlobalParameter.ApplID, txtKey.Text.Trim());
                if (answer.Accepted)
                {
                    Variable.gCompanyName = answer.CompanyName;
                    Variable.gROCNO = answer.ROCNo;
                    Variable.gAccountNo = answer.AccountNo;
                }
                MessageBox.Show(answer.Message, "Product Activation");
            }
            catch (Exception err)
            {
                // An exception from Activate leaves the Variable fields as they were.
                MessageBox.Show(err.Source + "\n" + err.Message, "Product Activation");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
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
            this.lblApplID = new DevExpress.XtraEditors.LabelControl();
            this.txtApplID = new DevExpress.XtraEditors.TextEdit();
            this.lblKey = new DevExpress.XtraEditors.LabelControl();
            this.txtKey = new DevExpress.XtraEditors.TextEdit();
            this.btnActivate = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKey.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblApplID
            // 
            this.lblApplID.Location = new System.Drawing.Point(12, 18);
            this.lblApplID.Name = "lblApplID";
            this.lblApplID.TabIndex = 4;
            this.lblApplID.Text = "Application ID : ";
            // 
            // txtApplID
            // 
            this.txtApplID.Location = new System.Drawing.Point(110, 15);
            this.txtApplID.Name = "txtApplID";
            this.txtApplID.Properties.ReadOnly = true;
            this.txtApplID.Size = new System.Drawing.Size(100, 20);
            this.txtApplID.TabStop = false;
            // 
            // lblKey
            // 
            this.lblKey.Location = new System.Drawing.Point(12, 48);
            this.lblKey.Name = "lblKey";
            this.lblKey.TabIndex = 5;
            this.lblKey.Text = "Activation Key : ";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(110, 45);
            this.txtKey.Name = "txtKey";
            this.txtKey.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKey.Properties.MaxLength = 50;
            this.txtKey.Size = new System.Drawing.Size(250, 20);
            this.txtKey.TabIndex = 0;
            // 
            // btnActivate
            // 
            this.btnActivate.Image = global::HSLocator.MainCenter.Properties.Resources.keys;
            this.btnActivate.Location = new System.Drawing.Point(184, 80);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(85, 35);
            this.btnActivate.TabIndex = 1;
            this.btnActivate.Text = "Activate";
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::HSLocator.MainCenter.Properties.Resources.exit;
            this.btnClose.Location = new System.Drawing.Point(275, 80);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 35);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ProductActivation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 128);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.lblKey);
            this.Controls.Add(this.txtApplID);
            this.Controls.Add(this.lblApplID);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ProductActivation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Product Activation";
            ((System.ComponentModel.ISupportInitialize)(this.txtApplID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKey.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
