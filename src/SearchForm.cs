/*
 * Implements a pop-up picker dialog: a calling form opens it with its own name and a search key,
 * the dialog fills a grid from a database query chosen by those two strings, and a double click
 * copies the chosen row back to the caller and closes. The constructor stores the two keys and a
 * typed reference to the caller, and every later handler branches on them, so the constructor must
 * run before Load, TextChanged or DoubleClick. Load does the first fill. Each keystroke in the
 * search box either re-queries or rebinds the grid. Results go back through the caller's controls
 * or through static fields on the caller's type.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Drawing;
using ARCHIVE_SYS.DAL;
using ARCHIVE_SYS.SEC_FORM;
using DevExpress.XtraBars;
namespace ARCHIVE_SYS
{
    public class SearchForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        string mSelectedEmployeeID = "";
        /// <summary>
        /// Lists every user except user_id 0, with columns aliased to id and name plus BRANCH_ID.
        /// Load uses it for the first fill, and TextChanged reuses it whenever the search box is
        /// emptied.
        /// </summary>
        string GetUsers = "select user_id id ,user_name name ,BRANCH_ID from users where user_id !=0";
        /// <summary>
        /// Lists only remit users whose agent_code is 1. It plays the same role for the
        /// search_files caller as GetUsers does for users_privilges.
        /// </summary>
        string GetRemitUsers = "select user_id id ,user_name name from remit_users where agent_code=1 ";



        /// <summary>
        /// Runs every database query in this dialog through SelectData.
        /// </summary>
        ARCHIVE_SYS.DAL.dataAccess access = new DAL.dataAccess();
        DataTable dt = new DataTable();
        /// <summary>
        /// Holds the second key passed by the caller. For ArchiveFiles, any non-empty value other
        /// than "Dep" is treated as a box number and put into the SQL filter.
        /// </summary>
        string searchField = "";
        /// <summary>
        /// Holds the caller's name as passed to the constructor. Every handler compares it against
        /// fixed strings to choose its branch, so a name that matches no branch leaves the grid
        /// unfilled.
        /// </summary>
        private string FormName = "";
        /// <summary>
        /// Built with four string columns in the constructor and read only by search_, which uses
        /// column positions 0 to 3.
        /// </summary>
        DataTable dt_for_all;
        /// <summary>
        /// The TextChanged branches replace dtLoad and dtSearch with new tables before binding them
        /// to the grid.
        /// </summary>
        DataTable dtLoad;
        DataTable dtSearch;
        /// <summary>
        /// At most one of these three caller references is set, the one matching FormName. The
        /// others stay null.
        /// </summary>
        employees emp;
        users_privilges uspr;
        search_files sef;
        string DoctorID;
        int count;
        DataTable dt5;

        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.GroupControl groupBox2;
        private System.Windows.Forms.DataGridView dgv_search;
        private System.Windows.Forms.TextBox SearchData;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;






        /// <summary>
        // Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose, when disposing is true,
            // and never from the finalizer path.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchForm));
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
            this.dgv_search = new System.Windows.Forms.DataGridView();
            this.SearchData = new System.Windows.Forms.TextBox();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_search)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.groupBox1.Appearance.Options.UseBackColor = true;
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(8, 51);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(418, 391);
            this.groupBox1.TabIndex = 32;
            // 
            // groupBox2
            // 
            this.groupBox2.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupBox2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.groupBox2.Appearance.Options.UseBackColor = true;
            this.groupBox2.Appearance.Options.UseForeColor = true;
            this.groupBox2.Controls.Add(this.dgv_search);
            this.groupBox2.Controls.Add(this.SearchData);
            this.groupBox2.Location = new System.Drawing.Point(7, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(404, 367);
            this.groupBox2.TabIndex = 32;
            this.groupBox2.Text = "بحث";
            // 
            // dgv_search
            // 
            this.dgv_search.AllowUserToAddRows = false;
            this.dgv_search.AllowUserToDeleteRows = false;
            this.dgv_search.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_search.BackgroundColor = System.Drawing.Color.Beige;
            this.dgv_search.ColumnHeadersHeight = 40;
            this.dgv_search.Location = new System.Drawing.Point(11, 56);
            this.dgv_search.Name = "dgv_search";
            this.dgv_search.ReadOnly = true;
            this.dgv_search.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgv_search.Size = new System.Drawing.Size(384, 300);
            this.dgv_search.TabIndex = 30;
            this.dgv_search.DoubleClick += new System.EventHandler(this.dataGridDiagno_DoubleClick);
            // 
            // SearchData
            // 
            this.SearchData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchData.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SearchData.ForeColor = System.Drawing.Color.Blue;
            this.SearchData.Location = new System.Drawing.Point(11, 24);
            this.SearchData.Multiline = true;
            this.SearchData.Name = "SearchData";
            this.SearchData.Size = new System.Drawing.Size(384, 26);
            this.SearchData.TabIndex = 29;
            this.SearchData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SearchData.TextChanged += new System.EventHandler(this.DiagnoName_TextChanged);
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 449);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(433, 27);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(433, 49);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            // 
            // SearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 476);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SearchForm";
            this.Ribbon = this.ribbonControl1;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "بحث";
            this.Load += new System.EventHandler(this.SearchForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_search)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Takes the calling form, a name that says which form type it is, and a search key that
        /// picks the query and the write-back target.
        /// </summary>
        public SearchForm(Form form, string formname, string SearchFields)
        {
            // Must come first, because SearchData and dgv_search are created here and used further
            // down.
            InitializeComponent();
            try
            {
                // The column order id, name, other, planName matters, because search_ copies rows
                // into the grid by index rather than by name.
                dt_for_all = new DataTable();

                DataColumn id = new DataColumn("id", typeof(System.String));
                DataColumn name = new DataColumn("name", typeof(System.String));
                DataColumn other = new DataColumn("other", typeof(System.String));
                DataColumn plan = new DataColumn("planName", typeof(System.String));
                dt_for_all.Columns.AddRange(new DataColumn[] {
                    id,name,other,plan});
            }
            catch
            { }
            SearchData.Focus();
            // These two values drive every branch in Load, TextChanged and DoubleClick, so they
            // are fixed here, before the form is shown.
            FormName = formname;
            searchField = SearchFields;
            try
            {
                // If the passed form is not really of the named type, the cast throws and the
                // empty catch absorbs it. The matching field then stays null, and the write-back
                // in DoubleClick fails silently.
                if (FormName == "employees")
                {
                    emp = (employees)form;
                }
                else if (FormName == "users_privilges")
                {
                    uspr = (users_privilges)form;
                }
                else if (FormName == "search_files")
                {
                    sef = (search_files)form;
                }


            }
            catch (System.Exception)
            { }

        }


        /// <summary>
        /// Picks the first query from FormName and searchField. Only the first matching branch
        /// runs. Any exception is shown to the user in a message box instead of closing the form.
        /// </summary>
        private void SearchForm_Load(object sender, EventArgs e)
        {
            try
            {
                if (FormName == "employees")
                {
                    DataTable dt2 = new DataTable();
                    // The branch filter comes from the application settings branch_id and is
                    // appended as plain text, so only departments of the configured branch are
                    // listed.
                    string sqlstring = "select DEPT_ID as رقم_القسم, DEPT_NAME اسم_القسم from DEPARTMENTS where BRANCH_ID ="+ARCHIVE_SYS.Properties.Settings.Default.branch_id;
                    dt2 = access.SelectData(sqlstring);
                    dgv_search.DataSource = dt2;
                  
                }
                else if (FormName == "users_privilges")
                {
                    // Only the "emp" key loads data. Any other key leaves the grid empty until the
                    // user types.
                    if (searchField == "emp")
                    {
                        DataTable dt3 = new DataTable();
                       
                        dt3 = access.SelectData(GetUsers);
                        dgv_search.DataSource = dt3;
                    }
                }
                else if (FormName == "search_files")
                {
                    // Only the "user" key loads remit users. Other keys leave the grid empty.
                    if (searchField == "user")
                    {
                        DataTable dt4 = new DataTable();

                        dt4 = access.SelectData(GetRemitUsers);
                        dgv_search.DataSource = dt4;
                    }
                }
                else if (FormName == "ArchiveFiles" && searchField == "Dep")
                {
                    DataTable dt2 = new DataTable();
                    string sqlstring = "select DEPT_ID رقم_القسم, DEPT_NAME اسم_القسم from DEPARTMENTS where BRANCH_ID=" + ARCHIVE_SYS.Properties.Settings.Default.branch_id;
                    dt2 = access.SelectData(sqlstring);
                    dgv_search.DataSource = dt2;
                }
                else if (FormName == "ArchiveFiles" && searchField != "")
                {
                    DataTable dt2 = new DataTable();
                    // Single quotes in the box number are doubled before embedding, so box O'1
                    // becomes 'O''1'. The join with FINANCIAL_DOC_TYPE and the file_state filter
                    // keep only files with a matching document type whose state is not '1'. Column
                    // 2, FINANCIAL_DOC_ID, is read by index in DoubleClick.
                    string sqlstring = "select file_no رقم_الملف, Name اسم_الملف ,FINANCIAL_DOC_ID from arch_files,FINANCIAL_DOC_TYPE where FINANCIAL_DOC_TYPE.DOC_ID=arch_files.FINANCIAL_DOC_ID  and BranchID =" + ARCHIVE_SYS.Properties.Settings.Default.branch_id + " and box_no='" + searchField.Replace("'", "''") + "' and file_state!='1'";
                    dt2 = access.SelectData(sqlstring);
                    dgv_search.DataSource = dt2;
                }
                else if (FormName == "ArchiveFiles" && ARCHIVE_SYS.Properties.Settings.Default.archive_type == "داخلي" && searchField == "")
                {
                    DataTable dt2 = new DataTable();
                    string sqlstring = "select DEPT_ID رقم_القسم, DEPT_NAME اسم_القسم from DEPARTMENTS where BRANCH_ID=" + ARCHIVE_SYS.Properties.Settings.Default.branch_id;
                    dt2 = access.SelectData(sqlstring);
                    dgv_search.DataSource = dt2;
                }
                else if (FormName == "ArchiveFiles" && ARCHIVE_SYS.Properties.Settings.Default.archive_type == "خارجي" && searchField == "")
                {
                    DataTable dt2 = new DataTable();
                    // Organizations are listed with the same two-column shape as departments,
                    // number then name, so DoubleClick can read both the same way.
                    string sqlstring = "select org_no رقم_الجهة, Name اسم_الجهة from arch_organizations where BranchID=" + ARCHIVE_SYS.Properties.Settings.Default.branch_id;
                    dt2 = access.SelectData(sqlstring);
                    dgv_search.DataSource = dt2;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }

        }



        /// <summary>
        /// Filters dt_for_all in memory through a DataView. A row matches when its name contains
        /// the typed text or its id starts with it. For example, typing "7" matches id "72" and any
        /// name containing "7". The grid is cleared and refilled only when at least one row
        /// matches, so zero matches leave the previous rows on screen.
        /// </summary>
        void search_()
        {
            try
            {
                DataView dt_Vers = new DataView(dt_for_all);
                // The typed text is concatenated into the filter expression unescaped. If a quote
                // makes the expression invalid, RowFilter throws and the empty catch leaves the
                // grid unchanged.
                string lookfor = "name LIKE '%'+'" + SearchData.Text + "'+'%' or  id LIKE '" + SearchData.Text + "'+'%'";
                dt_Vers.RowFilter = (lookfor);


                if (dt_Vers.Count > 0)
                {
                    dgv_search.Rows.Clear();
                    for (int j = 0; j < dt_Vers.Count; j++)
                    {
                        // Copies the four columns by position into unbound grid rows, in the
                        // constructor's column order.
                        dgv_search.Rows.Add(dt_Vers[j][0].ToString(), dt_Vers[j][1].ToString(), dt_Vers[j][2].ToString(), dt_Vers[j][3].ToString());
                    }
                }
            }
            catch
            { }
        }



        /// <summary>
        /// Runs on every change to the search box. The first branch whose condition matches does
        /// the work, except that the LabDepartment and XrayDepartment checks at the end are
        /// separate ifs and run after the chain regardless of which branch ran. Errors are shown in
        /// a message box.
        /// </summary>
        private void DiagnoName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (FormName == "users_privilges")
                {


                    // Matches users whose name contains the text, or whose id, compared as text
                    // through to_char, equals it exactly. Typing "12" finds user 12 and any name
                    // containing "12", but not user 120. Quotes are doubled before embedding.
                    string SearchUsers ="select user_id id ,user_name name ,BRANCH_ID from users where user_id !=0 and (user_name like '%"+SearchData.Text.Replace("'", "''")+"%' or to_char(user_id)='"+SearchData.Text.Replace("'", "''")+"')";
                    DataTable dt3 = new DataTable();
                    // An empty box falls back to the unfiltered GetUsers list, so clearing the
                    // text restores the full list.
                    if (SearchData.Text != "")
                    { 
                        dt3 = access.SelectData(SearchUsers);
                        dgv_search.DataSource = dt3;
                    }
                    else {
                        dt3 = access.SelectData(GetUsers);
                        dgv_search.DataSource = dt3;
                    }
                }
                else if (FormName == "search_files")
                {

                    // Same pattern as the users branch but against remit_users, keeping the
                    // agent_code = 1 restriction, and falling back to GetRemitUsers when the box
                    // is empty.
                    string SearchUsers = "select user_id id ,user_name name from remit_users where agent_code=1 and (user_name like '%" + SearchData.Text.Replace("'", "''") + "%' or to_char(user_id)='" + SearchData.Text.Replace("'", "''") + "')";
                    DataTable dt4 = new DataTable();
                    if (SearchData.Text != "")
                    { 
                        dt4 = access.SelectData(SearchUsers);
                        dgv_search.DataSource = dt4;
                    }
                    else
                    {
                        dt4 = access.SelectData(GetRemitUsers);
                        dgv_search.DataSource = dt4;
                    }
                }
                else if (searchField == "patientName" || searchField == "digoname" || searchField == "patientNameApp")
                {
                    dtSearch = new DataTable();
                    if (searchField == "patientNameApp")
                    {
                        dgv_search.DataSource = dtLoad;
                        this.StyleDataGridRows();
                    }
                }
                else if (searchField == "DOCTORNAMEByClinic")
                {
                    dtLoad = new DataTable();
                    dgv_search.DataSource = dtLoad;
                    dgv_search.Columns[2].Visible = false;
                    dgv_search.Columns[3].Visible = false;
                    dgv_search.Columns[4].Visible = false;
                    this.StyleDataGridRows();
                }
                else if ((FormName == "CLINICS" ||
                    FormName == "APPOINTMENTS") && searchField == "CLINICNAME")
                {
                    dtSearch = new DataTable();
                    dgv_search.DataSource = dtSearch;
                    dgv_search.Columns[2].Visible = false;
                    this.StyleDataGridRows();

                }
                else if (searchField == "UserName")
                {
                    dtSearch = new DataTable();
                    dgv_search.DataSource = dtSearch;
                    dgv_search.Columns[2].Visible = false;
                    dgv_search.Columns[3].Visible = false;
                    this.StyleDataGridRows();
                }
                else if (FormName == "ReportsHeader")
                {
                    dtSearch = new DataTable();
                    dgv_search.DataSource = dtSearch;
                    dgv_search.Columns[2].Visible = false;
                    dgv_search.Columns[3].Visible = false;
                    dgv_search.Columns[4].Visible = false;
                    dgv_search.Columns[5].Visible = false;
                    dgv_search.Columns[6].Visible = false;
                    dgv_search.Columns[7].Visible = false;
                    this.StyleDataGridRows();


                }
                else if (FormName == "APPOINTMENTS")
                {
                    // These are independent ifs, so one key can match only one of them. The two
                    // "CompName" blocks both run in order, and the grid ends up bound to dtSearch.
                    if (searchField == "depatment")
                    {
                        dtSearch = new DataTable();
                        dgv_search.DataSource = dtSearch;
                        dgv_search.Columns[2].Visible = false;
                        this.StyleDataGridRows();
                    }
                    if (searchField == "DOCTORNAME")
                    {
                        dtLoad = new DataTable();
                        dgv_search.DataSource = dtLoad;
                        dgv_search.Columns[2].Visible = false;
                        dgv_search.Columns[3].Visible = false;
                        dgv_search.Columns[4].Visible = false;
                        this.StyleDataGridRows();
                    }
                    if (searchField == "CompName")
                    {
                        dtLoad = new DataTable();
                        dgv_search.DataSource = dtLoad;
                        dgv_search.Columns[2].Visible = false;
                        dgv_search.Columns[3].Visible = false;
                        dgv_search.Columns[4].Visible = false;
                        this.StyleDataGridRows();
                    }
                    if (searchField == "CompName")
                    {
                        dtSearch = new DataTable();
                        dgv_search.DataSource = dtSearch;
                        dgv_search.Columns[2].Visible = false;
                        dgv_search.Columns[3].Visible = false;
                        dgv_search.Columns[4].Visible = false;
                        this.StyleDataGridRows();
                    }

                }
                else if (FormName == "Registeration")
                {
                    dtSearch = new DataTable();
                    dgv_search.DataSource = dtSearch;
                    dgv_search.Columns[2].Visible = false;
                    dgv_search.Columns[3].Visible = false;
                    dgv_search.Columns[4].Visible = false;
                    dgv_search.Columns[5].Visible = false;
                    dgv_search.Columns[6].Visible = false;
                    dgv_search.Columns[7].Visible = false;
                    this.StyleDataGridRows();
                }
                else if (FormName == "BONDS")
                {
                    dtSearch = new DataTable();
                    dgv_search.DataSource = dtSearch;
                    dgv_search.Columns[3].Visible = false;
                    this.StyleDataGridRows();
                }
                else if (FormName == "Companys" || FormName == "Comp_Emp")
                {
                    dtSearch = new DataTable();
                    dgv_search.DataSource = dtSearch;
                    dgv_search.Columns[2].Visible = false;
                    dgv_search.Columns[3].Visible = false;
                    dgv_search.Columns[4].Visible = false;
                    this.StyleDataGridRows();
                }
                else if (FormName == "TESTANDXRAYS")
                {
                    dtLoad = new DataTable();
                    dgv_search.DataSource = dtLoad;
                    dgv_search.Columns[2].Visible = false;
                    dgv_search.Columns[3].Visible = false;
                    dgv_search.Columns[4].Visible = false;
                    this.StyleDataGridRows();
                }
                else if (FormName == "TESTXRAYS")
                {
                    dtLoad = new DataTable();
                    dgv_search.DataSource = dtLoad;
                    dgv_search.Columns[2].Visible = false;
                    dgv_search.Columns[3].Visible = false;
                    dgv_search.Columns[4].Visible = false;
                    this.StyleDataGridRows();
                }
                else if (FormName == "AddServiceAndProcedure")
                {
                    dtLoad = new DataTable();
                    dgv_search.DataSource = dtLoad;
                    dgv_search.Columns[2].Visible = false;
                    dgv_search.Columns[3].Visible = false;
                    dgv_search.Columns[4].Visible = false;
                    dgv_search.Columns[6].Visible = false;
                    dgv_search.Columns[7].Visible = false;
                    this.StyleDataGridRows();
                }
                else if (FormName == "AddSubItems")
                {
                    dtLoad = new DataTable();
                    dgv_search.DataSource = dtLoad;
                    dgv_search.Columns[2].Visible = false;
                    dgv_search.Columns[3].Visible = false;
                    dgv_search.Columns[4].Visible = false;
                    dgv_search.Columns[6].Visible = false;
                    dgv_search.Columns[7].Visible = false;
                    this.StyleDataGridRows();
                }
                else if (searchField == "DocName")
                {
                    dtLoad = new DataTable();
                    dgv_search.DataSource = dtLoad;
                    dgv_search.Columns[2].Visible = false;
                    dgv_search.Columns[3].Visible = false;
                    dgv_search.Columns[4].Visible = false;
                    this.StyleDataGridRows();

                }
                else if (FormName == "Bledges")
                {
                    // Here the column-hiding block and the SearchPatient block are also separate
                    // ifs, each keyed on its own searchField value.
                    if (searchField == "bledgeData")
                    {

                        dtLoad = new DataTable();
                        dgv_search.DataSource = dtLoad;
                        dgv_search.Columns[2].Visible = false;
                        dgv_search.Columns[3].Visible = false;
                        dgv_search.Columns[4].Visible = false;
                        dgv_search.Columns[5].Visible = false;
                        dgv_search.Columns[6].Visible = false;
                        dgv_search.Columns[7].Visible = false;
                        dgv_search.Columns[9].Visible = false;
                        dgv_search.Columns[10].Visible = false;
                        dgv_search.Columns[11].Visible = false;
                        dgv_search.Columns[12].Visible = false;
                        dgv_search.Columns[13].Visible = false;
                        this.StyleDataGridRows();



                    }
                    if (searchField == "PatientData")
                    {
                        // Passes the current box text to SearchPatient and restyles the rows that
                        // result.
                        this.SearchPatient(SearchData.Text);
                        this.StyleDataGridRows();
                    }
                }
                else if (FormName == "Cashers")
                {
                    if (searchField == "AddCompany")
                    {
                        dtLoad = new DataTable();
                        dgv_search.DataSource = dtLoad;
                        dgv_search.Columns[2].Visible = false;
                        dgv_search.Columns[3].Visible = false;
                        dgv_search.Columns[4].Visible = false;
                        this.StyleDataGridRows();
                    }
                    if (searchField == "AddDepatment")
                    {
                        dtSearch = new DataTable();
                        dgv_search.DataSource = dtSearch;
                        dgv_search.Columns[2].Visible = false;
                        this.StyleDataGridRows();
                    }
                    if (searchField == "PatientData")
                    {
                        this.SearchPatient(SearchData.Text);
                        this.StyleDataGridRows();
                    }
                }
                // Because this is a new if and not part of the else-if chain, it runs after
                // whatever chain branch already matched for this keystroke.
                if(FormName == "LabDepartment")
                {
                    this.SearchPatient(SearchData.Text);
                    this.StyleDataGridRows();
                }
                if (FormName == "XrayDepartment")
                {
                    this.SearchPatient(SearchData.Text);
                    this.StyleDataGridRows();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Copies the selected row to the caller according to FormName and searchField, then
        /// closes. If there is no current row, for example when the grid is empty, reading
        /// CurrentRow throws. The empty catch then skips Close, so the dialog stays open.
        /// </summary>
        private void dataGridDiagno_DoubleClick(object sender, EventArgs e)
        {
            try
            {

              
               if (FormName == "employees")
                        {
                            // Written to a static field on the employees type, which the caller
                            // can read after this dialog closes.
                            employees.dep_id = dgv_search.CurrentRow.Cells[0].Value.ToString();
                          
                        }
                        else if (FormName == "users_privilges")
                        {
                            if (searchField == "emp")
                            {
                                // Fills the caller's employee id and name boxes directly from grid
                                // columns 0 and 1, which Load and TextChanged alias as id and
                                // name.
                                uspr.txt_emp_id.Text = dgv_search.CurrentRow.Cells[0].Value.ToString();
                                uspr.txt_emp_name.Text = dgv_search.CurrentRow.Cells[1].Value.ToString();
                            }
                        }
                        else if (FormName == "search_files")
                        {
                            if (searchField == "user")
                            {
                                // Sets the caller's combo selection to the chosen id, passed as a
                                // string.
                                sef.cmb_users.SelectedValue = dgv_search.CurrentRow.Cells[0].Value.ToString();
                            }
                        }
                        else if (FormName == "ArchiveFiles" && ARCHIVE_SYS.Properties.Settings.Default.archive_type == "داخلي" && searchField == "")
                        {
                            ArchiveFiles.dep_id = dgv_search.CurrentRow.Cells[0].Value.ToString();
                            ArchiveFiles.dep_name = dgv_search.CurrentRow.Cells[1].Value.ToString();
                         
                        }
                        else if (FormName == "ArchiveFiles" && ARCHIVE_SYS.Properties.Settings.Default.archive_type == "خارجي" && searchField == "")
                        {
                        ArchiveFiles.dep_id = dgv_search.CurrentRow.Cells[0].Value.ToString();
                            ArchiveFiles.dep_name = dgv_search.CurrentRow.Cells[1].Value.ToString();

                         }
                        else if (FormName == "ArchiveFiles" && searchField == "Dep")
                        {
                        ArchiveFiles.dep_id = dgv_search.CurrentRow.Cells[0].Value.ToString();
                        ArchiveFiles.dep_name = dgv_search.CurrentRow.Cells[1].Value.ToString();

                    }
                        else if (FormName == "ArchiveFiles" && searchField != "")
                        {
                        // Takes the file number from column 0 and the document type id from column
                        // 2, matching the column order of the box-number query in Load. The name
                        // in column 1 is not copied.
                        ArchiveFiles.file_id = dgv_search.CurrentRow.Cells[0].Value.ToString();
                       
                        ArchiveFiles.financial_doc_id = dgv_search.CurrentRow.Cells[2].Value.ToString();
                    }
                        else if (searchField != "DOCTORNAME" && searchField != "DOCTORNAMEByClinic"
                            && FormName != "APPOINTMENTS" && searchField != "UserName")
                        {
                    if (FormName == "ReportsHeader")
                    {
                        System.IO.MemoryStream memory = new MemoryStream();
                        // The as cast yields null for a cell that is not a byte array, such as
                        // DBNull, so a stream is built only when real bytes are present.
                        byte[] data = dgv_search.CurrentRow.Cells[7].Value as byte[];
                        if (data != null)
                        {
                            memory = new System.IO.MemoryStream(data);
                        }
                    }
                    else if (FormName == "Registeration")
                    {

                        byte[] data = dgv_search.CurrentRow.Cells[7].Value as byte[];
                        if (data != null) {
                            MemoryStream stream = new MemoryStream(data);
                        }

                    }
                        }

                // This check is a separate if after the chain, so it runs whatever the chain above
                // did.
                if (FormName == "Cashers")
                {
                    if (searchField == "PatientData")
                    {
                        System.IO.MemoryStream memory = new MemoryStream();
                        byte[] data = dgv_search.CurrentRow.Cells[2].Value as byte[];
                        if (data != null)
                        {
                            memory = new System.IO.MemoryStream(data);
                        }



                        // Builds a query for the patient id taken from column 0. It unions
                        // appointments that have a company, with the company name, and
                        // appointments without one, with a null name. The result is ordered newest
                        // appointment id first.
                        string PateintProceduer = "select Department_id,arabic_name,appointment_id,company_id,comp_name,appointment_date"+
                              "  from(select app.Department_id, clnc.arabic_name, appointment_id, app.company_id, appointment_date,comp_name  from appointments app, Departments clnc, companys comp  where app.Department_id = clnc.Department_id and"+
" patient_id =" + dgv_search.CurrentRow.Cells[0].Value.ToString() + " and comp.company_id = app.company_id"+
 "  union all select app.Department_id, clnc.arabic_name, appointment_id, app.company_id, appointment_date,null from appointments app, Departments clnc where app.Department_id = clnc.Department_id"+
 " and patient_id = "+ dgv_search.CurrentRow.Cells[0].Value.ToString()+
 " and  app.company_id is null) tbl order by appointment_id desc";
                    }

                }

                if (FormName == "LabDepartment")
                {
                    System.IO.MemoryStream memory = new MemoryStream();
                    // Lab and x-ray callers keep their byte data in column 2 rather than column 7.
                    byte[] data = dgv_search.CurrentRow.Cells[2].Value as byte[];
                    if (data != null)
                    {
                        memory = new System.IO.MemoryStream(data);
                    }


                }
                if (FormName == "XrayDepartment")
                {
                    System.IO.MemoryStream memory = new MemoryStream();
                    byte[] data = dgv_search.CurrentRow.Cells[2].Value as byte[];
                    if (data != null)
                    {
                        memory = new System.IO.MemoryStream(data);
                    }


                }




                // Reached only when nothing above threw, so a failed write-back leaves the dialog
                // open.
                this.Close();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Sets a 35-pixel row height and a 14-point Times New Roman font on each row currently in
        /// the grid. Rows added after this call keep the default style, which is why every rebind
        /// above is followed by a call here.
        /// </summary>
        public void StyleDataGridRows()
        {
            foreach (DataGridViewRow row in dgv_search.Rows)
            {
                row.Height = 35;
               
                dgv_search.Rows[row.Index].DefaultCellStyle.Font = new Font("Times New Roman", 14F);
            }


        }



       
       

      
   

     
        /// <summary>
        /// Closes without writing anything back, so the caller's targets keep their earlier values.
        /// </summary>
        private void close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Binds the grid to a new DataTable and hides its third column. The lab, x-ray, Bledges
        /// and Cashers paths call StyleDataGridRows right after it.
        /// </summary>
        public void SearchPatient(string data)
        {
            DataTable dt = new DataTable();



           
                dgv_search.DataSource = dt;
                dgv_search.Columns[2].Visible = false;
          



        }
    }
}
