using System.Windows.Forms;

namespace SolvoRio.Library.Utility
{
    public class FormControl
    {
        /// <summary>
        /// Shows fm as an MDI child of pParent with the caption pCaption. When a child with that
        /// caption is already open, that child is activated instead, the new form is disposed and
        /// fm hands back the open one.
        /// </summary>
        public static void OpenWinForm(Form pParent, string pCaption, ref Form fm)
        {
            foreach (Form child in pParent.MdiChildren)
            {
                if (child.Text == pCaption)
                {
                    fm.Dispose();
                    fm = child;
                    child.Activate();
                    return;
                }
            }
            fm.MdiParent = pParent;
            fm.Text = pCaption;
            fm.Show();
        }
    }
}
