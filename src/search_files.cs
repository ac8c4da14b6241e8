/*
 * Runs the archive file search screen. On load it builds a base SQL query limited to the boxes the
 * signed-in user holds in ARCH_BOXES_PRIV, runs it through dataAccess and binds the result to
 * dgv_files, adding two checkbox columns after the ten query columns. Each filter control keeps
 * the SQL fragment it last added in its own field; its handler removes that fragment from the
 * shared sql_query, appends a new one and reloads the grid through ToSetDgv. Clicking a row
 * records its keys in public fields, loads its attachments and details, and toggles its selection.
 * The action buttons then act on the selected rows, either writing move and trace rows to the
 * database or opening other forms. Printing rewrites a copy of sql_query into a detail query or a
 * grouped-total query for an RDLC report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ARCHIVE_SYS.DAL;
using Microsoft.Reporting.WinForms;

namespace ARCHIVE_SYS
{
    /// <summary>
    /// All search state lives in instance fields shared by the handlers below, so each opened
    /// screen keeps its own query, filters and selection.
    /// </summary>
    public class search_files : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Every SelectData, ExecData, GetUserPrivi, show_doc and ConvertBase64ToImage call goes
        /// through this object; search_files_Load replaces it with a fresh instance before the
        /// first query runs.
        /// </summary>
        private ARCHIVE_SYS.DAL.dataAccess access = new ARCHIVE_SYS.DAL.dataAccess();
        /// <summary>
        /// Unbound selection column kept at grid index 10, right after the ten query columns. The
        /// action buttons act on rows whose cell here is set. ToSetDgv tells a first bind from a
        /// rebind by checking whether the grid still holds this exact column object.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        /// <summary>
        /// Second unbound checkbox column, kept at index 11. btn_copy reads it to decide whether to
        /// pass a row's shape value, and dgv_files_CellClick lets it be set only on rows whose
        /// shape cell holds the literal text it checks.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvCheck2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgv_chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        /// <summary>
        /// Set from GetUserPrivi(2, 5) on load, or to 1 when the settings user id is "0".
        /// </summary>
        int check_search_all = 0;
        public string ref_no = "0";
        /// <summary>
        /// financial_doc_id, file_id, file_name_ and ref_no_ are set by dgv_files_CellClick from
        /// the clicked row and passed on by btn_add_documents. file_id stays empty until a row is
        /// clicked, and btn_add_documents treats an empty value as no selection.
        /// </summary>
        public string financial_doc_id = "";
        public string file_id = "";
        public string file_name_ = "";
        public string ref_no_ = "";
        /// <summary>
        /// btn_add_documents fills this from the sender or the beneficiary text box, depending on
        /// financial_doc_id, before passing it to image_scanning.
        /// </summary>
        public string cust_name = "";
        public string cust_id = "";
        /// <summary>
        /// ID_no and cust_phone are filled from FILE_REF and MOBILE_NO in dgv_files_CellClick and
        /// forwarded to image_scanning.
        /// </summary>
        public string ID_no = "";     //////////this variable to printing only
        public string cust_phone = "";/////////this variable to printing only

        #region Store sql query and query variable for filteration in variable
        /// <summary>
        /// The running search query: the base SELECT built on load plus whichever filter fragments
        /// are currently appended. Every filter handler rewrites and reruns it. The delete action,
        /// the recycle-bin toggle and btn_print also read it.
        /// </summary>
        string sql_query = "";
        /// <summary>
        /// Each fragment field holds the exact text last appended for one filter, starting with "
        /// and ", and starts out empty. Before appending a replacement, a handler removes that text
        /// from sql_query, so one filter never appears twice. Example: choosing box 5 and then box
        /// 9 leaves only " and box_no=9" in the query.
        /// </summary>
        string between_date = "";
        string file_name = "";
        string box_name = "";
        string file_type = "";
        string describe = "";
        string cue_words = "";
        string file_category = "";
        string file_state = "";
        string branch_name = "";
        /// <summary>
        /// Shared by the three radio buttons, so at most one archive-flag condition is in the query
        /// at a time.
        /// </summary>
        string is_archive = "";
        string user_name = "";
        /// <summary>
        /// Scratch copy of sql_query that btn_print rewrites for the report; the query shown on
        /// screen is not changed.
        /// </summary>
        string sql_query_print = "";
        #endregion

        /// <summary>
        /// Holds the table that search_files_Load binds to dgv_files. Later reloads bind fresh
        /// tables through ToSetDgv instead.
        /// </summary>
        System.Data.DataTable cache = new System.Data.DataTable();
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chk_recycle_bin;
        internal DevExpress.XtraEditors.GroupControl group_file_operation;
        internal System.Windows.Forms.ComboBox cmb_boxes;
        internal System.Windows.Forms.ComboBox cmb_file_type;
        internal System.Windows.Forms.TextBox txt_file_name;
        internal System.Windows.Forms.TextBox txt_file_id;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker cmb_from_date;
        private System.Windows.Forms.DateTimePicker cmb_to_date;
        private DevExpress.XtraEditors.GroupControl groupBox4;
        internal System.Windows.Forms.TextBox txt_describe;
        internal System.Windows.Forms.TextBox txt_cue_words;
        private DevExpress.XtraEditors.GroupControl groupBox3;
        private System.Windows.Forms.CheckBox chk_select_all;
        private System.Windows.Forms.CheckBox chk_box;
        private System.Windows.Forms.CheckBox chk_file_name;
        private System.Windows.Forms.CheckBox chk_file_type;
        private System.Windows.Forms.CheckBox chk_describe;
        private System.Windows.Forms.CheckBox chk_cue_words;
        internal DevExpress.XtraEditors.GroupControl GroupBox6;
        private System.Windows.Forms.CheckBox chk_file_category;
        internal System.Windows.Forms.ComboBox cmb_categorys;
        private System.Windows.Forms.CheckBox chk_file_state;
        internal System.Windows.Forms.ComboBox cmb_file_state;
        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPage1;
        internal System.Windows.Forms.TabPage TabPage2;
        internal System.Windows.Forms.DataGridView dgv_files;
        internal System.Windows.Forms.DataGridView dgv_categorys;
        private DevExpress.XtraEditors.SimpleButton btn_copy;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btn_move;
        private DevExpress.XtraEditors.SimpleButton btn_delete;
        private DevExpress.XtraEditors.SimpleButton btn_extracted;
        private DevExpress.XtraEditors.SimpleButton btn_return;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        internal System.Windows.Forms.ComboBox cmb_branch;
        private System.Windows.Forms.CheckBox chk_branch;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        internal System.Windows.Forms.DataGridView dgv_doc;
        private System.Windows.Forms.PictureBox picrb_show_doc;
        internal System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rdb_all;
        private System.Windows.Forms.RadioButton rdb_is_not_arch;
        private System.Windows.Forms.RadioButton rdb_is_arch;
        private DevExpress.XtraEditors.SimpleButton btn_add_documents;
        private System.Windows.Forms.CheckBox chk_users;
        private DevExpress.XtraEditors.SimpleButton btn_user_search;
        public System.Windows.Forms.ComboBox cmb_users;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox txt_search_count;
        internal System.Windows.Forms.TextBox txt_note;
        private DevExpress.XtraEditors.SimpleButton btn_print;
        internal System.Windows.Forms.ComboBox cmb_group_by;
        private System.Windows.Forms.CheckBox chk_total_print;
        internal System.Windows.Forms.TextBox txt_amount;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.TextBox txt_curr_name;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.TextBox txt_ben_name;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox txt_sender_name;
        internal System.Windows.Forms.TextBox txt_fee_amount;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.TextBox txt_acc_name;
        private System.ComponentModel.IContainer components = null;
        int top;

        /// <summary>
        /// Builds the controls and stores the caller's top value. No query runs until the Load
        /// event.
        /// </summary>
        public search_files(int top)
        {
            InitializeComponent();
            this.top = top;
            try
       {
            }
            catch
            {
            }
        }

        /// <summary>
        /// Binds a new result table to dgv_files and keeps the two checkbox columns at indexes 10
        /// and 11, after the ten query columns, then shows the row count. On the first bind it
        /// creates and sizes the columns. On later binds it takes the same two column objects out,
        /// rebinds the table and puts them back, so their names and headers survive.
        /// </summary>
        public void ToSetDgv(DataTable dt)
        {
            // Any failure here is swallowed and the grid keeps whatever state it had reached. A
            // table with fewer columns than the indexes used below is one such failure.
            try
            {
                if (dgv_files.Columns.Contains(dgvCheck))
                {
                    dgv_files.Columns.RemoveAt(11);
                    dgv_files.Columns.RemoveAt(10);
                    dgv_files.DataSource = dt;

                    // Reinserting the same objects keeps their settings, but the rows are rebuilt
                    // from the new table, so all earlier selections are gone after any reload.
                    dgv_files.Columns.Insert(10, dgvCheck);
                    dgv_files.Columns.Insert(11, dgvCheck2);
                }
                else
                {
                    try
                    {
                        // First bind. Widths are set by position, which depends on the query's
                        // fixed column order: 0 file number, 1 name, 2 type, 5 archive date, 7
                        // user, 8 shape and 9 financial_doc_id.
                        dgv_files.DataSource = dt;
                        dgv_files.Columns[0].Width = 60;
                        dgv_files.Columns[1].Width = 130;
                        dgv_files.Columns[2].Width = 90;
                        dgv_files.Columns[5].Width = 85;
                        dgv_files.Columns[6].Width = 100;
                        dgv_files.Columns[7].Width = 80;
                        dgv_files.Columns[8].Width = 100;

                        // ValueType bool makes the cell hold a checkbox value. The handlers reach
                        // this column by index 10, not by its name.
                        dgvCheck.ValueType = typeof(bool);
                        dgvCheck.Name = "Check";
                        dgvCheck.HeaderText = "تحديد";
                        dgv_files.Columns.Insert(10, dgvCheck);
                        dgv_files.Columns[10].Width = 26;

                        dgvCheck2.ValueType = typeof(bool);
                        dgvCheck2.Name = "Check2";
                        dgvCheck2.HeaderText = "نسخ الأصل";
                        dgv_files.Columns.Insert(11, dgvCheck2);
                        dgv_files.Columns[11].Width = 26;

                        // Hides file_arch_check, box_no, REF_NO and financial_doc_id. The values
                        // stay in each row, so handlers can still read them by index or by name.
                        dgv_files.Columns[3].Visible = false;
                        dgv_files.Columns[4].Visible = false;
                        dgv_files.Columns[6].Visible = false;
                        dgv_files.Columns[9].Visible = false;
                    }
                    catch (Exception)
                    {

                    }
                }
                try
                {
                    // AllowUserToAddRows is off in InitializeComponent, so the grid has no extra
                    // blank row and the count equals the rows returned.
                    txt_search_count.Text = dgv_files.Rows.Count.ToString();
                }
                catch (Exception)
                {

                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Sets up the screen in a fixed order: privilege checks, the base query and first grid
        /// bind, the lookup combo boxes, and then the category field grid. There are two paths. One
        /// is for user id "0" or a user whose GetUserPrivi(2, 0) is not negative; the other is for
        /// everyone else. Both limit rows to boxes granted to the user in ARCH_BOXES_PRIV.
        /// </summary>
        private void search_files_Load(object sender, EventArgs e)
        {
            // Index 1 is the second entry of the group-by list. btn_print turns it into a grouping
            // by branch, user, type and archive flag.
            cmb_group_by.SelectedIndex = 1;
            access = new dataAccess();
            // User id "0" skips the privilege lookup here and in every action handler, and is
            // treated as holding every privilege.
            if (ARCHIVE_SYS.Properties.Settings.Default.user_id != "0")
            {
                check_search_all =   access.GetUserPrivi(2, 5);
            }
            else
            {
                check_search_all = 1;
            }
            // A zero result from GetUserPrivi(2, 0) refuses access to this screen and requests
            // Close.
            if (ARCHIVE_SYS.Properties.Settings.Default.user_id != "0" && access.GetUserPrivi(2, 0)==0)
            {
                MessageBox.Show("ليس لديك صلاحية هذة الشاشة");
                this.Close();
            }
            System.Data.DataTable boxes = new System.Data.DataTable();
            System.Data.DataTable branches = new System.Data.DataTable();
            //check this user have all privilages or spected privilages
            if (ARCHIVE_SYS.Properties.Settings.Default.user_id == "0" || !(access.GetUserPrivi(2, 0) < 0))
            {
                chk_branch.Enabled = true;
                #region get query for user
                // Base query for this path. It joins files to their document type and archiving
                // user, and keeps only (box_no, BRANCHID) pairs granted to the user, file_state
                // '0' and agent_code 1. The ten selected columns and their aliases fix the
                // positions every handler uses. Double quotes in Name are replaced by spaces;
                // btn_print undoes this before matching its own template.
                sql_query = "select file_no رقم_العملية, replace(Name,'\"',' ') اسم_العملية, DOC_NAME نوع_العملية,file_arch_check,box_no,file_archive_date تاريخ_الأرشفة,REF_NO ,remit_users.USER_NAME المستخدم,file_shape شكل_الوثيقه  ,ARCH_FILES.financial_doc_id from ARCH_FILES,FINANCIAL_DOC_TYPE,remit_users where remit_users.USER_ID=ARCH_FILES.USERID  and ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID  and (ARCH_FILES.box_no,ARCH_FILES.BRANCHID) in(select box_no,BRANCHID from ARCH_BOXES_PRIV where USERID='" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "' ) and file_state='0' and agent_code=1";
                // Starts with a date-range fragment built from the pickers' initial values in
                // yyyy-MM-dd form. It is kept in between_date so the date handlers can later find
                // and replace it.
                between_date = " and file_archive_date>='" + cmb_from_date.Value.ToString("yyyy-MM-dd") + "' and file_archive_date<='" + cmb_to_date.Value.ToString("yyyy-MM-dd") + "'";
                sql_query += between_date;
                #endregion

                cache = new System.Data.DataTable();
                cache = access.SelectData(sql_query);
                //fill doc grid view
                try
                {
                    // This first bind repeats ToSetDgv's first-bind branch inline. After it,
                    // ToSetDgv finds dgvCheck present and takes its rebind branch.
                    this.dgv_files.DataSource = cache;
                    dgv_files.Columns[0].Width = 60;
                    dgv_files.Columns[1].Width = 130;
                    dgv_files.Columns[2].Width = 90;
                    dgv_files.Columns[5].Width = 85;
                    dgv_files.Columns[6].Width = 100;
                    dgv_files.Columns[7].Width = 80;
                    dgv_files.Columns[8].Width = 100;

                    dgvCheck.ValueType = typeof(bool);
                    dgvCheck.Name = "Check";
                    dgvCheck.HeaderText = "تحديد";
                    dgv_files.Columns.Insert(10, dgvCheck);
                    dgv_files.Columns[10].Width = 26;

                    dgvCheck2.ValueType = typeof(bool);
                    dgvCheck2.Name = "Check2";
                    dgvCheck2.HeaderText = "نسخ الأصل";
                    dgv_files.Columns.Insert(11, dgvCheck2);
                    dgv_files.Columns[11].Width = 26;

                    dgv_files.Columns[3].Visible = false;
                    dgv_files.Columns[4].Visible = false;
                    dgv_files.Columns[6].Visible = false;
                    dgv_files.Columns[9].Visible = false;
                }
                catch (System.Exception)
                {

                }
                //fill branches combobox
                this.cmb_branch.DisplayMember = "BRANCH_NAME";
                this.cmb_branch.ValueMember = "BRANCH_CODE";
                // The full branch list is bound first and then replaced by only the branches where
                // the user holds box privileges. Any selection change from these bindings runs
                // cmb_branch_SelectedIndexChanged. With chk_branch unchecked, that handler strips
                // the branch and box fragments and reloads the grid.
                branches = access.SelectData("select * from BRANCHES");
                cmb_branch.DataSource = branches;

                cmb_branch.DisplayMember = "BRANCH_NAME";
                cmb_branch.ValueMember = "BRANCH_CODE";

                branches = new System.Data.DataTable();
                branches = access.SelectData("select * from BRANCHES where branch_code in(select BRANCHID from ARCH_BOXES_PRIV where USERID= '" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "' )");
                cmb_branch.DataSource = branches;
                // Preselects the branch stored in the application settings.
                cmb_branch.SelectedValue = ARCHIVE_SYS.Properties.Settings.Default.branch_code;
                //fill file boxs combobox
                cmb_boxes.DisplayMember = "Name";
                cmb_boxes.ValueMember = "box_no";
                // Boxes are limited to those whose box_state equals the literal shown: first all
                // such boxes, then only those listed for this user in ARCH_BOXES_PRIV. cmb_boxes
                // is still disabled, so its handler ignores these bindings.
                boxes = access.SelectData("select * from arch_boxes where box_state='فرعي' ");
                cmb_boxes.DataSource = boxes;
                cmb_boxes.DisplayMember = "Name";
                cmb_boxes.ValueMember = "box_no";
                boxes = new System.Data.DataTable();
                boxes = access.SelectData("select * from arch_boxes where box_state='فرعي' and  box_no in(select box_no from ARCH_BOXES_PRIV where USERID= '" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "' )");
                cmb_boxes.DataSource = boxes;
            }
            else//query for normal users
            {
                // Restricted path. The branch combo gets only the settings branch name as a plain
                // item with no value member. chk_branch stays disabled from InitializeComponent,
                // so the branch filter is never built here.
                cmb_branch.Items.Add(ARCHIVE_SYS.Properties.Settings.Default.branch_name);
                cmb_branch.SelectedIndex = 0;

                #region get query for user
                // Uses the same ten columns as the other path, but with Name unaltered. It adds a
                // BranchID match on the settings branch_code and limits box_no again to boxes
                // granted in the settings branch_id. No date fragment is added, so between_date
                // stays empty until a date picker changes.
                sql_query = "select file_no رقم_العملية, Name اسم_العملية, DOC_NAME نوع_العملية,file_arch_check,box_no,file_archive_date تاريخ_الأرشفة,REF_NO ,remit_users.USER_NAME المستخدم,file_shape شكل_الوثيقه  ,ARCH_FILES.financial_doc_id from ARCH_FILES,FINANCIAL_DOC_TYPE,remit_users where remit_users.USER_ID=ARCH_FILES.USERID  and ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID  and (ARCH_FILES.box_no,ARCH_FILES.BRANCHID) in(select box_no,BRANCHID from ARCH_BOXES_PRIV where USERID='" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "' ) and" +
                                    " " + " BranchID=" + ARCHIVE_SYS.Properties.Settings.Default.branch_code + " and file_state='0'  and agent_code=1 and box_no=any(select box_no from arch_boxes_priv where UserID=" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "  and BranchID=" + ARCHIVE_SYS.Properties.Settings.Default.branch_id + ")";
                #endregion

                cache = new System.Data.DataTable();
                cache = access.SelectData(sql_query);
                //fill doc grid view
                try
                {
                    this.dgv_files.DataSource = cache;
                    dgv_files.Columns[0].Width = 60;
                    dgv_files.Columns[1].Width = 130;
                    dgv_files.Columns[2].Width = 90;
                    dgv_files.Columns[5].Width = 85;
                    dgv_files.Columns[6].Width = 100;
                    dgv_files.Columns[7].Width = 80;
                    dgv_files.Columns[8].Width = 100;

                    dgvCheck.ValueType = typeof(bool);
                    dgvCheck.Name = "Check";
                    dgvCheck.HeaderText = "تحديد";
                    dgv_files.Columns.Insert(10, dgvCheck);
                    dgv_files.Columns[10].Width = 26;

                    dgvCheck2.ValueType = typeof(bool);
                    dgvCheck2.Name = "Check2";
                    dgvCheck2.HeaderText = "نسخ الأصل";
                    dgv_files.Columns.Insert(11, dgvCheck2);
                    dgv_files.Columns[11].Width = 26;

                    dgv_files.Columns[3].Visible = false;
                    dgv_files.Columns[4].Visible = false;
                    dgv_files.Columns[6].Visible = false;
                    dgv_files.Columns[9].Visible = false;
                }
                catch (System.Exception)
                {

                }

                //fill boxes combobox
                this.cmb_boxes.DisplayMember = "Name";
                this.cmb_boxes.ValueMember = "box_no";
                // Boxes here come from one query combining the settings branch_id and the user's
                // box privileges.
                boxes = access.SelectData("select * from arch_boxes where box_state='فرعي' and BranchID=" + ARCHIVE_SYS.Properties.Settings.Default.branch_id + "  and box_no=any(select box_no from arch_boxes_priv where UserID=" + ARCHIVE_SYS.Properties.Settings.Default.user_id + ")");
                cmb_boxes.DataSource = boxes;
            }
            //fill doc types combobox
            this.cmb_file_type.DisplayMember = "Name";
            // Document types. doc_type_no is the value cmb_file_type_SelectedIndexChanged puts
            // into its fragment.
            this.cmb_file_type.ValueMember = "doc_type_no";
            System.Data.DataTable types = new System.Data.DataTable();
            types = access.SelectData("select * from arch_doc_type");
            cmb_file_type.DataSource = types;


            //fill categories combobox
            this.cmb_categorys.DisplayMember = "Name";
            // Categories. category_no is the value used by both the category filter and the field
            // queries.
            this.cmb_categorys.ValueMember = "category_no";
            System.Data.DataTable categories = new System.Data.DataTable();
            categories = access.SelectData("select * from arch_file_categorys");
            cmb_categorys.DataSource = categories;

            //fill users combobox
            this.cmb_users.DisplayMember = "user_name";
            this.cmb_users.ValueMember = "user_id";
            System.Data.DataTable all_users = new System.Data.DataTable();
            // Users with agent_code 1 feed the user filter. chk_users is enabled here for both
            // paths, although InitializeComponent starts it disabled.
            all_users = access.SelectData("select user_id,user_name from remit_users where agent_code=1");
            cmb_users.DataSource = all_users;
            this.chk_users.Enabled = true;
            // Clearing these selections can raise their SelectedIndexChanged handlers. The type,
            // box and state combos are disabled, so their handlers do nothing. cmb_users' handler,
            // with chk_users unchecked, only strips the empty user fragment and reloads sql_query.
            cmb_users.SelectedIndex = -1;
            cmb_file_type.SelectedIndex = -1;
            cmb_boxes.SelectedIndex = -1;
            // Category 0 is selected rather than cleared, so the field query below has a category
            // number. cmb_categorys is disabled, so its handler skips the filter part and only
            // loads that category's fields.
            cmb_categorys.SelectedIndex = 0;
            cmb_file_state.SelectedIndex = -1;
            ////fill grid view for first category
            System.Data.DataTable fields_names = new System.Data.DataTable();
            // Lists the fields configured for the selected category, plus an empty third column
            // (the '' alias). cmb_categorys_SelectedIndexChanged later fills that column with a
            // clicked file's stored values.
            fields_names = access.SelectData("select fields.field_no,field_name اسم_الحقل,'' نص_قيمة_الحقل from arch_categorys_setting fields,arch_file_categorys cate where fields.category_no=cate.category_no and cate.category_no=" + cmb_categorys.SelectedValue);

            dgv_categorys.DataSource = fields_names;
        }

        private void dgv_files_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Loads every attachment row of one file, matched by file number and financial document
        /// id, into dgv_doc, and clears the preview so the previous file's image does not stay on
        /// screen. Column positions follow the SELECT: 0 sequence, 4 extension, 5 doc_path, 6
        /// doc_data, 8 archived flag. The path and data columns are hidden but stay readable.
        /// dgv_doc_CellClick later reads the كود_المرفق and الأمتداد columns by name.
        /// </summary>
        void show_doc(string p_file_id, string p_financial_doc_id,string p_box_id)
        {
            try
            {
                System.Data.DataTable show_doc = new System.Data.DataTable();
                show_doc = access.SelectData("select doc_no م ,Name اسم_المرفق,file_name اسم_العملية,doc_archive_date تاريخ_الأرشفة,doc_type الأمتداد,doc_path,doc_data,ref_no كود_المرفق ,is_arch مؤرشف from arch_documents where file_no='" + p_file_id + "' and financial_doc_id='" + p_financial_doc_id + "'");

                try
                {
                    picrb_show_doc.Image = null;
                    this.dgv_doc.DataSource = show_doc;
                    dgv_doc.Columns[0].Visible = false;
                    dgv_doc.Columns[5].Visible = false;
                    dgv_doc.Columns[6].Visible = false;
                    dgv_doc.Columns[4].Width = 70;
                    dgv_doc.Columns[8].Width = 65;

                }
                catch (System.Exception)
                {
                }
                this.dgv_doc.RefreshEdit();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Runs on every cell click in dgv_files and does three things in order. It records the
        /// current row's keys in the public fields, loads that file's attachments and detail
        /// fields, and toggles the row's selection and copy-original checkboxes. The first two
        /// steps sit in a swallowed try, so a row with missing values leaves the fields as they
        /// were and still reaches the toggling below.
        /// </summary>
        private void dgv_files_CellClick(object sender, DataGridViewCellEventArgs e)
        {
                try
                {
                    if (dgv_files.Rows.Count > 0)
                    {
                        // Keys are read by the base query's column aliases. Any table bound to
                        // this grid must keep these aliases and the financial_doc_id and REF_NO
                        // columns.
                        file_id = dgv_files.CurrentRow.Cells["رقم_العملية"].Value.ToString();
                        financial_doc_id = dgv_files.CurrentRow.Cells["financial_doc_id"].Value.ToString();
                        file_name_ = dgv_files.CurrentRow.Cells["اسم_العملية"].Value.ToString();
                        ref_no_ = dgv_files.CurrentRow.Cells["REF_NO"].Value.ToString();
                        show_doc(dgv_files.CurrentRow.Cells["رقم_العملية"].Value.ToString(), dgv_files.CurrentRow.Cells["financial_doc_id"].Value.ToString(), "");
                        try
                        {
                            System.Data.DataTable detals = new System.Data.DataTable();
                            // Details are read by position: 0 description, 1 sender, 2
                            // beneficiary, 3 amount, 4 currency, 5 account, 6 fee. FILE_REF and
                            // MOBILE_NO are read by name. When no row matches, the text boxes keep
                            // the previous file's values.
                            string sql = "select FILE_DESCRIBE,sender_name,ben_name,amount,curr_name,acc_name,fee_amount,FILE_REF,MOBILE_NO,CUST_ID,CUST_NAME from ARCH_FILES where FILE_NO='" + file_id + "' and FINANCIAL_DOC_ID='" + financial_doc_id + "'";
                            detals = access.SelectData(sql);
                            if (detals.Rows.Count > 0)
                            {
                                txt_note.Text = detals.Rows[0][0].ToString();
                                txt_sender_name.Text = detals.Rows[0][1].ToString();
                                txt_ben_name.Text = detals.Rows[0][2].ToString();
                                txt_amount.Text = detals.Rows[0][3].ToString();
                                txt_curr_name.Text = detals.Rows[0][4].ToString();
                                txt_acc_name.Text = detals.Rows[0][5].ToString();
                                txt_fee_amount.Text = detals.Rows[0][6].ToString();
                                ID_no = detals.Rows[0]["FILE_REF"].ToString();
                                cust_phone = detals.Rows[0]["MOBILE_NO"].ToString();
                            }
                        }
                        catch (System.Exception)
                        {
                        }
                    }

                }
                catch (System.Exception)
                {
                }

            
            if (dgv_files.Rows.Count > 0)
            {
                // In normal mode the whole action group is enabled. In recycle-bin mode only the
                // return button is enabled, because chech_recycle_bin_CheckedChanged disabled the
                // group.
                if (!chk_recycle_bin.Checked)
                {
                    group_file_operation.Enabled = true;
                }
                else
                {
                    btn_return.Enabled = true;
                }

                // Selection is tested by comparing Value with FalseValue by reference. Neither
                // TrueValue nor FalseValue is set on these columns, so both keep their default of
                // null. A new cell therefore matches FalseValue, assigning true makes it differ,
                // and assigning TrueValue puts it back to null.
                DataGridViewCheckBoxCell chkcell = (DataGridViewCheckBoxCell)dgv_files.CurrentRow.Cells[10];
                DataGridViewCheckBoxCell chkcell2 = (DataGridViewCheckBoxCell)dgv_files.CurrentRow.Cells[11];
                // A click on any column except 11 toggles selection. An unselected row becomes
                // selected and Beige; a selected row becomes unselected and White.
                if (chkcell.Value == chkcell.FalseValue && !(dgv_files.CurrentCell.ColumnIndex == 11))
                {
                    chkcell.Value = true;
                    dgv_files.CurrentRow.DefaultCellStyle.BackColor = Color.Beige;
                }
                else
                {
                    if (!(dgv_files.CurrentCell.ColumnIndex == 11))
                    {
                        chkcell.Value = chkcell.TrueValue;
                        dgv_files.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                    }

                    // When this branch runs and the copy-original cell does not match FalseValue,
                    // the cell is overwritten with false. On a column 11 click, the block below
                    // then sets it to TrueValue.
                    if (!(chkcell2.Value == chkcell2.FalseValue))
                    {
                        chkcell2.Value = false;
                    }
                }
                // Column 11 is set only when its cell still matches FalseValue and the shape cell
                // at index 8 equals the literal text shown. Otherwise a column 11 click leaves the
                // cell at, or puts it back to, TrueValue. Example: on such a row, a first click on
                // column 11 sets true; a second click writes false in the block above and then
                // TrueValue here.
                if (chkcell2.Value == chkcell2.FalseValue && dgv_files.CurrentCell.ColumnIndex == 11 && dgv_files.CurrentRow.Cells[8].Value.ToString() == "الوثيقة اصل")
                {
                    chkcell2.Value = true;
                }
                else
                {
                    if (dgv_files.CurrentCell.ColumnIndex == 11)
                    {
                        chkcell2.Value = chkcell2.TrueValue;
                    }
                }
            }
        }

        private void نسخToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void نقلToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void تعديلحركةToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void copy_Click(object sender, EventArgs e)
        {

        }

        private void btn_new_file_Click(object sender, EventArgs e)
        {

        }

        private void btn_search_Click(object sender, EventArgs e)
        {

        }

        private void txt_file_id_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the name filter on every keystroke. The old fragment is removed through
        /// Regex.Escape, so characters the user typed are matched literally. The new fragment wraps
        /// the text in %...% for a LIKE search and doubles single quotes. Example: typing a then b
        /// first appends " and Name like '%a%'", then removes exactly that and appends " and Name
        /// like '%ab%'". Emptying the box or unchecking its checkbox only removes the fragment and
        /// reloads.
        /// </summary>
        private void txt_file_name_TextChanged(object sender, EventArgs e)
        {
            if (chk_file_name.Checked)
            {
                if (txt_file_name.Text != "")
                {
                    //replace last filter by nothing
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, System.Text.RegularExpressions.Regex.Escape(file_name), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    //set file_name sql query
                    file_name = " and Name like '%" + txt_file_name.Text.Replace("'", "''") + "%'";
                    sql_query += file_name; //fill data grid view


                    System.Data.DataTable doc = new System.Data.DataTable();
                    doc = access.SelectData(sql_query);
                    ToSetDgv(doc);

                    // txt_file_id is cleared whenever the new result has more than one row. The
                    // same step follows most of the filter changes below.
                    if (doc.Rows.Count > 1)
                    {
                        txt_file_id.Text = "";
                    }
                }
                else
                {
                    //replace last filter by nothing
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, System.Text.RegularExpressions.Regex.Escape(file_name), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    txt_file_id.Text = "";
                    System.Data.DataTable doc = new System.Data.DataTable();
                    doc = access.SelectData(sql_query);
                    ToSetDgv(doc);
                }
            }
            else
            {
                sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, System.Text.RegularExpressions.Regex.Escape(file_name), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                txt_file_id.Text = "";
                System.Data.DataTable doc = new System.Data.DataTable();
                doc = access.SelectData(sql_query);
                ToSetDgv(doc);
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {

        }

        private void btn_delete_Click(object sender, EventArgs e)
        {

        }

        private void btn_recycle_bin_Click(object sender, EventArgs e)
        {

        }

        private void btn_delete_files_OnValueChange(object sender, EventArgs e)
        {

        }

        private void switch_return_files_Click(object sender, EventArgs e)
        {

        }

        private void switch_return_files_Click_1(object sender, EventArgs e)
        {

        }

        private void btn_recycle_bin_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Acts only while the combo is enabled. chk_file_type_CheckedChanged ties that to the
        /// checkbox and disables the combo before clearing it, so that reset runs no query here.
        /// Unlike the text filters, the old fragment is passed to Regex.Replace without escaping.
        /// The new fragment matches doc_type_no against the selected doc_type_no value.
        /// </summary>
        private void cmb_file_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_file_type.Enabled)
            {
                if (chk_file_type.Checked)
                {
                    //replace last filter by nothing
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, file_type, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    file_type = " and doc_type_no=" + cmb_file_type.SelectedValue;
                    sql_query += file_type; //fill data grid view


                    System.Data.DataTable doc = new System.Data.DataTable();
                    doc = access.SelectData(sql_query);
                    ToSetDgv(doc);

                    if (doc.Rows.Count > 1)
                    {
                        txt_file_id.Text = "";
                    }
                }
                else
                {
                    cmb_file_type.SelectedIndex = -1;
                    //replace last filter by nothing
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, file_type, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    System.Data.DataTable doc = new System.Data.DataTable();
                    doc = access.SelectData(sql_query);
                    ToSetDgv(doc);
                }
            }
        }

        /// <summary>
        /// When the end date changes and both pickers report Checked, the date range is rebuilt
        /// from both pickers. The range includes both ends and compares against yyyy-MM-dd strings.
        /// If the end picker does not report Checked, the range fragment is only removed and the
        /// grid reloaded.
        /// </summary>
        private void cmb_to_date_ValueChanged(object sender, EventArgs e)
        {
            System.Data.DataTable doc = new System.Data.DataTable();
            if (cmb_to_date.Checked)
            {
                if (cmb_from_date.Checked)
                {
                    //replace last filter by nothing
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, between_date, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    // With start and end on the same day, both comparisons carry that one
                    // yyyy-MM-dd value, so only files archived on that day remain.
                    between_date = " and file_archive_date>='" + cmb_from_date.Value.ToString("yyyy-MM-dd") + "' and file_archive_date<='" + cmb_to_date.Value.ToString("yyyy-MM-dd") + "'";
                    sql_query += between_date; //fill data grid view



                    doc = access.SelectData(sql_query);
                    ToSetDgv(doc);

                    if (doc.Rows.Count > 1)
                    {
                        txt_file_id.Text = "";
                    }
                }
            }
            else
            {
                //replace last filter by nothing
                sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, between_date, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                doc = access.SelectData(sql_query);
                ToSetDgv(doc);
            }
        }

        /// <summary>
        /// Setting Text to empty raises txt_file_name_TextChanged first. With the checkbox already
        /// unchecked, that handler removes the name fragment and reloads. The removal and reload
        /// below then run on a query that no longer holds the fragment.
        /// </summary>
        private void chk_file_name_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_file_name.Checked)
            {
                txt_file_name.Enabled = true;
            }
            else
            {
                txt_file_name.Text = "";
                txt_file_id.Text = "";
                System.Data.DataTable doc = new System.Data.DataTable();
                txt_file_name.Enabled = false;
                //replace last filter by nothing
                sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, System.Text.RegularExpressions.Regex.Escape(file_name), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                doc = access.SelectData(sql_query);
                ToSetDgv(doc);
            }
        }

        /// <summary>
        /// The combo is disabled before its selection is cleared, so cmb_boxes_SelectedIndexChanged
        /// ignores the -1 index. This handler then removes the box fragment itself.
        /// </summary>
        private void chk_box_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_box.Checked)
            {
                cmb_boxes.Enabled = true;
            }
            else
            {
                cmb_boxes.Enabled = false;
                cmb_boxes.SelectedIndex = -1;
                System.Data.DataTable doc = new System.Data.DataTable();
                //replace last filter by nothing
                sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, box_name, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                doc = access.SelectData(sql_query);
                ToSetDgv(doc);
            }
        }

        /// <summary>
        /// Same order as chk_box_CheckedChanged: disable, clear the selection, then remove the type
        /// fragment and reload.
        /// </summary>
        private void chk_file_type_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_file_type.Checked)
            {
                cmb_file_type.Enabled = true;
            }
            else
            {
                cmb_file_type.Enabled = false;
                cmb_file_type.SelectedIndex = -1;
                System.Data.DataTable doc = new System.Data.DataTable();
                sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, file_type, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                doc = access.SelectData(sql_query);
                ToSetDgv(doc);
            }
        }

        /// <summary>
        /// Clearing the text first raises txt_describe_TextChanged. With the checkbox now
        /// unchecked, that handler strips the description fragment and reloads once. The box is
        /// disabled only after both reloads.
        /// </summary>
        private void chk_describe_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_describe.Checked)
            {
                txt_describe.Enabled = true;
            }
            else
            {
                txt_describe.Text = "";
                System.Data.DataTable doc = new System.Data.DataTable();
                sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, System.Text.RegularExpressions.Regex.Escape(describe), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                doc = access.SelectData(sql_query);
                ToSetDgv(doc);
                txt_describe.Enabled = false;
            }
        }

        /// <summary>
        /// Same sequence as chk_describe_CheckedChanged, for the cue-words box and its fragment.
        /// </summary>
        private void chk_cue_words_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_cue_words.Checked)
            {
                txt_cue_words.Enabled = true;
            }
            else
            {
                txt_cue_words.Text = "";
                System.Data.DataTable doc = new System.Data.DataTable();
                sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, System.Text.RegularExpressions.Regex.Escape(cue_words), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                doc = access.SelectData(sql_query);
                ToSetDgv(doc);
                txt_cue_words.Enabled = false;
            }
        }

        /// <summary>
        /// The combo is disabled before its selection is reset, so the category filter is not
        /// rebuilt for the -1 index. This handler removes the fragment and reloads.
        /// </summary>
        private void chk_file_category_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_file_category.Checked)
            {
                cmb_categorys.Enabled = true;
            }
            else
            {
                cmb_categorys.Enabled = false;
                cmb_categorys.SelectedIndex = -1;
                System.Data.DataTable doc = new System.Data.DataTable();
                sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, file_category, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                doc = access.SelectData(sql_query);
                ToSetDgv(doc);
            }
        }

        /// <summary>
        /// The box filter matches box_no against the selected value. Like the type filter, it is
        /// gated by the combo's Enabled state.
        /// </summary>
        private void cmb_boxes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_boxes.Enabled)
            {
                if (chk_box.Checked)
                {
                    //replace last filter by nothing
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, box_name, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    //set box_name sql query
                    box_name = " and box_no=" + cmb_boxes.SelectedValue;
                    sql_query += box_name; //fill data grid view

                    System.Data.DataTable doc = new System.Data.DataTable();
                    doc = access.SelectData(sql_query);
                    ToSetDgv(doc);

                    if (doc.Rows.Count > 1)
                    {
                        txt_file_id.Text = "";
                    }
                }
                else
                {
                    cmb_boxes.SelectedIndex = -1;
                    //replace last filter by nothing
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, box_name, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    System.Data.DataTable doc = new System.Data.DataTable();
                    doc = access.SelectData(sql_query);
                    ToSetDgv(doc);
                }
            }
        }

        /// <summary>
        /// Same pattern as the name filter, applied to file_describe: escaped removal of the old
        /// fragment, LIKE with %...% and doubled quotes, then a reload.
        /// </summary>
        private void txt_describe_TextChanged(object sender, EventArgs e)
        {
            if (chk_describe.Checked)
            {
                if (txt_describe.Text != "")
                {
                    //replace last filter by nothing
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, System.Text.RegularExpressions.Regex.Escape(describe), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    describe = " and file_describe like '%" + txt_describe.Text.Replace("'", "''") + "%'";
                    sql_query += describe; //fill data grid view


                    System.Data.DataTable doc = new System.Data.DataTable();
                    doc = access.SelectData(sql_query);
                    ToSetDgv(doc);

                    if (doc.Rows.Count > 1)
                    {
                        txt_file_id.Text = "";
                    }
                }
                else
                {
                    //replace last filter by nothing
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, System.Text.RegularExpressions.Regex.Escape(describe), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    System.Data.DataTable doc = new System.Data.DataTable();
                    doc = access.SelectData(sql_query);
                    ToSetDgv(doc);
                }
            }
            else
            {
                //replace last filter by nothing
                sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, System.Text.RegularExpressions.Regex.Escape(describe), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                txt_describe.Text = "";
                System.Data.DataTable doc = new System.Data.DataTable();
                doc = access.SelectData(sql_query);
                ToSetDgv(doc);
            }
        }

        /// <summary>
        /// Same pattern as the name filter, applied to file_cue_words.
        /// </summary>
        private void txt_cue_words_TextChanged(object sender, EventArgs e)
        {
            if (chk_cue_words.Checked)
            {
                if (txt_cue_words.Text != "")
                {
                    //replace last filter by nothing
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, System.Text.RegularExpressions.Regex.Escape(cue_words), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    cue_words = " and file_cue_words like '%" + txt_cue_words.Text.Replace("'", "''") + "%'";
                    sql_query += cue_words; //fill data grid view


                    System.Data.DataTable doc = new System.Data.DataTable();
                    doc = access.SelectData(sql_query);
                    ToSetDgv(doc);

                    if (doc.Rows.Count > 1)
                    {
                        txt_file_id.Text = "";
                    }
                }
                else
                {
                    //replace last filter by nothing
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, System.Text.RegularExpressions.Regex.Escape(cue_words), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    System.Data.DataTable doc = new System.Data.DataTable();
                    doc = access.SelectData(sql_query);
                    ToSetDgv(doc);
                }
            }
            else
            {
                //replace last filter by nothing
                sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, System.Text.RegularExpressions.Regex.Escape(cue_words), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                txt_cue_words.Text = "";
                System.Data.DataTable doc = new System.Data.DataTable();
                doc = access.SelectData(sql_query);
                ToSetDgv(doc);
            }
        }

        /// <summary>
        /// Does two jobs. While enabled and checked, it sets the category filter on category_no. On
        /// every selection change, it refills dgv_categorys with the selected category's fields and
        /// the current file's stored values. Each grid row's field_no in cell 0 is looked up among
        /// the stored rows; column 4 of the match goes into cell 2, or an empty string when none
        /// matches. Example: a grid row with field_no 3 takes column 4 of the stored row whose
        /// field_no is 3.
        /// </summary>
        private void cmb_categorys_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_categorys.Enabled)
            {
                if (chk_file_category.Checked)
                {
                    //replace last filter by nothing
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, file_category, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    file_category = " and category_no=" + cmb_categorys.SelectedValue;
                    sql_query += file_category; //fill data grid view


                    System.Data.DataTable doc = new System.Data.DataTable();
                    doc = access.SelectData(sql_query);
                    ToSetDgv(doc);

                    if (doc.Rows.Count > 1)
                    {
                        txt_file_id.Text = "";
                    }
                }
                else
                {
                    cmb_categorys.SelectedIndex = -1;
                    //replace last filter by nothing
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, file_category, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    System.Data.DataTable doc = new System.Data.DataTable();
                    doc = access.SelectData(sql_query);
                    ToSetDgv(doc);
                }
            }
            //fill grid view form selected category fields
            try
            {
                System.Data.DataTable fields_names = new System.Data.DataTable();
                fields_names = access.SelectData("select fields.field_no,field_name اسم_الحقل,'' نص_قيمة_الحقل from arch_categorys_setting fields,arch_file_categorys cate where fields.category_no=cate.category_no and cate.category_no=" + cmb_categorys.SelectedValue);
                dgv_categorys.DataSource = fields_names;

                if (dgv_categorys.RowCount > 0)
                {
                }
                //fill file fields
                System.Data.DataTable fields_val = new System.Data.DataTable();

                // Values are fetched with file_id passed as the @p0 parameter. file_id comes from
                // the last dgv_files click, so the values shown belong to that file.
                fields_val = access.SelectData("select * from arch_categorys_data where category_no=" + cmb_categorys.SelectedValue + " and file_no=@p0", file_id);
                if (fields_val.Rows.Count > 0)
                {
                    foreach (DataGridViewRow r in dgv_categorys.Rows)
                    {
                        DataRow[] value = fields_val.Select("field_no=" + r.Cells[0].Value);
                        r.Cells[2].Value = value.Length > 0 ? value[0][4].ToString() : "";
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The filter value is the selected position, not a looked-up value. The three items added
        /// in InitializeComponent give file_arch_check 0, 1 or 2 in their listed order, so choosing
        /// the second item appends " and file_arch_check=1".
        /// </summary>
        private void cmb_file_state_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_file_state.Enabled)
            {
                if (chk_file_state.Checked)
                {
                    //replace last filter by nothing
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, file_state, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    file_state = " and file_arch_check=" + cmb_file_state.SelectedIndex;
                    sql_query += file_state; //fill data grid view


                    System.Data.DataTable doc = new System.Data.DataTable();
                    doc = access.SelectData(sql_query);
                    ToSetDgv(doc);

                    if (doc.Rows.Count > 1)
                    {
                        txt_file_id.Text = "";
                    }
                }
                else
                {
                    cmb_file_state.SelectedIndex = -1;
                    //replace last filter by nothing
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, file_state, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    System.Data.DataTable doc = new System.Data.DataTable();
                    doc = access.SelectData(sql_query);
                    ToSetDgv(doc);
                }
            }
        }

        /// <summary>
        /// Same order as the other filter checkboxes: disable, clear the selection, then remove the
        /// state fragment and reload.
        /// </summary>
        private void chk_file_state_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_file_state.Checked)
            {
                cmb_file_state.Enabled = true;
            }
            else
            {
                cmb_file_state.Enabled = false;
                cmb_file_state.SelectedIndex = -1;
                System.Data.DataTable doc = new System.Data.DataTable();
                sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, file_state, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                doc = access.SelectData(sql_query);
                ToSetDgv(doc);
            }
        }

        /// <summary>
        /// Applies dgv_files_CellClick's reference test to column 10 of every row. Checking selects
        /// every unselected row and colours it Beige. Unchecking puts every selected row back to
        /// TrueValue and White. Only column 10 is touched, so copy-original marks stay as they are.
        /// </summary>
        private void chk_select_all_CheckedChanged(object sender, EventArgs e)
        {

            if (chk_select_all.Checked)
            {
                foreach (DataGridViewRow row in dgv_files.Rows)
                {
                    DataGridViewCheckBoxCell cellSelection = (DataGridViewCheckBoxCell)row.Cells[10];
                    if (cellSelection.Value == cellSelection.FalseValue)
                    {
                        cellSelection.Value = true;
                        row.DefaultCellStyle.BackColor = System.Drawing.Color.Beige;
                    }
                }
            }
            else
            {
                foreach (DataGridViewRow row in dgv_files.Rows)
                {
                    DataGridViewCheckBoxCell cellSelection = (DataGridViewCheckBoxCell)row.Cells[10];
                    if (!(cellSelection.Value == cellSelection.FalseValue))
                    {
                        cellSelection.Value = cellSelection.TrueValue;
                        row.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Restores every selected row from the recycle-bin list. Each row gets an arch_moved
        /// record with the restore action text and a Roles_UsersTracing record, then file_state
        /// goes back to '0'. All rows of one click share a package number, computed once as the
        /// current maximum plus one. Each row's moved_no is recomputed just before its insert.
        /// Example: with max package 7 and max moved_no 40, two rows get package 8 and moved_no 41
        /// and 42.
        /// </summary>
        private void btn_return_Click(object sender, EventArgs e)
        {
            try
            {

                //get last package no in moved table
                System.Data.DataTable packages = new System.Data.DataTable();
                packages = access.SelectData("select nvl(max(moved_package_no),0)+1 from arch_moved");
                string moved_package_no = packages.Rows[0][0].ToString();
                if (dgv_files.RowCount > 0)
                {
                    string move = "0";
                    foreach (DataGridViewRow row in dgv_files.Rows)
                    {
                        DataGridViewCheckBoxCell cellSelection = (DataGridViewCheckBoxCell)row.Cells[10];
                        if (!(cellSelection.Value == cellSelection.FalseValue))
                        {
                            move = "1";
                            //insert to moved file table
                            string cause_stop_value = "null";
                            string moved_no = access.SelectData("select nvl(max(moved_no),0)+1 from arch_moved").Rows[0][0].ToString();
                            //get cause reject value
                            System.Data.DataTable reject_caue = new System.Data.DataTable();
                            // Takes cause_file_reject from the last row this query returns for the
                            // file. When the file has no arch_moved rows, the fallback is the text
                            // null, quoted like any other value.
                            reject_caue = access.SelectData("select cause_file_reject from arch_moved where file_no=" + row.Cells[0].Value);
                            if (reject_caue.Rows.Count > 0)
                            {
                                cause_stop_value = reject_caue.Rows[reject_caue.Rows.Count - 1][0].ToString();
                            }

                            // Values are positional, so they must follow the column order of
                            // arch_moved. Grid cells 0 (file number, used twice), 3
                            // (file_arch_check) and 4 (box_no) come from the query columns,
                            // including the hidden ones. They are followed by the settings user
                            // id, '1' and the shared package number.
                            string move_ = "insert into arch_moved values(" + moved_no + "," + ARCHIVE_SYS.Properties.Settings.Default.branch_id + ",0,'استرجاع','" + row.Cells[0].Value + "','" + DateTime.Now.Year + "','" + DateTime.Now.ToShortDateString() + "',0,null,'" + row.Cells[3].Value + "','" + cause_stop_value + "'," + row.Cells[0].Value + "," + row.Cells[4].Value + ",0," + ARCHIVE_SYS.Properties.Settings.Default.user_id + ",'1'," + moved_package_no + ")";
                            access.ExecData(move_);

                            //add to users_tracing
                            string tracing = "insert into Roles_UsersTracing values( " + ARCHIVE_SYS.Properties.Settings.Default.branch_id + "," + access.SelectData("select nvl(max(ID),0)+1 from Roles_UsersTracing").Rows[0][0] + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + this.Text + "','استرجاع','استرجاع وثيقة','" + row.Cells[0].Value + "'," + ARCHIVE_SYS.Properties.Settings.Default.user_id + ",'')";
                            access.ExecData(tracing);
                            string update_files = "update arch_files set file_state='0' where file_no=" + row.Cells[0].Value + "";
                            access.ExecData(update_files);
                        }

                    }

                    // After any restore, the grid is reloaded with the deleted-files query for
                    // this user. These are the rows chech_recycle_bin_CheckedChanged shows,
                    // further limited to agent_code 1. sql_query is left untouched.
                    if (move == "1")
                    {
                        System.Data.DataTable files = new System.Data.DataTable();
                        string files_qu = "";
                        if (ARCHIVE_SYS.Properties.Settings.Default.user_id == "0")//super admin
                        {
                            files_qu = "select file_no رقم_العملية, Name اسم_العملية, DOC_NAME نوع_العملية,file_arch_check,box_no,file_archive_date تاريخ_الأرشفة,REF_NO ,remit_users.USER_NAME المستخدم,file_shape شكل_الوثيقه  ,ARCH_FILES.financial_doc_id from ARCH_FILES,FINANCIAL_DOC_TYPE,remit_users where remit_users.USER_ID=ARCH_FILES.USERID  and ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID and BranchID=" + ARCHIVE_SYS.Properties.Settings.Default.branch_code + " and file_state='1' and agent_code=1";
                        }
                        else
                        {
                            files_qu = "select file_no رقم_العملية, Name اسم_العملية, DOC_NAME نوع_العملية,file_arch_check,box_no,file_archive_date تاريخ_الأرشفة,REF_NO ,remit_users.USER_NAME المستخدم,file_shape شكل_الوثيقه  ,ARCH_FILES.financial_doc_id from ARCH_FILES,FINANCIAL_DOC_TYPE,remit_users where remit_users.USER_ID=ARCH_FILES.USERID  and ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID  and file_state='1' and agent_code=1   and (ARCH_FILES.box_no,ARCH_FILES.BRANCHID) in(select box_no,BRANCHID from ARCH_BOXES_PRIV where USERID='" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "' )";
                        }
                        files = access.SelectData(files_qu);
                        ToSetDgv(files);
                        MessageBox.Show("تم الاسترجاع بنجاح");
                    }
                    else
                    {
                        // Nothing was selected, so no moved, tracing or state rows were written.
                        MessageBox.Show("يرجى تحديد وثيقة واحدة على الأقل");
                    }
                }
                else
                {
                    MessageBox.Show("لا يوجد ملفات من اجل استرجاعها");
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// After the GetUserPrivi(22, 0) check, opens files_moving in its edit mode for exactly one
        /// selected row. Rows are counted with the same reference test on column 10, keeping the
        /// last selected row's number and financial_doc_id. Zero or several selections show a
        /// warning instead.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (ARCHIVE_SYS.Properties.Settings.Default.user_id != "0" && access.GetUserPrivi(22,0)==0)
            {
                MessageBox.Show("ليس لديك صلاحية هذة العملية");
                return;
            }
            int file_cnt = 0;
            string file_no = "";
            string file_doc_id = "";
            foreach (DataGridViewRow row in dgv_files.Rows)
            {
                DataGridViewCheckBoxCell cellSelection = (DataGridViewCheckBoxCell)row.Cells[10];
                if (!(cellSelection.Value == cellSelection.FalseValue))
                {
                    file_cnt += 1;
                    file_no = row.Cells[0].Value.ToString();
                    file_doc_id = row.Cells["financial_doc_id"].Value.ToString();
                }
            }
            if (file_cnt > 1)
            {
                MessageBox.Show("يرجى اختيار وثيقة واحدة على الأكثر");
            }
            else if (file_cnt == 0)
            {
                MessageBox.Show("يرجى اختيار وثيقة");
            }
            else if (file_cnt == 1)
            {
                files_moving move_doc = new files_moving("تعديل", file_no, null, file_doc_id);
                move_doc.ShowDialog();
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        /// <summary>
        /// With chk_branch checked, the branch fragment becomes a match of arch_files.BranchID on
        /// the selected BRANCH_CODE, and any box fragment is also stripped while cmb_boxes keeps
        /// its selection. With it unchecked, the branch and box fragments are stripped and the box
        /// combo is disabled and cleared before the reload. Errors are swallowed.
        /// </summary>
        private void cmb_branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (chk_branch.Checked)
                {
                    //replace last filter by nothing
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, branch_name, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    branch_name = " and arch_files.BranchID=" + cmb_branch.SelectedValue;
                    sql_query += branch_name; //fill data grid view

                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, box_name, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    System.Data.DataTable doc = new System.Data.DataTable();
                    doc = access.SelectData(sql_query);
                    ToSetDgv(doc);
                }
                else
                {
                    //replace last filter by nothing
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, branch_name, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    System.Data.DataTable doc = new System.Data.DataTable();

                    cmb_boxes.Enabled = false;
                    cmb_boxes.SelectedIndex = -1;

                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, box_name, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    doc = access.SelectData(sql_query);
                    ToSetDgv(doc);

                }
            }
            catch
            {

            }
        }

        private void dgv_doc_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {


        }

        /// <summary>
        /// Fetches the clicked attachment's content through access.show_doc, passing the attachment
        /// code, "0", the selected file's financial_doc_id and the extension. An extension of
        /// exactly .pdf or .PDF opens a separate pdf_browsing_form with that string. Any other
        /// extension, including mixes such as .Pdf, is decoded from Base64 into the picture box.
        /// </summary>
        private void dgv_doc_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_doc.Rows.Count > 0)
            {
                try
                {
                    string doc_data = access.show_doc(dgv_doc.CurrentRow.Cells["كود_المرفق"].Value.ToString()
                            , "0", dgv_files.CurrentRow.Cells["financial_doc_id"].Value.ToString(), dgv_doc.CurrentRow.Cells["الأمتداد"].Value.ToString());

                    if (dgv_doc.CurrentRow.Cells["الأمتداد"].Value.ToString() == ".pdf" || dgv_doc.CurrentRow.Cells["الأمتداد"].Value.ToString() == ".PDF")
                    {
                        try
                        {
                            pdf_browsing_form pdf_form = new pdf_browsing_form(doc_data);
                            pdf_form.Show();
                        }
                        catch (Exception ex)
                        {

                            MessageBox.Show(ex.Message);
                        }

                    }
                    else
                    {
                        // The old image is kept until the new one is assigned and only then
                        // disposed, so the picture box never points at a disposed image. The ?.
                        // covers the first preview, when no image was shown yet.
                        Image shown = picrb_show_doc.Image;
                        picrb_show_doc.Image = access.ConvertBase64ToImage(doc_data);
                        shown?.Dispose();

                    }

                }
                catch (System.Exception)
                {
                }
            }
        }


        /// <summary>
        /// Double clicking a shown image toggles between 560x607 and 900x835. A width of exactly
        /// 900 marks the enlarged state, so any other width leads to enlarging.
        /// </summary>
        private void picrb_show_doc_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (picrb_show_doc.Image != null)
                {
                    if (picrb_show_doc.Width == 900)
                    {
                        picrb_show_doc.Width = 560;
                        picrb_show_doc.Height = 607;
                    }
                    else
                    {
                        picrb_show_doc.Width = 900;
                        picrb_show_doc.Height = 835;
                    }
                }
            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// Checking enables the user combo and its lookup button. Unchecking strips the user
        /// fragment and reloads, then clears the selection last. If a user was selected, that
        /// raises cmb_users_SelectedIndexChanged, which reloads the grid once more with the box
        /// unchecked.
        /// </summary>
        private void chk_users_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chk_users.Checked)
                {
                    cmb_users.Enabled = true;
                    btn_user_search.Enabled = true;
                }
                else
                {
                    cmb_users.Enabled = false;
                    btn_user_search.Enabled = false;
                    System.Data.DataTable doc = new System.Data.DataTable();
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, user_name, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    doc = access.SelectData(sql_query);
                    ToSetDgv(doc);
                    cmb_users.SelectedIndex = -1;
                }
            }
            catch (System.Exception)
            {


            }
        }

        private void btn_user_search_Click(object sender, EventArgs e)
        {
            try
            {

                SearchForm search = new SearchForm(this, "search_files", "user");
                search.ShowDialog();
            }
            catch (System.Exception)
            {


            }
        }

        /// <summary>
        /// Shows an RDLC report built from two tables: the report header row and the rows of the
        /// given query. The rep_id argument is overwritten with the rep_id read from forms where
        /// WIN_ID is 1, and the header is fetched with that value.
        /// </summary>
        private void print_report(int rep_id, string sql_qurey, string Data_Set, string rep_path)
        {
            rdlc_reports_form rdlc = new rdlc_reports_form();
            DataSet ds = new DataSet();
            System.Data.DataTable header = new System.Data.DataTable();
            System.Data.DataTable dt = new System.Data.DataTable();

            dt = access.SelectData("select rep_id from forms where WIN_ID=1");
            rep_id = Convert.ToInt32(dt.Rows[0][0]);

            string selectCommand = " select id ,report_name , header_right ,header_left ,footer_right ,footer_middle ,footer_left,footer_middle2 from report_header where id=" + rep_id;

            header = access.SelectData(selectCommand); ;


            System.Data.DataTable report_data = new System.Data.DataTable();//مسؤول عن قاعدة بيانات التقرير
            selectCommand = sql_qurey;
            report_data = access.SelectData(selectCommand);

            ds.Tables.Add(header);
            ds.Tables.Add(report_data);

            // The header table is bound under the data set name DS_report and the query rows under
            // Data_Set, so the embedded report must use those data set names.
            Microsoft.Reporting.WinForms.ReportDataSource rds = new Microsoft.Reporting.WinForms.ReportDataSource("DS_report", ds.Tables[0]);
            Microsoft.Reporting.WinForms.ReportDataSource rds2 = new Microsoft.Reporting.WinForms.ReportDataSource(Data_Set, ds.Tables[1]);
            Microsoft.Reporting.WinForms.ReportParameter[] arr_report_pars = new Microsoft.Reporting.WinForms.ReportParameter[2];
            // from_date and to_date always come from the pickers, even when the printed query
            // holds no date fragment.
            arr_report_pars[0] = new Microsoft.Reporting.WinForms.ReportParameter("from_date", cmb_from_date.Value.ToString("yyyy-MM-dd"));
            arr_report_pars[1] = new Microsoft.Reporting.WinForms.ReportParameter("to_date", cmb_to_date.Value.ToString("yyyy-MM-dd"));

            rdlc.reportViewer1.LocalReport.Refresh();
            // Reset runs before the data sources, embedded resource and parameters are set, so
            // nothing from an earlier report stays on this viewer.
            rdlc.reportViewer1.Reset();

            rdlc.reportViewer1.LocalReport.DataSources.Add(rds);
            rdlc.reportViewer1.LocalReport.DataSources.Add(rds2);
            rdlc.reportViewer1.LocalReport.ReportEmbeddedResource = rep_path;
            rdlc.reportViewer1.LocalReport.EnableExternalImages = true;

            rdlc.reportViewer1.LocalReport.SetParameters(arr_report_pars);

            rdlc.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
            rdlc.reportViewer1.ZoomPercent = 100;

            rdlc.reportViewer1.RefreshReport();
            rdlc.reportViewer1.LocalReport.Refresh();

            // Shown modeless, so the report window stays open while the search screen remains
            // usable.
            rdlc.Show();
            
        }
        private void dgv_files_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
        }

        void LoadPage(int startRow, int pageSize)
        {
        }
        private void cmb_group_by_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prints either a detail list of the current search or grouped totals. It always starts
        /// from a copy of sql_query, so the printed rows carry the same filters as the grid and
        /// sql_query itself is not changed.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            sql_query_print = sql_query;
            string term_to_seach_file = "";
            string term_to_replace_file = "";
            if (!chk_total_print.Checked)
            {
                // Detail report. The FROM clause text is the anchor: it is replaced by itself with
                // ",arch_files.is_arch,FILE_CUE_WORDS" in front, which adds two columns at the end
                // of the select list and keeps every filter after WHERE.
                term_to_seach_file = "from ARCH_FILES,FINANCIAL_DOC_TYPE,remit_users where";
                term_to_replace_file = ",arch_files.is_arch,FILE_CUE_WORDS from ARCH_FILES,FINANCIAL_DOC_TYPE,remit_users where";
                sql_query_print = System.Text.RegularExpressions.Regex.Replace(sql_query_print, term_to_seach_file, term_to_replace_file, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                print_report(1, sql_query_print, "DS_getData", "ARCHIVE_SYS.reports.search_files.rdlc");
                return;
            }

            // Total report. The selected group-by position appends GROUP BY and ORDER BY to the
            // end of the filtered query. The fixed select list and joins are swapped for an
            // aggregate select that also joins BRANCHES on BranchID and counts rows. Positions 0
            // to 3 group by branch and type; branch, user and type; branch alone; and branch and
            // user. Each also groups by is_arch, decoded to one of two labels.
            if (cmb_group_by.SelectedIndex == 0)
            {
                sql_query_print = sql_query_print + " group by BRANCH_NAME,DOC_NAME,is_arch order by BRANCH_NAME,DOC_NAME";
                term_to_seach_file = "select file_no رقم_العملية, Name اسم_العملية, DOC_NAME نوع_العملية,file_arch_check,box_no,file_archive_date تاريخ_الأرشفة,REF_NO ,remit_users.USER_NAME المستخدم,file_shape شكل_الوثيقه  ,ARCH_FILES.financial_doc_id from ARCH_FILES,FINANCIAL_DOC_TYPE,remit_users where remit_users.USER_ID=ARCH_FILES.USERID  and ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID ";
                term_to_replace_file = "select BRANCH_NAME,DOC_NAME,decode(is_arch,0,'غير مؤرشفة','مؤرشفة')is_arch,count(*) cnt from ARCH_FILES,FINANCIAL_DOC_TYPE,remit_users,BRANCHES where remit_users.USER_ID=ARCH_FILES.USERID  and ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID and BranchID =BRANCHES.BRANCH_CODE ";
            }
            else if (cmb_group_by.SelectedIndex == 1)
            {
                sql_query_print = sql_query_print + " group by BRANCH_NAME,user_name,DOC_NAME,is_arch order by BRANCH_NAME,user_name,DOC_NAME";
                term_to_seach_file = "select file_no رقم_العملية, Name اسم_العملية, DOC_NAME نوع_العملية,file_arch_check,box_no,file_archive_date تاريخ_الأرشفة,REF_NO ,remit_users.USER_NAME المستخدم,file_shape شكل_الوثيقه  ,ARCH_FILES.financial_doc_id from ARCH_FILES,FINANCIAL_DOC_TYPE,remit_users where remit_users.USER_ID=ARCH_FILES.USERID  and ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID ";
                term_to_replace_file = "select BRANCH_NAME,user_name,DOC_NAME,decode(is_arch,0,'غير مؤرشفة','مؤرشفة')is_arch,count(*) cnt from ARCH_FILES,FINANCIAL_DOC_TYPE,remit_users,BRANCHES where remit_users.USER_ID=ARCH_FILES.USERID  and ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID and BranchID =BRANCHES.BRANCH_CODE ";
            }
            else if (cmb_group_by.SelectedIndex == 2)
            {
                sql_query_print = sql_query_print + " group by BRANCH_NAME,is_arch order by BRANCH_NAME";
                term_to_seach_file = "select file_no رقم_العملية, Name اسم_العملية, DOC_NAME نوع_العملية,file_arch_check,box_no,file_archive_date تاريخ_الأرشفة,REF_NO ,remit_users.USER_NAME المستخدم,file_shape شكل_الوثيقه  ,ARCH_FILES.financial_doc_id from ARCH_FILES,FINANCIAL_DOC_TYPE,remit_users where remit_users.USER_ID=ARCH_FILES.USERID  and ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID ";
                term_to_replace_file = "select BRANCH_NAME,decode(is_arch,0,'غير مؤرشفة','مؤرشفة')is_arch,count(*) cnt from ARCH_FILES,FINANCIAL_DOC_TYPE,remit_users,BRANCHES where remit_users.USER_ID=ARCH_FILES.USERID  and ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID and BranchID =BRANCHES.BRANCH_CODE ";
            }
            else if (cmb_group_by.SelectedIndex == 3)
            {
                sql_query_print = sql_query_print + " group by BRANCH_NAME,user_name,is_arch order by BRANCH_NAME,user_name";
                term_to_seach_file = "select file_no رقم_العملية, Name اسم_العملية, DOC_NAME نوع_العملية,file_arch_check,box_no,file_archive_date تاريخ_الأرشفة,REF_NO ,remit_users.USER_NAME المستخدم,file_shape شكل_الوثيقه  ,ARCH_FILES.financial_doc_id from ARCH_FILES,FINANCIAL_DOC_TYPE,remit_users where remit_users.USER_ID=ARCH_FILES.USERID  and ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID ";
                term_to_replace_file = "select BRANCH_NAME,user_name,decode(is_arch,0,'غير مؤرشفة','مؤرشفة')is_arch,count(*) cnt from ARCH_FILES,FINANCIAL_DOC_TYPE,remit_users,BRANCHES where remit_users.USER_ID=ARCH_FILES.USERID  and ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID and BranchID =BRANCHES.BRANCH_CODE ";
            }
            // The broad load path selects replace(Name,...) instead of Name. This plain string
            // Replace restores the plain form so the fixed template below can match. A literal
            // Replace is used because the parentheses in that text would act as grouping symbols
            // in a regex pattern.
            sql_query_print = sql_query_print.Replace("replace(Name,'\"',' ') اسم_العملية", "Name اسم_العملية");
            // The template is used as a regex pattern; its dots match any character, including the
            // dots in the query text.
            sql_query_print = System.Text.RegularExpressions.Regex.Replace(sql_query_print, term_to_seach_file, term_to_replace_file, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            if (!chk_total_print.Checked)
            {
                print_report(1, sql_query_print, "DS_getData", "ARCHIVE_SYS.reports.search_files.rdlc");
            }
            else
            {
                print_report(1, sql_query_print, "DS_getData", "ARCHIVE_SYS.reports.get_files_total.rdlc");
            }
        }

        /// <summary>
        /// The user filter compares remit_users.USER_ID with the selected user_id as a quoted
        /// string. It runs whenever the checkbox is on and is not gated by the combo's Enabled
        /// state.
        /// </summary>
        private void cmb_users_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (chk_users.Checked)
                {
                    //replace last filter by nothing
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, user_name, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    user_name = " and remit_users.USER_ID='" + cmb_users.SelectedValue + "'";
                    sql_query += user_name; //fill data grid view


                    System.Data.DataTable doc = new System.Data.DataTable();
                    doc = access.SelectData(sql_query);

                    ToSetDgv(doc);
                }
                else
                {
                    //replace last filter by nothing
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, user_name, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    System.Data.DataTable doc = new System.Data.DataTable();
                    doc = access.SelectData(sql_query);
                    ToSetDgv(doc);
                }
            }
            catch
            {

            }
        }

        private void dgv_doc_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// CheckedChanged also fires on the radio being cleared, so each radio acts only when it
        /// becomes checked. The three share is_archive, so switching between them replaces the
        /// archive flag instead of stacking it.
        /// </summary>
        private void rdb_is_not_arch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdb_is_not_arch.Checked)
                {
                    //replace last filter by nothing
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, is_archive, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    is_archive = " and arch_files.is_arch=0";
                    sql_query += is_archive; //fill data grid view

                    System.Data.DataTable doc = new System.Data.DataTable();

                    doc = access.SelectData(sql_query);

                    ToSetDgv(doc);
                }

            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// Removes the archive-flag fragment. is_archive keeps its old text, so a later removal of
        /// that text finds nothing to remove.
        /// </summary>
        private void rdb_all_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdb_all.Checked)
                {
                    //replace last filter by nothing
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, is_archive, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    System.Data.DataTable doc = new System.Data.DataTable();
                    doc = access.SelectData(sql_query);

                    ToSetDgv(doc);
                }
            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// Requires the GetUserPrivi(20, 0) check and a previously clicked file. It then opens
        /// image_scanning modally in its "insert" mode with the clicked file's keys and customer
        /// data, and reloads dgv_doc for that file afterwards. cust_name comes from the sender box
        /// for financial_doc_id 1, 3 or 11, from the beneficiary box for 2, 4 or 12, and is empty
        /// otherwise.
        /// </summary>
        private void btn_add_documents_Click(object sender, EventArgs e)
        {
            if (ARCHIVE_SYS.Properties.Settings.Default.user_id != "0" && access.GetUserPrivi(20, 0) == 0)
            {
                MessageBox.Show("ليس لديك صلاحية هذة العملية");
                return;
            }
            if (file_id == "")
            {
                MessageBox.Show("يرجى اختيار عملية", "تحذير!!!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (financial_doc_id == "1" || financial_doc_id == "3" || financial_doc_id=="11")
                {
                    cust_name = txt_sender_name.Text;
                }
                else if (financial_doc_id == "2" || financial_doc_id == "4" || financial_doc_id == "12")
                {
                    cust_name = txt_ben_name.Text;
                }
                else
                {
                    cust_name = "";
                }
                image_scanning browse_ = new image_scanning(file_id, "insert", "", financial_doc_id, ref_no_, file_name_, cust_id, cust_name, ID_no, cust_phone);
                browse_.ShowDialog();
                try
                {
                    if (file_id != "")
                    {
                        System.Data.DataTable show_doc = new System.Data.DataTable();
                        // This reload aliases the first and last columns differently from show_doc
                        // and leaves column 0 visible. It keeps كود_المرفق and الأمتداد, which
                        // dgv_doc_CellClick reads by name.
                        show_doc = access.SelectData("select doc_no تسلسل_المرفق ,Name اسم_المرفق,file_name اسم_العملية,doc_archive_date تاريخ_الأرشفة,doc_type الأمتداد,doc_path,doc_data,ref_no كود_المرفق ,is_arch هل_تم_الارشفة from arch_documents where file_no='" + file_id + "' and financial_doc_id='" + financial_doc_id + "'");


                        try
                        {
                            this.dgv_doc.DataSource = show_doc;
                            dgv_doc.Columns[5].Visible = false;
                            dgv_doc.Columns[6].Visible = false;
                        }
                        catch (System.Exception)
                        {
                        }
                        this.dgv_doc.RefreshEdit();
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Same as rdb_is_not_arch_CheckedChanged, but with the flag value 1.
        /// </summary>
        private void rdb_is_arch_CheckedChanged(object sender, EventArgs e)
        {

            try
            {
                if (rdb_is_arch.Checked)
                {
                    //replace last filter by nothing
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, is_archive, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    is_archive = " and arch_files.is_arch=1";
                    sql_query += is_archive; //fill data grid view

                    System.Data.DataTable doc = new System.Data.DataTable();

                    doc = access.SelectData(sql_query);
                    ToSetDgv(doc);
                }

            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// Unchecking resets the combo to the settings branch_code before removing the branch
        /// fragment. If that changes the selection, cmb_branch_SelectedIndexChanged runs first with
        /// the box unchecked: it strips the branch and box fragments, disables the box combo and
        /// reloads.
        /// </summary>
        private void chk_branch_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_branch.Checked)
            {
                cmb_branch.Enabled = true;                
            }
            else
            {

                cmb_branch.Enabled = false;
                cmb_branch.SelectedValue = ARCHIVE_SYS.Properties.Settings.Default.branch_code;
                System.Data.DataTable doc = new System.Data.DataTable();
                sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, branch_name, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                doc = access.SelectData(sql_query);
                ToSetDgv(doc);
            }
        }

        /// <summary>
        /// Switches dgv_files between the normal search and deleted files, those with file_state
        /// '1'. The deleted list has its own query: limited to the settings branch_code for user
        /// "0", and to the user's privileged boxes otherwise. sql_query is left untouched, so
        /// unchecking reruns it with all its filters. While the mode is on, the action group, the
        /// filter groups and the state filter are disabled, leaving only the return button.
        /// </summary>
        private void chech_recycle_bin_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_recycle_bin.Checked)
            {
                group_file_operation.Enabled = false;
                btn_return.Enabled = true;
                System.Data.DataTable rec = new System.Data.DataTable();
                string sql = "";
                if (ARCHIVE_SYS.Properties.Settings.Default.user_id == "0")//super admin
                {
                    sql = "select file_no رقم_العملية, Name اسم_العملية, DOC_NAME نوع_العملية,file_arch_check,box_no,file_archive_date تاريخ_الأرشفة,REF_NO ,remit_users.USER_NAME المستخدم,file_shape شكل_الوثيقه  ,ARCH_FILES.financial_doc_id from ARCH_FILES,FINANCIAL_DOC_TYPE,remit_users where remit_users.USER_ID=ARCH_FILES.USERID  and ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID and BranchID=" + ARCHIVE_SYS.Properties.Settings.Default.branch_code + " and file_state='1'";
                }
                else
                {
                    sql = "select file_no رقم_العملية, Name اسم_العملية, DOC_NAME نوع_العملية,file_arch_check,box_no,file_archive_date تاريخ_الأرشفة,REF_NO ,remit_users.USER_NAME المستخدم,file_shape شكل_الوثيقه  ,ARCH_FILES.financial_doc_id from ARCH_FILES,FINANCIAL_DOC_TYPE,remit_users where remit_users.USER_ID=ARCH_FILES.USERID  and ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID  and file_state='1'   and (ARCH_FILES.box_no,ARCH_FILES.BRANCHID) in(select box_no,BRANCHID from ARCH_BOXES_PRIV where USERID='" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "' )";
                }
                rec = access.SelectData(sql);
                ToSetDgv(rec);
                this.groupBox1.Enabled = false;
                this.groupBox3.Enabled = false;
                this.groupBox4.Enabled = false;
                this.GroupBox6.Enabled = false;
                chk_file_state.Enabled = false;
            }
            else
            {
                group_file_operation.Enabled = true;
                this.groupBox1.Enabled = true;
                this.groupBox3.Enabled = true;
                this.groupBox4.Enabled = true;
                this.GroupBox6.Enabled = true;
                chk_file_state.Enabled = true;
                btn_return.Enabled = false;
                System.Data.DataTable doc = new System.Data.DataTable();
                doc = access.SelectData(sql_query);
                ToSetDgv(doc);
            }
        }

        private void dgv_files_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// After the GetUserPrivi(24, 0) check, collects the selected rows into a three-column
        /// table and passes it to files_moving in its copy mode. Columns are added in grid order,
        /// so file number, box_no and shape sit at indexes 0, 1 and 2; the loop fills them from
        /// grid cells 0, 4 and 8. The shape is passed only when the row's copy-original cell does
        /// not match FalseValue; other rows get an empty string.
        /// </summary>
        private void btn_copy_Click(object sender, EventArgs e)
        {
            if (ARCHIVE_SYS.Properties.Settings.Default.user_id != "0" && access.GetUserPrivi(24,0)==0)
            {
                MessageBox.Show("ليس لديك صلاحية هذة العملية");
                return;
            }
            System.Data.DataTable dataTable = new System.Data.DataTable();
            foreach (DataGridViewColumn col in dgv_files.Columns)
            {
                if (col.Name == "رقم_العملية" || col.Name == "box_no" || col.Name == "شكل_الوثيقه")
                {
                    dataTable.Columns.Add(col.Name);
                }

            }

            int cnt_file = 0;
            foreach (DataGridViewRow row in dgv_files.Rows)
            {
                DataGridViewCheckBoxCell cellSelection = (DataGridViewCheckBoxCell)row.Cells[10];
                DataGridViewCheckBoxCell cellSelection2 = (DataGridViewCheckBoxCell)row.Cells[11];
                DataRow dr = dataTable.NewRow();
                if (!(cellSelection.Value == cellSelection.FalseValue))
                {
                    cnt_file += 1;
                    dr[0] = row.Cells[0].Value;
                    dr[1] = row.Cells[4].Value;
                    if (!(cellSelection2.Value == cellSelection2.FalseValue))
                    {
                        dr[2] = row.Cells[8].Value;
                    }
                    else
                    {
                        dr[2] = "";
                    }
                    dataTable.Rows.Add(dr);
                }

            }

            // With several rows the single file-number argument is empty. With one row it is the
            // current grid row's number; no rows shows a warning.
            if (cnt_file > 1)
            {
                files_moving move_doc = new files_moving("نسخ", "", dataTable, financial_doc_id);
                move_doc.ShowDialog();
            }
            else if (cnt_file == 0)
            {
                MessageBox.Show("يرجى اختيار وثيقة واحدة على الأقل");
            }
            else if (cnt_file == 1)
            {

                files_moving move_doc = new files_moving("نسخ", this.dgv_files.CurrentRow.Cells[0].Value.ToString(), dataTable, financial_doc_id);
                move_doc.ShowDialog();
            }
        }

        /// <summary>
        /// After the GetUserPrivi(23, 0) check, builds the same collection as btn_copy_Click for
        /// files_moving's move mode. This version reads the three cells by column name and always
        /// includes the shape. The column list also accepts a grid column named BOX_NO.
        /// </summary>
        private void btn_move_Click(object sender, EventArgs e)
        {
            try
            {
                if (ARCHIVE_SYS.Properties.Settings.Default.user_id != "0" && access.GetUserPrivi(23,0)==0)
                {
                    MessageBox.Show("ليس لديك صلاحية هذة العملية");
                    return;
                }
                System.Data.DataTable dataTable = new System.Data.DataTable();
                foreach (DataGridViewColumn col in dgv_files.Columns)
                {
                    if (col.Name == "رقم_العملية" || col.Name == "box_no" || col.Name == "BOX_NO" || col.Name == "شكل_الوثيقه")
                    {
                        dataTable.Columns.Add(col.Name);
                    }
                }
                int cnt_file = 0;
                foreach (DataGridViewRow row in dgv_files.Rows)
                {
                    DataGridViewCheckBoxCell cellSelection = (DataGridViewCheckBoxCell)row.Cells[10];
                    DataRow dr = dataTable.NewRow();
                    if (!(cellSelection.Value == cellSelection.FalseValue))
                    {
                        cnt_file += 1;
                        dr[0] = row.Cells["رقم_العملية"].Value;
                        dr[1] = row.Cells["box_no"].Value;
                        dr[2] = row.Cells["شكل_الوثيقه"].Value;
                        dataTable.Rows.Add(dr);
                    }

                }
                if (cnt_file > 1)
                {
                    files_moving move_doc = new files_moving("نقل", "", dataTable, financial_doc_id);
                    move_doc.ShowDialog();
                }
                else if (cnt_file == 0)
                {
                    MessageBox.Show("يرجى اختيار وثيقة واحدة على الأقل");
                }
                else if (cnt_file == 1)
                {

                    files_moving move_doc = new files_moving("نقل", this.dgv_files.CurrentRow.Cells[0].Value.ToString(), dataTable, financial_doc_id);
                    move_doc.ShowDialog();
                }

            }
            catch (System.Exception)
            {


            }
        }

        /// <summary>
        /// After the GetUserPrivi(25, 0) check and a Yes on the right-to-left confirmation box,
        /// moves every selected row to the recycle bin. Each row gets the same arch_moved and
        /// Roles_UsersTracing records as in btn_return_Click, with the deletion action text, and
        /// then file_state '1'. The package number is read before the confirmation and shared by
        /// all rows. Reloading sql_query drops the deleted rows, because the base query keeps only
        /// file_state '0'.
        /// </summary>
        private void btn_delete_Click_1(object sender, EventArgs e)
        {
            if (ARCHIVE_SYS.Properties.Settings.Default.user_id != "0" && access.GetUserPrivi(25,0)==0)
            {
                MessageBox.Show("ليس لديك صلاحية هذة العملية");
                return;
            }
            //get last package no in moved table
            System.Data.DataTable packages = new System.Data.DataTable();
            packages = access.SelectData("select nvl(max(moved_package_no),0)+1 from arch_moved");
            string moved_package_no = packages.Rows[0][0].ToString();
            if (MessageBox.Show("هل تريد الحذف بالفعل", "تاكيد الحذف", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
            {
                string move = "0";
                foreach (DataGridViewRow row in dgv_files.Rows)
                {
                    DataGridViewCheckBoxCell cellSelection = (DataGridViewCheckBoxCell)row.Cells[10];
                    if (!(cellSelection.Value == cellSelection.FalseValue))
                    {
                        move = "1";
                        //insert to moved file table
                        string cause_stop_value = "null";
                        string moved_no = access.SelectData("select nvl(max(moved_no),0)+1 from arch_moved").Rows[0][0].ToString();
                        //get cause reject value
                        System.Data.DataTable reject_caue = new System.Data.DataTable();
                        reject_caue = access.SelectData("select cause_file_reject from arch_moved where file_no=" + row.Cells[0].Value);
                        if (reject_caue.Rows.Count > 0)
                        {
                            cause_stop_value = reject_caue.Rows[reject_caue.Rows.Count - 1][0].ToString();
                        }

                        string move_ = "insert into arch_moved values(" + moved_no + "," + ARCHIVE_SYS.Properties.Settings.Default.branch_id + ",0,'حذف','" + row.Cells[0].Value + "','" + DateTime.Now.Year + "','" + DateTime.Now.ToShortDateString() + "',0,null,'" + row.Cells[3].Value + "','" + cause_stop_value + "'," + row.Cells[0].Value + "," + row.Cells[4].Value + ",0," + ARCHIVE_SYS.Properties.Settings.Default.user_id + ",'1'," + moved_package_no + ")";
                        access.ExecData(move_);
                        //add to users_tracing
                        string tracing = "insert into Roles_UsersTracing values( " + ARCHIVE_SYS.Properties.Settings.Default.branch_id + "," + access.SelectData("select nvl(max(ID),0)+1 from Roles_UsersTracing").Rows[0][0] + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + this.Text + "','حذف','حذف وثيقة','" + row.Cells[0].Value + "'," + ARCHIVE_SYS.Properties.Settings.Default.user_id + ",'')";
                        access.ExecData(tracing);
                        string update_files = "update arch_files set file_state='1' where file_no=" + row.Cells[0].Value + "";
                        access.ExecData(update_files);
                    }

                }

                if (move == "1")
                {
                    System.Data.DataTable files = new System.Data.DataTable();
                    files = access.SelectData(sql_query);
                    ToSetDgv(files);
                    MessageBox.Show("تم الحذف بنجاح");
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// After the GetUserPrivi(21, 0) check, opens doc_extracted modally with the file number
        /// and financial_doc_id of exactly one selected row. Zero or several selections show a
        /// warning; rows are counted as in simpleButton1_Click.
        /// </summary>
        private void btn_extracted_Click(object sender, EventArgs e)
        {
            if (ARCHIVE_SYS.Properties.Settings.Default.user_id != "0" && access.GetUserPrivi(21,0)==0)
            {
                MessageBox.Show("ليس لديك صلاحية هذة العملية");
                return;
            }
            int file_cnt = 0;
            string file_no = "";
            string file_doc_id = "";
            foreach (DataGridViewRow row in dgv_files.Rows)
            {
                DataGridViewCheckBoxCell cellSelection = (DataGridViewCheckBoxCell)row.Cells[10];
                if (!(cellSelection.Value == cellSelection.FalseValue))
                {
                    file_cnt += 1;
                    file_no = row.Cells[0].Value.ToString();
                    file_doc_id = row.Cells["financial_doc_id"].Value.ToString();
                }
            }
            if (file_cnt > 1)
            {
                MessageBox.Show("يرجى اختيار وثيقة واحدة على الأكثر");
            }
            else if (file_cnt == 0)
            {
                MessageBox.Show("يرجى اختيار وثيقة");
            }
            else if (file_cnt == 1)
            {
                doc_extracted extracted = new doc_extracted(file_no, file_doc_id);
                extracted.ShowDialog();

            }
        }

        private void btn_return_files_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Mirror of cmb_to_date_ValueChanged for the start picker. Both pickers must report
        /// Checked for a range to be built, and the fragment is rebuilt from both values, so either
        /// handler produces the same text.
        /// </summary>
        private void cmb_from_date_ValueChanged(object sender, EventArgs e)
        {
            System.Data.DataTable doc = new System.Data.DataTable();
            if (cmb_from_date.Checked)
            {
                if (cmb_to_date.Checked)
                {
                    //replace last filter by nothing
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, between_date, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    between_date = " and file_archive_date>='" + cmb_from_date.Value.ToString("yyyy-MM-dd") + "' and file_archive_date<='" + cmb_to_date.Value.ToString("yyyy-MM-dd") + "'";
                    sql_query += between_date; //fill data grid view


                           doc = access.SelectData(sql_query);

                    ToSetDgv(doc);

                    if (doc.Rows.Count > 1)
                    {
                        this.txt_file_id.Text = "";
                    }
                }
            }
            else
            {
                //replace last filter by nothing
                sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, between_date, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                doc = access.SelectData(sql_query);
                ToSetDgv(doc);
            }
        }

        /// <summary>
        /// Disposes the components container when called with disposing true; base.Dispose then
        /// releases the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the right-to-left controls and wires each one to its handler in
        /// this class. Several filter inputs, the branch and user checkboxes and the return button
        /// start disabled. Filters therefore become usable only through their checkboxes, or for
        /// branch and users through search_files_Load. The state combo's three items and the
        /// group-by combo's four items are added here in the order
        /// cmb_file_state_SelectedIndexChanged and btn_print read as positions.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(search_files));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.group_file_operation = new DevExpress.XtraEditors.GroupControl();
            this.btn_print = new DevExpress.XtraEditors.SimpleButton();
            this.btn_add_documents = new DevExpress.XtraEditors.SimpleButton();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_extracted = new DevExpress.XtraEditors.SimpleButton();
            this.btn_delete = new DevExpress.XtraEditors.SimpleButton();
            this.btn_copy = new DevExpress.XtraEditors.SimpleButton();
            this.btn_move = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_return = new DevExpress.XtraEditors.SimpleButton();
            this.chk_select_all = new System.Windows.Forms.CheckBox();
            this.chk_recycle_bin = new System.Windows.Forms.CheckBox();
            this.cmb_boxes = new System.Windows.Forms.ComboBox();
            this.cmb_file_type = new System.Windows.Forms.ComboBox();
            this.txt_file_name = new System.Windows.Forms.TextBox();
            this.txt_file_id = new System.Windows.Forms.TextBox();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.cmb_branch = new System.Windows.Forms.ComboBox();
            this.chk_branch = new System.Windows.Forms.CheckBox();
            this.chk_file_name = new System.Windows.Forms.CheckBox();
            this.chk_box = new System.Windows.Forms.CheckBox();
            this.chk_file_type = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmb_from_date = new System.Windows.Forms.DateTimePicker();
            this.cmb_to_date = new System.Windows.Forms.DateTimePicker();
            this.groupBox4 = new DevExpress.XtraEditors.GroupControl();
            this.txt_describe = new System.Windows.Forms.TextBox();
            this.txt_cue_words = new System.Windows.Forms.TextBox();
            this.groupBox3 = new DevExpress.XtraEditors.GroupControl();
            this.chk_cue_words = new System.Windows.Forms.CheckBox();
            this.chk_describe = new System.Windows.Forms.CheckBox();
            this.GroupBox6 = new DevExpress.XtraEditors.GroupControl();
            this.dgv_categorys = new System.Windows.Forms.DataGridView();
            this.chk_file_category = new System.Windows.Forms.CheckBox();
            this.cmb_categorys = new System.Windows.Forms.ComboBox();
            this.chk_file_state = new System.Windows.Forms.CheckBox();
            this.cmb_file_state = new System.Windows.Forms.ComboBox();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.dgv_files = new System.Windows.Forms.DataGridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txt_fee_amount = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_acc_name = new System.Windows.Forms.TextBox();
            this.txt_amount = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_curr_name = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_ben_name = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_sender_name = new System.Windows.Forms.TextBox();
            this.cmb_group_by = new System.Windows.Forms.ComboBox();
            this.chk_total_print = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.picrb_show_doc = new System.Windows.Forms.PictureBox();
            this.dgv_doc = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_user_search = new DevExpress.XtraEditors.SimpleButton();
            this.cmb_users = new System.Windows.Forms.ComboBox();
            this.chk_users = new System.Windows.Forms.CheckBox();
            this.rdb_all = new System.Windows.Forms.RadioButton();
            this.rdb_is_not_arch = new System.Windows.Forms.RadioButton();
            this.rdb_is_arch = new System.Windows.Forms.RadioButton();
            this.txt_search_count = new System.Windows.Forms.TextBox();
            this.txt_note = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.group_file_operation)).BeginInit();
            this.group_file_operation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox4)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox6)).BeginInit();
            this.GroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_categorys)).BeginInit();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_files)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picrb_show_doc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_doc)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // group_file_operation
            // 
            this.group_file_operation.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.group_file_operation.Appearance.Options.UseBackColor = true;
            this.group_file_operation.Controls.Add(this.btn_print);
            this.group_file_operation.Controls.Add(this.btn_add_documents);
            this.group_file_operation.Controls.Add(this.btn_close);
            this.group_file_operation.Controls.Add(this.simpleButton1);
            this.group_file_operation.Controls.Add(this.btn_extracted);
            this.group_file_operation.Controls.Add(this.btn_delete);
            this.group_file_operation.Controls.Add(this.btn_copy);
            this.group_file_operation.Controls.Add(this.btn_move);
            this.group_file_operation.Location = new System.Drawing.Point(562, 696);
            this.group_file_operation.Name = "group_file_operation";
            this.group_file_operation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.group_file_operation.Size = new System.Drawing.Size(790, 39);
            this.group_file_operation.TabIndex = 78;
            // 
            // btn_print
            // 
            this.btn_print.Appearance.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_print.Appearance.Options.UseFont = true;
            this.btn_print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_print.Image = global::ARCHIVE_SYS.Properties.Resources.printer_32x32;
            this.btn_print.Location = new System.Drawing.Point(95, 3);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(86, 33);
            this.btn_print.TabIndex = 362;
            this.btn_print.Text = "طباعة ";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_add_documents
            // 
            this.btn_add_documents.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_add_documents.Appearance.Options.UseFont = true;
            this.btn_add_documents.Image = global::ARCHIVE_SYS.Properties.Resources.open2_32x32;
            this.btn_add_documents.Location = new System.Drawing.Point(669, 2);
            this.btn_add_documents.Name = "btn_add_documents";
            this.btn_add_documents.Size = new System.Drawing.Size(117, 34);
            this.btn_add_documents.TabIndex = 244;
            this.btn_add_documents.Text = "ادراج مرفق";
            this.btn_add_documents.Click += new System.EventHandler(this.btn_add_documents_Click);
            // 
            // btn_close
            // 
            this.btn_close.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_close.Appearance.Options.UseFont = true;
            this.btn_close.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.Image")));
            this.btn_close.Location = new System.Drawing.Point(8, 2);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(81, 34);
            this.btn_close.TabIndex = 242;
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(187, 2);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(99, 34);
            this.simpleButton1.TabIndex = 231;
            this.simpleButton1.Text = "استعراض";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btn_extracted
            // 
            this.btn_extracted.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_extracted.Appearance.Options.UseFont = true;
            this.btn_extracted.Image = ((System.Drawing.Image)(resources.GetObject("btn_extracted.Image")));
            this.btn_extracted.Location = new System.Drawing.Point(292, 2);
            this.btn_extracted.Name = "btn_extracted";
            this.btn_extracted.Size = new System.Drawing.Size(99, 34);
            this.btn_extracted.TabIndex = 230;
            this.btn_extracted.Text = "استخراج";
            this.btn_extracted.Click += new System.EventHandler(this.btn_extracted_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_delete.Appearance.Options.UseFont = true;
            this.btn_delete.Image = ((System.Drawing.Image)(resources.GetObject("btn_delete.Image")));
            this.btn_delete.Location = new System.Drawing.Point(397, 2);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(84, 34);
            this.btn_delete.TabIndex = 229;
            this.btn_delete.Text = "حذف";
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click_1);
            // 
            // btn_copy
            // 
            this.btn_copy.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_copy.Appearance.Options.UseFont = true;
            this.btn_copy.Image = ((System.Drawing.Image)(resources.GetObject("btn_copy.Image")));
            this.btn_copy.Location = new System.Drawing.Point(579, 2);
            this.btn_copy.Name = "btn_copy";
            this.btn_copy.Size = new System.Drawing.Size(86, 34);
            this.btn_copy.TabIndex = 227;
            this.btn_copy.Text = "نسخ";
            this.btn_copy.Click += new System.EventHandler(this.btn_copy_Click);
            // 
            // btn_move
            // 
            this.btn_move.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_move.Appearance.Options.UseFont = true;
            this.btn_move.Image = ((System.Drawing.Image)(resources.GetObject("btn_move.Image")));
            this.btn_move.Location = new System.Drawing.Point(487, 2);
            this.btn_move.Name = "btn_move";
            this.btn_move.Size = new System.Drawing.Size(89, 34);
            this.btn_move.TabIndex = 228;
            this.btn_move.Text = "نقل";
            this.btn_move.Click += new System.EventHandler(this.btn_move_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn_return);
            this.panel1.Controls.Add(this.chk_select_all);
            this.panel1.Controls.Add(this.chk_recycle_bin);
            this.panel1.Location = new System.Drawing.Point(35, 56);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(253, 54);
            this.panel1.TabIndex = 80;
            // 
            // btn_return
            // 
            this.btn_return.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_return.Appearance.Options.UseFont = true;
            this.btn_return.Enabled = false;
            this.btn_return.Image = ((System.Drawing.Image)(resources.GetObject("btn_return.Image")));
            this.btn_return.Location = new System.Drawing.Point(7, 8);
            this.btn_return.Name = "btn_return";
            this.btn_return.Size = new System.Drawing.Size(99, 37);
            this.btn_return.TabIndex = 231;
            this.btn_return.Text = "استرجاع";
            this.btn_return.Click += new System.EventHandler(this.btn_return_Click);
            // 
            // chk_select_all
            // 
            this.chk_select_all.AutoSize = true;
            this.chk_select_all.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.chk_select_all.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.chk_select_all.Location = new System.Drawing.Point(151, 29);
            this.chk_select_all.Name = "chk_select_all";
            this.chk_select_all.Size = new System.Drawing.Size(73, 21);
            this.chk_select_all.TabIndex = 83;
            this.chk_select_all.Text = "تحديد الكل";
            this.chk_select_all.UseVisualStyleBackColor = true;
            this.chk_select_all.CheckedChanged += new System.EventHandler(this.chk_select_all_CheckedChanged);
            // 
            // chk_recycle_bin
            // 
            this.chk_recycle_bin.AutoSize = true;
            this.chk_recycle_bin.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.chk_recycle_bin.ForeColor = System.Drawing.Color.FromArgb(64, 0, 0);
            this.chk_recycle_bin.Location = new System.Drawing.Point(121, 4);
            this.chk_recycle_bin.Name = "chk_recycle_bin";
            this.chk_recycle_bin.Size = new System.Drawing.Size(106, 21);
            this.chk_recycle_bin.TabIndex = 82;
            this.chk_recycle_bin.Text = "الوثائق المحذوفـة";
            this.chk_recycle_bin.UseVisualStyleBackColor = true;
            this.chk_recycle_bin.CheckedChanged += new System.EventHandler(this.chech_recycle_bin_CheckedChanged);
            // 
            // cmb_boxes
            // 
            this.cmb_boxes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_boxes.Enabled = false;
            this.cmb_boxes.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_boxes.ForeColor = System.Drawing.Color.Blue;
            this.cmb_boxes.FormattingEnabled = true;
            this.cmb_boxes.Location = new System.Drawing.Point(5, 53);
            this.cmb_boxes.Name = "cmb_boxes";
            this.cmb_boxes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_boxes.Size = new System.Drawing.Size(135, 23);
            this.cmb_boxes.TabIndex = 34;
            this.cmb_boxes.SelectedIndexChanged += new System.EventHandler(this.cmb_boxes_SelectedIndexChanged);
            // 
            // cmb_file_type
            // 
            this.cmb_file_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_file_type.Enabled = false;
            this.cmb_file_type.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_file_type.ForeColor = System.Drawing.Color.Blue;
            this.cmb_file_type.FormattingEnabled = true;
            this.cmb_file_type.Location = new System.Drawing.Point(35, 3);
            this.cmb_file_type.Name = "cmb_file_type";
            this.cmb_file_type.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_file_type.Size = new System.Drawing.Size(159, 23);
            this.cmb_file_type.TabIndex = 34;
            this.cmb_file_type.SelectedIndexChanged += new System.EventHandler(this.cmb_file_type_SelectedIndexChanged);
            // 
            // txt_file_name
            // 
            this.txt_file_name.Enabled = false;
            this.txt_file_name.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_file_name.ForeColor = System.Drawing.Color.Blue;
            this.txt_file_name.Location = new System.Drawing.Point(5, 22);
            this.txt_file_name.Name = "txt_file_name";
            this.txt_file_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_file_name.Size = new System.Drawing.Size(197, 21);
            this.txt_file_name.TabIndex = 35;
            this.txt_file_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_file_name.TextChanged += new System.EventHandler(this.txt_file_name_TextChanged);
            // 
            // txt_file_id
            // 
            this.txt_file_id.Enabled = false;
            this.txt_file_id.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_file_id.ForeColor = System.Drawing.Color.Blue;
            this.txt_file_id.Location = new System.Drawing.Point(203, 22);
            this.txt_file_id.Name = "txt_file_id";
            this.txt_file_id.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_file_id.Size = new System.Drawing.Size(124, 21);
            this.txt_file_id.TabIndex = 36;
            this.txt_file_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_file_id.TextChanged += new System.EventHandler(this.txt_file_id_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.groupBox1.Appearance.Options.UseBackColor = true;
            this.groupBox1.Controls.Add(this.cmb_branch);
            this.groupBox1.Controls.Add(this.chk_branch);
            this.groupBox1.Controls.Add(this.chk_file_name);
            this.groupBox1.Controls.Add(this.chk_box);
            this.groupBox1.Controls.Add(this.txt_file_id);
            this.groupBox1.Controls.Add(this.txt_file_name);
            this.groupBox1.Controls.Add(this.cmb_boxes);
            this.groupBox1.Location = new System.Drawing.Point(905, 64);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(412, 81);
            this.groupBox1.TabIndex = 0;
            // 
            // cmb_branch
            // 
            this.cmb_branch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_branch.Enabled = false;
            this.cmb_branch.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_branch.ForeColor = System.Drawing.Color.Blue;
            this.cmb_branch.FormattingEnabled = true;
            this.cmb_branch.Location = new System.Drawing.Point(203, 53);
            this.cmb_branch.Name = "cmb_branch";
            this.cmb_branch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_branch.Size = new System.Drawing.Size(124, 23);
            this.cmb_branch.TabIndex = 88;
            this.cmb_branch.SelectedIndexChanged += new System.EventHandler(this.cmb_branch_SelectedIndexChanged);
            // 
            // chk_branch
            // 
            this.chk_branch.AutoSize = true;
            this.chk_branch.Enabled = false;
            this.chk_branch.Font = new System.Drawing.Font("Times New Roman", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_branch.Location = new System.Drawing.Point(356, 55);
            this.chk_branch.Name = "chk_branch";
            this.chk_branch.Size = new System.Drawing.Size(49, 19);
            this.chk_branch.TabIndex = 89;
            this.chk_branch.Text = "الفرع";
            this.chk_branch.UseVisualStyleBackColor = true;
            this.chk_branch.CheckedChanged += new System.EventHandler(this.chk_branch_CheckedChanged);
            // 
            // chk_file_name
            // 
            this.chk_file_name.AutoSize = true;
            this.chk_file_name.Font = new System.Drawing.Font("Times New Roman", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_file_name.Location = new System.Drawing.Point(331, 25);
            this.chk_file_name.Name = "chk_file_name";
            this.chk_file_name.Size = new System.Drawing.Size(74, 19);
            this.chk_file_name.TabIndex = 84;
            this.chk_file_name.Text = "اسم الوثيقة";
            this.chk_file_name.UseVisualStyleBackColor = true;
            this.chk_file_name.CheckedChanged += new System.EventHandler(this.chk_file_name_CheckedChanged);
            // 
            // chk_box
            // 
            this.chk_box.AutoSize = true;
            this.chk_box.Font = new System.Drawing.Font("Times New Roman", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_box.Location = new System.Drawing.Point(141, 57);
            this.chk_box.Name = "chk_box";
            this.chk_box.Size = new System.Drawing.Size(59, 19);
            this.chk_box.TabIndex = 37;
            this.chk_box.Text = "البوكس";
            this.chk_box.UseVisualStyleBackColor = true;
            this.chk_box.CheckedChanged += new System.EventHandler(this.chk_box_CheckedChanged);
            // 
            // chk_file_type
            // 
            this.chk_file_type.AutoSize = true;
            this.chk_file_type.Font = new System.Drawing.Font("Times New Roman", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_file_type.Location = new System.Drawing.Point(206, 7);
            this.chk_file_type.Name = "chk_file_type";
            this.chk_file_type.Size = new System.Drawing.Size(75, 19);
            this.chk_file_type.TabIndex = 83;
            this.chk_file_type.Text = "نوع الوثيقة";
            this.chk_file_type.UseVisualStyleBackColor = true;
            this.chk_file_type.CheckedChanged += new System.EventHandler(this.chk_file_type_CheckedChanged);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label5.Location = new System.Drawing.Point(154, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 15);
            this.label5.TabIndex = 30;
            this.label5.Text = "الى تاريخ";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label4.Location = new System.Drawing.Point(356, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 15);
            this.label4.TabIndex = 37;
            this.label4.Text = "من تاريخ";
            // 
            // cmb_from_date
            // 
            this.cmb_from_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cmb_from_date.Location = new System.Drawing.Point(213, 23);
            this.cmb_from_date.Name = "cmb_from_date";
            this.cmb_from_date.Size = new System.Drawing.Size(138, 20);
            this.cmb_from_date.TabIndex = 38;
            this.cmb_from_date.ValueChanged += new System.EventHandler(this.cmb_from_date_ValueChanged);
            // 
            // cmb_to_date
            // 
            this.cmb_to_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cmb_to_date.Location = new System.Drawing.Point(7, 23);
            this.cmb_to_date.Name = "cmb_to_date";
            this.cmb_to_date.Size = new System.Drawing.Size(143, 20);
            this.cmb_to_date.TabIndex = 39;
            this.cmb_to_date.ValueChanged += new System.EventHandler(this.cmb_to_date_ValueChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupBox4.Appearance.Options.UseBackColor = true;
            this.groupBox4.Controls.Add(this.cmb_to_date);
            this.groupBox4.Controls.Add(this.cmb_from_date);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Location = new System.Drawing.Point(905, 10);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox4.Size = new System.Drawing.Size(412, 49);
            this.groupBox4.TabIndex = 82;
            // 
            // txt_describe
            // 
            this.txt_describe.Enabled = false;
            this.txt_describe.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_describe.ForeColor = System.Drawing.Color.Blue;
            this.txt_describe.Location = new System.Drawing.Point(3, 21);
            this.txt_describe.Name = "txt_describe";
            this.txt_describe.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_describe.Size = new System.Drawing.Size(293, 21);
            this.txt_describe.TabIndex = 35;
            this.txt_describe.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_describe.TextChanged += new System.EventHandler(this.txt_describe_TextChanged);
            // 
            // txt_cue_words
            // 
            this.txt_cue_words.Enabled = false;
            this.txt_cue_words.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cue_words.ForeColor = System.Drawing.Color.Blue;
            this.txt_cue_words.Location = new System.Drawing.Point(3, 43);
            this.txt_cue_words.Name = "txt_cue_words";
            this.txt_cue_words.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_cue_words.Size = new System.Drawing.Size(293, 21);
            this.txt_cue_words.TabIndex = 36;
            this.txt_cue_words.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_cue_words.TextChanged += new System.EventHandler(this.txt_cue_words_TextChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupBox3.Appearance.Options.UseBackColor = true;
            this.groupBox3.Controls.Add(this.chk_cue_words);
            this.groupBox3.Controls.Add(this.chk_describe);
            this.groupBox3.Controls.Add(this.txt_cue_words);
            this.groupBox3.Controls.Add(this.txt_describe);
            this.groupBox3.Location = new System.Drawing.Point(905, 151);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox3.Size = new System.Drawing.Size(412, 68);
            this.groupBox3.TabIndex = 81;
            // 
            // chk_cue_words
            // 
            this.chk_cue_words.AutoSize = true;
            this.chk_cue_words.Font = new System.Drawing.Font("Times New Roman", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_cue_words.Location = new System.Drawing.Point(309, 47);
            this.chk_cue_words.Name = "chk_cue_words";
            this.chk_cue_words.Size = new System.Drawing.Size(97, 19);
            this.chk_cue_words.TabIndex = 39;
            this.chk_cue_words.Text = "الكلمات المفتاحية";
            this.chk_cue_words.UseVisualStyleBackColor = true;
            this.chk_cue_words.CheckedChanged += new System.EventHandler(this.chk_cue_words_CheckedChanged);
            // 
            // chk_describe
            // 
            this.chk_describe.AutoSize = true;
            this.chk_describe.Font = new System.Drawing.Font("Times New Roman", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_describe.Location = new System.Drawing.Point(348, 24);
            this.chk_describe.Name = "chk_describe";
            this.chk_describe.Size = new System.Drawing.Size(58, 19);
            this.chk_describe.TabIndex = 38;
            this.chk_describe.Text = "الوصف";
            this.chk_describe.UseVisualStyleBackColor = true;
            this.chk_describe.CheckedChanged += new System.EventHandler(this.chk_describe_CheckedChanged);
            // 
            // GroupBox6
            // 
            this.GroupBox6.Controls.Add(this.dgv_categorys);
            this.GroupBox6.Controls.Add(this.chk_file_category);
            this.GroupBox6.Controls.Add(this.cmb_categorys);
            this.GroupBox6.Location = new System.Drawing.Point(12, 7);
            this.GroupBox6.Name = "GroupBox6";
            this.GroupBox6.Size = new System.Drawing.Size(303, 127);
            this.GroupBox6.TabIndex = 83;
            // 
            // dgv_categorys
            // 
            this.dgv_categorys.AllowUserToAddRows = false;
            this.dgv_categorys.AllowUserToDeleteRows = false;
            this.dgv_categorys.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_categorys.BackgroundColor = System.Drawing.Color.FromArgb(240, 230, 231);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_categorys.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_categorys.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_categorys.GridColor = System.Drawing.Color.FromArgb(64, 0, 0);
            this.dgv_categorys.Location = new System.Drawing.Point(6, 29);
            this.dgv_categorys.Name = "dgv_categorys";
            this.dgv_categorys.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgv_categorys.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgv_categorys.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_categorys.Size = new System.Drawing.Size(251, 94);
            this.dgv_categorys.TabIndex = 39;
            // 
            // chk_file_category
            // 
            this.chk_file_category.AutoSize = true;
            this.chk_file_category.Font = new System.Drawing.Font("Times New Roman", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_file_category.Location = new System.Drawing.Point(164, 6);
            this.chk_file_category.Name = "chk_file_category";
            this.chk_file_category.Size = new System.Drawing.Size(90, 19);
            this.chk_file_category.TabIndex = 38;
            this.chk_file_category.Text = "تصنيف الوثيقة";
            this.chk_file_category.UseVisualStyleBackColor = true;
            this.chk_file_category.CheckedChanged += new System.EventHandler(this.chk_file_category_CheckedChanged);
            // 
            // cmb_categorys
            // 
            this.cmb_categorys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_categorys.Enabled = false;
            this.cmb_categorys.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_categorys.ForeColor = System.Drawing.Color.Blue;
            this.cmb_categorys.FormattingEnabled = true;
            this.cmb_categorys.Location = new System.Drawing.Point(6, 3);
            this.cmb_categorys.Name = "cmb_categorys";
            this.cmb_categorys.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_categorys.Size = new System.Drawing.Size(152, 23);
            this.cmb_categorys.TabIndex = 33;
            this.cmb_categorys.SelectedIndexChanged += new System.EventHandler(this.cmb_categorys_SelectedIndexChanged);
            // 
            // chk_file_state
            // 
            this.chk_file_state.AutoSize = true;
            this.chk_file_state.Font = new System.Drawing.Font("Times New Roman", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_file_state.Location = new System.Drawing.Point(205, 34);
            this.chk_file_state.Name = "chk_file_state";
            this.chk_file_state.Size = new System.Drawing.Size(76, 19);
            this.chk_file_state.TabIndex = 85;
            this.chk_file_state.Text = "حالة الوثيقة";
            this.chk_file_state.UseVisualStyleBackColor = true;
            this.chk_file_state.CheckedChanged += new System.EventHandler(this.chk_file_state_CheckedChanged);
            // 
            // cmb_file_state
            // 
            this.cmb_file_state.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_file_state.Enabled = false;
            this.cmb_file_state.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_file_state.ForeColor = System.Drawing.Color.Blue;
            this.cmb_file_state.FormattingEnabled = true;
            this.cmb_file_state.Items.AddRange(new object[] {
            "تحت المراجعة",
            "تم ارشفتها",
            "تم رفضها"});
            this.cmb_file_state.Location = new System.Drawing.Point(35, 30);
            this.cmb_file_state.Name = "cmb_file_state";
            this.cmb_file_state.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_file_state.Size = new System.Drawing.Size(159, 23);
            this.cmb_file_state.TabIndex = 84;
            this.cmb_file_state.SelectedIndexChanged += new System.EventHandler(this.cmb_file_state_SelectedIndexChanged);
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabControl1.ItemSize = new System.Drawing.Size(145, 28);
            this.TabControl1.Location = new System.Drawing.Point(574, 9);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TabControl1.RightToLeftLayout = true;
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(329, 149);
            this.TabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TabControl1.TabIndex = 86;
            // 
            // TabPage1
            // 
            this.TabPage1.Controls.Add(this.chk_file_state);
            this.TabPage1.Controls.Add(this.cmb_file_type);
            this.TabPage1.Controls.Add(this.panel1);
            this.TabPage1.Controls.Add(this.chk_file_type);
            this.TabPage1.Controls.Add(this.cmb_file_state);
            this.TabPage1.Location = new System.Drawing.Point(4, 32);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(321, 113);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "تفاصيل";
            this.TabPage1.UseVisualStyleBackColor = true;
            // 
            // TabPage2
            // 
            this.TabPage2.Controls.Add(this.GroupBox6);
            this.TabPage2.Location = new System.Drawing.Point(4, 32);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage2.Size = new System.Drawing.Size(321, 113);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "اخرى";
            this.TabPage2.UseVisualStyleBackColor = true;
            // 
            // dgv_files
            // 
            this.dgv_files.AccessibleDescription = "";
            this.dgv_files.AllowUserToAddRows = false;
            this.dgv_files.AllowUserToDeleteRows = false;
            this.dgv_files.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_files.BackgroundColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_files.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_files.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_files.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_files.GridColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dgv_files.Location = new System.Drawing.Point(562, 224);
            this.dgv_files.Name = "dgv_files";
            this.dgv_files.ReadOnly = true;
            this.dgv_files.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_files.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_files.RowHeadersVisible = false;
            this.dgv_files.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_files.Size = new System.Drawing.Size(790, 396);
            this.dgv_files.TabIndex = 46;
            this.dgv_files.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_files_CellClick);
            this.dgv_files.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_files_CellContentClick);
            this.dgv_files.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_files_CellDoubleClick);
            this.dgv_files.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgv_files_CellValueNeeded);
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.Controls.Add(this.txt_fee_amount);
            this.groupControl1.Controls.Add(this.label11);
            this.groupControl1.Controls.Add(this.label10);
            this.groupControl1.Controls.Add(this.txt_acc_name);
            this.groupControl1.Controls.Add(this.txt_amount);
            this.groupControl1.Controls.Add(this.label9);
            this.groupControl1.Controls.Add(this.txt_curr_name);
            this.groupControl1.Controls.Add(this.label8);
            this.groupControl1.Controls.Add(this.label7);
            this.groupControl1.Controls.Add(this.txt_ben_name);
            this.groupControl1.Controls.Add(this.label6);
            this.groupControl1.Controls.Add(this.txt_sender_name);
            this.groupControl1.Controls.Add(this.cmb_group_by);
            this.groupControl1.Controls.Add(this.chk_total_print);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.picrb_show_doc);
            this.groupControl1.Controls.Add(this.dgv_doc);
            this.groupControl1.Controls.Add(this.dgv_files);
            this.groupControl1.Controls.Add(this.groupBox1);
            this.groupControl1.Controls.Add(this.group_file_operation);
            this.groupControl1.Controls.Add(this.TabControl1);
            this.groupControl1.Controls.Add(this.groupBox3);
            this.groupControl1.Controls.Add(this.groupBox4);
            this.groupControl1.Controls.Add(this.panel2);
            this.groupControl1.Controls.Add(this.txt_search_count);
            this.groupControl1.Controls.Add(this.txt_note);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Location = new System.Drawing.Point(0, 44);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl1.Size = new System.Drawing.Size(1357, 738);
            this.groupControl1.TabIndex = 228;
            // 
            // txt_fee_amount
            // 
            this.txt_fee_amount.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fee_amount.ForeColor = System.Drawing.Color.Blue;
            this.txt_fee_amount.Location = new System.Drawing.Point(566, 646);
            this.txt_fee_amount.Name = "txt_fee_amount";
            this.txt_fee_amount.ReadOnly = true;
            this.txt_fee_amount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_fee_amount.Size = new System.Drawing.Size(162, 24);
            this.txt_fee_amount.TabIndex = 251;
            this.txt_fee_amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label11.Location = new System.Drawing.Point(733, 648);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 15);
            this.label11.TabIndex = 252;
            this.label11.Text = "العمولة";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label10.Location = new System.Drawing.Point(1321, 648);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 15);
            this.label10.TabIndex = 250;
            this.label10.Text = "الحساب";
            // 
            // txt_acc_name
            // 
            this.txt_acc_name.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_acc_name.ForeColor = System.Drawing.Color.Blue;
            this.txt_acc_name.Location = new System.Drawing.Point(771, 646);
            this.txt_acc_name.Name = "txt_acc_name";
            this.txt_acc_name.ReadOnly = true;
            this.txt_acc_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_acc_name.Size = new System.Drawing.Size(546, 24);
            this.txt_acc_name.TabIndex = 249;
            this.txt_acc_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_amount
            // 
            this.txt_amount.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_amount.ForeColor = System.Drawing.Color.Blue;
            this.txt_amount.Location = new System.Drawing.Point(566, 621);
            this.txt_amount.Name = "txt_amount";
            this.txt_amount.ReadOnly = true;
            this.txt_amount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_amount.Size = new System.Drawing.Size(162, 24);
            this.txt_amount.TabIndex = 247;
            this.txt_amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label9.Location = new System.Drawing.Point(733, 623);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 15);
            this.label9.TabIndex = 248;
            this.label9.Text = "المبلغ";
            // 
            // txt_curr_name
            // 
            this.txt_curr_name.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_curr_name.ForeColor = System.Drawing.Color.Blue;
            this.txt_curr_name.Location = new System.Drawing.Point(771, 621);
            this.txt_curr_name.Name = "txt_curr_name";
            this.txt_curr_name.ReadOnly = true;
            this.txt_curr_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_curr_name.Size = new System.Drawing.Size(50, 24);
            this.txt_curr_name.TabIndex = 245;
            this.txt_curr_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label8.Location = new System.Drawing.Point(823, 623);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 15);
            this.label8.TabIndex = 246;
            this.label8.Text = "العملة";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label7.Location = new System.Drawing.Point(1065, 626);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 15);
            this.label7.TabIndex = 244;
            this.label7.Text = "المستلم";
            // 
            // txt_ben_name
            // 
            this.txt_ben_name.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ben_name.ForeColor = System.Drawing.Color.Blue;
            this.txt_ben_name.Location = new System.Drawing.Point(854, 621);
            this.txt_ben_name.Name = "txt_ben_name";
            this.txt_ben_name.ReadOnly = true;
            this.txt_ben_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_ben_name.Size = new System.Drawing.Size(209, 24);
            this.txt_ben_name.TabIndex = 243;
            this.txt_ben_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label6.Location = new System.Drawing.Point(1321, 623);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 15);
            this.label6.TabIndex = 242;
            this.label6.Text = "المرسل";
            // 
            // txt_sender_name
            // 
            this.txt_sender_name.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sender_name.ForeColor = System.Drawing.Color.Blue;
            this.txt_sender_name.Location = new System.Drawing.Point(1108, 621);
            this.txt_sender_name.Name = "txt_sender_name";
            this.txt_sender_name.ReadOnly = true;
            this.txt_sender_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_sender_name.Size = new System.Drawing.Size(209, 24);
            this.txt_sender_name.TabIndex = 241;
            this.txt_sender_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmb_group_by
            // 
            this.cmb_group_by.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_group_by.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_group_by.ForeColor = System.Drawing.Color.Blue;
            this.cmb_group_by.FormattingEnabled = true;
            this.cmb_group_by.Items.AddRange(new object[] {
            "النوع والفرع",
            "النوع والمستخدم",
            "الفرع",
            "المستخدم"});
            this.cmb_group_by.Location = new System.Drawing.Point(562, 671);
            this.cmb_group_by.Name = "cmb_group_by";
            this.cmb_group_by.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_group_by.Size = new System.Drawing.Size(92, 23);
            this.cmb_group_by.TabIndex = 240;
            this.cmb_group_by.SelectedIndexChanged += new System.EventHandler(this.cmb_group_by_SelectedIndexChanged);
            // 
            // chk_total_print
            // 
            this.chk_total_print.AutoSize = true;
            this.chk_total_print.Font = new System.Drawing.Font("Times New Roman", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_total_print.Location = new System.Drawing.Point(655, 674);
            this.chk_total_print.Name = "chk_total_print";
            this.chk_total_print.Size = new System.Drawing.Size(110, 19);
            this.chk_total_print.TabIndex = 239;
            this.chk_total_print.Text = "طباعة اجمالي حسب";
            this.chk_total_print.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label2.Location = new System.Drawing.Point(1321, 674);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 15);
            this.label2.TabIndex = 237;
            this.label2.Text = "البيان";
            // 
            // picrb_show_doc
            // 
            this.picrb_show_doc.Location = new System.Drawing.Point(0, 0);
            this.picrb_show_doc.Name = "picrb_show_doc";
            this.picrb_show_doc.Size = new System.Drawing.Size(560, 607);
            this.picrb_show_doc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picrb_show_doc.TabIndex = 231;
            this.picrb_show_doc.TabStop = false;
            this.picrb_show_doc.DoubleClick += new System.EventHandler(this.picrb_show_doc_DoubleClick);
            // 
            // dgv_doc
            // 
            this.dgv_doc.AllowUserToAddRows = false;
            this.dgv_doc.AllowUserToDeleteRows = false;
            this.dgv_doc.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_doc.BackgroundColor = System.Drawing.Color.FromArgb(236, 255, 254);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_doc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_doc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_doc.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgv_doc.GridColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dgv_doc.Location = new System.Drawing.Point(5, 611);
            this.dgv_doc.Name = "dgv_doc";
            this.dgv_doc.ReadOnly = true;
            this.dgv_doc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_doc.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgv_doc.RowHeadersVisible = false;
            this.dgv_doc.Size = new System.Drawing.Size(555, 122);
            this.dgv_doc.TabIndex = 230;
            this.dgv_doc.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_doc_CellClick);
            this.dgv_doc.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_doc_CellContentClick);
            this.dgv_doc.DoubleClick += new System.EventHandler(this.dgv_doc_DoubleClick);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btn_user_search);
            this.panel2.Controls.Add(this.cmb_users);
            this.panel2.Controls.Add(this.chk_users);
            this.panel2.Controls.Add(this.rdb_all);
            this.panel2.Controls.Add(this.rdb_is_not_arch);
            this.panel2.Controls.Add(this.rdb_is_arch);
            this.panel2.Location = new System.Drawing.Point(570, 157);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(333, 59);
            this.panel2.TabIndex = 233;
            // 
            // btn_user_search
            // 
            this.btn_user_search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_user_search.Enabled = false;
            this.btn_user_search.Image = global::ARCHIVE_SYS.Properties.Resources.lookup_reference_16x16;
            this.btn_user_search.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_user_search.Location = new System.Drawing.Point(2, 32);
            this.btn_user_search.Name = "btn_user_search";
            this.btn_user_search.Size = new System.Drawing.Size(31, 25);
            this.btn_user_search.TabIndex = 383;
            this.btn_user_search.Click += new System.EventHandler(this.btn_user_search_Click);
            // 
            // cmb_users
            // 
            this.cmb_users.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_users.Enabled = false;
            this.cmb_users.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_users.ForeColor = System.Drawing.Color.Blue;
            this.cmb_users.FormattingEnabled = true;
            this.cmb_users.Location = new System.Drawing.Point(35, 33);
            this.cmb_users.Name = "cmb_users";
            this.cmb_users.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_users.Size = new System.Drawing.Size(220, 23);
            this.cmb_users.TabIndex = 236;
            this.cmb_users.SelectedIndexChanged += new System.EventHandler(this.cmb_users_SelectedIndexChanged);
            // 
            // chk_users
            // 
            this.chk_users.AutoSize = true;
            this.chk_users.Enabled = false;
            this.chk_users.Font = new System.Drawing.Font("Times New Roman", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_users.Location = new System.Drawing.Point(259, 35);
            this.chk_users.Name = "chk_users";
            this.chk_users.Size = new System.Drawing.Size(65, 19);
            this.chk_users.TabIndex = 237;
            this.chk_users.Text = "المستخدم";
            this.chk_users.UseVisualStyleBackColor = true;
            this.chk_users.CheckedChanged += new System.EventHandler(this.chk_users_CheckedChanged);
            // 
            // rdb_all
            // 
            this.rdb_all.AutoSize = true;
            this.rdb_all.Checked = true;
            this.rdb_all.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.rdb_all.ForeColor = System.Drawing.Color.FromArgb(64, 0, 0);
            this.rdb_all.Location = new System.Drawing.Point(8, 8);
            this.rdb_all.Name = "rdb_all";
            this.rdb_all.Size = new System.Drawing.Size(72, 19);
            this.rdb_all.TabIndex = 235;
            this.rdb_all.TabStop = true;
            this.rdb_all.Text = "عرض الكل";
            this.rdb_all.UseVisualStyleBackColor = true;
            this.rdb_all.CheckedChanged += new System.EventHandler(this.rdb_all_CheckedChanged);
            // 
            // rdb_is_not_arch
            // 
            this.rdb_is_not_arch.AutoSize = true;
            this.rdb_is_not_arch.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.rdb_is_not_arch.ForeColor = System.Drawing.Color.FromArgb(64, 0, 0);
            this.rdb_is_not_arch.Location = new System.Drawing.Point(97, 8);
            this.rdb_is_not_arch.Name = "rdb_is_not_arch";
            this.rdb_is_not_arch.Size = new System.Drawing.Size(116, 19);
            this.rdb_is_not_arch.TabIndex = 234;
            this.rdb_is_not_arch.Text = "عرض الغير مؤرشفـة";
            this.rdb_is_not_arch.UseVisualStyleBackColor = true;
            this.rdb_is_not_arch.CheckedChanged += new System.EventHandler(this.rdb_is_not_arch_CheckedChanged);
            // 
            // rdb_is_arch
            // 
            this.rdb_is_arch.AutoSize = true;
            this.rdb_is_arch.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.rdb_is_arch.ForeColor = System.Drawing.Color.FromArgb(64, 0, 0);
            this.rdb_is_arch.Location = new System.Drawing.Point(225, 8);
            this.rdb_is_arch.Name = "rdb_is_arch";
            this.rdb_is_arch.Size = new System.Drawing.Size(98, 19);
            this.rdb_is_arch.TabIndex = 233;
            this.rdb_is_arch.Text = "عرض المؤرشفـة";
            this.rdb_is_arch.UseVisualStyleBackColor = true;
            this.rdb_is_arch.CheckedChanged += new System.EventHandler(this.rdb_is_arch_CheckedChanged);
            // 
            // txt_search_count
            // 
            this.txt_search_count.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_search_count.ForeColor = System.Drawing.Color.Blue;
            this.txt_search_count.Location = new System.Drawing.Point(771, 672);
            this.txt_search_count.Name = "txt_search_count";
            this.txt_search_count.ReadOnly = true;
            this.txt_search_count.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_search_count.Size = new System.Drawing.Size(50, 21);
            this.txt_search_count.TabIndex = 236;
            this.txt_search_count.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_note
            // 
            this.txt_note.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_note.ForeColor = System.Drawing.Color.Blue;
            this.txt_note.Location = new System.Drawing.Point(854, 672);
            this.txt_note.Name = "txt_note";
            this.txt_note.ReadOnly = true;
            this.txt_note.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_note.Size = new System.Drawing.Size(463, 24);
            this.txt_note.TabIndex = 234;
            this.txt_note.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label3.Location = new System.Drawing.Point(824, 673);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 15);
            this.label3.TabIndex = 238;
            this.label3.Text = "العدد";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 747);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1361, 31);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Size = new System.Drawing.Size(1361, 49);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label1.Location = new System.Drawing.Point(794, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 15);
            this.label1.TabIndex = 230;
            this.label1.Text = "معاينة المرفقات";
            // 
            // search_files
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1361, 778);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "search_files";
            this.Ribbon = this.ribbonControl1;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "العمليات على الوثائق";
            this.Load += new System.EventHandler(this.search_files_Load);
            ((System.ComponentModel.ISupportInitialize)(this.group_file_operation)).EndInit();
            this.group_file_operation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox4)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox6)).EndInit();
            this.GroupBox6.ResumeLayout(false);
            this.GroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_categorys)).EndInit();
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage1.PerformLayout();
            this.TabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_files)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picrb_show_doc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_doc)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
