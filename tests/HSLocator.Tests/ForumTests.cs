/*
 * Posts topics through the Online Forum form and checks its topic list. ForumService keeps topics
 * in one static list for the whole process, so topics from earlier tests stay listed. For that
 * reason AnEmptySubjectIsRefused counts the items before posting rather than expecting none.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HSLocator.MainCenter;
using SolvoRio.HSLocator.Global;
using SolvoRio.OnlineForum;
using Xunit;

namespace HSLocator.Tests
{
    public class ForumTests
    {
        private static void Post(Form pForum, string pSubject, string pMessage)
        {
            UI.Field<TextEdit>(pForum, "txtSubject").Text = pSubject;
            UI.Field<TextBox>(pForum, "txtMessage").Text = pMessage;
            UI.Click(pForum, "btnPost");
        }

        [Fact]
        public void PostedTopicsAreListedNewestFirst()
        {
            Variable.UserID = "ADMIN";
            using (HSLocator_MainCenter main = UI.MainWindow())
            using (UI ui = new UI())
            {
                UI.Call(main, "barButtonItem_OnlineForum_ItemClick", null, null);
                Form forum = UI.Child(main, "Online Forum");
                Post(forum, "Palm oil", "Which code is crude palm oil under?");
                Post(forum, "Laptops", "Is it 8471.30?");
                ListView lvwTopics = UI.Field<ListView>(forum, "lvwTopics");
                // ForumService stores topics oldest first, so the list view must show them
                // reversed. The author, here ADMIN from Variable.UserID, appears in the second
                // column.
                Assert.Equal("Laptops", lvwTopics.Items[0].Text);
                Assert.Equal("ADMIN", lvwTopics.Items[0].SubItems[1].Text);
                Assert.Equal("Palm oil", lvwTopics.Items[1].Text);
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void AnEmptySubjectIsRefused()
        {
            bool ok = false;
            using (ForumMain forum = new ForumMain(ref ok))
            using (UI ui = new UI())
            {
                forum.Show();
                int intTopics = UI.Field<ListView>(forum, "lvwTopics").Items.Count;
                // A subject of only a space counts as empty: the post is refused and no item is
                // added.
                Post(forum, " ", "No subject");
                Assert.Equal(new[] { "Online Forum: Please enter a subject." }, ui.Messages);
                Assert.Equal(intTopics, UI.Field<ListView>(forum, "lvwTopics").Items.Count);
            }
        }
    }
}
