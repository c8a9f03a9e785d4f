// Stand-in for DevExpress (XtraBars, Ribbon, XtraTabbedMdi), which no registry serves: only the
// members that HS Locator calls, each built on the Windows Forms control that does that work.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem pItem) { Item = pItem; }
        public BarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem pItem) { Item = pItem; }
        public BarItem Item { get; private set; }
    }

    public class BarItemLinkCollection : List<BarItem>
    {
        /// <summary>
        /// pBeginGroup is ignored here, so no separator starts a new group, unlike DevExpress,
        /// where beginGroup draws one before the link.
        /// </summary>
        public void Add(BarItem pItem, bool pBeginGroup) { Add(pItem); }
    }

    /// <summary>
    /// A command. Each link to it in a ribbon group is shown by the control that CreateLink makes.
    /// </summary>
    public class BarItem : Component
    {
        private bool enabled = true;
        private Control link;

        public string Caption { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        /// <summary>
        /// Visibility is stored but never read, so an item set to Never still appears, unlike
        /// DevExpress, which hides it.
        /// </summary>
        public BarItemVisibility Visibility { get; set; }
        public event ItemClickEventHandler ItemClick;

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; if (link != null) link.Enabled = value; }
        }

        /// <summary>
        /// Only the control of the latest link is kept, so Enabled updates just that one when an
        /// item is linked twice, whereas DevExpress updates every link.
        /// </summary>
        internal Control CreateLink()
        {
            link = CreateControl();
            link.Enabled = enabled;
            return link;
        }

        internal virtual Control CreateControl()
        {
            Button button = new Button();
            button.AutoSize = true;
            button.Text = Caption;
            button.Image = LargeGlyph ?? Glyph;
            button.TextImageRelation = TextImageRelation.ImageAboveText;
            button.Click += delegate { if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this)); };
            return button;
        }

        // A drop-down of the items, each raising its ItemClick.
        internal static ContextMenuStrip CreateMenu(IEnumerable<BarItem> pItems)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (BarItem item in pItems)
            {
                ToolStripItem menuItem = menu.Items.Add(item.Caption, item.Glyph);
                menuItem.Click += delegate { if (item.ItemClick != null) item.ItemClick(item, new ItemClickEventArgs(item)); };
            }
            return menu;
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarButtonGroup : BarItem
    {
    }

    public class BarCheckItem : BarItem
    {
    }

    public class BarListItem : BarItem
    {
    }

    public class BarStaticItem : BarItem
    {
        /// <summary>
        /// TextAlignment is stored but never applied to the shown text, unlike DevExpress.
        /// </summary>
        public StringAlignment TextAlignment { get; set; }
    }

    public class BarSubItem : BarItem
    {
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        internal override Control CreateControl()
        {
            Control button = base.CreateControl();
            ContextMenuStrip menu = CreateMenu(LinksPersistInfo.ConvertAll(info => info.Item));
            button.Click += delegate { menu.Show(button, 0, button.Height); };
            return button;
        }
    }

    /// <summary>
    /// Shows its Caption and the editor of its Edit repository item. EditValue always holds what
    /// the editor shows.
    /// </summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        private Control editor;
        private bool blnEditing;

        public RepositoryItem Edit { get; set; }
        public int Width { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                if (editor != null && !blnEditing) Edit.ShowValue(editor, value);
            }
        }

        internal override Control CreateControl()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel();
            panel.AutoSize = true;
            panel.WrapContents = false;
            Label label = new Label();
            label.AutoSize = true;
            label.Text = Caption;
            panel.Controls.Add(label);
            editor = Edit.CreateEditor(editValue, delegate(object value)
            {
                blnEditing = true;
                EditValue = value;
                blnEditing = false;
            });
            if (Width > 0) editor.Width = Width;
            panel.Controls.Add(editor);
            return panel;
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class RibbonPageGroup : Component
    {
        public RibbonPageGroup() { Visible = true; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; }
        public bool AllowTextClipping { get; set; }
    }

    public class RibbonPage : Component
    {
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class ApplicationMenu : Component, ISupportInitialize
    {
        public ApplicationMenu(IContainer pContainer) { pContainer.Add(this); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }
        /// <summary>
        /// Both pane controls are kept but never shown in this stub, unlike DevExpress, which
        /// places them in the application menu.
        /// </summary>
        public Control BottomPaneControlContainer { get; set; }
        public Control RightPaneControlContainer { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RibbonStatusBar : StatusStrip
    {
        public RibbonControl Ribbon { get; set; }
    }

    /// <summary>
    /// Shows its pages as tabs, each with its visible groups and a control for each item link,
    /// and an application button that drops down the application menu.
    /// </summary>
    public class RibbonControl : Panel, ISupportInitialize
    {
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public ApplicationMenu ApplicationButtonDropDownControl { get; set; }
        public Image ApplicationIcon { get; set; }
        public int MaxItemId { get; set; }
        public RibbonPage SelectedPage { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        public void BeginInit() { }

        /// <summary>
        /// The tabs are built once here from the pages, groups and Visible flags as they stand;
        /// pages, groups or links added later, and later changes of Visible, are not shown, unlike
        /// DevExpress, which updates the ribbon when they change.
        /// </summary>
        public void EndInit()
        {
            Dock = DockStyle.Top;
            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            foreach (RibbonPage page in Pages)
            {
                TabPage tab = new TabPage(page.Text);
                FlowLayoutPanel groups = new FlowLayoutPanel();
                groups.Dock = DockStyle.Fill;
                groups.WrapContents = false;
                groups.AutoScroll = true;
                foreach (RibbonPageGroup group in page.Groups)
                {
                    if (!group.Visible) continue;
                    GroupBox box = new GroupBox();
                    box.Text = group.Text;
                    FlowLayoutPanel links = new FlowLayoutPanel();
                    links.AutoSize = true;
                    links.WrapContents = false;
                    links.Location = new Point(6, 18);
                    foreach (BarItem item in group.ItemLinks) links.Controls.Add(item.CreateLink());
                    box.Size = links.PreferredSize + new Size(12, 24);
                    box.Controls.Add(links);
                    groups.Controls.Add(box);
                }
                tab.Controls.Add(groups);
                tabs.TabPages.Add(tab);
                if (page == SelectedPage) tabs.SelectedTab = tab;
            }
            Controls.Add(tabs);
            if (ApplicationButtonDropDownControl == null) return;
            Button application = new Button();
            application.Text = "Menu";
            application.Dock = DockStyle.Left;
            ContextMenuStrip menu = BarItem.CreateMenu(ApplicationButtonDropDownControl.ItemLinks);
            application.Click += delegate { menu.Show(application, 0, application.Height); };
            Controls.Add(application);
        }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>
    /// Shows each MDI child of its MdiParent as a tab with the child's Text. Selecting a tab
    /// activates its child, and closing the child removes its tab.
    /// </summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private readonly TabControl tabs = new TabControl();
        private Form mdiParent;

        public XtraTabbedMdiManager(IContainer pContainer)
        {
            pContainer.Add(this);
            tabs.Dock = DockStyle.Top;
            tabs.Height = 24;
            tabs.SelectedIndexChanged += delegate
            {
                if (tabs.SelectedTab != null) ((Form)tabs.SelectedTab.Tag).Activate();
            };
        }

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                mdiParent = value;
                mdiParent.Controls.Add(tabs);
                mdiParent.MdiChildActivate += delegate { ShowTabs(); };
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        private void ShowTabs()
        {
            foreach (Form child in mdiParent.MdiChildren)
            {
                if (child.Tag is TabPage) continue;
                // The tab takes the child's Text once, so a later caption change is not shown, and
                // the child's Tag is taken over to link it to its tab, which DevExpress does not
                // touch.
                TabPage tab = new TabPage(child.Text);
                tab.Tag = child;
                child.Tag = tab;
                child.WindowState = FormWindowState.Maximized;
                child.FormClosed += delegate { tabs.TabPages.Remove(tab); };
                tabs.TabPages.Add(tab);
            }
            if (mdiParent.ActiveMdiChild != null) tabs.SelectedTab = mdiParent.ActiveMdiChild.Tag as TabPage;
        }
    }
}
