/*
 * Lists the forum topics that ForumService returns, newest first, in a three-column list view, and
 * posts a new topic under the logged-in user's id from Variable.UserID. The constructor fills the
 * list once. After each successful post the input boxes are cleared and the whole list is fetched
 * again and rebuilt, so the new topic shows at the top. Errors while posting or reloading are
 * shown in a message box rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SolvoRio.HSLocator.Global;

namespace SolvoRio.OnlineForum
{
	/// <summary>
	/// The forum's topics, newest first, and a new topic posted by the logged-in user.
	/// </summary>
	public class ForumMain : DevExpress.XtraEditors.XtraForm
	{
        private System.Windows.Forms.ListView lvwTopics;
        private System.Windows.Forms.ColumnHeader colSubject;
        private System.Windows.Forms.ColumnHeader colAuthor;
        private System.Windows.Forms.ColumnHeader colDate;
        private DevExpress.XtraEditors.GroupControl grpNewTopic;
        private DevExpress.XtraEditors.LabelControl lblSubject;
        private DevExpress.XtraEditors.TextEdit txtSubject;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private System.Windows.Forms.TextBox txtMessage;
        private DevExpress.XtraEditors.SimpleButton btnPost;
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// ok is set to true only after InitializeComponent and the first LoadTopics have returned;
        /// an exception from the service here leaves the constructor without setting it.
        /// </summary>
        public ForumMain(ref bool ok)
        {
            this.InitializeComponent();
            LoadTopics();
            ok = true;
        }

        private void LoadTopics()
        {
            List<ForumTopic> topics = ForumService.GetTopics();
            // Clearing first keeps each reload from adding the topics a second time.
            lvwTopics.Items.Clear();
            // The service keeps the topics in the order they were posted.
            for (int i = topics.Count - 1; i >= 0; i--)
            {
                lvwTopics.Items.Add(new ListViewItem(new string[] {
                    topics[i].Subject, topics[i].Author, topics[i].Posted.ToString("yyyy-MM-dd HH:mm") }));
            }
        }

        private void btnPost_Click(object sender, EventArgs e)
        {
            try
            {
                // A subject of only spaces counts as empty; the message may be blank and is posted
                // untrimmed.
                if (txtSubject.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter a subject.", "Online Forum");
                    return;
                }
                ForumService.Post(txtSubject.Text.Trim(), txtMessage.Text, Variable.UserID);
                txtSubject.Text = "";
                txtMessage.Text = "";
                LoadTopics();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Source + "\n" + err.Message, "Online Forum");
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
            this.lvwTopics = new System.Windows.Forms.ListView();
            this.colSubject = new System.Windows.Forms.ColumnHeader();
            this.colAuthor = new System.Windows.Forms.ColumnHeader();
            this.colDate = new System.Windows.Forms.ColumnHeader();
            this.grpNewTopic = new DevExpress.XtraEditors.GroupControl();
            this.lblSubject = new DevExpress.XtraEditors.LabelControl();
            this.txtSubject = new DevExpress.XtraEditors.TextEdit();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.btnPost = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpNewTopic)).BeginInit();
            this.grpNewTopic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lvwTopics
            // 
            this.lvwTopics.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwTopics.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSubject,
            this.colAuthor,
            this.colDate});
            this.lvwTopics.FullRowSelect = true;
            this.lvwTopics.Location = new System.Drawing.Point(12, 12);
            this.lvwTopics.Name = "lvwTopics";
            this.lvwTopics.Size = new System.Drawing.Size(760, 270);
            this.lvwTopics.TabIndex = 1;
            this.lvwTopics.View = System.Windows.Forms.View.Details;
            // 
            // colSubject
            // 
            this.colSubject.Text = "Subject";
            this.colSubject.Width = 450;
            // 
            // colAuthor
            // 
            this.colAuthor.Text = "Author";
            this.colAuthor.Width = 150;
            // 
            // colDate
            // 
            this.colDate.Text = "Date";
            this.colDate.Width = 130;
            // 
            // grpNewTopic
            // 
            this.grpNewTopic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpNewTopic.Controls.Add(this.btnPost);
            this.grpNewTopic.Controls.Add(this.txtMessage);
            this.grpNewTopic.Controls.Add(this.lblMessage);
            this.grpNewTopic.Controls.Add(this.txtSubject);
            this.grpNewTopic.Controls.Add(this.lblSubject);
            this.grpNewTopic.Location = new System.Drawing.Point(12, 290);
            this.grpNewTopic.Name = "grpNewTopic";
            this.grpNewTopic.Size = new System.Drawing.Size(760, 160);
            this.grpNewTopic.TabIndex = 0;
            this.grpNewTopic.Text = "New Topic";
            // 
            // lblSubject
            // 
            this.lblSubject.Location = new System.Drawing.Point(12, 28);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Text = "Subject : ";
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(80, 25);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Properties.MaxLength = 100;
            this.txtSubject.Size = new System.Drawing.Size(560, 20);
            this.txtSubject.TabIndex = 0;
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(12, 56);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Text = "Message : ";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(80, 53);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(560, 95);
            this.txtMessage.TabIndex = 1;
            // 
            // btnPost
            // 
            this.btnPost.Image = global::HSLocator.MainCenter.Properties.Resources.businessmen;
            this.btnPost.Location = new System.Drawing.Point(652, 23);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(95, 35);
            this.btnPost.TabIndex = 2;
            this.btnPost.Text = "Post";
            this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
            // 
            // ForumMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.grpNewTopic);
            this.Controls.Add(this.lvwTopics);
            this.Name = "ForumMain";
            this.Text = "Online Forum";
            ((System.ComponentModel.ISupportInitialize)(this.grpNewTopic)).EndInit();
            this.grpNewTopic.ResumeLayout(false);
            this.grpNewTopic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).EndInit();
            this.ResumeLayout(false);
		}
		#endregion
	}
}
