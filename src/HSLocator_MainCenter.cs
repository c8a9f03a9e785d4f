/*
 * Ribbon-based MDI main window that opens each feature screen as a tab or a modal dialog. Most
 * handlers create their form with a bool passed by reference and hand it to
 * FormControl.OpenWinForm only if that flag is true afterwards. The Search button and the Enter
 * key in the search box both turn the HS Type combo value into a one-letter type code and open an
 * HSViewList for the text in txtSearchFor. The Load handler sets the global application id, which
 * System Update later passes to the updater process. InitializeComponent must run in the
 * constructor before any handler, because every handler reads the fields it creates.
 */
using System;
using System.Drawing;
using System.ComponentModel;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTabbedMdi;

namespace HSLocator.MainCenter
{
	/// <summary>
	/// Main ribbon form; it hosts child forms as tabs through xtraTabbedMdiManager1, which sets
	/// this form as its MdiParent.
	/// </summary>
	public class HSLocator_MainCenter : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
		private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        private DevExpress.XtraBars.BarButtonItem barButtonSearch;
        private BarCheckItem barCheckItem1;
        private BarCheckItem barCheckItem2;
        private BarEditItem barChkPDK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkPDK;
        private BarEditItem barChkAHTN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAHTN;
        private BarListItem barListItem1;
        private BarStaticItem barStaticItem1;
        private BarEditItem barEditItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private BarStaticItem barStaticItem2;
        private BarEditItem barEditItem4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private BarEditItem barEditItem5;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private BarStaticItem barStaticItem3;
        private BarEditItem txtSearchFor;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private BarButtonItem barButtonItem4;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private BarButtonItem barButtonExit;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        private BarButtonItem barButtonActivation;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarSubItem barSubItemListAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_AllHSCode;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ListAllPDK;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ListAllAHTN;
        private DevExpress.XtraBars.BarEditItem barHSType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboHSType;
        private DevExpress.XtraBars.BarButtonItem button_DataEntry;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage_OnlineService;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_LiveUpdate;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_OnlineFeature;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SystemUpdate;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_CodeUpdate;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_OnlineForum;
        /// <summary>
        /// Owns the application menu and the tabbed MDI manager, both built with this container, so
        /// Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Kept as a field, not a local, so its value carries over between Company Profile clicks.
        /// CompanyProfile receives it by reference, and the dialog is shown only while it is true
        /// afterwards.
        /// </summary>
        public bool ltrue = false;

		public HSLocator_MainCenter()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // Components are released only on explicit disposal, not when called from a finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Builds the ribbon, its two pages and the editors between BeginInit and EndInit. Item Ids
		/// run up to 48 and MaxItemId is 52. repositoryItemTextEdit1 is shared by txtSearchFor and
		/// barEditItem4, so its KeyUp handler serves both. The Utilities group and the Online
		/// Service feature group are created hidden.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonActivation = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonExit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
            this.barChkPDK = new DevExpress.XtraBars.BarEditItem();
            this.chkPDK = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barChkAHTN = new DevExpress.XtraBars.BarEditItem();
            this.chkAHTN = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barListItem1 = new DevExpress.XtraBars.BarListItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem4 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditItem5 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.txtSearchFor = new DevExpress.XtraBars.BarEditItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemListAll = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_AllHSCode = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ListAllPDK = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ListAllAHTN = new DevExpress.XtraBars.BarButtonItem();
            this.barHSType = new DevExpress.XtraBars.BarEditItem();
            this.cboHSType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.button_DataEntry = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_SystemUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_CodeUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_OnlineForum = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage_OnlineService = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_LiveUpdate = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_OnlineFeature = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemMRUEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPDK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAHTN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboHSType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonDropDownControl = this.applicationMenu1;
            this.ribbonControl1.ApplicationIcon = null;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonGroup1,
            this.barButtonSearch,
            this.barCheckItem1,
            this.barCheckItem2,
            this.barChkPDK,
            this.barChkAHTN,
            this.barListItem1,
            this.barStaticItem1,
            this.barEditItem3,
            this.barStaticItem2,
            this.barEditItem4,
            this.barEditItem5,
            this.barStaticItem3,
            this.txtSearchFor,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonExit,
            this.barButtonActivation,
            this.barSubItemListAll,
            this.barButtonItem_AllHSCode,
            this.barButtonItem_ListAllPDK,
            this.barButtonItem_ListAllAHTN,
            this.barHSType,
            this.button_DataEntry,
            this.barButtonItem1,
            this.barSubItem1,
            this.barButtonItem2,
            this.barButtonItem_SystemUpdate,
            this.barButtonItem_CodeUpdate,
            this.barButtonItem_OnlineForum});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 52;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage_OnlineService});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkPDK,
            this.chkAHTN,
            this.repositoryItemRadioGroup1,
            this.repositoryItemTextEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemMRUEdit1,
            this.repositoryItemComboBox1,
            this.cboHSType});
            this.ribbonControl1.SelectedPage = this.ribbonPage1;
            this.ribbonControl1.Size = new System.Drawing.Size(1008, 143);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.BottomPaneControlContainer = null;
            this.applicationMenu1.ItemLinks.Add(this.barButtonItem2);
            this.applicationMenu1.ItemLinks.Add(this.barButtonActivation);
            this.applicationMenu1.ItemLinks.Add(this.barButtonExit);
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.ribbonControl1;
            this.applicationMenu1.RightPaneControlContainer = null;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Company Profile";
            this.barButtonItem2.Id = 45;
            this.barButtonItem2.LargeGlyph = global::HSLocator.MainCenter.Properties.Resources.home;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonActivation
            // 
            this.barButtonActivation.Caption = "Product Activation";
            this.barButtonActivation.Glyph = global::HSLocator.MainCenter.Properties.Resources.box_preferences;
            this.barButtonActivation.Id = 21;
            this.barButtonActivation.Name = "barButtonActivation";
            this.barButtonActivation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonActivation_ItemClick);
            // 
            // barButtonExit
            // 
            this.barButtonExit.Caption = "Exit Application";
            this.barButtonExit.Glyph = global::HSLocator.MainCenter.Properties.Resources.exit;
            this.barButtonExit.Id = 20;
            this.barButtonExit.Name = "barButtonExit";
            this.barButtonExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonExit_ItemClick);
            // 
            // barButtonGroup1
            // 
            this.barButtonGroup1.Caption = "barButtonGroup1";
            this.barButtonGroup1.Id = 0;
            this.barButtonGroup1.Name = "barButtonGroup1";
            // 
            // barButtonSearch
            // 
            this.barButtonSearch.Caption = "Search";
            this.barButtonSearch.Id = 2;
            this.barButtonSearch.LargeGlyph = global::HSLocator.MainCenter.Properties.Resources.book_blue_view;
            this.barButtonSearch.Name = "barButtonSearch";
            this.barButtonSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSearch_ItemClick);
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "PDK HS";
            this.barCheckItem1.Id = 3;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // barCheckItem2
            // 
            this.barCheckItem2.Caption = "barCheckItem2";
            this.barCheckItem2.Id = 4;
            this.barCheckItem2.Name = "barCheckItem2";
            // 
            // barChkPDK
            // 
            this.barChkPDK.Caption = "   PDK HS";
            this.barChkPDK.Edit = this.chkPDK;
            this.barChkPDK.Id = 5;
            this.barChkPDK.Name = "barChkPDK";
            this.barChkPDK.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            // 
            // chkPDK
            // 
            this.chkPDK.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkPDK.Appearance.Options.UseBackColor = true;
            this.chkPDK.AutoHeight = false;
            this.chkPDK.Name = "chkPDK";
            this.chkPDK.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // barChkAHTN
            // 
            this.barChkAHTN.Caption = "AHTN HS";
            this.barChkAHTN.Edit = this.chkAHTN;
            this.barChkAHTN.Id = 6;
            this.barChkAHTN.Name = "barChkAHTN";
            this.barChkAHTN.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            // 
            // chkAHTN
            // 
            this.chkAHTN.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkAHTN.Appearance.Options.UseBackColor = true;
            this.chkAHTN.AutoHeight = false;
            this.chkAHTN.Name = "chkAHTN";
            this.chkAHTN.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // barListItem1
            // 
            this.barListItem1.Caption = "barListItem1";
            this.barListItem1.Id = 7;
            this.barListItem1.Name = "barListItem1";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "barStaticItem1";
            this.barStaticItem1.Id = 8;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItem3
            // 
            this.barEditItem3.Caption = "barEditItem3";
            this.barEditItem3.Edit = this.repositoryItemRadioGroup1;
            this.barEditItem3.Id = 9;
            this.barEditItem3.Name = "barEditItem3";
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Search";
            this.barStaticItem2.Id = 10;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItem4
            // 
            this.barEditItem4.Caption = "Text : ";
            this.barEditItem4.Edit = this.repositoryItemTextEdit1;
            this.barEditItem4.Id = 11;
            this.barEditItem4.Name = "barEditItem4";
            this.barEditItem4.Width = 200;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.MaxLength = 30;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.repositoryItemTextEdit1_KeyUp);
            // 
            // barEditItem5
            // 
            this.barEditItem5.Caption = "barEditItem5";
            this.barEditItem5.Edit = this.repositoryItemRichTextEdit1;
            this.barEditItem5.Id = 12;
            this.barEditItem5.Name = "barEditItem5";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "barStaticItem3";
            this.barStaticItem3.Id = 13;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtSearchFor
            // 
            this.txtSearchFor.Caption = "Search For : ";
            this.txtSearchFor.Edit = this.repositoryItemTextEdit1;
            this.txtSearchFor.EditValue = "";
            this.txtSearchFor.Id = 14;
            this.txtSearchFor.Name = "txtSearchFor";
            this.txtSearchFor.Width = 200;
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "My Favourite";
            this.barButtonItem3.Id = 15;
            this.barButtonItem3.LargeGlyph = global::HSLocator.MainCenter.Properties.Resources.bookmarks_preferences;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Print";
            this.barButtonItem4.Id = 16;
            this.barButtonItem4.LargeGlyph = global::HSLocator.MainCenter.Properties.Resources.document_text;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barSubItemListAll
            // 
            this.barSubItemListAll.Caption = "List All";
            this.barSubItemListAll.Id = 34;
            this.barSubItemListAll.LargeGlyph = global::HSLocator.MainCenter.Properties.Resources.books_preferences;
            this.barSubItemListAll.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_AllHSCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ListAllPDK),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ListAllAHTN)});
            this.barSubItemListAll.Name = "barSubItemListAll";
            // 
            // barButtonItem_AllHSCode
            // 
            this.barButtonItem_AllHSCode.Caption = "List All HS Code";
            this.barButtonItem_AllHSCode.Id = 38;
            this.barButtonItem_AllHSCode.Name = "barButtonItem_AllHSCode";
            this.barButtonItem_AllHSCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_AllHSCode_ItemClick);
            // 
            // barButtonItem_ListAllPDK
            // 
            this.barButtonItem_ListAllPDK.Caption = "List All PDK Code";
            this.barButtonItem_ListAllPDK.Id = 39;
            this.barButtonItem_ListAllPDK.Name = "barButtonItem_ListAllPDK";
            this.barButtonItem_ListAllPDK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ListAllPDK_ItemClick);
            // 
            // barButtonItem_ListAllAHTN
            // 
            this.barButtonItem_ListAllAHTN.Caption = "List All AHTN Code";
            this.barButtonItem_ListAllAHTN.Id = 40;
            this.barButtonItem_ListAllAHTN.Name = "barButtonItem_ListAllAHTN";
            this.barButtonItem_ListAllAHTN.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ListAllAHTN_ItemClick);
            // 
            // barHSType
            // 
            this.barHSType.Caption = "HS Type :";
            this.barHSType.Edit = this.cboHSType;
            this.barHSType.Id = 41;
            this.barHSType.Name = "barHSType";
            // 
            // cboHSType
            // 
            this.cboHSType.AutoHeight = false;
            this.cboHSType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.cboHSType.Items.AddRange(new object[] {
            "ALL",
            "PDK",
            "AHTN"});
            this.cboHSType.Name = "cboHSType";
            this.cboHSType.NullText = "ALL";
            // 
            // button_DataEntry
            // 
            this.button_DataEntry.Caption = "AHTN Code";
            this.button_DataEntry.Id = 42;
            this.button_DataEntry.Name = "button_DataEntry";
            this.button_DataEntry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_DataEntry_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "PDK Code";
            this.barButtonItem1.Id = 43;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Data Entry";
            this.barSubItem1.Id = 44;
            this.barSubItem1.LargeGlyph = global::HSLocator.MainCenter.Properties.Resources.document;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.button_DataEntry),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem_SystemUpdate
            // 
            this.barButtonItem_SystemUpdate.Caption = "System Update";
            this.barButtonItem_SystemUpdate.Id = 46;
            this.barButtonItem_SystemUpdate.LargeGlyph = global::HSLocator.MainCenter.Properties.Resources.gear_refresh;
            this.barButtonItem_SystemUpdate.Name = "barButtonItem_SystemUpdate";
            this.barButtonItem_SystemUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SystemUpdate_ItemClick);
            // 
            // barButtonItem_CodeUpdate
            // 
            this.barButtonItem_CodeUpdate.Caption = "Code Update";
            this.barButtonItem_CodeUpdate.Id = 47;
            this.barButtonItem_CodeUpdate.LargeGlyph = global::HSLocator.MainCenter.Properties.Resources.download;
            this.barButtonItem_CodeUpdate.Name = "barButtonItem_CodeUpdate";
            this.barButtonItem_CodeUpdate.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            // 
            // barButtonItem_OnlineForum
            // 
            this.barButtonItem_OnlineForum.Caption = "Online Forum";
            this.barButtonItem_OnlineForum.Id = 48;
            this.barButtonItem_OnlineForum.LargeGlyph = global::HSLocator.MainCenter.Properties.Resources.businessmen;
            this.barButtonItem_OnlineForum.Name = "barButtonItem_OnlineForum";
            this.barButtonItem_OnlineForum.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barButtonItem_OnlineForum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_OnlineForum_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup4});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "HS Locator Features";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barChkPDK);
            this.ribbonPageGroup1.ItemLinks.Add(this.barChkAHTN);
            this.ribbonPageGroup1.ItemLinks.Add(this.barSubItemListAll);
            this.ribbonPageGroup1.ItemLinks.Add(this.txtSearchFor, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.barHSType, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonSearch);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "HS Selection Criteria";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "HS Code";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.AllowTextClipping = false;
            this.ribbonPageGroup4.ItemLinks.Add(this.barSubItem1);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Utilities";
            this.ribbonPageGroup4.Visible = false;
            // 
            // ribbonPage_OnlineService
            // 
            this.ribbonPage_OnlineService.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup_LiveUpdate,
            this.ribbonPageGroup_OnlineFeature});
            this.ribbonPage_OnlineService.Name = "ribbonPage_OnlineService";
            this.ribbonPage_OnlineService.Text = "Online Service";
            // 
            // ribbonPageGroup_LiveUpdate
            // 
            this.ribbonPageGroup_LiveUpdate.ItemLinks.Add(this.barButtonItem_SystemUpdate);
            this.ribbonPageGroup_LiveUpdate.ItemLinks.Add(this.barButtonItem_CodeUpdate);
            this.ribbonPageGroup_LiveUpdate.Name = "ribbonPageGroup_LiveUpdate";
            this.ribbonPageGroup_LiveUpdate.Text = "Live Update";
            // 
            // ribbonPageGroup_OnlineFeature
            // 
            this.ribbonPageGroup_OnlineFeature.ItemLinks.Add(this.barButtonItem_OnlineForum);
            this.ribbonPageGroup_OnlineFeature.Name = "ribbonPageGroup_OnlineFeature";
            this.ribbonPageGroup_OnlineFeature.Text = "Online Service";
            this.ribbonPageGroup_OnlineFeature.Visible = false;
            // 
            // repositoryItemMRUEdit1
            // 
            this.repositoryItemMRUEdit1.AutoHeight = false;
            this.repositoryItemMRUEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.repositoryItemMRUEdit1.Name = "repositoryItemMRUEdit1";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "PDK",
            "AHTN"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.NullText = "PDK";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 707);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1008, 25);
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.MdiParent = this;
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.AllowTextClipping = false;
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Utilities";
            // 
            // HSLocator_MainCenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 732);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonControl1);
            this.IsMdiContainer = true;
            this.Name = "HSLocator_MainCenter";
            this.Ribbon = this.ribbonControl1;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "HS Locator Main Center";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.HSLocator_MainCenter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPDK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAHTN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboHSType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            this.ResumeLayout(false);

		}

		/// <summary>
		/// Runs once when the form loads, so the id is set before any ribbon click can use it.
		/// </summary>
		private void HSLocator_MainCenter_Load(object sender, EventArgs e)
		{
			SolvoRio.Library_Resources.GlobalParameter.ApplID = "HSL";	
		}

        /// <summary>
        /// Turns off the My Favourite, Print and Search ribbon buttons; the List All, Data Entry
        /// and Enter-key search paths are not affected.
        /// </summary>
        private void ActivationLock() {
            barButtonItem3.Enabled = false;
            barButtonItem4.Enabled = false;
            barButtonSearch.Enabled = false;
        }

        /// <summary>
        /// Opens a filtered HS listing tab built from the search text and the HS Type selection.
        /// </summary>
        private void barButtonSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // "B" is the default when no specific type is chosen; the branches below only replace
            // it.
            string strSType = "B";
            bool blnRet = true;

            // Type code rule: null, empty or "ALL" (any case) gives "B", otherwise the first
            // letter. "PDK" gives "P" and "AHTN" gives "A", and the code also ends the tab caption,
            // e.g. "HS Listing - P".
            if (barHSType.EditValue != null && barHSType.EditValue.ToString() != "") {
                // Compared after ToUpper so "all" or "All" also map to "B"; any other value keeps
                // its first character as typed.
                if (barHSType.EditValue.ToString().ToUpper() == "ALL") {
                    strSType = "B";
                } else
                    strSType = barHSType.EditValue.ToString().Substring(0, 1);
            }

            // The constructor gets blnRet by reference and can clear it to stop the form being
            // shown; the tab only opens while it is still true afterwards.
            System.Windows.Forms.Form fm = new SolvoRio.HSLocator.HSViewer.HSViewList(ref blnRet,
                    "Search for " + txtSearchFor.EditValue.ToString(),
                                   txtSearchFor.EditValue.ToString(), strSType);

            // Search tabs get a caption per type code, e.g. "HS Listing - B".
            if (blnRet) SolvoRio.Library.Utility.FormControl.OpenWinForm(this, "HS Listing - " + strSType, ref fm);

        } 

        /// <summary>
        /// Unlike the other handlers, the flag starts false, so the favourites tab opens only if
        /// the frmMyFavorite constructor sets it to true.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            bool blnRet = false;
            System.Windows.Forms.Form fm = new SolvoRio.HSLocator.HSViewer.frmMyFavorite(ref blnRet);
            if (blnRet)
                SolvoRio.Library.Utility.FormControl.OpenWinForm(this, "My Favorites", ref fm);
        }

        /// <summary>
        /// Opens the print screen for all HS codes; the constructor can clear the flag to stop the
        /// tab opening.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            bool blnRet = true;
            System.Windows.Forms.Form fm =
               new SolvoRio.HSLocator.HSViewer.PrintHSCode(ref blnRet, "Print All HS Code");

            if (blnRet) SolvoRio.Library.Utility.FormControl.OpenWinForm(this, "Print HS Code", ref fm);
        }

        /// <summary>
        /// Product activation runs as a blocking modal dialog, not as an MDI tab.
        /// </summary>
        private void barButtonActivation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            System.Windows.Forms.Form fm = new SolvoRio.Activation_System.ProductActivation();
            fm.ShowDialog();  
        }

        /// <summary>
        /// Closes the main form, which ends the session for every tab it hosts.
        /// </summary>
        private void barButtonExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Close();
        }

        /// <summary>
        /// Uses the two-argument HSViewList constructor with no search text or type code; the
        /// caption string alone distinguishes the three List All variants.
        /// </summary>
        private void barButtonItem_AllHSCode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            bool blnRet = true;
            System.Windows.Forms.Form fm =
               new SolvoRio.HSLocator.HSViewer.HSViewList(ref blnRet, "List All");
            if (blnRet)
                SolvoRio.Library.Utility.FormControl.OpenWinForm(this, "HS Listing - PDK and AHTN", ref fm);

        }

        /// <summary>
        /// Same path as List All, with the PDK caption text passed to the viewer.
        /// </summary>
        private void barButtonItem_ListAllPDK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            bool blnRet = true;
            System.Windows.Forms.Form fm =
               new SolvoRio.HSLocator.HSViewer.HSViewList(ref blnRet, "List All PDK Code");
            if (blnRet)
                SolvoRio.Library.Utility.FormControl.OpenWinForm(this, "HS Listing - PDK", ref fm);
        }

        /// <summary>
        /// Same path as List All, with the AHTN caption text passed to the viewer.
        /// </summary>
        private void barButtonItem_ListAllAHTN_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            bool blnRet = true;
            System.Windows.Forms.Form fm =
               new SolvoRio.HSLocator.HSViewer.HSViewList(ref blnRet, "List All AHTN Code");
            if (blnRet)
                SolvoRio.Library.Utility.FormControl.OpenWinForm(this, "HS Listing - AHTN", ref fm);
        }

        /// <summary>
        /// Opens the AHTN data-entry listing; its menu sits in the Utilities group, which is
        /// created hidden.
        /// </summary>
        private void button_DataEntry_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            bool blnRet = true;
            System.Windows.Forms.Form fm = new SolvoRio.HSLocator.DataEntry.frmAHTNListing(ref blnRet);
            if (blnRet) SolvoRio.Library.Utility.FormControl.OpenWinForm(this, "Data Entry - AHTN", ref fm);
        }

        /// <summary>
        /// Opens the PDK data-entry listing, following the same flag-then-open pattern as the AHTN
        /// entry.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            bool blnRet = true;
            System.Windows.Forms.Form fm = new SolvoRio.HSLocator.DataEntry.frmPDKListing(ref blnRet);
            if (blnRet) SolvoRio.Library.Utility.FormControl.OpenWinForm(this, "Data Entry - PDK", ref fm);
        }

        /// <summary>
        /// Shows the company profile modally when the flag allows it. The form is disposed in both
        /// cases, because a dialog shown with ShowDialog is not disposed on close.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            System.Windows.Forms.Form fm = new CompanyProfile(ref ltrue);
            if (ltrue) fm.ShowDialog();  
            fm.Dispose();
        }

        /// <summary>
        /// Enter in either box that uses repositoryItemTextEdit1 runs the same search as the Search
        /// button, always reading txtSearchFor. The type rule is folded into one condition: for
        /// example "PDK" gives "P", while null, "" or "ALL" keep "B".
        /// </summary>
        private void repositoryItemTextEdit1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                string strSType = "B";
                bool blnRet = true;
                if (barHSType.EditValue != null && barHSType.EditValue.ToString() != ""
                    && barHSType.EditValue.ToString().ToUpper() != "ALL")
                    strSType = barHSType.EditValue.ToString().Substring(0, 1);

                System.Windows.Forms.Form fm = new SolvoRio.HSLocator.HSViewer.HSViewList(ref blnRet,
                               "Search for " + txtSearchFor.EditValue.ToString(),
                                              txtSearchFor.EditValue.ToString(), strSType);

                // Caption follows the same "HS Listing - " plus type code pattern as the Search
                // button.
                if (blnRet) SolvoRio.Library.Utility.FormControl.OpenWinForm(this, "HS Listing - " + strSType, ref fm);
            }
        }

        /// <summary>
        /// Opens the online forum as a tab; its ribbon group is created hidden.
        /// </summary>
        private void barButtonItem_OnlineForum_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            bool blnRet = true;
            System.Windows.Forms.Form fm = new SolvoRio.OnlineForum.ForumMain(ref blnRet);
            if (blnRet) SolvoRio.Library.Utility.FormControl.OpenWinForm(this, "Online Forum", ref fm);
        }

        /// <summary>
        /// Asks for confirmation first; answering No leaves the application running unchanged.
        /// </summary>
        private void barButtonItem_SystemUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            System.Windows.Forms.DialogResult dRes =
                         System.Windows.Forms.MessageBox.Show("This requires to close the application." +
                            "Do you want to continue?", "Update Manager", System.Windows.Forms.MessageBoxButtons.YesNo);

            if (dRes == System.Windows.Forms.DialogResult.Yes) {
                // Starts RAUpdate_MainShell.exe from the application's startup folder, passing the
                // id set in the Load handler ("HSL") as its only argument, then closes this form.
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = System.Windows.Forms.Application.StartupPath + "\\RAUpdate_MainShell.exe";
                proc.StartInfo.Arguments = SolvoRio.Library_Resources.GlobalParameter.ApplID;
                proc.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                proc.StartInfo.CreateNoWindow = true;
                proc.Start();
                Close();
            }
        }

	}
}
