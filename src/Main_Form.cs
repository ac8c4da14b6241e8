using System;
using System.Windows.Forms;
using ARCHIVE_SYS.SEC_FORM;

namespace ARCHIVE_SYS
{
    public class Main_Form : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main_Form));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.file_archiving = new DevExpress.XtraBars.BarButtonItem();
            this.file_searching = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.dep = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.file_reviewing = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.users_priv = new DevExpress.XtraBars.BarButtonItem();
            this.change_pass = new DevExpress.XtraBars.BarButtonItem();
            this.branches_observation = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem28 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem29 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem30 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem31 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem32 = new DevExpress.XtraBars.BarButtonItem();
            this.org = new DevExpress.XtraBars.BarButtonItem();
            this.license = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
            this.restor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem35 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem36 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem33 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem37 = new DevExpress.XtraBars.BarButtonItem();
            this.emp = new DevExpress.XtraBars.BarButtonItem();
            this.files_type = new DevExpress.XtraBars.BarButtonItem();
            this.degrees = new DevExpress.XtraBars.BarButtonItem();
            this.sending_mode = new DevExpress.XtraBars.BarButtonItem();
            this.files_category = new DevExpress.XtraBars.BarButtonItem();
            this.branches_conf = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem39 = new DevExpress.XtraBars.BarButtonItem();
            this.inbox_moved = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.boxes_location = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.box_priv = new DevExpress.XtraBars.BarButtonItem();
            this.report_header = new DevExpress.XtraBars.BarButtonItem();
            this.btn_report_files = new DevExpress.XtraBars.BarButtonItem();
            this.btn_moved_report = new DevExpress.XtraBars.BarButtonItem();
            this.btn_branches = new DevExpress.XtraBars.BarButtonItem();
            this.btn_users_observ = new DevExpress.XtraBars.BarButtonItem();
            this.btn_rig = new DevExpress.XtraBars.BarButtonItem();
            this.btn_country = new DevExpress.XtraBars.BarButtonItem();
            this.btn_city = new DevExpress.XtraBars.BarButtonItem();
            this.btn_areas = new DevExpress.XtraBars.BarButtonItem();
            this.btn_comp = new DevExpress.XtraBars.BarButtonItem();
            this.btn_branches_groups = new DevExpress.XtraBars.BarButtonItem();
            this.btn_branch = new DevExpress.XtraBars.BarButtonItem();
            this.btn_summary_report = new DevExpress.XtraBars.BarButtonItem();
            this.btn_all_files = new DevExpress.XtraBars.BarButtonItem();
            this.btn_FINANCIAL_DOC_TYPE = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup18 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup25 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup22 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup23 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup24 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage7 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup20 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup16 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup17 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup19 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup26 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup21 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.logo_picture = new System.Windows.Forms.PictureBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.user_name = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.branch_name = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.company_name = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel8 = new System.Windows.Forms.ToolStripStatusLabel();
            this.system_case = new System.Windows.Forms.ToolStripStatusLabel();
            this.dgv_files = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.btn_incom_remit = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_incom_remit = new System.Windows.Forms.Label();
            this.btn_outcom_remit = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_outcom_remit = new System.Windows.Forms.Label();
            this.lbl_cash_in = new System.Windows.Forms.Label();
            this.btn_cash_in = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_cash_out = new System.Windows.Forms.Label();
            this.btn_cash_out = new DevExpress.XtraEditors.SimpleButton();
            this.btn_refresh = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_incom_remit_ext = new DevExpress.XtraEditors.SimpleButton();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btn_cur_exch = new DevExpress.XtraEditors.SimpleButton();
            this.label9 = new System.Windows.Forms.Label();
            this.btn_open_file_cust = new DevExpress.XtraEditors.SimpleButton();
            this.label8 = new System.Windows.Forms.Label();
            this.btn_from_to_acc_tra = new DevExpress.XtraEditors.SimpleButton();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_complex_bra_entry = new DevExpress.XtraEditors.SimpleButton();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_complex_entry = new DevExpress.XtraEditors.SimpleButton();
            this.label5 = new System.Windows.Forms.Label();
            this.btn_entry_between_branch = new DevExpress.XtraEditors.SimpleButton();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_entry_branch = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_service_tra = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_paid_acc = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_send_acc = new DevExpress.XtraEditors.SimpleButton();
            this.cmb_tra_date = new System.Windows.Forms.DateTimePicker();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo_picture)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_files)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AllowMdiChildButtons = false;
            this.ribbonControl1.AutoSizeItems = true;
            this.ribbonControl1.ExpandCollapseItem.AllowDrawArrow = false;
            this.ribbonControl1.ExpandCollapseItem.AllowDrawArrowInMenu = false;
            this.ribbonControl1.ExpandCollapseItem.AllowRightClickInMenu = false;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.barButtonItem1,
            this.file_archiving,
            this.file_searching,
            this.barButtonItem5,
            this.dep,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barButtonItem11,
            this.barButtonItem12,
            this.barButtonItem13,
            this.barButtonItem14,
            this.barButtonItem15,
            this.barEditItem1,
            this.barButtonItem17,
            this.barButtonItem19,
            this.file_reviewing,
            this.barButtonItem21,
            this.barButtonItem22,
            this.users_priv,
            this.change_pass,
            this.branches_observation,
            this.barButtonItem28,
            this.barButtonItem29,
            this.barButtonItem30,
            this.barButtonItem31,
            this.barButtonItem32,
            this.org,
            this.license,
            this.barButtonItem18,
            this.barButtonItem26,
            this.restor,
            this.barButtonItem35,
            this.barButtonItem36,
            this.barButtonItem33,
            this.barButtonItem37,
            this.emp,
            this.files_type,
            this.degrees,
            this.sending_mode,
            this.files_category,
            this.branches_conf,
            this.barButtonItem39,
            this.inbox_moved,
            this.barButtonItem2,
            this.barButtonItem3,
            this.boxes_location,
            this.barButtonItem6,
            this.box_priv,
            this.report_header,
            this.btn_report_files,
            this.btn_moved_report,
            this.btn_branches,
            this.btn_users_observ,
            this.btn_rig,
            this.btn_country,
            this.btn_city,
            this.btn_areas,
            this.btn_comp,
            this.btn_branches_groups,
            this.btn_branch,
            this.btn_summary_report,
            this.btn_all_files,
            this.btn_FINANCIAL_DOC_TYPE});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 90;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2,
            this.ribbonPage3,
            this.ribbonPage7,
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControl1.ShowQatLocationSelector = false;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1397, 143);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 3;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // file_archiving
            // 
            this.file_archiving.Caption = "انشاء البوكساتق";
            this.file_archiving.Id = 6;
            this.file_archiving.ImageUri.Uri = "InLineWithText";
            this.file_archiving.LargeWidth = 100;
            this.file_archiving.Name = "file_archiving";
            this.file_archiving.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.file_archiving_ItemClick);
            // 
            // file_searching
            // 
            this.file_searching.Caption = "العمليات على الوثائق";
            this.file_searching.Id = 7;
            this.file_searching.ImageUri.Uri = "SplitAppointment";
            this.file_searching.LargeWidth = 100;
            this.file_searching.Name = "file_searching";
            this.file_searching.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.file_searching_ItemClick_1);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "طباعة باركود";
            this.barButtonItem5.Id = 9;
            this.barButtonItem5.ImageUri.Uri = "Columns";
            this.barButtonItem5.LargeWidth = 80;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // dep
            // 
            this.dep.Caption = "بيانات الاقسام";
            this.dep.Id = 10;
            this.dep.ImageUri.Uri = "Zoom2";
            this.dep.LargeWidth = 80;
            this.dep.Name = "dep";
            this.dep.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.dep_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "barButtonItem7";
            this.barButtonItem7.Id = 11;
            this.barButtonItem7.ImageUri.Uri = "Paste";
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "barButtonItem8";
            this.barButtonItem8.Id = 12;
            this.barButtonItem8.ImageUri.Uri = "SendBackward";
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "barButtonItem9";
            this.barButtonItem9.Id = 13;
            this.barButtonItem9.ImageUri.Uri = "SplitAppointment";
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "بيانات الصاغة";
            this.barButtonItem10.Id = 14;
            this.barButtonItem10.ImageUri.Uri = "SendBehindText";
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "barButtonItem11";
            this.barButtonItem11.Id = 15;
            this.barButtonItem11.ImageUri.Uri = "AlignVerticalLeft";
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "barButtonItem12";
            this.barButtonItem12.Id = 16;
            this.barButtonItem12.ImageUri.Uri = "AlignVerticalCenter";
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "بيانات الموزعين";
            this.barButtonItem13.Id = 17;
            this.barButtonItem13.ImageUri.Uri = "New";
            this.barButtonItem13.Name = "barButtonItem13";
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "barButtonItem14";
            this.barButtonItem14.Id = 18;
            this.barButtonItem14.ImageUri.Uri = "Cut";
            this.barButtonItem14.Name = "barButtonItem14";
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "barButtonItem15";
            this.barButtonItem15.Id = 19;
            this.barButtonItem15.ImageUri.Uri = "EditDataSource";
            this.barButtonItem15.Name = "barButtonItem15";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = null;
            this.barEditItem1.Id = 21;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "بيانات الاصناف";
            this.barButtonItem17.Id = 23;
            this.barButtonItem17.ImageUri.Uri = "SendBehindText";
            this.barButtonItem17.Name = "barButtonItem17";
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "barButtonItem19";
            this.barButtonItem19.Id = 25;
            this.barButtonItem19.Name = "barButtonItem19";
            // 
            // file_reviewing
            // 
            this.file_reviewing.Caption = "المراجعة والاعتماد";
            this.file_reviewing.Id = 26;
            this.file_reviewing.ImageUri.Uri = "Replace";
            this.file_reviewing.LargeWidth = 100;
            this.file_reviewing.Name = "file_reviewing";
            this.file_reviewing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.file_reviewing_ItemClick);
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = "مجموعة الصاغة";
            this.barButtonItem21.Id = 27;
            this.barButtonItem21.ImageUri.Uri = "Pie";
            this.barButtonItem21.Name = "barButtonItem21";
            // 
            // barButtonItem22
            // 
            this.barButtonItem22.Caption = "بيانات الموظفين";
            this.barButtonItem22.Id = 28;
            this.barButtonItem22.ImageUri.Uri = "AlignVerticalRight";
            this.barButtonItem22.Name = "barButtonItem22";
            // 
            // users_priv
            // 
            this.users_priv.Caption = "صلاحيات المستخدمين";
            this.users_priv.Id = 30;
            this.users_priv.ImageUri.Uri = "EditWrapPoints";
            this.users_priv.LargeWidth = 80;
            this.users_priv.Name = "users_priv";
            this.users_priv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.users_conf_ItemClick);
            // 
            // change_pass
            // 
            this.change_pass.Caption = "تغير كلمة المرور";
            this.change_pass.Id = 31;
            this.change_pass.ImageUri.Uri = "Edit";
            this.change_pass.LargeWidth = 80;
            this.change_pass.Name = "change_pass";
            this.change_pass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.change_pass_ItemClick);
            // 
            // branches_observation
            // 
            this.branches_observation.Caption = "الرقابه على الفروع";
            this.branches_observation.Id = 33;
            this.branches_observation.ImageUri.Uri = "AddNewDataSource";
            this.branches_observation.LargeWidth = 80;
            this.branches_observation.Name = "branches_observation";
            this.branches_observation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.branches_observation_ItemClick);
            // 
            // barButtonItem28
            // 
            this.barButtonItem28.Caption = "PIN تغير ";
            this.barButtonItem28.Id = 34;
            this.barButtonItem28.ImageUri.Uri = "CustomizeGrid";
            this.barButtonItem28.LargeWidth = 80;
            this.barButtonItem28.Name = "barButtonItem28";
            // 
            // barButtonItem29
            // 
            this.barButtonItem29.Caption = "فاتورة استلام";
            this.barButtonItem29.Id = 35;
            this.barButtonItem29.ImageUri.Uri = "Forward";
            this.barButtonItem29.Name = "barButtonItem29";
            // 
            // barButtonItem30
            // 
            this.barButtonItem30.Caption = "فاتورة تسليم";
            this.barButtonItem30.Id = 36;
            this.barButtonItem30.ImageUri.Uri = "Backward";
            this.barButtonItem30.Name = "barButtonItem30";
            // 
            // barButtonItem31
            // 
            this.barButtonItem31.Caption = "سند تسليم";
            this.barButtonItem31.Id = 37;
            this.barButtonItem31.ImageUri.Uri = "Previous";
            this.barButtonItem31.Name = "barButtonItem31";
            // 
            // barButtonItem32
            // 
            this.barButtonItem32.Caption = "سند استلام";
            this.barButtonItem32.Id = 38;
            this.barButtonItem32.ImageUri.Uri = "Squeeze";
            this.barButtonItem32.Name = "barButtonItem32";
            // 
            // org
            // 
            this.org.Caption = "بيانات الجهات";
            this.org.Id = 39;
            this.org.ImageUri.Uri = "TopAndBottom";
            this.org.LargeWidth = 80;
            this.org.Name = "org";
            this.org.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.org_ItemClick);
            // 
            // license
            // 
            this.license.Caption = "ترخيص النظام";
            this.license.Id = 40;
            this.license.ImageUri.Uri = "Apply";
            this.license.LargeWidth = 80;
            this.license.Name = "license";
            this.license.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.license_ItemClick);
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Caption = "تغير نمط النظام";
            this.barButtonItem18.Id = 41;
            this.barButtonItem18.ImageUri.Uri = "SnapToCells";
            this.barButtonItem18.Name = "barButtonItem18";
            // 
            // barButtonItem26
            // 
            this.barButtonItem26.Caption = "محاكة جهاز العميل";
            this.barButtonItem26.Id = 42;
            this.barButtonItem26.ImageUri.Uri = "Pie";
            this.barButtonItem26.Name = "barButtonItem26";
            // 
            // restor
            // 
            this.restor.Caption = "استرجاع نسخة احتياطية";
            this.restor.Id = 44;
            this.restor.ImageUri.Uri = "EditDataSource";
            this.restor.LargeWidth = 90;
            this.restor.Name = "restor";
            this.restor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.restor_ItemClick);
            // 
            // barButtonItem35
            // 
            this.barButtonItem35.Caption = "تسجيل الخروج";
            this.barButtonItem35.Id = 45;
            this.barButtonItem35.ImageUri.Uri = "IndentIncrease";
            this.barButtonItem35.Name = "barButtonItem35";
            // 
            // barButtonItem36
            // 
            this.barButtonItem36.Caption = "barButtonItem36";
            this.barButtonItem36.Id = 46;
            this.barButtonItem36.Name = "barButtonItem36";
            // 
            // barButtonItem33
            // 
            this.barButtonItem33.Caption = "barButtonItem33";
            this.barButtonItem33.Id = 47;
            this.barButtonItem33.Name = "barButtonItem33";
            // 
            // barButtonItem37
            // 
            this.barButtonItem37.Caption = "barButtonItem37";
            this.barButtonItem37.Id = 48;
            this.barButtonItem37.Name = "barButtonItem37";
            // 
            // emp
            // 
            this.emp.Caption = "بيانات الموظفين";
            this.emp.Id = 49;
            this.emp.ImageUri.Uri = "InLineWithText";
            this.emp.LargeWidth = 80;
            this.emp.Name = "emp";
            this.emp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.emp_ItemClick);
            // 
            // files_type
            // 
            this.files_type.Caption = "انواع الوثائق";
            this.files_type.Id = 52;
            this.files_type.ImageUri.Uri = "Paste";
            this.files_type.LargeWidth = 80;
            this.files_type.Name = "files_type";
            this.files_type.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.files_type_ItemClick);
            // 
            // degrees
            // 
            this.degrees.Caption = "درجة سرية الوثائق";
            this.degrees.Id = 53;
            this.degrees.ImageUri.Uri = "NavigationBar";
            this.degrees.LargeWidth = 80;
            this.degrees.Name = "degrees";
            this.degrees.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.degrees_ItemClick);
            // 
            // sending_mode
            // 
            this.sending_mode.Caption = "طرق الإرسال والإستقبال";
            this.sending_mode.Id = 54;
            this.sending_mode.ImageUri.Uri = "SendRTF";
            this.sending_mode.LargeWidth = 80;
            this.sending_mode.Name = "sending_mode";
            this.sending_mode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.sending_mode_ItemClick);
            // 
            // files_category
            // 
            this.files_category.Caption = "تصنيفات الوثائق";
            this.files_category.Id = 55;
            this.files_category.ImageUri.Uri = "Open";
            this.files_category.LargeWidth = 80;
            this.files_category.Name = "files_category";
            this.files_category.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.files_category_ItemClick);
            // 
            // branches_conf
            // 
            this.branches_conf.Caption = "بيانات الفروع";
            this.branches_conf.Id = 56;
            this.branches_conf.ImageUri.Uri = "Home";
            this.branches_conf.LargeWidth = 80;
            this.branches_conf.Name = "branches_conf";
            this.branches_conf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.branches_conf_ItemClick);
            // 
            // barButtonItem39
            // 
            this.barButtonItem39.Caption = "barButtonItem39";
            this.barButtonItem39.Id = 58;
            this.barButtonItem39.Name = "barButtonItem39";
            // 
            // inbox_moved
            // 
            this.inbox_moved.Caption = "اشعارات المراسلات";
            this.inbox_moved.Id = 59;
            this.inbox_moved.ImageUri.Uri = "Up";
            this.inbox_moved.LargeWidth = 100;
            this.inbox_moved.Name = "inbox_moved";
            this.inbox_moved.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.inbox_moved_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 61;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 62;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // boxes_location
            // 
            this.boxes_location.Caption = "مواقع البوكسات";
            this.boxes_location.Id = 63;
            this.boxes_location.ImageUri.Uri = "ListBullets";
            this.boxes_location.LargeWidth = 80;
            this.boxes_location.Name = "boxes_location";
            this.boxes_location.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.boxes_location_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "طباعة الباركود";
            this.barButtonItem6.Id = 64;
            this.barButtonItem6.ImageUri.Uri = "Columns";
            this.barButtonItem6.LargeWidth = 80;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // box_priv
            // 
            this.box_priv.Caption = "صلاحيات البوكسات";
            this.box_priv.Id = 66;
            this.box_priv.ImageUri.Uri = "CustomizeGrid";
            this.box_priv.LargeWidth = 80;
            this.box_priv.Name = "box_priv";
            this.box_priv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.box_priv_ItemClick);
            // 
            // report_header
            // 
            this.report_header.Caption = "ترويسة التقارير";
            this.report_header.Id = 67;
            this.report_header.ImageUri.Uri = "Columns";
            this.report_header.LargeWidth = 80;
            this.report_header.Name = "report_header";
            this.report_header.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.report_header_ItemClick);
            // 
            // btn_report_files
            // 
            this.btn_report_files.Caption = "تقرير الوثائق";
            this.btn_report_files.Id = 68;
            this.btn_report_files.ImageUri.Uri = "InLineWithText";
            this.btn_report_files.LargeWidth = 80;
            this.btn_report_files.Name = "btn_report_files";
            this.btn_report_files.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_report_files_ItemClick);
            // 
            // btn_moved_report
            // 
            this.btn_moved_report.Caption = "تقرير الحركات";
            this.btn_moved_report.Id = 69;
            this.btn_moved_report.ImageUri.Uri = "ShowWorkTimeOnly";
            this.btn_moved_report.LargeWidth = 80;
            this.btn_moved_report.Name = "btn_moved_report";
            this.btn_moved_report.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_moved_report_ItemClick);
            // 
            // btn_branches
            // 
            this.btn_branches.Caption = "الفروع";
            this.btn_branches.Glyph = ((System.Drawing.Image)(resources.GetObject("btn_branches.Glyph")));
            this.btn_branches.Id = 70;
            this.btn_branches.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btn_branches.LargeGlyph")));
            this.btn_branches.Name = "btn_branches";
            this.btn_branches.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_branches_ItemClick);
            // 
            // btn_users_observ
            // 
            this.btn_users_observ.Caption = "تقرير حركات المستخدمين";
            this.btn_users_observ.Id = 71;
            this.btn_users_observ.ImageUri.Uri = "TimeLineView";
            this.btn_users_observ.LargeWidth = 80;
            this.btn_users_observ.Name = "btn_users_observ";
            this.btn_users_observ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_users_observ_ItemClick);
            // 
            // btn_rig
            // 
            this.btn_rig.Id = 81;
            this.btn_rig.Name = "btn_rig";
            // 
            // btn_country
            // 
            this.btn_country.Id = 82;
            this.btn_country.Name = "btn_country";
            // 
            // btn_city
            // 
            this.btn_city.Id = 83;
            this.btn_city.Name = "btn_city";
            // 
            // btn_areas
            // 
            this.btn_areas.Id = 84;
            this.btn_areas.Name = "btn_areas";
            // 
            // btn_comp
            // 
            this.btn_comp.Id = 85;
            this.btn_comp.Name = "btn_comp";
            // 
            // btn_branches_groups
            // 
            this.btn_branches_groups.Id = 86;
            this.btn_branches_groups.Name = "btn_branches_groups";
            // 
            // btn_branch
            // 
            this.btn_branch.Id = 87;
            this.btn_branch.Name = "btn_branch";
            // 
            // btn_summary_report
            // 
            this.btn_summary_report.Caption = "تقرير احصائي";
            this.btn_summary_report.Glyph = ((System.Drawing.Image)(resources.GetObject("btn_summary_report.Glyph")));
            this.btn_summary_report.Id = 80;
            this.btn_summary_report.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btn_summary_report.LargeGlyph")));
            this.btn_summary_report.LargeWidth = 80;
            this.btn_summary_report.Name = "btn_summary_report";
            this.btn_summary_report.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_summary_report_ItemClick);
            // 
            // btn_all_files
            // 
            this.btn_all_files.Caption = "ارشفة الوثائق";
            this.btn_all_files.Id = 88;
            this.btn_all_files.LargeGlyph = global::ARCHIVE_SYS.Properties.Resources.File_Manager;
            this.btn_all_files.LargeWidth = 90;
            this.btn_all_files.Name = "btn_all_files";
            this.btn_all_files.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_all_files_ItemClick);
            // 
            // btn_FINANCIAL_DOC_TYPE
            // 
            this.btn_FINANCIAL_DOC_TYPE.Caption = "ربط الوثائق المالية";
            this.btn_FINANCIAL_DOC_TYPE.Id = 89;
            this.btn_FINANCIAL_DOC_TYPE.LargeGlyph = global::ARCHIVE_SYS.Properties.Resources.folder_orange_open_icon;
            this.btn_FINANCIAL_DOC_TYPE.Name = "btn_FINANCIAL_DOC_TYPE";
            this.btn_FINANCIAL_DOC_TYPE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_FINANCIAL_DOC_TYPE_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup4,
            this.ribbonPageGroup18,
            this.ribbonPageGroup8,
            this.ribbonPageGroup1});
            this.ribbonPage2.ImageAlign = DevExpress.Utils.HorzAlignment.Far;
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "أرشفة الوثائق";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.file_archiving);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.file_searching);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            // 
            // ribbonPageGroup18
            // 
            this.ribbonPageGroup18.ItemLinks.Add(this.file_reviewing);
            this.ribbonPageGroup18.Name = "ribbonPageGroup18";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.inbox_moved);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_all_files);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup25,
            this.ribbonPageGroup3,
            this.ribbonPageGroup5,
            this.ribbonPageGroup12,
            this.ribbonPageGroup22,
            this.ribbonPageGroup23,
            this.ribbonPageGroup24,
            this.ribbonPageGroup10,
            this.ribbonPageGroup11,
            this.ribbonPageGroup6});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "تهيئة النظام";
            // 
            // ribbonPageGroup25
            // 
            this.ribbonPageGroup25.ItemLinks.Add(this.branches_conf);
            this.ribbonPageGroup25.ItemLinks.Add(this.barButtonItem6);
            this.ribbonPageGroup25.Name = "ribbonPageGroup25";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.dep);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.org);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.ItemLinks.Add(this.files_type);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            // 
            // ribbonPageGroup22
            // 
            this.ribbonPageGroup22.ItemLinks.Add(this.degrees);
            this.ribbonPageGroup22.Name = "ribbonPageGroup22";
            // 
            // ribbonPageGroup23
            // 
            this.ribbonPageGroup23.ItemLinks.Add(this.sending_mode);
            this.ribbonPageGroup23.Name = "ribbonPageGroup23";
            // 
            // ribbonPageGroup24
            // 
            this.ribbonPageGroup24.ItemLinks.Add(this.files_category);
            this.ribbonPageGroup24.Name = "ribbonPageGroup24";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.boxes_location);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.Glyph = ((System.Drawing.Image)(resources.GetObject("ribbonPageGroup11.Glyph")));
            this.ribbonPageGroup11.ItemLinks.Add(this.report_header);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btn_FINANCIAL_DOC_TYPE);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            // 
            // ribbonPage7
            // 
            this.ribbonPage7.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup14,
            this.ribbonPageGroup15,
            this.ribbonPageGroup9,
            this.ribbonPageGroup20,
            this.ribbonPageGroup16,
            this.ribbonPageGroup7});
            this.ribbonPage7.Name = "ribbonPage7";
            this.ribbonPage7.Text = "ادارة النظام";
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.ItemLinks.Add(this.users_priv);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            // 
            // ribbonPageGroup15
            // 
            this.ribbonPageGroup15.ItemLinks.Add(this.change_pass);
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            this.ribbonPageGroup15.Visible = false;
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.box_priv);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            // 
            // ribbonPageGroup20
            // 
            this.ribbonPageGroup20.ItemLinks.Add(this.branches_observation);
            this.ribbonPageGroup20.Name = "ribbonPageGroup20";
            // 
            // ribbonPageGroup16
            // 
            this.ribbonPageGroup16.ItemLinks.Add(this.restor);
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            this.ribbonPageGroup16.Visible = false;
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.license);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Visible = false;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup17,
            this.ribbonPageGroup19,
            this.ribbonPageGroup26,
            this.ribbonPageGroup21});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "التقارير";
            this.ribbonPage1.Visible = false;
            // 
            // ribbonPageGroup17
            // 
            this.ribbonPageGroup17.ItemLinks.Add(this.btn_report_files);
            this.ribbonPageGroup17.Name = "ribbonPageGroup17";
            // 
            // ribbonPageGroup19
            // 
            this.ribbonPageGroup19.ItemLinks.Add(this.btn_moved_report);
            this.ribbonPageGroup19.Name = "ribbonPageGroup19";
            // 
            // ribbonPageGroup26
            // 
            this.ribbonPageGroup26.ItemLinks.Add(this.btn_users_observ);
            this.ribbonPageGroup26.Name = "ribbonPageGroup26";
            // 
            // ribbonPageGroup21
            // 
            this.ribbonPageGroup21.ItemLinks.Add(this.btn_summary_report);
            this.ribbonPageGroup21.Name = "ribbonPageGroup21";
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.ribbonControl1;
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            // 
            // logo_picture
            // 
            this.logo_picture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logo_picture.Image = global::ARCHIVE_SYS.Properties.Resources.RalbeNixLogo;
            this.logo_picture.Location = new System.Drawing.Point(0, 143);
            this.logo_picture.Name = "logo_picture";
            this.logo_picture.Size = new System.Drawing.Size(1397, 332);
            this.logo_picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logo_picture.TabIndex = 1;
            this.logo_picture.TabStop = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.Silver;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.user_name,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.branch_name,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5,
            this.company_name,
            this.toolStripStatusLabel6,
            this.toolStripStatusLabel7,
            this.toolStripStatusLabel8,
            this.system_case});
            this.statusStrip1.Location = new System.Drawing.Point(0, 451);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1397, 24);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(88, 19);
            this.toolStripStatusLabel1.Text = " اسم المستخدم : ";
            // 
            // user_name
            // 
            this.user_name.Name = "user_name";
            this.user_name.Size = new System.Drawing.Size(43, 19);
            this.user_name.Text = "Admin";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(22, 19);
            this.toolStripStatusLabel2.Text = "     ";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(46, 19);
            this.toolStripStatusLabel3.Text = "الفرع : ";
            // 
            // branch_name
            // 
            this.branch_name.Name = "branch_name";
            this.branch_name.Size = new System.Drawing.Size(71, 19);
            this.branch_name.Text = "الفرع الرئيسي";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(22, 19);
            this.toolStripStatusLabel4.Text = "     ";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(53, 19);
            this.toolStripStatusLabel5.Text = "الشركة : ";
            // 
            // company_name
            // 
            this.company_name.Name = "company_name";
            this.company_name.Size = new System.Drawing.Size(62, 19);
            this.company_name.Text = "اسم الشركة";
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(0, 19);
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(0, 19);
            // 
            // toolStripStatusLabel8
            // 
            this.toolStripStatusLabel8.Name = "toolStripStatusLabel8";
            this.toolStripStatusLabel8.Size = new System.Drawing.Size(106, 19);
            this.toolStripStatusLabel8.Text = "                                 ";
            // 
            // system_case
            // 
            this.system_case.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.system_case.ForeColor = System.Drawing.Color.Maroon;
            this.system_case.Name = "system_case";
            this.system_case.Size = new System.Drawing.Size(25, 19);
            this.system_case.Text = "    ";
            // 
            // dgv_files
            // 
            this.dgv_files.AllowUserToAddRows = false;
            this.dgv_files.AllowUserToDeleteRows = false;
            this.dgv_files.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dgv_files.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_files.BackgroundColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_files.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_files.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_files.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_files.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgv_files.Location = new System.Drawing.Point(6, 23);
            this.dgv_files.Name = "dgv_files";
            this.dgv_files.ReadOnly = true;
            this.dgv_files.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgv_files.RowHeadersVisible = false;
            this.dgv_files.Size = new System.Drawing.Size(318, 167);
            this.dgv_files.TabIndex = 87;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.groupBox1.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.groupBox1.Appearance.Options.UseBackColor = true;
            this.groupBox1.Controls.Add(this.dgv_files);
            this.groupBox1.Location = new System.Drawing.Point(760, 247);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(325, 195);
            this.groupBox1.TabIndex = 88;
            this.groupBox1.Text = "الوثائق التي لها تاريخ تنبيه";
            // 
            // btn_incom_remit
            // 
            this.btn_incom_remit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_incom_remit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_incom_remit.Appearance.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_incom_remit.Appearance.Options.UseBackColor = true;
            this.btn_incom_remit.Appearance.Options.UseFont = true;
            this.btn_incom_remit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_incom_remit.Image = ((System.Drawing.Image)(resources.GetObject("btn_incom_remit.Image")));
            this.btn_incom_remit.Location = new System.Drawing.Point(1181, 28);
            this.btn_incom_remit.Name = "btn_incom_remit";
            this.btn_incom_remit.Size = new System.Drawing.Size(99, 61);
            this.btn_incom_remit.TabIndex = 90;
            this.btn_incom_remit.Text = "0";
            this.btn_incom_remit.ToolTip = "حوالات صادرة";
            this.btn_incom_remit.Click += new System.EventHandler(this.btn_incom_remit_Click);
            // 
            // lbl_incom_remit
            // 
            this.lbl_incom_remit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_incom_remit.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_incom_remit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl_incom_remit.Location = new System.Drawing.Point(1180, 12);
            this.lbl_incom_remit.Name = "lbl_incom_remit";
            this.lbl_incom_remit.Size = new System.Drawing.Size(99, 15);
            this.lbl_incom_remit.TabIndex = 92;
            this.lbl_incom_remit.Text = "حوالات صادرة نقدا";
            this.lbl_incom_remit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_outcom_remit
            // 
            this.btn_outcom_remit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_outcom_remit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_outcom_remit.Appearance.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_outcom_remit.Appearance.Options.UseBackColor = true;
            this.btn_outcom_remit.Appearance.Options.UseFont = true;
            this.btn_outcom_remit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_outcom_remit.Image = ((System.Drawing.Image)(resources.GetObject("btn_outcom_remit.Image")));
            this.btn_outcom_remit.Location = new System.Drawing.Point(1077, 28);
            this.btn_outcom_remit.Name = "btn_outcom_remit";
            this.btn_outcom_remit.Size = new System.Drawing.Size(103, 61);
            this.btn_outcom_remit.TabIndex = 93;
            this.btn_outcom_remit.Text = "0";
            this.btn_outcom_remit.ToolTip = "الحوالات المصروفة";
            this.btn_outcom_remit.Click += new System.EventHandler(this.btn_outcom_remit_Click);
            // 
            // lbl_outcom_remit
            // 
            this.lbl_outcom_remit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_outcom_remit.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_outcom_remit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl_outcom_remit.Location = new System.Drawing.Point(1073, 12);
            this.lbl_outcom_remit.Name = "lbl_outcom_remit";
            this.lbl_outcom_remit.Size = new System.Drawing.Size(110, 15);
            this.lbl_outcom_remit.TabIndex = 94;
            this.lbl_outcom_remit.Text = "حوالات مصروفة نقدا";
            this.lbl_outcom_remit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_cash_in
            // 
            this.lbl_cash_in.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_cash_in.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_cash_in.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl_cash_in.Location = new System.Drawing.Point(722, 12);
            this.lbl_cash_in.Name = "lbl_cash_in";
            this.lbl_cash_in.Size = new System.Drawing.Size(84, 15);
            this.lbl_cash_in.TabIndex = 99;
            this.lbl_cash_in.Text = "الايداع النقدي";
            this.lbl_cash_in.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_cash_in
            // 
            this.btn_cash_in.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cash_in.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_cash_in.Appearance.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_cash_in.Appearance.Options.UseBackColor = true;
            this.btn_cash_in.Appearance.Options.UseFont = true;
            this.btn_cash_in.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_cash_in.Image = ((System.Drawing.Image)(resources.GetObject("btn_cash_in.Image")));
            this.btn_cash_in.Location = new System.Drawing.Point(720, 28);
            this.btn_cash_in.Name = "btn_cash_in";
            this.btn_cash_in.Size = new System.Drawing.Size(84, 61);
            this.btn_cash_in.TabIndex = 98;
            this.btn_cash_in.Text = "0";
            this.btn_cash_in.ToolTip = "الايداع النقدي";
            this.btn_cash_in.Click += new System.EventHandler(this.btn_cash_in_Click);
            // 
            // lbl_cash_out
            // 
            this.lbl_cash_out.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_cash_out.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_cash_out.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lbl_cash_out.Location = new System.Drawing.Point(806, 12);
            this.lbl_cash_out.Name = "lbl_cash_out";
            this.lbl_cash_out.Size = new System.Drawing.Size(84, 15);
            this.lbl_cash_out.TabIndex = 97;
            this.lbl_cash_out.Text = "السحب النقدي";
            this.lbl_cash_out.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_cash_out
            // 
            this.btn_cash_out.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cash_out.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_cash_out.Appearance.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_cash_out.Appearance.Options.UseBackColor = true;
            this.btn_cash_out.Appearance.Options.UseFont = true;
            this.btn_cash_out.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_cash_out.Image = ((System.Drawing.Image)(resources.GetObject("btn_cash_out.Image")));
            this.btn_cash_out.Location = new System.Drawing.Point(806, 28);
            this.btn_cash_out.Name = "btn_cash_out";
            this.btn_cash_out.Size = new System.Drawing.Size(84, 61);
            this.btn_cash_out.TabIndex = 96;
            this.btn_cash_out.Text = "0";
            this.btn_cash_out.ToolTip = "السحب النقدي";
            this.btn_cash_out.Click += new System.EventHandler(this.btn_cash_out_Click);
            // 
            // btn_refresh
            // 
            this.btn_refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_refresh.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_refresh.Appearance.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_refresh.Appearance.Options.UseBackColor = true;
            this.btn_refresh.Appearance.Options.UseFont = true;
            this.btn_refresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_refresh.Image = ((System.Drawing.Image)(resources.GetObject("btn_refresh.Image")));
            this.btn_refresh.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_refresh.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_refresh.Location = new System.Drawing.Point(4, 21);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(112, 61);
            this.btn_refresh.TabIndex = 101;
            this.btn_refresh.Text = "تحديث";
            this.btn_refresh.ToolTip = "تحديث";
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel1.Controls.Add(this.btn_incom_remit_ext);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.btn_cur_exch);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.btn_open_file_cust);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.btn_from_to_acc_tra);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txt_complex_bra_entry);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txt_complex_entry);
            this.panel1.Controls.Add(this.btn_cash_in);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.btn_cash_out);
            this.panel1.Controls.Add(this.lbl_cash_out);
            this.panel1.Controls.Add(this.btn_entry_between_branch);
            this.panel1.Controls.Add(this.lbl_cash_in);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.btn_entry_branch);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.btn_service_tra);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btn_paid_acc);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btn_send_acc);
            this.panel1.Controls.Add(this.btn_incom_remit);
            this.panel1.Controls.Add(this.lbl_incom_remit);
            this.panel1.Controls.Add(this.btn_outcom_remit);
            this.panel1.Controls.Add(this.lbl_outcom_remit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 143);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel1.Size = new System.Drawing.Size(1397, 98);
            this.panel1.TabIndex = 103;
            // 
            // btn_incom_remit_ext
            // 
            this.btn_incom_remit_ext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_incom_remit_ext.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_incom_remit_ext.Appearance.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_incom_remit_ext.Appearance.Options.UseBackColor = true;
            this.btn_incom_remit_ext.Appearance.Options.UseFont = true;
            this.btn_incom_remit_ext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_incom_remit_ext.Image = ((System.Drawing.Image)(resources.GetObject("btn_incom_remit_ext.Image")));
            this.btn_incom_remit_ext.Location = new System.Drawing.Point(1282, 28);
            this.btn_incom_remit_ext.Name = "btn_incom_remit_ext";
            this.btn_incom_remit_ext.Size = new System.Drawing.Size(110, 61);
            this.btn_incom_remit_ext.TabIndex = 124;
            this.btn_incom_remit_ext.Text = "0";
            this.btn_incom_remit_ext.ToolTip = "حوالات صادرة";
            this.btn_incom_remit_ext.Click += new System.EventHandler(this.btn_incom_remit_ext_Click);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label11.Location = new System.Drawing.Point(1282, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(112, 15);
            this.label11.TabIndex = 125;
            this.label11.Text = "حوالات صادرة خارجية";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label10.Location = new System.Drawing.Point(3, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(109, 15);
            this.label10.TabIndex = 123;
            this.label10.Text = "مصارفة ارصدة عميل";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_cur_exch
            // 
            this.btn_cur_exch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cur_exch.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_cur_exch.Appearance.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_cur_exch.Appearance.Options.UseBackColor = true;
            this.btn_cur_exch.Appearance.Options.UseFont = true;
            this.btn_cur_exch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_cur_exch.Image = ((System.Drawing.Image)(resources.GetObject("btn_cur_exch.Image")));
            this.btn_cur_exch.Location = new System.Drawing.Point(3, 28);
            this.btn_cur_exch.Name = "btn_cur_exch";
            this.btn_cur_exch.Size = new System.Drawing.Size(108, 61);
            this.btn_cur_exch.TabIndex = 122;
            this.btn_cur_exch.Text = "0";
            this.btn_cur_exch.ToolTip = "الايداع النقدي";
            this.btn_cur_exch.Click += new System.EventHandler(this.btn_cur_exch_Click);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label9.Location = new System.Drawing.Point(110, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 15);
            this.label9.TabIndex = 121;
            this.label9.Text = "فتح ملف عميل";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_open_file_cust
            // 
            this.btn_open_file_cust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_open_file_cust.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_open_file_cust.Appearance.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_open_file_cust.Appearance.Options.UseBackColor = true;
            this.btn_open_file_cust.Appearance.Options.UseFont = true;
            this.btn_open_file_cust.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_open_file_cust.Image = ((System.Drawing.Image)(resources.GetObject("btn_open_file_cust.Image")));
            this.btn_open_file_cust.Location = new System.Drawing.Point(113, 28);
            this.btn_open_file_cust.Name = "btn_open_file_cust";
            this.btn_open_file_cust.Size = new System.Drawing.Size(79, 61);
            this.btn_open_file_cust.TabIndex = 120;
            this.btn_open_file_cust.Text = "0";
            this.btn_open_file_cust.ToolTip = "الايداع النقدي";
            this.btn_open_file_cust.Click += new System.EventHandler(this.btn_open_file_cust_Click);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label8.Location = new System.Drawing.Point(536, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(114, 15);
            this.label8.TabIndex = 119;
            this.label8.Text = "التحويل من الى حساب";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_from_to_acc_tra
            // 
            this.btn_from_to_acc_tra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_from_to_acc_tra.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_from_to_acc_tra.Appearance.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_from_to_acc_tra.Appearance.Options.UseBackColor = true;
            this.btn_from_to_acc_tra.Appearance.Options.UseFont = true;
            this.btn_from_to_acc_tra.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_from_to_acc_tra.Image = ((System.Drawing.Image)(resources.GetObject("btn_from_to_acc_tra.Image")));
            this.btn_from_to_acc_tra.Location = new System.Drawing.Point(544, 28);
            this.btn_from_to_acc_tra.Name = "btn_from_to_acc_tra";
            this.btn_from_to_acc_tra.Size = new System.Drawing.Size(97, 61);
            this.btn_from_to_acc_tra.TabIndex = 118;
            this.btn_from_to_acc_tra.Text = "0";
            this.btn_from_to_acc_tra.ToolTip = "السحب النقدي";
            this.btn_from_to_acc_tra.Click += new System.EventHandler(this.btn_from_to_acc_tra_Click);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label7.Location = new System.Drawing.Point(193, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 15);
            this.label7.TabIndex = 117;
            this.label7.Text = "قيد مركب بين الفروع";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_complex_bra_entry
            // 
            this.txt_complex_bra_entry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_complex_bra_entry.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txt_complex_bra_entry.Appearance.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.txt_complex_bra_entry.Appearance.Options.UseBackColor = true;
            this.txt_complex_bra_entry.Appearance.Options.UseFont = true;
            this.txt_complex_bra_entry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.txt_complex_bra_entry.Image = ((System.Drawing.Image)(resources.GetObject("txt_complex_bra_entry.Image")));
            this.txt_complex_bra_entry.Location = new System.Drawing.Point(195, 28);
            this.txt_complex_bra_entry.Name = "txt_complex_bra_entry";
            this.txt_complex_bra_entry.Size = new System.Drawing.Size(103, 61);
            this.txt_complex_bra_entry.TabIndex = 116;
            this.txt_complex_bra_entry.Text = "0";
            this.txt_complex_bra_entry.ToolTip = "الايداع النقدي";
            this.txt_complex_bra_entry.Click += new System.EventHandler(this.txt_complex_bra_entry_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label4.Location = new System.Drawing.Point(303, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 15);
            this.label4.TabIndex = 115;
            this.label4.Text = "القيد المركب";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_complex_entry
            // 
            this.txt_complex_entry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_complex_entry.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txt_complex_entry.Appearance.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.txt_complex_entry.Appearance.Options.UseBackColor = true;
            this.txt_complex_entry.Appearance.Options.UseFont = true;
            this.txt_complex_entry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.txt_complex_entry.Image = ((System.Drawing.Image)(resources.GetObject("txt_complex_entry.Image")));
            this.txt_complex_entry.Location = new System.Drawing.Point(300, 28);
            this.txt_complex_entry.Name = "txt_complex_entry";
            this.txt_complex_entry.Size = new System.Drawing.Size(71, 61);
            this.txt_complex_entry.TabIndex = 114;
            this.txt_complex_entry.Text = "0";
            this.txt_complex_entry.ToolTip = "الايداع النقدي";
            this.txt_complex_entry.Click += new System.EventHandler(this.txt_complex_entry_Click);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label5.Location = new System.Drawing.Point(372, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 15);
            this.label5.TabIndex = 113;
            this.label5.Text = "قيد مالي بين الفروع";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_entry_between_branch
            // 
            this.btn_entry_between_branch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_entry_between_branch.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_entry_between_branch.Appearance.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_entry_between_branch.Appearance.Options.UseBackColor = true;
            this.btn_entry_between_branch.Appearance.Options.UseFont = true;
            this.btn_entry_between_branch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_entry_between_branch.Image = ((System.Drawing.Image)(resources.GetObject("btn_entry_between_branch.Image")));
            this.btn_entry_between_branch.Location = new System.Drawing.Point(374, 28);
            this.btn_entry_between_branch.Name = "btn_entry_between_branch";
            this.btn_entry_between_branch.Size = new System.Drawing.Size(97, 61);
            this.btn_entry_between_branch.TabIndex = 112;
            this.btn_entry_between_branch.Text = "0";
            this.btn_entry_between_branch.ToolTip = "الايداع النقدي";
            this.btn_entry_between_branch.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label6.Location = new System.Drawing.Point(472, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 15);
            this.label6.TabIndex = 111;
            this.label6.Text = "القيد البسيط";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_entry_branch
            // 
            this.btn_entry_branch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_entry_branch.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_entry_branch.Appearance.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_entry_branch.Appearance.Options.UseBackColor = true;
            this.btn_entry_branch.Appearance.Options.UseFont = true;
            this.btn_entry_branch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_entry_branch.Image = ((System.Drawing.Image)(resources.GetObject("btn_entry_branch.Image")));
            this.btn_entry_branch.Location = new System.Drawing.Point(472, 28);
            this.btn_entry_branch.Name = "btn_entry_branch";
            this.btn_entry_branch.Size = new System.Drawing.Size(70, 61);
            this.btn_entry_branch.TabIndex = 110;
            this.btn_entry_branch.Text = "0";
            this.btn_entry_branch.ToolTip = "السحب النقدي";
            this.btn_entry_branch.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label3.Location = new System.Drawing.Point(644, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 15);
            this.label3.TabIndex = 108;
            this.label3.Text = "حركات المحافظ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_service_tra
            // 
            this.btn_service_tra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_service_tra.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_service_tra.Appearance.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_service_tra.Appearance.Options.UseBackColor = true;
            this.btn_service_tra.Appearance.Options.UseFont = true;
            this.btn_service_tra.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_service_tra.Image = ((System.Drawing.Image)(resources.GetObject("btn_service_tra.Image")));
            this.btn_service_tra.Location = new System.Drawing.Point(644, 28);
            this.btn_service_tra.Name = "btn_service_tra";
            this.btn_service_tra.Size = new System.Drawing.Size(73, 61);
            this.btn_service_tra.TabIndex = 107;
            this.btn_service_tra.Text = "0";
            this.btn_service_tra.ToolTip = "الايداع النقدي";
            this.btn_service_tra.Click += new System.EventHandler(this.btn_service_tra_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(890, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 15);
            this.label1.TabIndex = 106;
            this.label1.Text = "صرف الى حساب";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_paid_acc
            // 
            this.btn_paid_acc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_paid_acc.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_paid_acc.Appearance.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_paid_acc.Appearance.Options.UseBackColor = true;
            this.btn_paid_acc.Appearance.Options.UseFont = true;
            this.btn_paid_acc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_paid_acc.Image = ((System.Drawing.Image)(resources.GetObject("btn_paid_acc.Image")));
            this.btn_paid_acc.Location = new System.Drawing.Point(892, 28);
            this.btn_paid_acc.Name = "btn_paid_acc";
            this.btn_paid_acc.Size = new System.Drawing.Size(93, 61);
            this.btn_paid_acc.TabIndex = 105;
            this.btn_paid_acc.Text = "0";
            this.btn_paid_acc.ToolTip = "الايداع النقدي";
            this.btn_paid_acc.Click += new System.EventHandler(this.btn_buy_cur_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label2.Location = new System.Drawing.Point(987, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 15);
            this.label2.TabIndex = 104;
            this.label2.Text = "اصدار من حساب";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_send_acc
            // 
            this.btn_send_acc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send_acc.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_send_acc.Appearance.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_send_acc.Appearance.Options.UseBackColor = true;
            this.btn_send_acc.Appearance.Options.UseFont = true;
            this.btn_send_acc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_send_acc.Image = ((System.Drawing.Image)(resources.GetObject("btn_send_acc.Image")));
            this.btn_send_acc.Location = new System.Drawing.Point(987, 28);
            this.btn_send_acc.Name = "btn_send_acc";
            this.btn_send_acc.Size = new System.Drawing.Size(88, 61);
            this.btn_send_acc.TabIndex = 103;
            this.btn_send_acc.Text = "0";
            this.btn_send_acc.ToolTip = "السحب النقدي";
            this.btn_send_acc.Click += new System.EventHandler(this.btn_sell_cur_Click);
            // 
            // cmb_tra_date
            // 
            this.cmb_tra_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_tra_date.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_tra_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cmb_tra_date.Location = new System.Drawing.Point(4, 0);
            this.cmb_tra_date.Name = "cmb_tra_date";
            this.cmb_tra_date.ShowCheckBox = true;
            this.cmb_tra_date.Size = new System.Drawing.Size(112, 22);
            this.cmb_tra_date.TabIndex = 109;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.btn_refresh);
            this.panel2.Controls.Add(this.cmb_tra_date);
            this.panel2.Location = new System.Drawing.Point(0, 245);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(119, 86);
            this.panel2.TabIndex = 110;
            // 
            // Main_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1397, 475);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.logo_picture);
            this.Controls.Add(this.ribbonControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Main_Form";
            this.Ribbon = this.ribbonControl1;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "نظام الإرشيف الإلكتروني";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_Form_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_Form_FormClosed);
            this.Load += new System.EventHandler(this.Main_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo_picture)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_files)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        public DevExpress.XtraBars.BarButtonItem barButtonItem1;
        public DevExpress.XtraBars.BarButtonItem file_archiving;
        public DevExpress.XtraBars.BarButtonItem file_searching;
        public DevExpress.XtraBars.BarButtonItem barButtonItem5;
        public DevExpress.XtraBars.BarButtonItem dep;
        public DevExpress.XtraBars.BarButtonItem barButtonItem7;
        public DevExpress.XtraBars.BarButtonItem barButtonItem8;
        public DevExpress.XtraBars.BarButtonItem barButtonItem9;
        public DevExpress.XtraBars.BarButtonItem barButtonItem10;
        public DevExpress.XtraBars.BarButtonItem barButtonItem11;
        public DevExpress.XtraBars.BarButtonItem barButtonItem12;
        public DevExpress.XtraBars.BarButtonItem barButtonItem13;
        public DevExpress.XtraBars.BarButtonItem barButtonItem14;
        public DevExpress.XtraBars.BarButtonItem barButtonItem15;
        public DevExpress.XtraBars.BarEditItem barEditItem1;
        public DevExpress.XtraBars.BarButtonItem barButtonItem17;
        public DevExpress.XtraBars.BarButtonItem barButtonItem19;
        public DevExpress.XtraBars.BarButtonItem file_reviewing;
        public DevExpress.XtraBars.BarButtonItem barButtonItem21;
        public DevExpress.XtraBars.BarButtonItem barButtonItem22;
        public DevExpress.XtraBars.BarButtonItem users_priv;
        public DevExpress.XtraBars.BarButtonItem change_pass;
        public DevExpress.XtraBars.BarButtonItem branches_observation;
        public DevExpress.XtraBars.BarButtonItem barButtonItem28;
        public DevExpress.XtraBars.BarButtonItem barButtonItem29;
        public DevExpress.XtraBars.BarButtonItem barButtonItem30;
        public DevExpress.XtraBars.BarButtonItem barButtonItem31;
        public DevExpress.XtraBars.BarButtonItem barButtonItem32;
        private DevExpress.XtraBars.BarButtonItem org;
        private DevExpress.XtraBars.BarButtonItem license;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        private DevExpress.XtraBars.BarButtonItem barButtonItem26;
        private DevExpress.XtraBars.BarButtonItem restor;
        private DevExpress.XtraBars.BarButtonItem barButtonItem35;
        private DevExpress.XtraBars.BarButtonItem barButtonItem36;
        private DevExpress.XtraBars.BarButtonItem barButtonItem33;
        private DevExpress.XtraBars.BarButtonItem barButtonItem37;
        private DevExpress.XtraBars.BarButtonItem emp;
        private DevExpress.XtraBars.BarButtonItem files_type;
        private DevExpress.XtraBars.BarButtonItem degrees;
        private DevExpress.XtraBars.BarButtonItem sending_mode;
        private DevExpress.XtraBars.BarButtonItem files_category;
        private DevExpress.XtraBars.BarButtonItem branches_conf;
        public DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup18;
        public DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup22;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup23;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup24;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup25;
        public DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage7;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup20;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem39;
        private DevExpress.XtraBars.BarButtonItem inbox_moved;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem boxes_location;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.BarButtonItem box_priv;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.BarButtonItem report_header;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.BarButtonItem btn_report_files;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup17;
        private DevExpress.XtraBars.BarButtonItem btn_moved_report;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup19;
        private DevExpress.XtraBars.BarButtonItem btn_branches;
        private DevExpress.XtraBars.BarButtonItem btn_users_observ;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup26;
        private DevExpress.XtraBars.BarButtonItem btn_rig;
        private DevExpress.XtraBars.BarButtonItem btn_country;
        private DevExpress.XtraBars.BarButtonItem btn_city;
        private DevExpress.XtraBars.BarButtonItem btn_areas;
        private DevExpress.XtraBars.BarButtonItem btn_comp;
        private DevExpress.XtraBars.BarButtonItem btn_branches_groups;
        private DevExpress.XtraBars.BarButtonItem btn_branch;
        private System.Windows.Forms.PictureBox logo_picture;
        private DevExpress.XtraBars.BarButtonItem btn_summary_report;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup21;
        internal System.Windows.Forms.DataGridView dgv_files;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraBars.BarButtonItem btn_all_files;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btn_FINANCIAL_DOC_TYPE;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;

        /// <summary>
        /// One data-access object serves every query this form runs: the alert grid, the privilege
        /// check and all counts in refresh_new.
        /// </summary>
        private ARCHIVE_SYS.DAL.dataAccess access = new ARCHIVE_SYS.DAL.dataAccess();
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btn_incom_remit;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label lbl_incom_remit;
        private DevExpress.XtraEditors.SimpleButton btn_outcom_remit;
        internal System.Windows.Forms.Label lbl_outcom_remit;
        internal System.Windows.Forms.Label lbl_cash_in;
        private DevExpress.XtraEditors.SimpleButton btn_cash_in;
        internal System.Windows.Forms.Label lbl_cash_out;
        private DevExpress.XtraEditors.SimpleButton btn_cash_out;
        private DevExpress.XtraEditors.SimpleButton btn_paid_acc;
        private DevExpress.XtraEditors.SimpleButton btn_send_acc;
        private DevExpress.XtraEditors.SimpleButton btn_service_tra;
        private System.Windows.Forms.DateTimePicker cmb_tra_date;
        private DevExpress.XtraEditors.SimpleButton btn_refresh;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel user_name;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel branch_name;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel company_name;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel8;
        private System.Windows.Forms.ToolStripStatusLabel system_case;
        /// <summary>
        /// Holds an SQL fragment, not a date: either empty or " and
        /// FILE_ARCHIVE_DATE='yyyy-MM-dd'". Only refresh_new sets it, and the count buttons pass it
        /// on to ArchiveFiles_branches. If the picker changes and no refresh follows, a button
        /// opens its screen with the filter of the last refresh, not what the picker now shows.
        /// </summary>
        private string tra_date = "";
        private DevExpress.XtraEditors.SimpleButton txt_complex_entry;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.SimpleButton btn_entry_between_branch;
        internal System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.SimpleButton btn_entry_branch;
        internal System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.SimpleButton txt_complex_bra_entry;
        internal System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.SimpleButton btn_open_file_cust;
        internal System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.SimpleButton btn_from_to_acc_tra;
        internal System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.SimpleButton btn_cur_exch;
        private DevExpress.XtraEditors.SimpleButton btn_incom_remit_ext;
        internal System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel2;


        public Main_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each click builds a new instance, so repeated clicks on a button that uses Show open
        /// several copies side by side.
        /// </summary>
        private void file_archiving_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            boxes archive = new boxes("");
            archive.Show();
        }
        private void file_searching_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes the logo picture's Y position, which the designer places at 143, the ribbon's
            // height.
            search_files search = new search_files(logo_picture.Location.Y);
            search.Show();
        }

      

        private void file_reviewing_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Review_files review = new Review_files();
            review.Show();
        }

        private void inbox_moved_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            inbox_moved move = new inbox_moved();
            move.Show();
        }

        private void dep_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            departments depar = new departments();
            depar.Show();
        }

        private void org_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            organizations org = new organizations();
            org.Show();
        }

        private void emp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            employees emp = new employees();
            emp.Show();
        }

        private void files_type_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            files_types types = new files_types();
            types.Show();
        }

        private void degrees_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            degrees_secret degree = new degrees_secret();
            degree.Show();
        }

        private void sending_mode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            sending_mode mode = new sending_mode();
            mode.Show();
        }

        private void files_category_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            categorys category = new categorys();
            category.Show();
        }

        private void branches_conf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            branches branche = new branches();
            branche.Show();
        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BarCodeTest barcode = new BarCodeTest();
            barcode.Show();
        }

        private void boxes_location_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            boxes_locations boxloc = new boxes_locations();
            boxloc.Show();
        }

        /// <summary>
        /// ShowDialog blocks this form until the screen closes. The administration screens open
        /// modal; the data screens above open modeless.
        /// </summary>
        private void box_priv_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            boxes_priv boxpriv = new boxes_priv();
            boxpriv.ShowDialog();
        }

        private void users_conf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
             users_privilges usersp = new users_privilges();
            usersp.ShowDialog();
        }

        /// <summary>
        /// The ribbon group holding this button is created hidden, so the ribbon as laid out gives
        /// no way to reach it.
        /// </summary>
        private void change_pass_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            change_password change = new change_password();
            change.ShowDialog();
        }

        private void branches_observation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            observation_screen scre = new observation_screen();
            scre.ShowDialog();
        }

        /// <summary>
        /// The ribbon group holding this button is created hidden, so the ribbon as laid out gives
        /// no way to reach it.
        /// </summary>
        private void restor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            restore_form resto = new restore_form();
            resto.ShowDialog();
        }

        /// <summary>
        /// The ribbon group holding this button is created hidden, so the ribbon as laid out gives
        /// no way to reach it.
        /// </summary>
        private void license_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            license lice = new license();
            lice.ShowDialog();

        }

        private void report_header_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            reports_header rep = new reports_header();
            rep.Show();
        }

        /// <summary>
        /// Runs on every close request. Answering No sets Cancel, so the form stays open and
        /// FormClosed does not run.
        /// </summary>
        private void Main_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult result = MessageBox.Show("هل تريد الخروج  من البرنامج", "تاكيد الخروج", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            if (result == DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// This and the other report buttons sit on ribbonPage1, which the designer creates hidden.
        /// </summary>
        private void btn_report_files_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            report_files_archeving repo_files = new report_files_archeving();
            repo_files.Show();
        }

        private void btn_moved_report_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            report_files_moved move_report = new report_files_moved();
            move_report.Show();
        }

        /// <summary>
        /// refresh_new runs first and catches its own errors, so a failed count never stops Load.
        /// Anything below that throws jumps to the catch and skips the remaining steps, and the
        /// status labels then keep their designer text.
        /// </summary>
        private void Main_Form_Load(object sender, EventArgs e)
        {
            try
            {

                refresh_new();

                // A user_id of "0" skips the privilege check. For any other user, a zero from
                // GetUserPrivi(6, 0) disables the whole ribbon. The count buttons sit in panel1,
                // outside the ribbon, and stay usable.
                if (ARCHIVE_SYS.Properties.Settings.Default.user_id != "0" && access.GetUserPrivi(6, 0) == 0)
                {
                    ribbonControl1.Enabled = false;
                }

                // The alert window is seven days either side of now, in local time, compared as
                // 'yyyy-MM-dd HH:mm:ss' text. Run at 09:00 on day 10, it covers day 3 09:00
                // through day 17 09:00, both ends included. Only files with file_state '0' are
                // listed, and the fourth column is always an empty string.
                dgv_files.DataSource = access.SelectData(@"select file_no as'رقم الملف', Name as'اسم الملف',file_alrting_date as'تاريخ التنبية','' as 'سبب التنبيه' from arch_files where file_state='0' and file_alrting_date>='" + DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd HH:mm:ss") + "' and file_alrting_date<='" + DateTime.Now.AddDays(7).ToString("yyyy-MM-dd HH:mm:ss") + "'");
                // The group box is hidden when no file falls in the window. The first column is
                // narrowed only when there are rows to show.
                if (dgv_files.RowCount > 0)
                {
                    groupBox1.Visible = true;
                    dgv_files.Columns[0].Width = 60;
                }
                else
                {
                    groupBox1.Visible = false;
                }
                // Set in code on every load, after the grid is bound.
                dgv_files.AlternatingRowsDefaultCellStyle.BackColor= System.Drawing.Color.OldLace;

                user_name.Text = ARCHIVE_SYS.Properties.Settings.Default.user_name;
                branch_name.Text = ARCHIVE_SYS.Properties.Settings.Default.branch_name;
                company_name.Text = ARCHIVE_SYS.Properties.Settings.Default.comp_name;
                // Any non-empty license_key clears system_case; the key's content is not checked
                // here. With an empty key the label keeps its designer text.
                if (ARCHIVE_SYS.Properties.Settings.Default.license_key != "")
                {
                    system_case.Text = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btn_branches_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
        }

        private void btn_users_observ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the same screen as branches_observation_ItemClick, but modeless.
            observation_screen obs = new observation_screen();
            obs.Show();
        }

        private void btn_rig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void btn_branch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void btn_comp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void btn_country_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void btn_city_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void btn_areas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void btn_branches_groups_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

      

        private void btn_summary_report_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            summary_report summary = new summary_report();
            summary.Show();

        }


        private void btn_close_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void btn_company_Click(object sender, EventArgs e)
        {

        }

        private void btn_user_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Application.Exit ends the message loop and closes every other open form, including
        /// screens opened with Show. Closing this form therefore ends the program.
        /// </summary>
        private void Main_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }


        /// <summary>
        /// For each FINANCIAL_DOC_ID, counts this user's ARCH_FILES rows with IS_ARCH=0, optionally
        /// for one archive date, and writes the count on its button. These IDs must match the ones
        /// the click handlers pass to ArchiveFiles_branches: 1 btn_incom_remit, 2 btn_outcom_remit,
        /// 3 btn_cash_in, 4 btn_cash_out, 7 btn_entry_branch, 8 btn_entry_between_branch, 9
        /// txt_complex_entry, 10 txt_complex_bra_entry, 11 btn_send_acc, 12 btn_paid_acc, 13
        /// btn_service_tra, 14 btn_from_to_acc_tra, 15 btn_open_file_cust, 16 btn_cur_exch, 17
        /// btn_incom_remit_ext. IDs 5 and 6 have no button.
        /// </summary>
        private void refresh_new()
        {
            try
            {

                System.Data.DataTable dt = new System.Data.DataTable();
                string sql_tra = "";
                // Reset first so that an unchecked picker drops the date filter left by an earlier
                // refresh.
                tra_date = "";
                if (cmb_tra_date.Checked)
                {
                    // Only the date part is sent. The picked day becomes " and
                    // FILE_ARCHIVE_DATE='yyyy-MM-dd'", which is appended to every count query
                    // below and passed on through tra_date.
                    tra_date= " and FILE_ARCHIVE_DATE='" + cmb_tra_date.Value.ToString("yyyy-MM-dd") + "'";
                }
                else
                    tra_date = "";
                // Each count has its own try. A failing query leaves only that button's previous
                // number (initially "0"), and the other buttons still update.
                try
                {

                   
                    sql_tra = "select * from ARCH_FILES where FINANCIAL_DOC_ID=1 and  userid='" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "' and IS_ARCH=0" + tra_date;
                    // The count is the number of rows returned, so every matching row is fetched
                    // just to be counted.
                    dt = access.SelectData(sql_tra);
                    btn_incom_remit.Text = dt.Rows.Count.ToString();
                }
                catch (Exception)
                {
                }
                try
                {
                    dt = new System.Data.DataTable();
                    sql_tra = "select * from ARCH_FILES where FINANCIAL_DOC_ID=2 and  userid='" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "' and IS_ARCH=0" + tra_date;
                    dt = access.SelectData(sql_tra);
                    btn_outcom_remit.Text = dt.Rows.Count.ToString();
                }
                catch (Exception)
                {
                }
                try
                {
                    dt = new System.Data.DataTable();
                    sql_tra = "select * from ARCH_FILES where FINANCIAL_DOC_ID=3 and  userid='" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "' and IS_ARCH=0" + tra_date;
                    dt = access.SelectData(sql_tra);
                    btn_cash_in.Text = dt.Rows.Count.ToString();
                }
                catch (Exception)
                {
                }
                try
                {
                    dt = new System.Data.DataTable();
                    sql_tra = "select * from ARCH_FILES where FINANCIAL_DOC_ID=4 and  userid='" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "' and IS_ARCH=0" + tra_date;
                    dt = access.SelectData(sql_tra);
                    btn_cash_out.Text = dt.Rows.Count.ToString();
                }
                catch (Exception)
                {
                }
                try
                {
                    dt = new System.Data.DataTable();
                    sql_tra = "select * from ARCH_FILES where FINANCIAL_DOC_ID=7 and  userid='" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "' and IS_ARCH=0" + tra_date;
                    dt = access.SelectData(sql_tra);
                    btn_entry_branch.Text = dt.Rows.Count.ToString();
                }
                catch (Exception)
                {
                }
                try
                {
                    dt = new System.Data.DataTable();
                    sql_tra = "select * from ARCH_FILES where FINANCIAL_DOC_ID=8 and  userid='" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "' and IS_ARCH=0" + tra_date;
                    dt = access.SelectData(sql_tra);
                    btn_entry_between_branch.Text = dt.Rows.Count.ToString();
                }
                catch (Exception)
                {
                }
                try
                {
                    dt = new System.Data.DataTable();
                    sql_tra = "select * from ARCH_FILES where FINANCIAL_DOC_ID=9 and  userid='" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "' and IS_ARCH=0" + tra_date;
                    dt = access.SelectData(sql_tra);
                    txt_complex_entry.Text = dt.Rows.Count.ToString();
                }
                catch (Exception)
                {
                }
                try
                {
                    dt = new System.Data.DataTable();
                    sql_tra = "select * from ARCH_FILES where FINANCIAL_DOC_ID=10 and  userid='" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "' and IS_ARCH=0" + tra_date;
                    dt = access.SelectData(sql_tra);
                    txt_complex_bra_entry.Text = dt.Rows.Count.ToString();
                }
                catch (Exception)
                {
                }
                try
                {
                    sql_tra = "select * from ARCH_FILES where FINANCIAL_DOC_ID=11 and  userid='" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "' and IS_ARCH=0" + tra_date;
                    dt = access.SelectData(sql_tra);
                    btn_send_acc.Text = dt.Rows.Count.ToString();
                }
                catch (Exception)
                {
                }
                try
                {
                    dt = new System.Data.DataTable();
                    sql_tra = "select * from ARCH_FILES where FINANCIAL_DOC_ID=12 and  userid='" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "' and IS_ARCH=0" + tra_date;
                    dt = access.SelectData(sql_tra);
                    btn_paid_acc.Text = dt.Rows.Count.ToString();
                }
                catch (Exception)
                {
                }
                try
                {
                    sql_tra = "select * from ARCH_FILES where FINANCIAL_DOC_ID=13 and  userid='" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "' and IS_ARCH=0" + tra_date;
                    dt = access.SelectData(sql_tra);
                    btn_service_tra.Text = dt.Rows.Count.ToString();
                }
                catch (Exception)
                {
                }

                try
                {
                    sql_tra = "select * from ARCH_FILES where FINANCIAL_DOC_ID=14 and  userid='" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "' and IS_ARCH=0" + tra_date;
                    dt = access.SelectData(sql_tra);
                    btn_from_to_acc_tra.Text = dt.Rows.Count.ToString();
                }
                catch (Exception)
                {
                }
                try
                {
                    dt = new System.Data.DataTable();
                    sql_tra = "select * from ARCH_FILES where FINANCIAL_DOC_ID=15 and  userid='" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "' and IS_ARCH=0" + tra_date;
                    dt = access.SelectData(sql_tra);
                    btn_open_file_cust.Text = dt.Rows.Count.ToString();
                }
                catch (Exception)
                {
                }
                try
                {
                    dt = new System.Data.DataTable();
                    sql_tra = "select * from ARCH_FILES where FINANCIAL_DOC_ID=16 and  userid='" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "' and IS_ARCH=0" + tra_date;
                    dt = access.SelectData(sql_tra);
                    btn_cur_exch.Text = dt.Rows.Count.ToString();
                }
                catch (Exception)
                {
                }
                try
                {
                    sql_tra = "select * from ARCH_FILES where FINANCIAL_DOC_ID=17 and  userid='" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "' and IS_ARCH=0" + tra_date;
                    dt = access.SelectData(sql_tra);
                    btn_incom_remit_ext.Text = dt.Rows.Count.ToString();
                }
                catch (Exception)
                {
                }
            }

            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Refreshing is the only way a change to cmb_tra_date reaches the counts and the filter
        /// that the buttons pass on.
        /// </summary>
        private void btn_refresh_Click(object sender, EventArgs e)
        {
            refresh_new();
        }

        /// <summary>
        /// The second argument is the FINANCIAL_DOC_ID counted on this button in refresh_new, and
        /// the third is the date fragment. The dialog is modal, so the refresh after it runs only
        /// once the screen closes.
        /// </summary>
        private void btn_incom_remit_Click(object sender, EventArgs e)
        {
            ArchiveFiles_branches arc = new ArchiveFiles_branches("", "1",tra_date);
            arc.ShowDialog();
            refresh_new();
        }

        /// <summary>
        /// ArchiveFiles_manag gets no document type or date filter. It opens modeless, so no
        /// refresh follows it.
        /// </summary>
        private void btn_all_files_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ArchiveFiles_manag arc = new ArchiveFiles_manag( );
            arc.Show();
        }

        private void btn_FINANCIAL_DOC_TYPE_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            financial_doc_type fin = new financial_doc_type();
            fin.Show();
        }

        private void btn_outcom_remit_Click(object sender, EventArgs e)
        {
            ArchiveFiles_branches arc = new ArchiveFiles_branches("", "2", tra_date);
            arc.ShowDialog();
            refresh_new();
        }

        private void btn_cash_out_Click(object sender, EventArgs e)
        {
            ArchiveFiles_branches arc = new ArchiveFiles_branches("", "4", tra_date);
            arc.ShowDialog();
            refresh_new();
        }

        private void btn_cash_in_Click(object sender, EventArgs e)
        {
            ArchiveFiles_branches arc = new ArchiveFiles_branches("", "3", tra_date);
            arc.ShowDialog();
            refresh_new();
        }

        private void btn_colse_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer wires this to btn_entry_branch, so its "7" matches that button's count.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            ArchiveFiles_branches arc = new ArchiveFiles_branches("", "7", tra_date);
            arc.ShowDialog();
            refresh_new();
        }

        /// <summary>
        /// The designer wires this to btn_entry_between_branch, so its "8" matches that button's
        /// count.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            ArchiveFiles_branches arc = new ArchiveFiles_branches("", "8", tra_date);
            arc.ShowDialog();
            refresh_new();
        }

        private void txt_complex_entry_Click(object sender, EventArgs e)
        {
            ArchiveFiles_branches arc = new ArchiveFiles_branches("", "9", tra_date);
            arc.ShowDialog();
            refresh_new();
        }

        private void txt_complex_bra_entry_Click(object sender, EventArgs e)
        {
            ArchiveFiles_branches arc = new ArchiveFiles_branches("", "10", tra_date);
            arc.ShowDialog();
            refresh_new();
        }

        /// <summary>
        /// The designer wires this to btn_send_acc, so its "11" matches that button's count.
        /// </summary>
        private void btn_sell_cur_Click(object sender, EventArgs e)
        {
            ArchiveFiles_branches arc = new ArchiveFiles_branches("", "11", tra_date);
            arc.ShowDialog();
            refresh_new();
        }

        /// <summary>
        /// The designer wires this to btn_paid_acc, so its "12" matches that button's count.
        /// </summary>
        private void btn_buy_cur_Click(object sender, EventArgs e)
        {
            ArchiveFiles_branches arc = new ArchiveFiles_branches("", "12", tra_date);
            arc.ShowDialog();
            refresh_new();
        }

        private void btn_from_to_acc_tra_Click(object sender, EventArgs e)
        {
            ArchiveFiles_branches arc = new ArchiveFiles_branches("", "14", tra_date);
            arc.ShowDialog();
            refresh_new();
        }

        private void btn_open_file_cust_Click(object sender, EventArgs e)
        {
            ArchiveFiles_branches arc = new ArchiveFiles_branches("", "15", tra_date);
            arc.ShowDialog();
            refresh_new();
        }

        private void btn_cur_exch_Click(object sender, EventArgs e)
        {
            ArchiveFiles_branches arc = new ArchiveFiles_branches("", "16", tra_date);
            arc.ShowDialog();
            refresh_new();
        }

        private void btn_service_tra_Click(object sender, EventArgs e)
        {
            ArchiveFiles_branches arc = new ArchiveFiles_branches("", "13", tra_date);
            arc.ShowDialog();
            refresh_new();
        }

        private void btn_incom_remit_ext_Click(object sender, EventArgs e)
        {
            ArchiveFiles_branches arc = new ArchiveFiles_branches("", "17", tra_date);
            arc.ShowDialog();
            refresh_new();
        }
    }
}
