/*
 * A Windows Forms screen that lists the arch_files records of one financial document type for the
 * current user, split by an archived flag. From the list, the user opens one record, edits its
 * category field values, adds scanned attachments, and previews or opens them. All reads and
 * writes are SQL strings built here and sent through the dataAccess object in access. Clicking a
 * list row calls show_doc, which fills the controls, sets test_insert_and_update to 1 and rebuilds
 * the category and attachment grids; btn_save_Click_1 then inserts or updates by that mode and
 * logs to Roles_UsersTracing. Several loaders read arch_files columns by position, so the table's
 * column order must match the insert column list in btn_save_Click_1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net.Http;
using DevExpress.XtraEditors;
using BarcodeLib;
using System.Diagnostics;
using ARCHIVE_SYS.DAL;
using ARCHIVE_SYS.Properties;
using Newtonsoft.Json;
using DevExpress.XtraBars.Ribbon;
using System.IO;
using System.Management;
using System.Globalization;

namespace ARCHIVE_SYS
{
    /// <summary>
    /// Derives from ArchiveFiles. file_id, financial_doc_id, dep_id and dep_name are used here
    /// without being declared in this class, and each SearchForm round trip reads its result back
    /// from them after the dialog closes.
    /// </summary>
    public class ArchiveFiles_branches : ArchiveFiles
    {
        string box_type = "";
        bool _newNode = false, _thisLevel = false, _update = false;
        /// <summary>
        /// Every query of this form goes through this one object: SelectData returns a DataTable,
        /// and ExecData runs statements whose result this form ignores.
        /// </summary>
        ARCHIVE_SYS.DAL.dataAccess access = new ARCHIVE_SYS.DAL.dataAccess();
        /// <summary>
        /// Save mode read by btn_save_Click_1: 0 inserts a new arch_files row, 1 updates the row
        /// for txt_file_id, and any other value writes nothing. show_doc and btn_search_Click_1 set
        /// 1, btn_new_Click sets 0, and TreeView1_AfterSelect sets 2 first, moving to 0 only for
        /// boxes that skip its first branch.
        /// </summary>
        int test_insert_and_update = 0;
        /// <summary>
        /// Button column for the delete action in dgv_categorys. The same instance is removed and
        /// reinserted at index 3 on each rebind, so it follows the three data columns bound from
        /// the fields query.
        /// </summary>
        DataGridViewButtonColumn dgvbtn = new DataGridViewButtonColumn();
        DataGridViewButtonColumn dgv_edit_btn = new DataGridViewButtonColumn();
        DataGridViewButtonColumn dgv_delete_btn = new DataGridViewButtonColumn();
        /// <summary>
        /// Filled by parent_childs with one row per descendant box. It starts with no columns, so
        /// two must be added before parent_childs writes nrow[0] and nrow[1].
        /// </summary>
        DataTable dt_child = new DataTable();
        TreeNode _selectedNode = null;
        /// <summary>
        /// Box table that parent_childs walks through box_parent_no; it stays null unless assigned,
        /// and parent_childs needs it set.
        /// </summary>
        DataTable _boxesTb = null;
        /// <summary>
        /// Values taken from the loaded arch_files row by show_doc. ref_no is passed to
        /// image_scanning when attachments are added, and btn_search_Click_1 also refreshes it.
        /// </summary>
        public string ref_no = "0", cust_name = "", cust_id = "", ID_no = "", cust_phone = "";
        /// <summary>
        /// Financial document type given to the constructor. Every list query filters
        /// FINANCIAL_DOC_ID on it, and dgv_arch_files_CellClick passes it to show_doc.
        /// </summary>
        string financial_doc_id_ = "";
        /// <summary>
        /// Appended verbatim after IS_ARCH in each list query, so it must be empty or a SQL
        /// fragment that begins with a connective such as and.
        /// </summary>
        string tra_date = "";
        string tra_date_condition = "";

        internal System.Windows.Forms.DateTimePicker cmb_save_date;
        internal DevExpress.XtraEditors.GroupControl GroupBox1;
        internal System.Windows.Forms.TextBox txt_box_name;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox txt_box_id;
        internal System.Windows.Forms.Label Label1;
        internal DevExpress.XtraEditors.GroupControl GroupBox8;
        internal DevExpress.XtraEditors.GroupControl group_file_operation;
        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPage1;
        internal DevExpress.XtraEditors.GroupControl GroupBox6;
        internal System.Windows.Forms.DataGridView dgv_categorys;
        internal System.Windows.Forms.ComboBox cmb_categorys;
        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.TabPage TabPage2;
        internal DevExpress.XtraEditors.GroupControl GroupBox7;
        internal System.Windows.Forms.DataGridView dgv_doc;
        internal System.Windows.Forms.TabPage TabPage3;
        internal System.Windows.Forms.Label Label9;
        internal DevExpress.XtraEditors.GroupControl GroupBox2;
        internal System.Windows.Forms.DateTimePicker cmb_archive_date;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.TextBox txt_org_id;
        internal System.Windows.Forms.TextBox txt_org_name;
        internal System.Windows.Forms.ComboBox cmb_sending_mode;
        internal DevExpress.XtraEditors.GroupControl GroupBox4;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.TextBox txt_sender_name;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.TextBox txt_file_cue_words;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.TextBox txt_file_describe;
        internal System.Windows.Forms.Label Label15;
        internal DevExpress.XtraEditors.GroupControl GroupBox5;
        internal System.Windows.Forms.TextBox txt_ref_id;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.ComboBox cmb_file_degree;
        internal System.Windows.Forms.ComboBox cmb_file_type;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.TextBox txt_file_eng_name;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox txt_file_name;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.TextBox txt_file_id;
        internal System.Windows.Forms.Label Label4;
        internal DevExpress.XtraEditors.GroupControl GroupBox3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ToolStripMenuItem بوكسجديدToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تعديلToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفToolStripMenuItem;
        private System.Windows.Forms.ImageList imageList1;
        internal System.Windows.Forms.Button btn_barcode_printing;
        internal DevExpress.XtraEditors.GroupControl GroupBox10;
        internal System.Windows.Forms.ComboBox cmb_file_state;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.DateTimePicker cmb_alerting_date;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Button btn_add_documents;
        private DevExpress.XtraEditors.SimpleButton btn_save;
        private DevExpress.XtraEditors.SimpleButton btn_new;
        private DevExpress.XtraEditors.SimpleButton btn_search;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        internal System.Windows.Forms.ComboBox cmb_doc_shape;
        internal System.Windows.Forms.Label label20;
        internal System.Windows.Forms.TextBox txt_fileDep;
        internal System.Windows.Forms.Label label21;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        internal System.Windows.Forms.TextBox txt_financial_doc_id;
        private System.Windows.Forms.DataGridView dgv_arch_files;
        private System.Windows.Forms.CheckBox chk_files_is_arch;
        private System.Windows.Forms.PictureBox picrb_show_doc;
        internal DevExpress.XtraEditors.GroupControl groupControl1;
        internal System.Windows.Forms.TextBox txt_ben_name;
        internal System.Windows.Forms.Label label22;
        internal System.Windows.Forms.TextBox txt_sender_name1;
        internal System.Windows.Forms.Label label23;
        internal System.Windows.Forms.TextBox txt_curr_name;
        internal System.Windows.Forms.Label label24;
        internal System.Windows.Forms.TextBox txt_amount;
        internal System.Windows.Forms.Label label25;
        internal System.Windows.Forms.Label label26;
        internal System.Windows.Forms.TextBox txt_note;
        internal System.Windows.Forms.TextBox txt_fee_amount;
        internal System.Windows.Forms.Label label27;
        internal System.Windows.Forms.Label label28;
        internal System.Windows.Forms.TextBox txt_acc_name;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first so the controls exist. test_call is set before Load fires
        /// because ArchiveFiles_Load uses it to choose between the read-only view of one file and
        /// normal editing. test_call is static, so the last form constructed decides what a later
        /// Load sees.
        /// </summary>
        public ArchiveFiles_branches(string file_id,string financial_doc_id_,string tra_date)
        {
            InitializeComponent();
            test_call = file_id;
            this.financial_doc_id_ = financial_doc_id_;
            this.tra_date = tra_date;

            try
            {
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. it's becomes
        /// it''s; null gives an empty string. Values placed unquoted in SQL get no benefit from it.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Accepts only text that parses as a 64-bit integer under the invariant culture and
        /// returns its canonical form. NumberStyles.Integer allows surrounding spaces and a leading
        /// sign, so " 007" gives "7" and "-3" stays "-3". Text such as "12a", an empty string, or a
        /// value beyond long's range returns false with number null. Callers place the result into
        /// SQL unquoted.
        /// </summary>
        private static bool TryGetNumber(string text, out string number)
        {
            long value;
            if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
            {
                number = value.ToString(CultureInfo.InvariantCulture);
                return true;
            }
            number = null;
            return false;
        }

        /// <summary>
        /// Resets the entry fields for a new record but leaves txt_file_id, the box fields and the
        /// date pickers alone, so the caller decides the id. SelectedIndex = 0 throws on an empty
        /// combo; the catch then skips every later reset, including the org fields at the end.
        /// </summary>
        private void new_file()
        {
            try
            {



                txt_file_name.Text = "";
                txt_file_eng_name.Text = "";
                txt_ref_id.Text = "";
                txt_file_cue_words.Text = "";
                txt_sender_name.Text = "";
                txt_file_describe.Text = "";

                cmb_file_state.SelectedIndex = 0;
                cmb_alerting_date.Checked = false;
                cmb_file_type.SelectedIndex = 0;
                cmb_file_degree.SelectedIndex = 0;
                cmb_sending_mode.SelectedIndex = 0;
                cmb_categorys.SelectedIndex = 0;
                // Clearing txt_org_id raises txt_org_id_TextChanged, which empties txt_org_name as
                // well.
                txt_org_id.Text = "";
                txt_org_name.Text = "";
            }
            catch
            {
                
            }
        }

   
       

        /// <summary>
        /// Pre-order depth-first search from StartNode through its following siblings. Each node's
        /// text is tested with a lower-cased Contains, and only on a miss does the search descend
        /// into the node's first child, whose own loop covers that child's siblings. It returns the
        /// first match, or null when nothing matches; an empty SearchText matches StartNode itself.
        /// Example: if siblings A and B are given and A's child A1 matches, A1 is returned before B
        /// is looked at.
        /// </summary>
        private TreeNode SearchNode(string SearchText, TreeNode StartNode)
        {
            TreeNode node = null;
            while (StartNode != null)
            {
                if (
                    StartNode.Text.ToLower().Contains(SearchText.ToLower()))
                {
                    node = StartNode;
                    break;
                }
                else if (StartNode.Nodes.Count != 0)
                {
                    node = SearchNode(SearchText, StartNode.Nodes[0]);
                    if (node != null)
                    {
                        break;
                    }
                }
                StartNode = StartNode.NextNode;
            }
            return node;
        }

        /// <summary>
        /// Walks _boxesTb depth-first from parentId and appends to dt_child each child's box_no and
        /// box_state, then that child's descendants, then the next child. Existing rows in dt_child
        /// are kept, so clear it first if a fresh list is wanted. No box is marked as visited, so
        /// the box_parent_no links must form a tree.
        /// </summary>
        private void parent_childs(int parentId)
        {
            foreach (DataRow row in _boxesTb.Select("[box_parent_no]=" + parentId))
            {
                DataRow nrow = dt_child.NewRow();
                nrow[0] = row["box_no"].ToString();
                nrow[1] = row["box_state"].ToString();
                dt_child.Rows.Add(nrow);
                // Convert.ToInt32 throws on a box_no that is not an integer string, which ends the
                // walk.
                parent_childs(Convert.ToInt32(row["box_no"].ToString()));
            }
        }

      
        private void PopulateTreeView(int parentId, TreeNode parentNode)
        {

            
        }

        /// <summary>
        /// Refilters dgv_arch_files on every keystroke. Empty text reloads the whole list for the
        /// state chosen by chk_files_is_arch: IS_ARCH=1 when checked, 0 otherwise. Other text keeps
        /// the same filters and adds FILE_NO like '%text%', so typing 12 matches 12, 312 and 1205.
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string search_text = textBox2.Text;
                if (search_text == "")
                {
                    if (chk_files_is_arch.Checked)
                    {
                        // With the box checked there is no return after this load. Control falls
                        // through and the like '%%' query below also runs, binding the grid a
                        // second time.
                        string q = "Select FILE_NO,NAME,ARCH_FILES.BOX_NO,DOC_NAME,FILE_ARCHIVE_DATE from ARCH_FILES,FINANCIAL_DOC_TYPE where ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID and FINANCIAL_DOC_ID='" + financial_doc_id_ + @"' and  userid='" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "' and IS_ARCH=1 " + tra_date + "";
                        DataTable dt_files = new DataTable();
                        dt_files = access.SelectData(q);
                        // Header renaming refers to columns by name; a result without them raises,
                        // the exception is swallowed, and the default headers stay.
                        try
                        {
                            dgv_arch_files.DataSource = dt_files;

                            dgv_arch_files.Columns["FILE_NO"].HeaderText = "رقم العملية";
                            dgv_arch_files.Columns["NAME"].HeaderText = "وصف العملية";

                            dgv_arch_files.Columns["DOC_NAME"].HeaderText = "نوع العملية";
                            dgv_arch_files.Columns["FILE_ARCHIVE_DATE"].HeaderText = "تاريخ العملية";
                            // BOX_NO stays in the data source but is hidden;
                            // dgv_arch_files_CellClick still reads it to pass the box to show_doc.
                            dgv_arch_files.Columns["BOX_NO"].Visible = false;
                        }
                        catch (Exception)
                        { }
                    }

                    else
                    {
                        string q = "Select FILE_NO,NAME,ARCH_FILES.BOX_NO,DOC_NAME,FILE_ARCHIVE_DATE from ARCH_FILES,FINANCIAL_DOC_TYPE where ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID and FINANCIAL_DOC_ID='" + financial_doc_id_ + @"' and  userid='" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "' and IS_ARCH=0 " + tra_date + "";
                        DataTable dt_files = new DataTable();
                        dt_files = access.SelectData(q);
                        try
                        {
                            dgv_arch_files.DataSource = dt_files;
                            dgv_arch_files.Columns["FILE_NO"].HeaderText = "رقم العملية";
                            dgv_arch_files.Columns["NAME"].HeaderText = "وصف العملية";

                            dgv_arch_files.Columns["DOC_NAME"].HeaderText = "نوع العملية";
                            dgv_arch_files.Columns["FILE_ARCHIVE_DATE"].HeaderText = "تاريخ العملية";
                            dgv_arch_files.Columns["BOX_NO"].Visible = false;
                        }
                        catch (Exception)
                        { }
                        // This return keeps the search query below from running for empty text in
                        // the unarchived case.
                        return;
                    }
                }



                try
                {


                    if (chk_files_is_arch.Checked)
                    {
                        // Only the typed search text goes through SqlText here, because it is the
                        // only value in the query that comes from the keyboard.
                        string qq = "Select FILE_NO,NAME,ARCH_FILES.BOX_NO,DOC_NAME,FILE_ARCHIVE_DATE from ARCH_FILES,FINANCIAL_DOC_TYPE where ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID and FINANCIAL_DOC_ID='" + financial_doc_id_ + @"' and userid='" + ARCHIVE_SYS.Properties.Settings.Default.user_id + @"' and IS_ARCH=1 and FILE_NO like '%" + SqlText(search_text) + @"%' " + tra_date + "";
                        DataTable dt_files = new DataTable();
                        dt_files = access.SelectData(qq);
                        try
                        {
                            dgv_arch_files.DataSource = dt_files;
                            dgv_arch_files.Columns["FILE_NO"].HeaderText = "رقم العملية";
                            dgv_arch_files.Columns["NAME"].HeaderText = "وصف العملية";

                            dgv_arch_files.Columns["DOC_NAME"].HeaderText = "نوع العملية";
                            dgv_arch_files.Columns["FILE_ARCHIVE_DATE"].HeaderText = "تاريخ العملية";
                            dgv_arch_files.Columns["BOX_NO"].Visible = false;
                        }
                        catch (Exception)
                        { }
                    }
                    else
                    {
                        string qq = "Select FILE_NO,NAME,ARCH_FILES.BOX_NO,DOC_NAME,FILE_ARCHIVE_DATE from ARCH_FILES,FINANCIAL_DOC_TYPE where ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID and FINANCIAL_DOC_ID='" + financial_doc_id_ + @"' and userid='" + ARCHIVE_SYS.Properties.Settings.Default.user_id + @"' and IS_ARCH=0 and FILE_NO like '%" + SqlText(search_text) + @"%' " + tra_date + "";
                        DataTable dt_files = new DataTable();
                        dt_files = access.SelectData(qq);
                        try
                        {
                            dgv_arch_files.DataSource = dt_files;
                            dgv_arch_files.Columns["FILE_NO"].HeaderText = "رقم العملية";
                            dgv_arch_files.Columns["NAME"].HeaderText = "وصف العملية";

                            dgv_arch_files.Columns["DOC_NAME"].HeaderText = "نوع العملية";
                            dgv_arch_files.Columns["FILE_ARCHIVE_DATE"].HeaderText = "تاريخ العملية";
                            dgv_arch_files.Columns["BOX_NO"].Visible = false;
                        }
                        catch (Exception)
                        { }
                    }
                }
                catch (Exception)
                { }
            }
            catch
            {
                
            }
        }

        private void بوكسجديدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void تعديلToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        private void حذفToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }



        /// <summary>
        /// Resolves the typed number to a name in txt_org_name. The archive_type setting picks the
        /// table: one value reads arch_organizations by org_no, the other reads arch_departments by
        /// dep_no within the current branch_code. Empty or non-numeric text clears the name, and so
        /// does a number with no matching row. An archive_type matching neither literal leaves the
        /// name untouched. The handler also runs when code assigns txt_org_id.Text, as show_doc and
        /// txt_org_name_DoubleClick do.
        /// </summary>
        private void txt_org_id_TextChanged(object sender, EventArgs e)
        {
           
            string org_id_val;
            if (txt_org_id.Text != "" && TryGetNumber(txt_org_id.Text, out org_id_val))
            {
                if (ARCHIVE_SYS.Properties.Settings.Default.archive_type == "خارجي")
                {
                    try
                    {
                        DataTable dt = new DataTable();
                        // org_id_val is the normalized integer from TryGetNumber, so it can stand
                        // unquoted in the comparison.
                        dt = access.SelectData("select Name from arch_organizations where org_no=" + org_id_val + "");
                        if (dt.Rows.Count > 0)
                        {
                            txt_org_name.Text = dt.Rows[0][0].ToString();
                        }
                        else
                        {
                            txt_org_name.Text = "";
                        }
                    }
                    catch
                    {

                    }
                }
                else if (ARCHIVE_SYS.Properties.Settings.Default.archive_type == "داخلي")
                {
                    try
                    {
                        DataTable dt = new DataTable();
                        dt = access.SelectData("select Name from arch_departments where dep_no=" + org_id_val + " and BranchID="+ARCHIVE_SYS.Properties.Settings.Default.branch_code);
                        if (dt.Rows.Count > 0)
                        {
                            txt_org_name.Text = dt.Rows[0][0].ToString();
                        }
                        else
                        {
                            txt_org_name.Text = "";
                        }
                    }
                    catch
                    {

                    }
                }
            }
            else
            {
                txt_org_name.Text = "";
            }
            
            
        }

   



        private void cmb_categorys_SelectedIndexChanged(object sender, EventArgs e)
        {





        }




        private void btn_new_file_Click(object sender, EventArgs e)
        {



        }

        private void btn_save_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Tints the cell being edited; CellEndEdit sets it back to white.
        /// </summary>
        private void dgv_categorys_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            dgv_categorys.CurrentCell.Style.BackColor = Color.PaleVioletRed;
        }

        /// <summary>
        /// Saves the edited field value at once. If no stored row exists for this file and the
        /// row's hidden field_no, it inserts one with value_no = max(value_no)+1. Otherwise it
        /// updates the found row's value by its value_no. An empty value is refused with a message
        /// in both cases, and nothing is written.
        /// </summary>
        private void dgv_categorys_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            dgv_categorys.CurrentCell.Style.BackColor = Color.White;


            DataTable dt1 = new DataTable();
            // The lookup uses file and field_no only, not category_no, so a stored value is found
            // whichever category is selected.
            dt1 = access.SelectData("select * from arch_categorys_data where file_no='" + txt_file_id.Text + "' and field_no=" + dgv_categorys.CurrentRow.Cells[0].Value.ToString() + "");
            if (dt1.Rows.Count == 0)
            {
                if (dgv_categorys.CurrentCell.Value.ToString() == "")
                {
                    MessageBox.Show("لا يمكن ادخال بيانات فارغة لهذا المحتوى");
                }
                else
                {
                    // If the highest value_no is 57, the new row gets 58. An empty table gives
                    // nvl(null,0)+1 = 1.
                    string value_no = access.SelectData("select nvl(max(value_no),0)+1 from arch_categorys_data").Rows[0][0].ToString();
                    // The insert has no column list, so it follows the table order: value_no,
                    // category, field_no, file_no, value. The loaders rely on this when they read
                    // value[2] as field_no and value[4] as the text.
                    string q = "insert into arch_categorys_data values(" + value_no + "," + cmb_categorys.SelectedValue?.ToString() + "," + dgv_categorys.CurrentRow.Cells[0].Value.ToString() + "," + txt_file_id.Text + ",'" + SqlText(dgv_categorys.CurrentCell.Value.ToString()) + "')";
                    access.ExecData(q);
                    MessageBox.Show("تمت الإضافة بنجاح");
                }
            }
            else
            {
                if (dgv_categorys.CurrentCell.Value.ToString() == "")
                {
                    MessageBox.Show("لا يمكن ادخال بيانات فارغة لاسم الحقل");
                }
                else
                {
                    // dt1.Rows[0][0] is the value_no of the first matching row; if a file has
                    // several rows for one field, only that first one is updated.
                    string q = "update arch_categorys_data set value='" + SqlText(dgv_categorys.CurrentCell.Value.ToString()) + "' where value_no=" + dt1.Rows[0][0].ToString() + "";
                    access.ExecData(q);
                    MessageBox.Show("تم التعديل بنجاح");
                }
            }
        }

        /// <summary>
        /// Opens the image_scanning dialog for the current file and reloads the attachment grid
        /// once it closes. The reload filters on the file_id and financial_doc_id fields, not the
        /// text boxes, so it shows the file last loaded by show_doc. Columns 5 and 6, doc_path and
        /// doc_data, are hidden.
        /// </summary>
        private void btn_add_documents_Click(object sender, EventArgs e)
        {
            if (txt_file_id.Text == "")
            {
                MessageBox.Show("يرجى اختيار عملية", "تحذير!!!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            image_scanning doc_scan = new image_scanning(txt_file_id.Text, "insert","", financial_doc_id, ref_no,txt_file_name.Text,"","","","");
            // ShowDialog blocks until the scanning dialog closes, so the reload below sees
            // whatever that dialog stored.
            doc_scan.ShowDialog();
            try
            {
                if (txt_file_id.Text != "")
                {
                    DataTable dt = new DataTable();
                    dt = access.SelectData(@"select doc_no تسلسل_المرفق ,Name اسم_المرفق,file_name اسم_العملية,doc_archive_date تاريخ_الأرشفة,doc_type الأمتداد,doc_path,doc_data,ref_no كود_المرفق ,is_arch هل_تم_الارشفة from arch_documents where file_no='" + file_id + "' and financial_doc_id='" + financial_doc_id + "'");
                        try
                        {
                            dgv_doc.DataSource = dt;

                            dgv_doc.Columns[5].Visible = false;
                            dgv_doc.Columns[6].Visible = false;
                        }
                        catch (Exception ex)
                        {

                        }



                    dgv_doc.RefreshEdit();

                }
            }
            catch
            { }
        }

        private void cmb_categorys_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds dgv_categorys for the chosen category. It removes the button column and binds
        /// the category's fields as field_no, name and an empty value column. It then puts the
        /// button column back at index 3 and copies this file's stored values into column 2 by
        /// matching field_no. RemoveAt(3) throws while the grid has fewer than four columns, as
        /// during load before dgvbtn is added, and the catch then skips the whole rebuild.
        /// </summary>
        private void cmb_categorys_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                dgv_categorys.Columns.RemoveAt(3);
                DataTable dt = new DataTable();
                dt = access.SelectData(@"select fields.field_no,field_name اسم_الحقل,'' نص_قيمة_الحقل from arch_categorys_setting fields,arch_file_categorys cate where fields.category_no=cate.category_no and cate.category_no=" + cmb_categorys.SelectedValue?.ToString() + "");
                dgv_categorys.DataSource = dt;
                dgv_categorys.Columns[0].Visible = false;
                dgv_categorys.Columns[1].Width = 100;
                dgv_categorys.Columns[1].ReadOnly = true;


                dgv_categorys.Columns.Insert(3, dgvbtn);
                if (dgv_categorys.RowCount > 0)
                {
                    DataGridViewButtonCell btn = (DataGridViewButtonCell)dgv_categorys.CurrentRow.Cells[3];
                }
                DataTable dt_fields_data = new DataTable();
                dt_fields_data = access.SelectData("select * from arch_categorys_data where category_no=" + cmb_categorys.SelectedValue?.ToString() + " and file_no='" + txt_file_id.Text + "'");
                if (dt_fields_data.Rows.Count > 0)
                {
                    foreach (DataGridViewRow dr in dgv_categorys.Rows)
                    {


                        // The DataTable.Select filter field_no=<value> finds the stored rows for
                        // this grid row's field. value[4] is the stored text, per the insert
                        // column order in dgv_categorys_CellEndEdit.
                        foreach (DataRow value in dt_fields_data.Select("field_no=" + dr.Cells[0].Value))
                            dr.Cells[2].Value = value[4].ToString();


                    }
                }
            }
            catch
            { }


        }

        /// <summary>
        /// Draws the delete image over column 3. The cell is painted normally first, then a 22 by
        /// 22 image is drawn centered, and Handled stops the default painting from covering it.
        /// Header rows, where RowIndex is below 0, keep default painting.
        /// </summary>
        private void dgv_categorys_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex == 3)
            {
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);

                int imgWidth = 22;
                int imgHeight = 22;


                //Calculate new offset row and column for Fix when resizing the image
                int offsetRow = e.CellBounds.Left + (e.CellBounds.Width - imgWidth) / 2;
                // offsetRow holds the x coordinate and offsetColumn the y. A cell at Left 300,
                // Width 40, Top 50, Height 30 gives x = 300 + 9 = 309 and y = 50 + 4 = 54.
                int offsetColumn = e.CellBounds.Top + (e.CellBounds.Height - imgHeight) / 2;

                e.Graphics.DrawImage(Properties.Resources.delete, new Rectangle(offsetRow, offsetColumn, imgWidth, imgHeight));

                e.Handled = true;





            }
        }

        /// <summary>
        /// A click in column 3 deletes this row's stored value after confirmation. It looks up
        /// arch_categorys_data by file and field_no, and only when a row exists does it ask, clear
        /// the grid cell, and delete by the first match's value_no. A field with nothing stored
        /// gives no prompt.
        /// </summary>
        private void dgv_categorys_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if (dgv_categorys.CurrentCell.ColumnIndex == 3)
            {
                DataTable dt1 = new DataTable();
                dt1 = access.SelectData("select * from arch_categorys_data where file_no='" + txt_file_id.Text + "' and field_no=" + dgv_categorys.CurrentRow.Cells[0].Value.ToString() + "");
                if (dt1.Rows.Count > 0)
                {
                    if (MessageBox.Show(this, "هل انت متأكد من حذف هذه البيانات", "تأكيد الحذف", System.Windows.Forms.MessageBoxButtons.OKCancel
    , MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        dgv_categorys.CurrentRow.Cells[2].Value = "";



                        string q = "delete from arch_categorys_data where value_no=" + dt1.Rows[0][0].ToString() + "";
                        access.ExecData(q);
                        MessageBox.Show("تم الحذف بنجاح");

                    }



                }


            }
        }

        private void dgv_doc_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgv_doc_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
        }




        /// <summary>
        /// Blocks selecting a box when its type, column 11 of arch_boxes, equals the literal tested
        /// here, unless the node is checked or the user_id setting is "0". The node's Name must
        /// hold an integer box_no; the int.Parse round trip turns "007" into 7. An unknown box
        /// returns no row, and Rows[0] then throws.
        /// </summary>
        private void TreeView1_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            DataTable dt_box = new DataTable();
            dt_box = access.SelectData("select * from arch_boxes where box_no =" + int.Parse(e.Node.Name.ToString()).ToString() + "  ");
            if (dt_box.Rows[0][11].ToString() == "فرعي")
            {
                if (!e.Node.Checked && ARCHIVE_SYS.Properties.Settings.Default.user_id != "0")
                {
                    e.Cancel = true;
                    MessageBox.Show("ليس لديك صلاحيات على هذا البوكس");
                }
            }
        }
      

        private void btn_cancel_Click(object sender, EventArgs e)
        {
           

        }

        /// <summary>
        /// Validates the form, then inserts or updates arch_files according to
        /// test_insert_and_update, logging each write to Roles_UsersTracing. File id, name and org
        /// id must be filled and the org id must be an integer; otherwise a message is shown and
        /// nothing is written. With any mode other than 0 or 1, nothing is written and no message
        /// appears.
        /// </summary>
        private void btn_save_Click_1(object sender, EventArgs e)
        {

            string test_fiil_id = "select * from arch_files";
            DataTable dt_test_fiil_id = new DataTable();
            dt_test_fiil_id = access.SelectData(test_fiil_id);



            string org_id_val;
            if (txt_file_id.Text != "" && txt_file_name.Text != "" && txt_org_id.Text != "" && TryGetNumber(txt_org_id.Text, out org_id_val))
            {

                string dep_no_val = "null", org_no_val = "null";
                // The archive_type setting routes the org number to dep_no or to org_no, and the
                // other column gets SQL null. A setting matching neither literal leaves both null.
                if (ARCHIVE_SYS.Properties.Settings.Default.archive_type == "داخلي")
                {
                    dep_no_val = org_id_val;
                    org_no_val = "null";
                }
                else if (ARCHIVE_SYS.Properties.Settings.Default.archive_type == "خارجي")
                {
                    dep_no_val = "null";
                    org_no_val = org_id_val;
                }

                string s;
                if (test_insert_and_update == 0)
                {

                    // The two insert forms differ only in file_alrting_date: the checked picker's
                    // value, or SQL null. file_final_state stores the state combo's index, and
                    // file_year is the save date's year. file_state, file_arch_check, REF_NO and
                    // IS_ARCH start as '0', so the new record appears in the unarchived list.
                    if (cmb_alerting_date.Checked == true)
                    {
                        // OrigFileDepID is 0 when txt_fileDep is empty and otherwise its
                        // AccessibleName, which cmb_doc_shape_SelectedIndexChanged and
                        // txt_fileDep_DoubleClick maintain.
                        s = "insert into arch_files(file_no,BranchID,Name,EnglishName,file_ref,file_archive_date,file_save_date,file_cue_words,file_sender_name,file_describe,file_final_state,file_state,file_year,file_alrting_date,box_no,doc_type_no,degree_no,mode_no,category_no,dep_no,org_no,userid,file_arch_check,file_shape,OrigFileDepID,FINANCIAL_DOC_ID,REF_NO,IS_ARCH) values('" + txt_file_id.Text + "'," + ARCHIVE_SYS.Properties.Settings.Default.branch_code + ",'" + SqlText(txt_file_name.Text) + "','" + SqlText(txt_file_eng_name.Text) + "','" + SqlText(txt_ref_id.Text) + "', '" + cmb_archive_date.Value.ToString("yyyy-MM-dd HH:mm:ss") + "','" + cmb_save_date.Value.ToString("yyyy-MM-dd HH:mm:ss") + "','" + SqlText(txt_file_cue_words.Text) + "','" + SqlText(txt_sender_name.Text) + "','" + SqlText(txt_file_describe.Text) + "','" + cmb_file_state.SelectedIndex.ToString() + "','0','" + (cmb_save_date.Value.Year.ToString()) + "','" + cmb_alerting_date.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'," + txt_box_id.Text + "," + cmb_file_type.SelectedValue?.ToString() + "," + cmb_file_degree.SelectedValue?.ToString() + "," + cmb_sending_mode.SelectedValue?.ToString() + "," + cmb_categorys.SelectedValue?.ToString() + "," + dep_no_val + "," + org_no_val + ",'" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "','0','"+ cmb_doc_shape.Text + "'," + (txt_fileDep.Text == "" ? "0": txt_fileDep.AccessibleName) +",'" + financial_doc_id_ + "','0','0')";
                    }
                    else
                    {
                        s = "insert into arch_files(file_no,BranchID,Name,EnglishName,file_ref,file_archive_date,file_save_date,file_cue_words,file_sender_name,file_describe,file_final_state,file_state,file_year,file_alrting_date,box_no,doc_type_no,degree_no,mode_no,category_no,dep_no,org_no,userid,file_arch_check,file_shape,OrigFileDepID,FINANCIAL_DOC_ID,REF_NO,IS_ARCH) values('" + txt_file_id.Text + "'," + ARCHIVE_SYS.Properties.Settings.Default.branch_code + ",'" + SqlText(txt_file_name.Text) + "','" + SqlText(txt_file_eng_name.Text) + "','" + SqlText(txt_ref_id.Text) + "', '" + cmb_archive_date.Value.ToString("yyyy-MM-dd HH:mm:ss") + "','" + cmb_save_date.Value.ToString("yyyy-MM-dd HH:mm:ss") + "','" + SqlText(txt_file_cue_words.Text) + "','" + SqlText(txt_sender_name.Text) + "','" + SqlText(txt_file_describe.Text) + "','" + cmb_file_state.SelectedIndex.ToString() + "','0','" + (cmb_save_date.Value.Year.ToString()) + "',null," + txt_box_id.Text + "," + cmb_file_type.SelectedValue?.ToString() + "," + cmb_file_degree.SelectedValue?.ToString() + "," + cmb_sending_mode.SelectedValue?.ToString() + "," + cmb_categorys.SelectedValue?.ToString() + "," + dep_no_val + "," + org_no_val + ",'" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "','0','" + cmb_doc_shape.Text + "'," + (txt_fileDep.Text == "" ? "0" : txt_fileDep.AccessibleName) + ",'" + financial_doc_id_ + "','0','0')";
                    }
                    access.ExecData(s);



                    // Audit row fields: branch, next ID as max(ID)+1, timestamp, form caption,
                    // action labels, file id and user. The mode stays 0 afterwards, so saving
                    // again without reloading inserts another row with the same file_no.
                    string s2 = "insert into Roles_UsersTracing values( " + ARCHIVE_SYS.Properties.Settings.Default.branch_code + "," + access.SelectData("select nvl(max(ID),0)+1 from Roles_UsersTracing;").Rows[0][0].ToString() + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','"+ this.Text + "','اضافة','اضافة وثيقة','" + txt_file_id.Text + "','"+ARCHIVE_SYS.Properties.Settings.Default.user_id+"','')";
                    access.ExecData(s2);

                    MessageBox.Show("تمت الإضافة بنجاح");
                    btn_add_documents.Enabled = true;
                }
                else if (test_insert_and_update == 1)
                {
                    // The update leaves file_no, BranchID, file_state, file_year, userid,
                    // FINANCIAL_DOC_ID, REF_NO and IS_ARCH as stored. It writes OrigFileDepID
                    // straight from AccessibleName, which holds "0" when no department is set.
                    if (cmb_alerting_date.Checked == true)
                    {
                        // The where clause matches file_no alone, so every arch_files row with
                        // that number is updated, whatever its FINANCIAL_DOC_ID.
                        s = "update arch_files set Name='" + SqlText(txt_file_name.Text) + "',EnglishName='" + SqlText(txt_file_eng_name.Text) + "',file_ref='" + SqlText(txt_ref_id.Text) + "',file_archive_date='" + cmb_archive_date.Value.ToString("yyyy-MM-dd HH:mm:ss") + "',file_save_date='" + cmb_save_date.Value.ToString("yyyy-MM-dd HH:mm:ss") + "',file_cue_words='" + SqlText(txt_file_cue_words.Text) + "',file_sender_name='" + SqlText(txt_sender_name.Text) + "',file_describe='" + SqlText(txt_file_describe.Text) + "',file_final_state='" + cmb_file_state.SelectedIndex.ToString() + "',file_alrting_date='" + cmb_alerting_date.Value.ToString("yyyy-MM-dd HH:mm:ss") + "',box_no=" + txt_box_id.Text + ",doc_type_no=" + cmb_file_type.SelectedValue?.ToString() + ",degree_no=" + cmb_file_degree.SelectedValue?.ToString() + ",mode_no=" + cmb_sending_mode.SelectedValue?.ToString() + ",category_no=" + cmb_categorys.SelectedValue?.ToString() + ",dep_no=" + dep_no_val + ",org_no=" + org_no_val + ",file_shape='" + cmb_doc_shape.Text + "',OrigFileDepID=" + txt_fileDep.AccessibleName + " where file_no='" + txt_file_id.Text + "'";
                    }
                    else
                    {
                        s = "update arch_files set Name='" + SqlText(txt_file_name.Text) + "',EnglishName='" + SqlText(txt_file_eng_name.Text) + "',file_ref='" + SqlText(txt_ref_id.Text) + "',file_archive_date='" + cmb_archive_date.Value.ToString("yyyy-MM-dd HH:mm:ss") + "',file_save_date='" + cmb_save_date.Value.ToString("yyyy-MM-dd HH:mm:ss") + "',file_cue_words='" + SqlText(txt_file_cue_words.Text) + "',file_sender_name='" + SqlText(txt_sender_name.Text) + "',file_describe='" + SqlText(txt_file_describe.Text) + "',file_final_state='" + cmb_file_state.SelectedIndex.ToString() + "',file_alrting_date=null,box_no=" + txt_box_id.Text + ",doc_type_no=" + cmb_file_type.SelectedValue?.ToString() + ",degree_no=" + cmb_file_degree.SelectedValue?.ToString() + ",mode_no=" + cmb_sending_mode.SelectedValue?.ToString() + ",category_no=" + cmb_categorys.SelectedValue?.ToString() + ",dep_no=" + dep_no_val + ",org_no=" + org_no_val + ",file_shape='" + cmb_doc_shape.Text + "',OrigFileDepID=" + txt_fileDep.AccessibleName + " where file_no='" + txt_file_id.Text + "'";
                    }
                    access.ExecData(s);
                    string s2 = "insert into Roles_UsersTracing values( " + ARCHIVE_SYS.Properties.Settings.Default.branch_code + "," + access.SelectData("select nvl(max(ID),0)+1 from Roles_UsersTracing;").Rows[0][0].ToString() + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + this.Text + "','تعديل','تعديل وثيقة','" + txt_file_id.Text + "','" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "','')";
                    access.ExecData(s2);
                    MessageBox.Show("تم التعديل بنجاح");
                }
            }
            else
            {
                MessageBox.Show("بعض القيم فارغة يرجى ملئ الحقول");
            }


        }



    

        /// <summary>
        /// Switches to insert mode and clears the entry fields. txt_file_id is kept, so the next
        /// save inserts under the number already shown.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            
            test_insert_and_update = 0;
            new_file();

        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads one arch_files row into the form and makes it the current record. The text boxes
        /// get the raw ids, while the query substitutes "0" for an empty one. A missing row makes
        /// the positional reads throw, and the catch leaves test_insert_and_update and
        /// btn_add_documents as they were. The second block rebuilds the category and attachment
        /// grids for the loaded category.
        /// </summary>
        private void show_doc(string p_file_id, string p_financial_doc_id,string p_box_id)
        {

            try
            {
                
                file_id = txt_file_id.Text;
                financial_doc_id = txt_financial_doc_id.Text;

                file_id = p_file_id;
                financial_doc_id = p_financial_doc_id;

                txt_file_id.Text = file_id;
                txt_financial_doc_id.Text = financial_doc_id;

                file_id = (file_id == "") ? "0" : file_id;
                financial_doc_id = (financial_doc_id == "") ? "0" : financial_doc_id;
                txt_box_id.Text = p_box_id;
                DataTable dt = new DataTable();
                string sql = "select arch_files.*,sender_name,ben_name,curr_name,acc_name,CUST_ID,CUST_NAME,MOBILE_NO from arch_files where file_no='" + file_id + "' and financial_doc_id='" + financial_doc_id + "'";
                dt = access.SelectData(sql);

                // The positions follow the insert column list in btn_save_Click_1: 2 Name, 10
                // file_final_state, 13 alert date, 15 to 18 the lookup ids, 19 dep_no, 20 org_no,
                // 23 shape, 24 OrigFileDepID.
                txt_file_name.Text = dt.Rows[0][2].ToString();
                txt_file_eng_name.Text = dt.Rows[0][3].ToString();
                txt_ref_id.Text = dt.Rows[0][4].ToString();
                cmb_archive_date.Value = Convert.ToDateTime(dt.Rows[0][5]);
                cmb_save_date.Value = Convert.ToDateTime(dt.Rows[0][6]);
                txt_file_cue_words.Text = dt.Rows[0][7].ToString();
                txt_sender_name.Text = dt.Rows[0][8].ToString();
                // The named reads have their own try. If any of these columns is absent, the
                // remaining named values are skipped, but the positional loading after the block
                // continues.
                try
                {
                    txt_ref_id.Text = dt.Rows[0]["FILE_REF"].ToString();
                    ref_no = dt.Rows[0]["ref_no"].ToString(); ;

                    txt_note.Text = dt.Rows[0]["FILE_DESCRIBE"].ToString();
                    txt_sender_name1.Text = dt.Rows[0]["sender_name"].ToString();
                    txt_ben_name.Text = dt.Rows[0]["ben_name"].ToString();
                    txt_amount.Text = dt.Rows[0]["amount"].ToString();
                    txt_curr_name.Text = dt.Rows[0]["curr_name"].ToString();
                    txt_acc_name.Text = dt.Rows[0]["acc_name"].ToString();
                    txt_fee_amount.Text = dt.Rows[0]["fee_amount"].ToString();
                    cust_id = dt.Rows[0]["CUST_ID"].ToString();
                    cust_name = dt.Rows[0]["CUST_NAME"].ToString();
                    ID_no= dt.Rows[0]["FILE_REF"].ToString();
                    cust_phone = dt.Rows[0]["MOBILE_NO"].ToString();
            }
                catch (Exception)  { }
                txt_file_describe.Text = dt.Rows[0][9].ToString();
                // file_final_state holds the combo index saved by btn_save_Click_1; "1" selects
                // the second item.
                cmb_file_state.SelectedIndex = Convert.ToInt16(dt.Rows[0][10].ToString());
                cmb_alerting_date.Checked = false;
                // An empty alert date leaves the picker unchecked, and btn_save_Click_1 turns that
                // back into null.
                if (dt.Rows[0][13].ToString() != "")
                {
                    cmb_alerting_date.Checked = true;
                    cmb_alerting_date.Value = Convert.ToDateTime(dt.Rows[0][13]);
                }

                cmb_file_type.SelectedValue = dt.Rows[0][15];
                cmb_file_degree.SelectedValue = dt.Rows[0][16];
                cmb_sending_mode.SelectedValue = dt.Rows[0][17];
                // Assigning SelectedValue raises cmb_categorys_SelectedValueChanged, which
                // rebuilds the category grid here before the second block rebuilds it again.
                cmb_categorys.SelectedValue = dt.Rows[0][18];
                // Order matters here. cmb_doc_shape_SelectedIndexChanged resets AccessibleName to
                // "0" for any index but 2, and the next line then restores the stored department
                // id.
                cmb_doc_shape.Text = dt.Rows[0][23].ToString();
                txt_fileDep.AccessibleName = dt.Rows[0][24].ToString();
                if (txt_fileDep.AccessibleName != "0")
                {
                    txt_fileDep.Text = access.SelectData("select Name from arch_departments where BranchID="+ ARCHIVE_SYS.Properties.Settings.Default.branch_code + " and dep_no=" + txt_fileDep.AccessibleName).Rows[0][0].ToString();
                }

                // Setting txt_org_id.Text raises txt_org_id_TextChanged, which fills txt_org_name.
                if (ARCHIVE_SYS.Properties.Settings.Default.archive_type == "داخلي")
                {
                    txt_org_id.Text = dt.Rows[0][19].ToString();
                }
                else
                {
                    txt_org_id.Text = dt.Rows[0][20].ToString();
                }


                test_insert_and_update = 1;
                btn_add_documents.Enabled = true;
            }
            catch (Exception)
            {
            }

            try
            {
                // Same rebuild as cmb_categorys_SelectedValueChanged, except that stored values
                // are copied before the button column is reinserted; value[2] is field_no and
                // value[4] the text.
                dgv_categorys.Columns.RemoveAt(3);
                DataTable dt_fields = new DataTable();
                dt_fields = access.SelectData("select fields.field_no,field_name اسم_الحقل,'' نص_قيمة_الحقل from arch_categorys_setting fields,arch_file_categorys cate where fields.category_no=cate.category_no and cate.category_no=" + cmb_categorys.SelectedValue?.ToString());
                dgv_categorys.DataSource = dt_fields;
                dgv_categorys.Columns[0].Visible = false;
                dgv_categorys.Columns[1].Width = 100;
                dgv_categorys.Columns[1].ReadOnly = true;

                DataTable dt_fields_data = new DataTable();
                dt_fields_data = access.SelectData("select * from arch_categorys_data where category_no=" + cmb_categorys.SelectedValue?.ToString() + " and file_no='" + txt_file_id.Text + "'");
                if (dt_fields_data.Rows.Count > 0)
                {
                    foreach (DataGridViewRow dr in dgv_categorys.Rows)
                    {
                        foreach (DataRow value in dt_fields_data.Rows)
                        {
                            if (dr.Cells[0].Value.ToString() == value[2].ToString())
                            {
                                dr.Cells[2].Value = value[4].ToString();
                            }


                        }

                    }
                }

                
                dgv_categorys.Columns.Insert(3, dgvbtn);
                if (dgv_categorys.RowCount > 0)
                {
                    DataGridViewButtonCell btn = (DataGridViewButtonCell)dgv_categorys.CurrentRow.Cells[3];
                }

                DataTable dt_doc = new DataTable();
                // The aliases كود_المرفق and الأمتداد are the cell names dgv_doc_CellDoubleClick
                // reads. Columns 5 and 6 are doc_path and doc_data, which are hidden.
                dt_doc = access.SelectData("select doc_no تسلسل_المرفق ,Name اسم_المرفق,file_name اسم_العملية,doc_archive_date تاريخ_الأرشفة,doc_type الأمتداد,doc_path,doc_data,ref_no كود_المرفق ,is_arch هل_تم_الارشفة from arch_documents where file_no='" + file_id + "' and financial_doc_id='" + financial_doc_id + "'");
                try
                {
                    dgv_doc.DataSource = dt_doc;
                    dgv_doc.Columns[5].Visible = false;
                    dgv_doc.Columns[6].Visible = false;
                }
                catch (Exception)
                { }
                dgv_doc.RefreshEdit();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Lets the user pick a file through SearchForm, then loads it the way show_doc does. The
        /// row is looked up by branch_code and file_no only, without the financial document filter
        /// or the customer columns. After the modal dialog closes, the text boxes are refreshed
        /// from file_id and financial_doc_id. Whatever those fields hold then is loaded, and
        /// unchanged fields reload the current file.
        /// </summary>
        private void btn_search_Click_1(object sender, EventArgs e)
        {
            try
            {

                file_id = txt_file_id.Text;
                financial_doc_id = txt_financial_doc_id.Text;

                SearchForm search = new SearchForm(this, "ArchiveFiles", txt_box_id.Text);
                search.ShowDialog();
               
                txt_file_id.Text = file_id;
                txt_financial_doc_id.Text = financial_doc_id;

                file_id = (file_id == "") ? "0" : file_id;
                financial_doc_id = (financial_doc_id == "") ? "0" : financial_doc_id;
                DataTable dt = new DataTable();

                string sql = "select * from arch_files where BranchID=" + ARCHIVE_SYS.Properties.Settings.Default.branch_code + " and file_no='" + file_id + "'";
                dt = access.SelectData(sql);
                
                txt_file_name.Text = dt.Rows[0][2].ToString();
                txt_file_eng_name.Text = dt.Rows[0][3].ToString();
                txt_ref_id.Text = dt.Rows[0][4].ToString();
                cmb_archive_date.Value = Convert.ToDateTime(dt.Rows[0][5]);
                cmb_save_date.Value = Convert.ToDateTime(dt.Rows[0][6]);
                txt_file_cue_words.Text = dt.Rows[0][7].ToString();
                txt_sender_name.Text = dt.Rows[0][8].ToString();
                txt_file_describe.Text = dt.Rows[0][9].ToString();
                cmb_file_state.SelectedIndex = Convert.ToInt16(dt.Rows[0][10].ToString());
                cmb_alerting_date.Checked = false;
                if (dt.Rows[0][13].ToString() != "")
                {
                    cmb_alerting_date.Checked = true;
                    cmb_alerting_date.Value = Convert.ToDateTime(dt.Rows[0][13]);
                }

                cmb_file_type.SelectedValue = dt.Rows[0][15];
                cmb_file_degree.SelectedValue = dt.Rows[0][16];
                cmb_sending_mode.SelectedValue = dt.Rows[0][17];
                cmb_categorys.SelectedValue = dt.Rows[0][18];
                cmb_doc_shape.Text = dt.Rows[0][23].ToString();
                txt_fileDep.AccessibleName = dt.Rows[0][24].ToString();
                // This named read is outside any inner try, so a missing ref_no column aborts the
                // rest of the block and the mode stays as it was.
                ref_no = dt.Rows[0]["ref_no"].ToString();
                if (txt_fileDep.AccessibleName != "0")
                {
                    txt_fileDep.Text = access.SelectData("select Name from arch_departments where BranchID=" + ARCHIVE_SYS.Properties.Settings.Default.branch_code + " and dep_no=" + txt_fileDep.AccessibleName).Rows[0][0].ToString();
                }
                if (ARCHIVE_SYS.Properties.Settings.Default.archive_type == "داخلي")
                {
                    txt_org_id.Text = dt.Rows[0][19].ToString();
                }
                else
                {
                    txt_org_id.Text = dt.Rows[0][20].ToString();
                }
                test_insert_and_update = 1;
                btn_add_documents.Enabled = true;
            }
            catch (Exception)
            {
                
            }
            


            try
            {
                dgv_categorys.Columns.RemoveAt(3);
                DataTable dt_fields = new DataTable();
                string q = @"select fields.field_no,field_name اسم_الحقل,'' نص_قيمة_الحقل from arch_categorys_setting fields,arch_file_categorys cate where fields.category_no=cate.category_no and cate.category_no=" + cmb_categorys.SelectedValue?.ToString() + "";
                dt_fields = access.SelectData(q);
                dgv_categorys.DataSource = dt_fields;
                dgv_categorys.Columns[0].Visible = false;
                dgv_categorys.Columns[1].Width = 100;
                dgv_categorys.Columns[1].ReadOnly = true;

                DataTable dt_fields_data = new DataTable();
                dt_fields_data = access.SelectData("select * from arch_categorys_data where category_no=" + cmb_categorys.SelectedValue?.ToString() + " and file_no='" + txt_file_id.Text + "'");
                if (dt_fields_data.Rows.Count > 0)
                {
                    foreach (DataGridViewRow dr in dgv_categorys.Rows)
                    {

                        foreach (DataRow value in dt_fields_data.Rows)
                        {
                            if (dr.Cells[0].Value.ToString() == value[2].ToString())
                            {
                                dr.Cells[2].Value = value[4].ToString();
                            }


                        }

                    }
                }




                dgv_categorys.Columns.Insert(3, dgvbtn);
                if (dgv_categorys.RowCount > 0)
                {
                    DataGridViewButtonCell btn = (DataGridViewButtonCell)dgv_categorys.CurrentRow.Cells[3];
                }

                DataTable dt_doc = new DataTable();
                // This attachment query has no كود_المرفق column and leaves doc_path and doc_data
                // visible. A double-click preview on this grid raises in its first step and is
                // swallowed.
                dt_doc = access.SelectData("select doc_no ,Name اسم_المرفق,file_name اسم_العملية,doc_archive_date تاريخ_الأرشفة,doc_type الأمتداد,doc_path,doc_data from arch_documents where file_no='" + file_id + "'");
                dgv_doc.DataSource = dt_doc;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Cancels every check change that raises BeforeCheck, so nodes keep their current Checked
        /// state, which TreeView1_BeforeSelect reads.
        /// </summary>
        private void TreeView1_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            e.Cancel = true;
        }

        private void TreeView1_DoubleClick(object sender, EventArgs e)
        {
        }

        private void checkBox1_Click(object sender, EventArgs e)
        {
            

        }

        private void TreeView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
           

        }
     

        /// <summary>
        /// Runs two independent steps, each with its own catch. First it previews: access.show_doc
        /// gets the row's attachment code, "0", financial_doc_id and extension, and the base64
        /// result is decoded into picrb_show_doc. Then it writes the full document to disk and
        /// opens it. A failed preview does not stop the file from opening.
        /// </summary>
        private void dgv_doc_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_doc.Rows.Count > 0)
            {
                try
                {
                    string base64Image = access.show_doc(dgv_doc.CurrentRow.Cells["كود_المرفق"].Value.ToString(), "0", financial_doc_id, dgv_doc.CurrentRow.Cells["الأمتداد"].Value.ToString());
                    picrb_show_doc.Image = access.ConvertBase64ToImage(base64Image);
                }
                catch (Exception ext)
                { }
                try
                {
                    DataTable dt3 = new DataTable();
                    // Finds the row by file number and the doc_no in the first cell; in the grid
                    // bound by show_doc, column 0 is the aliased doc_no.
                    string sql = "select * from arch_documents where file_no='" + txt_file_id.Text + "' and doc_no=" + dgv_doc.CurrentRow.Cells[0].Value.ToString();
                    dt3 = access.SelectData(sql);

                    string file_name = dt3.Rows[0]["Name"].ToString();

                    string file_type = dt3.Rows[0]["doc_type"].ToString();
                    // Name and doc_type are joined with nothing between them: "scan" and ".jpg"
                    // give "scan.jpg", while a type stored without its dot gives "scanjpg". The
                    // path is relative, so the file lands in the process's current directory.
                    string temp_path = file_name + file_type;

                    byte[] by = access.get_image(dt3.Rows[0]["doc_data"].ToString());

                    // FileMode.Create overwrites any earlier file of the same name.
                    using (System.IO.FileStream fs = new System.IO.FileStream(temp_path, System.IO.FileMode.Create))
                        fs.Write(by, 0, by.Length);
                    // Process.Start on a document path opens it with the program registered for
                    // its extension.
                    Process.Start(temp_path);
                }
                catch
                {

                }


            }
        }

        /// <summary>
        /// Picks a department through SearchForm in "Dep" mode. The current id and name go into
        /// dep_id and dep_name before the dialog, and whatever they hold afterwards is written
        /// back, so closing without a choice keeps the old values. The id goes into AccessibleName,
        /// which btn_save_Click_1 stores as OrigFileDepID.
        /// </summary>
        private void txt_fileDep_DoubleClick(object sender, EventArgs e)
        {
            dep_id = txt_fileDep.AccessibleName;
            dep_name = txt_fileDep.Text;
            SearchForm search = new SearchForm(this, "ArchiveFiles", "Dep");
            search.ShowDialog();
            txt_fileDep.Text = dep_name;
            txt_fileDep.AccessibleName = dep_id;
        }

        private void cmb_doc_shape_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the third shape item, index 2, enables the department box. Any other choice
            // clears it and sets AccessibleName to "0", which save stores as no department.
            if(cmb_doc_shape.SelectedIndex==2)
            {
                txt_fileDep.Enabled = true;
            }
            else
            {
                txt_fileDep.Text = "";
                txt_fileDep.AccessibleName = "0";
                txt_fileDep.Enabled = false;
            }
        }

        #region Arch file
        /// <summary>
        /// Static file number set by the constructor; ArchiveFiles_Load treats any value other than
        /// "" as a request to show that file read-only.
        /// </summary>
        public static string test_call;
        /// <summary>
        /// Loads the clicked list row into the form through show_doc, using the hidden BOX_NO
        /// column as the box id.
        /// </summary>
        private void dgv_arch_files_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgv_arch_files.Rows.Count > 0)
                {
                    show_doc(dgv_arch_files.CurrentRow.Cells["FILE_NO"].Value.ToString(), financial_doc_id_, dgv_arch_files.CurrentRow.Cells["BOX_NO"].Value.ToString());
                    
                   

                }
            }
            catch (Exception ex)
            {

            }
        }
        #endregion
        /// <summary>
        /// Reloads dgv_arch_files with the archived list (checked, IS_ARCH=1) or the unarchived
        /// one. It then clears the file id, name, attachment grid and preview, so no record from
        /// the previous list stays shown. test_insert_and_update is not reset here.
        /// </summary>
        private void chk_files_is_arch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chk_files_is_arch.Checked)
                {
                    string q = "Select FILE_NO,NAME,ARCH_FILES.BOX_NO,DOC_NAME,FILE_ARCHIVE_DATE from ARCH_FILES,FINANCIAL_DOC_TYPE where ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID and FINANCIAL_DOC_ID='" + financial_doc_id_ + @"' and  userid='" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "' and IS_ARCH=1 "+tra_date+"";
                    DataTable dt_files = new DataTable();
                    dt_files = access.SelectData(q);
                    try
                    {
                        dgv_arch_files.DataSource = dt_files;

                        dgv_arch_files.Columns["FILE_NO"].HeaderText = "رقم العملية";
                        dgv_arch_files.Columns["NAME"].HeaderText = "وصف العملية";

                        dgv_arch_files.Columns["DOC_NAME"].HeaderText = "نوع العملية";
                        dgv_arch_files.Columns["FILE_ARCHIVE_DATE"].HeaderText = "تاريخ العملية";
                        dgv_arch_files.Columns["BOX_NO"].Visible = false;
                    }
                    catch (Exception)
                    { }
                }

                else
                {
                    string q = "Select FILE_NO,NAME,ARCH_FILES.BOX_NO,DOC_NAME,FILE_ARCHIVE_DATE from ARCH_FILES,FINANCIAL_DOC_TYPE where ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID and FINANCIAL_DOC_ID='" + financial_doc_id_ + @"' and  userid='" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "' and IS_ARCH=0 " + tra_date + "";
                    DataTable dt_files = new DataTable();
                    dt_files = access.SelectData(q);
                    try
                    {
                        dgv_arch_files.DataSource = dt_files;
                        dgv_arch_files.Columns["FILE_NO"].HeaderText = "رقم العملية";
                        dgv_arch_files.Columns["NAME"].HeaderText = "وصف العملية";

                        dgv_arch_files.Columns["DOC_NAME"].HeaderText = "نوع العملية";
                        dgv_arch_files.Columns["FILE_ARCHIVE_DATE"].HeaderText = "تاريخ العملية";
                        dgv_arch_files.Columns["BOX_NO"].Visible = false;
                    }
                    catch (Exception)
                    { }
                }

                txt_file_id.Text = "";
                txt_file_name.Text = "";
                dgv_doc.DataSource = null;
                picrb_show_doc.Image = null;


            }
            catch (Exception)
            { }
        }

        private void GroupBox8_Paint(object sender, PaintEventArgs e)
        {

        }

        private void txt_org_name_TextChanged(object sender, EventArgs e)
        {

        }

        private void btn_search_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same round trip through dep_id and dep_name as txt_fileDep_DoubleClick. Assigning
        /// txt_org_id.Text raises txt_org_id_TextChanged, which looks the name up again; the next
        /// line then overwrites it with dep_name, so the dialog's name wins.
        /// </summary>
        private void txt_org_name_DoubleClick(object sender, EventArgs e)
        {
            dep_id = txt_org_id.Text;
            dep_name = txt_org_name.Text;
            SearchForm search = new SearchForm(this, "ArchiveFiles","");
            search.ShowDialog();
            txt_org_id.Text = dep_id;
            txt_org_name.Text = dep_name;
        }

        /// <summary>
        /// Makes the selected tree node the current box. The node's Name, an integer box_no, and
        /// its Text are stored in the parent and namepox settings. Column 10 of the box row becomes
        /// the archive_type setting that the org lookup and save read. Column 11 picks the mode:
        /// for the literal tested here, file operations and the category grid are disabled and the
        /// mode stays 2; otherwise they are enabled, the mode becomes 0, and a new file number is
        /// proposed.
        /// </summary>
        private void TreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {



            try
            {
                test_insert_and_update = 2;
                txt_file_id.Text = "";
                    new_file();


                ARCHIVE_SYS.Properties.Settings.Default.parent = int.Parse(e.Node.Name.ToString());
                ARCHIVE_SYS.Properties.Settings.Default.namepox = e.Node.Text.ToString();
                // Settings.Save persists these values, so parent, namepox and archive_type keep
                // the last selected box after the form closes.
                ARCHIVE_SYS.Properties.Settings.Default.Save();
                txt_box_name.Text = ARCHIVE_SYS.Properties.Settings.Default.namepox;
                txt_box_id.Text = ARCHIVE_SYS.Properties.Settings.Default.parent.ToString();

                DataTable dt_box = new DataTable();
                dt_box = access.SelectData("select * from arch_boxes where box_no =" + ARCHIVE_SYS.Properties.Settings.Default.parent.ToString() + "  ");
                ARCHIVE_SYS.Properties.Settings.Default.archive_type = dt_box.Rows[0][10].ToString();
                ARCHIVE_SYS.Properties.Settings.Default.Save();

                box_type = dt_box.Rows[0][11].ToString();
                if (dt_box.Rows[0][11].ToString() == "رئيسي")
                {
                    group_file_operation.Enabled = false;
                    بوكسجديدToolStripMenuItem.Enabled = true;
                    dgv_categorys.Enabled =  false;
                }
                else
                {


                    panel1.Enabled = true;

                    group_file_operation.Enabled = true;
                    بوكسجديدToolStripMenuItem.Enabled = false;
                    dgv_categorys.Enabled = true;

                    // The proposed number is max(file_no)+1 over all of arch_files: 41 gives 42,
                    // and an empty table gives 1 through nvl.
                    txt_file_id.Text = access.SelectData("select nvl(max(file_no),0)+1 from arch_files").Rows[0][0].ToString();
                    

                    test_insert_and_update = 0;
                }
            }
            catch
            {
                
            }

           
        }

        /// <summary>
        /// Binds the lookup combos, prepares the category and attachment grids, and loads the
        /// unarchived list. DisplayMember and ValueMember are set before each DataSource, so
        /// SelectedValue yields the id columns that save writes. With test_call non-empty, the
        /// entry groups are disabled and that file is loaded with an explicit column list.
        /// Otherwise the combos are reset and the delete button column is added.
        /// </summary>
        private void ArchiveFiles_Load(object sender, EventArgs e)
        {

            // Selecting TabPage1 and then TabPage3 shows the categories page once and leaves the
            // attachments page in front.
            TabControl1.SelectedTab = TabPage1;

            TabControl1.SelectedTab = TabPage3;
            cmb_doc_shape.SelectedIndex = 0;
            TabControl1.SelectedTab = TabPage3;



            cmb_file_type.DisplayMember = "Name";
            cmb_file_type.ValueMember = "doc_type_no";
            DataTable dt_type = new DataTable();

            dt_type = access.SelectData("select * from arch_doc_type ");

            cmb_file_type.DataSource = dt_type;


            cmb_file_degree.DisplayMember = "Name";
            cmb_file_degree.ValueMember = "degree_no";
            DataTable dt_degree = new DataTable();

            dt_degree = access.SelectData("select * from arch_degrees ");

            cmb_file_degree.DataSource = dt_degree;

            cmb_sending_mode.DisplayMember = "Name";
            cmb_sending_mode.ValueMember = "mode_no";
            DataTable dt_mode = new DataTable();

            dt_mode = access.SelectData("select * from arch_send_modes ");

            cmb_sending_mode.DataSource = dt_mode;


            cmb_categorys.DisplayMember = "Name";
            cmb_categorys.ValueMember = "category_no";

            DataTable dt_cat = new DataTable();
            dt_cat = access.SelectData("select * from arch_file_categorys ");
            // Binding cmb_categorys raises SelectedValueChanged. dgv_categorys has no fourth
            // column yet, so that handler stops at RemoveAt(3), and the fields for category_no 1
            // are bound directly below.
            cmb_categorys.DataSource = dt_cat;

            DataTable dt_fields = new DataTable();
            dt_fields = access.SelectData("select fields.field_no,field_name اسم_الحقل,'' نص_قيمة_الحقل from arch_categorys_setting fields,arch_file_categorys cate where fields.category_no=cate.category_no and cate.category_no=1");
            dgv_categorys.DataSource = dt_fields;
            dgv_categorys.Columns[0].Visible = false;
            dgv_categorys.Columns[1].Width = 100;
            dgv_categorys.Columns[1].ReadOnly = true;

            try
            {
                if (test_call != "")
                {
                    dgv_categorys.ReadOnly = true;
                    GroupBox1.Enabled = false;
                    GroupBox2.Enabled = false;
                    GroupBox3.Enabled = false;
                    GroupBox4.Enabled = false;
                    GroupBox10.Enabled = false;
                    GroupBox5.Enabled = false;
                    GroupBox8.Enabled = false;
                    group_file_operation.Enabled = false;
                    cmb_categorys.Enabled = false;
                    btn_barcode_printing.Enabled = false;
                    panel1.Enabled = true;

                    DataTable dt2 = new DataTable();
                    // This column list shifts the positions against show_doc: 7 Name, 15
                    // file_final_state, 18 alert date, 19 box_no, 20 to 23 the lookup ids, 24
                    // dep_no, 25 org_no.
                    string q = "select file_no,RegID,CID,CityID,AID,ComID,BranchID,Name,EnglishName,file_ref,file_archive_date,file_save_date,file_cue_words,file_sender_name,file_describe,file_final_state,file_state,file_year,file_alrting_date,box_no,doc_type_no,degree_no,mode_no,category_no,dep_no,org_no from arch_files where file_no='" + test_call + "'";
                    dt2 = access.SelectData(q);

                    txt_file_id.Text = dt2.Rows[0][0].ToString();
                    txt_file_name.Text = dt2.Rows[0][7].ToString();
                    txt_file_eng_name.Text = dt2.Rows[0][8].ToString();
                    txt_ref_id.Text = dt2.Rows[0][9].ToString();
                    cmb_archive_date.Value = Convert.ToDateTime(dt2.Rows[0][10]);
                    cmb_save_date.Value = Convert.ToDateTime(dt2.Rows[0][11]);
                    txt_file_cue_words.Text = dt2.Rows[0][12].ToString();
                    txt_sender_name.Text = dt2.Rows[0][13].ToString();
                    txt_file_describe.Text = dt2.Rows[0][14].ToString();
                    cmb_file_state.SelectedIndex = Convert.ToInt16(dt2.Rows[0][15].ToString());
                    // Unlike show_doc, this path leaves the alert picker's Checked flag as it is
                    // and only fills its value when a date is stored.
                    if (dt2.Rows[0][18].ToString() != "") cmb_alerting_date.Value = Convert.ToDateTime(dt2.Rows[0][18]);
                    cmb_file_type.SelectedValue = dt2.Rows[0][20];
                    cmb_file_degree.SelectedValue = dt2.Rows[0][21];
                    cmb_sending_mode.SelectedValue = dt2.Rows[0][22];
                    cmb_categorys.SelectedValue = dt2.Rows[0][23];
                    // dep_no is used when present, otherwise org_no, regardless of the
                    // archive_type setting.
                    txt_org_id.Text = dt2.Rows[0][24].ToString() == "" ? dt2.Rows[0][25].ToString() : dt2.Rows[0][24].ToString();
                    txt_box_id.Text = dt2.Rows[0][19].ToString();
                    DataTable dt3 = new DataTable();
                    // The box name comes from a join on box_no, so Rows[0] needs that box to exist
                    // in arch_boxes.
                    dt3 = access.SelectData("select arch_boxes.name from arch_files,arch_boxes where arch_files.box_no=" + dt2.Rows[0][19].ToString() + " and arch_files.box_no=arch_boxes.box_no");
                    txt_box_name.Text = dt3.Rows[0][0].ToString();

                    try
                    {
                        DataTable dt_file_fields = new DataTable();
                        dt_file_fields = access.SelectData("select fields.field_no,field_name اسم_الحقل,'' نص_قيمة_الحقل from arch_categorys_setting fields,arch_file_categorys cate where fields.category_no=cate.category_no and cate.category_no=" + cmb_categorys.SelectedValue?.ToString() + "");
                        dgv_categorys.DataSource = dt_file_fields;
                        dgv_categorys.Columns[0].Visible = false;
                        dgv_categorys.Columns[1].Width = 100;
                        dgv_categorys.Columns[1].ReadOnly = true;



                        DataTable dt_fields_data = new DataTable();
                        dt_fields_data = access.SelectData("select * from arch_categorys_data where category_no=" + cmb_categorys.SelectedValue?.ToString() + " and file_no='" + txt_file_id.Text + "'");
                        if (dt_fields_data.Rows.Count > 0)
                        {
                            foreach (DataGridViewRow dr in dgv_categorys.Rows)
                            {
                                foreach (DataRow value in dt_fields_data.Rows)
                                {
                                    if (dr.Cells[0].Value.ToString() == value[2].ToString())
                                    {
                                        dr.Cells[2].Value = value[4].ToString();
                                    }


                                }

                            }
                        }



                      

                        DataTable dt_doc = new DataTable();
                        // This query has no كود_المرفق column either, so a double-click preview
                        // here fails in its first step, as with the grid bound by
                        // btn_search_Click_1.
                        dt_doc = access.SelectData("select doc_no,Name اسم_المرفق,file_name اسم_العملية,doc_archive_date تاريخ_الأرشفة,doc_type الأمتداد,doc_path,doc_data from arch_documents where file_no='" + test_call + "'");
                        dgv_doc.DataSource = dt_doc;
                        dgv_doc.Columns[0].Visible = false;
                        dgv_doc.Columns[5].Visible = false;
                        dgv_doc.Columns[6].Visible = false;

                        dgv_doc.Columns[2].Width = 100;
                        dgv_doc.Columns[3].Width = 90;
                        dgv_doc.Columns[4].Width = 90;
                        dgv_doc.Columns[5].Width = 40;

                    }
                    catch
                    {

                    }

                }

                else
                {



                    cmb_categorys.SelectedIndex = 0;
                    cmb_file_state.SelectedIndex = 0;
                    // dgvbtn is configured only on this path; the read-only path never adds it, so
                    // the category grid there has three columns.
                    dgvbtn.ValueType = typeof(bool);
                    dgvbtn.Name = "Check";
                    dgvbtn.HeaderText = "حذف";

                    dgv_categorys.Columns.Insert(3, dgvbtn);
                    dgv_categorys.Columns[3].Width = 40;
                    DataTable dt_doc = new DataTable();
                    // file_no='0' returns an empty table that still has the column layout the grid
                    // setup below needs.
                    dt_doc = access.SelectData("select doc_no ,Name اسم_المرفق,file_name اسم_العملية,doc_archive_date تاريخ_الأرشفة,doc_type الأمتداد,doc_path,doc_data from arch_documents where file_no='0'");
                    try
                    {
                        dgv_doc.DataSource = dt_doc;
                        dgv_doc.Columns[0].Visible = false;
                        dgv_doc.Columns[5].Visible = false;
                        dgv_doc.Columns[6].Visible = false;

                        dgv_doc.Columns[2].Width = 100;
                        dgv_doc.Columns[3].Width = 90;
                        dgv_doc.Columns[4].Width = 90;
                        dgv_doc.Columns[5].Width = 40;
                    }
                    catch (Exception ecp)
                    {

                    }
                    TabControl1.SelectedTab = TabPage1;
                    TabControl1.SelectedTab = TabPage3;
                }

                // Runs on both paths and shows the unarchived list, matching chk_files_is_arch's
                // initial unchecked state.
                string q3 = "Select FILE_NO,NAME,ARCH_FILES.BOX_NO,DOC_NAME,FILE_ARCHIVE_DATE from ARCH_FILES,FINANCIAL_DOC_TYPE where ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID and FINANCIAL_DOC_ID='" + financial_doc_id_ + @"' and  userid='" + ARCHIVE_SYS.Properties.Settings.Default.user_id + "' and IS_ARCH=0 " + tra_date + "";
                DataTable dt_files = new DataTable();
                dt_files = access.SelectData(q3);
                try
                {
                    dgv_arch_files.DataSource = dt_files;
                    dgv_arch_files.Columns["FILE_NO"].HeaderText = "رقم العملية";
                    dgv_arch_files.Columns["NAME"].HeaderText = "وصف العملية";

                    dgv_arch_files.Columns["DOC_NAME"].HeaderText = "نوع العملية";
                    dgv_arch_files.Columns["FILE_ARCHIVE_DATE"].HeaderText = "تاريخ العملية";
                    dgv_arch_files.Columns["BOX_NO"].Visible = false;
                }
                catch (Exception)
                { }




            }
            catch
            {

            }

         
        }

        /// <summary>
        /// Disposes the components container created in InitializeComponent, then lets the base
        /// form dispose the rest.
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
        /// Designer-built layout. Points that matter to the logic: group_file_operation, which
        /// holds the save, new, search and close buttons, starts with Visible false. cmb_file_state
        /// has two items and cmb_doc_shape three, and the code stores or tests their indexes.
        /// txt_fileDep starts disabled with AccessibleName "0", and txt_file_id, txt_file_name and
        /// txt_sender_name are ReadOnly.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArchiveFiles_branches));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmb_save_date = new System.Windows.Forms.DateTimePicker();
            this.GroupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.txt_box_name = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.txt_box_id = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.GroupBox8 = new DevExpress.XtraEditors.GroupControl();
            this.chk_files_is_arch = new System.Windows.Forms.CheckBox();
            this.dgv_arch_files = new System.Windows.Forms.DataGridView();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.بوكسجديدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تعديلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.group_file_operation = new DevExpress.XtraEditors.GroupControl();
            this.btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_new = new DevExpress.XtraEditors.SimpleButton();
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.GroupBox7 = new DevExpress.XtraEditors.GroupControl();
            this.btn_add_documents = new System.Windows.Forms.Button();
            this.dgv_doc = new System.Windows.Forms.DataGridView();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.GroupBox6 = new DevExpress.XtraEditors.GroupControl();
            this.dgv_categorys = new System.Windows.Forms.DataGridView();
            this.cmb_categorys = new System.Windows.Forms.ComboBox();
            this.Label17 = new System.Windows.Forms.Label();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.btn_barcode_printing = new System.Windows.Forms.Button();
            this.GroupBox10 = new DevExpress.XtraEditors.GroupControl();
            this.cmb_file_state = new System.Windows.Forms.ComboBox();
            this.Label18 = new System.Windows.Forms.Label();
            this.cmb_alerting_date = new System.Windows.Forms.DateTimePicker();
            this.Label10 = new System.Windows.Forms.Label();
            this.picrb_show_doc = new System.Windows.Forms.PictureBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.GroupBox2 = new DevExpress.XtraEditors.GroupControl();
            this.cmb_archive_date = new System.Windows.Forms.DateTimePicker();
            this.Label8 = new System.Windows.Forms.Label();
            this.txt_org_id = new System.Windows.Forms.TextBox();
            this.txt_org_name = new System.Windows.Forms.TextBox();
            this.cmb_sending_mode = new System.Windows.Forms.ComboBox();
            this.GroupBox4 = new DevExpress.XtraEditors.GroupControl();
            this.Label14 = new System.Windows.Forms.Label();
            this.txt_sender_name = new System.Windows.Forms.TextBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.txt_file_cue_words = new System.Windows.Forms.TextBox();
            this.Label16 = new System.Windows.Forms.Label();
            this.txt_file_describe = new System.Windows.Forms.TextBox();
            this.Label15 = new System.Windows.Forms.Label();
            this.GroupBox5 = new DevExpress.XtraEditors.GroupControl();
            this.txt_ref_id = new System.Windows.Forms.TextBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.cmb_file_degree = new System.Windows.Forms.ComboBox();
            this.cmb_file_type = new System.Windows.Forms.ComboBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_file_eng_name = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.txt_file_name = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_file_id = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.GroupBox3 = new DevExpress.XtraEditors.GroupControl();
            this.txt_financial_doc_id = new System.Windows.Forms.TextBox();
            this.txt_fileDep = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cmb_doc_shape = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.label28 = new System.Windows.Forms.Label();
            this.txt_acc_name = new System.Windows.Forms.TextBox();
            this.txt_fee_amount = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txt_note = new System.Windows.Forms.TextBox();
            this.txt_amount = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txt_curr_name = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txt_ben_name = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txt_sender_name1 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox1)).BeginInit();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox8)).BeginInit();
            this.GroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_arch_files)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.group_file_operation)).BeginInit();
            this.group_file_operation.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.TabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox7)).BeginInit();
            this.GroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_doc)).BeginInit();
            this.TabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox6)).BeginInit();
            this.GroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_categorys)).BeginInit();
            this.TabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox10)).BeginInit();
            this.GroupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picrb_show_doc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox2)).BeginInit();
            this.GroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox4)).BeginInit();
            this.GroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox5)).BeginInit();
            this.GroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox3)).BeginInit();
            this.GroupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmb_save_date
            // 
            this.cmb_save_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cmb_save_date.Location = new System.Drawing.Point(32, 10);
            this.cmb_save_date.Name = "cmb_save_date";
            this.cmb_save_date.Size = new System.Drawing.Size(123, 20);
            this.cmb_save_date.TabIndex = 100;
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.txt_box_name);
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Controls.Add(this.txt_box_id);
            this.GroupBox1.Controls.Add(this.Label1);
            this.GroupBox1.Location = new System.Drawing.Point(8, 1);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(441, 39);
            this.GroupBox1.TabIndex = 71;
            // 
            // txt_box_name
            // 
            this.txt_box_name.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_box_name.ForeColor = System.Drawing.Color.Blue;
            this.txt_box_name.Location = new System.Drawing.Point(32, 13);
            this.txt_box_name.Name = "txt_box_name";
            this.txt_box_name.ReadOnly = true;
            this.txt_box_name.Size = new System.Drawing.Size(191, 21);
            this.txt_box_name.TabIndex = 100;
            this.txt_box_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.Color.Navy;
            this.Label2.Location = new System.Drawing.Point(226, 16);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(59, 15);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "اسم البوكس";
            // 
            // txt_box_id
            // 
            this.txt_box_id.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_box_id.ForeColor = System.Drawing.Color.Blue;
            this.txt_box_id.Location = new System.Drawing.Point(294, 13);
            this.txt_box_id.Name = "txt_box_id";
            this.txt_box_id.ReadOnly = true;
            this.txt_box_id.Size = new System.Drawing.Size(58, 21);
            this.txt_box_id.TabIndex = 100;
            this.txt_box_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ForeColor = System.Drawing.Color.Navy;
            this.Label1.Location = new System.Drawing.Point(358, 16);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(58, 15);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "رقم البوكس";
            // 
            // GroupBox8
            // 
            this.GroupBox8.Controls.Add(this.chk_files_is_arch);
            this.GroupBox8.Controls.Add(this.dgv_arch_files);
            this.GroupBox8.Controls.Add(this.textBox2);
            this.GroupBox8.Controls.Add(this.label19);
            this.GroupBox8.Location = new System.Drawing.Point(509, 48);
            this.GroupBox8.Name = "GroupBox8";
            this.GroupBox8.Size = new System.Drawing.Size(580, 394);
            this.GroupBox8.TabIndex = 76;
            this.GroupBox8.Text = "بيانات الحركات";
            this.GroupBox8.Paint += new System.Windows.Forms.PaintEventHandler(this.GroupBox8_Paint);
            // 
            // chk_files_is_arch
            // 
            this.chk_files_is_arch.AutoSize = true;
            this.chk_files_is_arch.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.chk_files_is_arch.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.chk_files_is_arch.Location = new System.Drawing.Point(408, 42);
            this.chk_files_is_arch.Name = "chk_files_is_arch";
            this.chk_files_is_arch.Size = new System.Drawing.Size(160, 21);
            this.chk_files_is_arch.TabIndex = 245;
            this.chk_files_is_arch.Text = "استعراض العمليات المؤرشفة";
            this.chk_files_is_arch.UseVisualStyleBackColor = true;
            this.chk_files_is_arch.CheckedChanged += new System.EventHandler(this.chk_files_is_arch_CheckedChanged);
            // 
            // dgv_arch_files
            // 
            this.dgv_arch_files.AllowUserToAddRows = false;
            this.dgv_arch_files.AllowUserToDeleteRows = false;
            this.dgv_arch_files.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_arch_files.BackgroundColor = System.Drawing.Color.FromArgb(236, 255, 254);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_arch_files.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_arch_files.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_arch_files.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_arch_files.GridColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dgv_arch_files.Location = new System.Drawing.Point(7, 69);
            this.dgv_arch_files.Name = "dgv_arch_files";
            this.dgv_arch_files.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgv_arch_files.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_arch_files.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_arch_files.RowHeadersVisible = false;
            this.dgv_arch_files.RowHeadersWidth = 5;
            this.dgv_arch_files.Size = new System.Drawing.Size(568, 318);
            this.dgv_arch_files.TabIndex = 202;
            this.dgv_arch_files.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_arch_files_CellClick);
            // 
            // textBox2
            // 
            this.textBox2.Font = new System.Drawing.Font("Tahoma", 11F);
            this.textBox2.Location = new System.Drawing.Point(16, 38);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(389, 25);
            this.textBox2.TabIndex = 201;
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Maroon;
            this.label19.Location = new System.Drawing.Point(205, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(87, 14);
            this.label19.TabIndex = 200;
            this.label19.Text = "ادخل نص البحث";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.بوكسجديدToolStripMenuItem,
            this.تعديلToolStripMenuItem,
            this.حذفToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(131, 70);
            // 
            // بوكسجديدToolStripMenuItem
            // 
            this.بوكسجديدToolStripMenuItem.Name = "بوكسجديدToolStripMenuItem";
            this.بوكسجديدToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.بوكسجديدToolStripMenuItem.Text = "بوكس جديد";
            this.بوكسجديدToolStripMenuItem.Click += new System.EventHandler(this.بوكسجديدToolStripMenuItem_Click);
            // 
            // تعديلToolStripMenuItem
            // 
            this.تعديلToolStripMenuItem.Name = "تعديلToolStripMenuItem";
            this.تعديلToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.تعديلToolStripMenuItem.Text = "تعديل";
            this.تعديلToolStripMenuItem.Click += new System.EventHandler(this.تعديلToolStripMenuItem_Click);
            // 
            // حذفToolStripMenuItem
            // 
            this.حذفToolStripMenuItem.Name = "حذفToolStripMenuItem";
            this.حذفToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.حذفToolStripMenuItem.Text = "حذف";
            this.حذفToolStripMenuItem.Click += new System.EventHandler(this.حذفToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Open_256x256.png");
            // 
            // group_file_operation
            // 
            this.group_file_operation.Controls.Add(this.btn_search);
            this.group_file_operation.Controls.Add(this.btn_close);
            this.group_file_operation.Controls.Add(this.btn_new);
            this.group_file_operation.Controls.Add(this.btn_save);
            this.group_file_operation.Location = new System.Drawing.Point(469, 561);
            this.group_file_operation.Name = "group_file_operation";
            this.group_file_operation.Size = new System.Drawing.Size(310, 67);
            this.group_file_operation.TabIndex = 77;
            this.group_file_operation.Visible = false;
            // 
            // btn_search
            // 
            this.btn_search.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_search.Appearance.Options.UseFont = true;
            this.btn_search.Image = ((System.Drawing.Image)(resources.GetObject("btn_search.Image")));
            this.btn_search.Location = new System.Drawing.Point(85, 19);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(70, 38);
            this.btn_search.TabIndex = 241;
            this.btn_search.Text = "بحث";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click_1);
            // 
            // btn_close
            // 
            this.btn_close.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_close.Appearance.Options.UseFont = true;
            this.btn_close.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.Image")));
            this.btn_close.Location = new System.Drawing.Point(6, 19);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(74, 38);
            this.btn_close.TabIndex = 240;
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_new
            // 
            this.btn_new.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_new.Appearance.Options.UseFont = true;
            this.btn_new.Image = ((System.Drawing.Image)(resources.GetObject("btn_new.Image")));
            this.btn_new.Location = new System.Drawing.Point(235, 19);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(70, 38);
            this.btn_new.TabIndex = 236;
            this.btn_new.Text = "جديد";
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_save
            // 
            this.btn_save.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_save.Appearance.Options.UseFont = true;
            this.btn_save.Image = ((System.Drawing.Image)(resources.GetObject("btn_save.Image")));
            this.btn_save.Location = new System.Drawing.Point(161, 19);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(70, 38);
            this.btn_save.TabIndex = 235;
            this.btn_save.Text = "حفظ";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click_1);
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabPage3);
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Font = new System.Drawing.Font("PT Bold Heading", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.TabControl1.ItemSize = new System.Drawing.Size(145, 28);
            this.TabControl1.Location = new System.Drawing.Point(16, 441);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TabControl1.RightToLeftLayout = true;
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(774, 196);
            this.TabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TabControl1.TabIndex = 78;
            // 
            // TabPage3
            // 
            this.TabPage3.Controls.Add(this.GroupBox7);
            this.TabPage3.Location = new System.Drawing.Point(4, 32);
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.Size = new System.Drawing.Size(766, 160);
            this.TabPage3.TabIndex = 2;
            this.TabPage3.Text = "بيانات المرفقات";
            this.TabPage3.UseVisualStyleBackColor = true;
            // 
            // GroupBox7
            // 
            this.GroupBox7.Controls.Add(this.btn_add_documents);
            this.GroupBox7.Controls.Add(this.dgv_doc);
            this.GroupBox7.Location = new System.Drawing.Point(1, 1);
            this.GroupBox7.Name = "GroupBox7";
            this.GroupBox7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GroupBox7.Size = new System.Drawing.Size(765, 178);
            this.GroupBox7.TabIndex = 68;
            // 
            // btn_add_documents
            // 
            this.btn_add_documents.BackgroundImage = ARCHIVE_SYS.Properties.Resources.Open_256x256;
            this.btn_add_documents.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_add_documents.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_add_documents.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_add_documents.ForeColor = System.Drawing.Color.Purple;
            this.btn_add_documents.Location = new System.Drawing.Point(8, 2);
            this.btn_add_documents.Name = "btn_add_documents";
            this.btn_add_documents.Size = new System.Drawing.Size(37, 29);
            this.btn_add_documents.TabIndex = 57;
            this.btn_add_documents.UseVisualStyleBackColor = true;
            this.btn_add_documents.Click += new System.EventHandler(this.btn_add_documents_Click);
            // 
            // dgv_doc
            // 
            this.dgv_doc.AllowUserToAddRows = false;
            this.dgv_doc.AllowUserToDeleteRows = false;
            this.dgv_doc.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_doc.BackgroundColor = System.Drawing.Color.FromArgb(236, 255, 254);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_doc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_doc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_doc.GridColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dgv_doc.Location = new System.Drawing.Point(6, 34);
            this.dgv_doc.Name = "dgv_doc";
            this.dgv_doc.ReadOnly = true;
            this.dgv_doc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgv_doc.RowHeadersVisible = false;
            this.dgv_doc.Size = new System.Drawing.Size(756, 121);
            this.dgv_doc.TabIndex = 45;
            this.dgv_doc.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_doc_CellClick);
            this.dgv_doc.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_doc_CellDoubleClick);
            this.dgv_doc.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgv_doc_CellPainting);
            // 
            // TabPage1
            // 
            this.TabPage1.Controls.Add(this.GroupBox6);
            this.TabPage1.Location = new System.Drawing.Point(4, 32);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(766, 160);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "تصنيف الوثيقة";
            this.TabPage1.UseVisualStyleBackColor = true;
            // 
            // GroupBox6
            // 
            this.GroupBox6.Controls.Add(this.dgv_categorys);
            this.GroupBox6.Controls.Add(this.cmb_categorys);
            this.GroupBox6.Controls.Add(this.Label17);
            this.GroupBox6.Location = new System.Drawing.Point(352, 3);
            this.GroupBox6.Name = "GroupBox6";
            this.GroupBox6.Size = new System.Drawing.Size(395, 154);
            this.GroupBox6.TabIndex = 67;
            // 
            // dgv_categorys
            // 
            this.dgv_categorys.AllowUserToAddRows = false;
            this.dgv_categorys.AllowUserToDeleteRows = false;
            this.dgv_categorys.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_categorys.BackgroundColor = System.Drawing.Color.FromArgb(240, 230, 231);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_categorys.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_categorys.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_categorys.GridColor = System.Drawing.Color.FromArgb(64, 0, 0);
            this.dgv_categorys.Location = new System.Drawing.Point(15, 36);
            this.dgv_categorys.Name = "dgv_categorys";
            this.dgv_categorys.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgv_categorys.RowHeadersVisible = false;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgv_categorys.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_categorys.Size = new System.Drawing.Size(367, 114);
            this.dgv_categorys.TabIndex = 34;
            this.dgv_categorys.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgv_categorys_CellBeginEdit);
            this.dgv_categorys.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_categorys_CellClick);
            this.dgv_categorys.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_categorys_CellEndEdit);
            this.dgv_categorys.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgv_categorys_CellPainting);
            // 
            // cmb_categorys
            // 
            this.cmb_categorys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_categorys.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_categorys.ForeColor = System.Drawing.Color.Blue;
            this.cmb_categorys.FormattingEnabled = true;
            this.cmb_categorys.Location = new System.Drawing.Point(45, 8);
            this.cmb_categorys.Name = "cmb_categorys";
            this.cmb_categorys.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_categorys.Size = new System.Drawing.Size(190, 23);
            this.cmb_categorys.TabIndex = 9;
            this.cmb_categorys.SelectedIndexChanged += new System.EventHandler(this.cmb_categorys_SelectedIndexChanged);
            this.cmb_categorys.SelectedValueChanged += new System.EventHandler(this.cmb_categorys_SelectedValueChanged);
            this.cmb_categorys.TextChanged += new System.EventHandler(this.cmb_categorys_TextChanged);
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label17.ForeColor = System.Drawing.Color.Navy;
            this.Label17.Location = new System.Drawing.Point(244, 11);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(71, 15);
            this.Label17.TabIndex = 32;
            this.Label17.Text = "تصنيف الوثيقة";
            // 
            // TabPage2
            // 
            this.TabPage2.Controls.Add(this.btn_barcode_printing);
            this.TabPage2.Controls.Add(this.GroupBox10);
            this.TabPage2.Location = new System.Drawing.Point(4, 32);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage2.Size = new System.Drawing.Size(766, 160);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "بيانات اخرى";
            this.TabPage2.UseVisualStyleBackColor = true;
            // 
            // btn_barcode_printing
            // 
            this.btn_barcode_printing.BackColor = System.Drawing.Color.FromArgb(228, 250, 254);
            this.btn_barcode_printing.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_barcode_printing.Location = new System.Drawing.Point(345, 63);
            this.btn_barcode_printing.Name = "btn_barcode_printing";
            this.btn_barcode_printing.Size = new System.Drawing.Size(70, 49);
            this.btn_barcode_printing.TabIndex = 72;
            this.btn_barcode_printing.Text = "طباعة الباركود";
            this.btn_barcode_printing.UseVisualStyleBackColor = false;
            // 
            // GroupBox10
            // 
            this.GroupBox10.Controls.Add(this.cmb_file_state);
            this.GroupBox10.Controls.Add(this.Label18);
            this.GroupBox10.Controls.Add(this.cmb_alerting_date);
            this.GroupBox10.Controls.Add(this.Label10);
            this.GroupBox10.Location = new System.Drawing.Point(429, 15);
            this.GroupBox10.Name = "GroupBox10";
            this.GroupBox10.Size = new System.Drawing.Size(310, 135);
            this.GroupBox10.TabIndex = 73;
            // 
            // cmb_file_state
            // 
            this.cmb_file_state.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_file_state.ForeColor = System.Drawing.Color.Blue;
            this.cmb_file_state.FormattingEnabled = true;
            this.cmb_file_state.Items.AddRange(new object[] {
            "الحفظ الدائم",
            "الإتلاف"});
            this.cmb_file_state.Location = new System.Drawing.Point(41, 66);
            this.cmb_file_state.Name = "cmb_file_state";
            this.cmb_file_state.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_file_state.Size = new System.Drawing.Size(148, 23);
            this.cmb_file_state.TabIndex = 11;
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label18.ForeColor = System.Drawing.Color.Navy;
            this.Label18.Location = new System.Drawing.Point(195, 73);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(104, 15);
            this.Label18.TabIndex = 59;
            this.Label18.Text = "المصير النهائي للوثيقة";
            // 
            // cmb_alerting_date
            // 
            this.cmb_alerting_date.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmb_alerting_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cmb_alerting_date.Location = new System.Drawing.Point(41, 26);
            this.cmb_alerting_date.Name = "cmb_alerting_date";
            this.cmb_alerting_date.ShowCheckBox = true;
            this.cmb_alerting_date.Size = new System.Drawing.Size(148, 23);
            this.cmb_alerting_date.TabIndex = 10;
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label10.ForeColor = System.Drawing.Color.Navy;
            this.Label10.Location = new System.Drawing.Point(204, 31);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(61, 15);
            this.Label10.TabIndex = 57;
            this.Label10.Text = "تاريخ التنبيه";
            // 
            // picrb_show_doc
            // 
            this.picrb_show_doc.Location = new System.Drawing.Point(785, 441);
            this.picrb_show_doc.Name = "picrb_show_doc";
            this.picrb_show_doc.Size = new System.Drawing.Size(309, 194);
            this.picrb_show_doc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picrb_show_doc.TabIndex = 82;
            this.picrb_show_doc.TabStop = false;
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.ForeColor = System.Drawing.Color.Navy;
            this.Label9.Location = new System.Drawing.Point(159, 13);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(58, 15);
            this.Label9.TabIndex = 16;
            this.Label9.Text = "تاريخ الحفظ";
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.cmb_save_date);
            this.GroupBox2.Controls.Add(this.Label9);
            this.GroupBox2.Controls.Add(this.cmb_archive_date);
            this.GroupBox2.Controls.Add(this.Label8);
            this.GroupBox2.Location = new System.Drawing.Point(8, 39);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(441, 36);
            this.GroupBox2.TabIndex = 72;
            // 
            // cmb_archive_date
            // 
            this.cmb_archive_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cmb_archive_date.Location = new System.Drawing.Point(229, 11);
            this.cmb_archive_date.Name = "cmb_archive_date";
            this.cmb_archive_date.Size = new System.Drawing.Size(123, 20);
            this.cmb_archive_date.TabIndex = 100;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label8.ForeColor = System.Drawing.Color.Navy;
            this.Label8.Location = new System.Drawing.Point(356, 14);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(66, 15);
            this.Label8.TabIndex = 14;
            this.Label8.Text = "تاريخ الارشفة";
            // 
            // txt_org_id
            // 
            this.txt_org_id.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_org_id.ForeColor = System.Drawing.Color.Blue;
            this.txt_org_id.Location = new System.Drawing.Point(303, 13);
            this.txt_org_id.Name = "txt_org_id";
            this.txt_org_id.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_org_id.Size = new System.Drawing.Size(50, 21);
            this.txt_org_id.TabIndex = 4;
            this.txt_org_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_org_id.TextChanged += new System.EventHandler(this.txt_org_id_TextChanged);
            // 
            // txt_org_name
            // 
            this.txt_org_name.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_org_name.ForeColor = System.Drawing.Color.Blue;
            this.txt_org_name.Location = new System.Drawing.Point(115, 13);
            this.txt_org_name.Name = "txt_org_name";
            this.txt_org_name.ReadOnly = true;
            this.txt_org_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_org_name.Size = new System.Drawing.Size(187, 21);
            this.txt_org_name.TabIndex = 5;
            this.txt_org_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_org_name.TextChanged += new System.EventHandler(this.txt_org_name_TextChanged);
            this.txt_org_name.DoubleClick += new System.EventHandler(this.txt_org_name_DoubleClick);
            // 
            // cmb_sending_mode
            // 
            this.cmb_sending_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_sending_mode.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_sending_mode.ForeColor = System.Drawing.Color.Blue;
            this.cmb_sending_mode.FormattingEnabled = true;
            this.cmb_sending_mode.Location = new System.Drawing.Point(115, 59);
            this.cmb_sending_mode.Name = "cmb_sending_mode";
            this.cmb_sending_mode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_sending_mode.Size = new System.Drawing.Size(238, 23);
            this.cmb_sending_mode.TabIndex = 27;
            // 
            // GroupBox4
            // 
            this.GroupBox4.Controls.Add(this.txt_org_id);
            this.GroupBox4.Controls.Add(this.txt_org_name);
            this.GroupBox4.Controls.Add(this.cmb_sending_mode);
            this.GroupBox4.Controls.Add(this.Label14);
            this.GroupBox4.Controls.Add(this.txt_sender_name);
            this.GroupBox4.Controls.Add(this.Label13);
            this.GroupBox4.Controls.Add(this.Label12);
            this.GroupBox4.Location = new System.Drawing.Point(8, 210);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new System.Drawing.Size(441, 59);
            this.GroupBox4.TabIndex = 74;
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.Label14.Location = new System.Drawing.Point(359, 63);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(74, 15);
            this.Label14.TabIndex = 26;
            this.Label14.Text = "طريقة الاستقبال";
            // 
            // txt_sender_name
            // 
            this.txt_sender_name.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sender_name.ForeColor = System.Drawing.Color.Blue;
            this.txt_sender_name.Location = new System.Drawing.Point(115, 36);
            this.txt_sender_name.Name = "txt_sender_name";
            this.txt_sender_name.ReadOnly = true;
            this.txt_sender_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_sender_name.Size = new System.Drawing.Size(238, 21);
            this.txt_sender_name.TabIndex = 6;
            this.txt_sender_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label13.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.Label13.Location = new System.Drawing.Point(359, 38);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(76, 15);
            this.Label13.TabIndex = 24;
            this.Label13.Text = "الشخص المرسل";
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label12.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.Label12.Location = new System.Drawing.Point(359, 16);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(64, 15);
            this.Label12.TabIndex = 22;
            this.Label12.Text = "الجهة / القسم";
            // 
            // txt_file_cue_words
            // 
            this.txt_file_cue_words.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_file_cue_words.ForeColor = System.Drawing.Color.Blue;
            this.txt_file_cue_words.Location = new System.Drawing.Point(32, 34);
            this.txt_file_cue_words.Name = "txt_file_cue_words";
            this.txt_file_cue_words.Size = new System.Drawing.Size(320, 21);
            this.txt_file_cue_words.TabIndex = 8;
            this.txt_file_cue_words.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label16.ForeColor = System.Drawing.Color.Navy;
            this.Label16.Location = new System.Drawing.Point(356, 37);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(78, 15);
            this.Label16.TabIndex = 30;
            this.Label16.Text = "الكلمات المفتاحية";
            // 
            // txt_file_describe
            // 
            this.txt_file_describe.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_file_describe.ForeColor = System.Drawing.Color.Blue;
            this.txt_file_describe.Location = new System.Drawing.Point(32, 12);
            this.txt_file_describe.Name = "txt_file_describe";
            this.txt_file_describe.Size = new System.Drawing.Size(320, 21);
            this.txt_file_describe.TabIndex = 7;
            this.txt_file_describe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label15.ForeColor = System.Drawing.Color.Navy;
            this.Label15.Location = new System.Drawing.Point(356, 15);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(65, 15);
            this.Label15.TabIndex = 28;
            this.Label15.Text = "وصف الوثيقة";
            // 
            // GroupBox5
            // 
            this.GroupBox5.Controls.Add(this.txt_file_cue_words);
            this.GroupBox5.Controls.Add(this.Label16);
            this.GroupBox5.Controls.Add(this.txt_file_describe);
            this.GroupBox5.Controls.Add(this.Label15);
            this.GroupBox5.Location = new System.Drawing.Point(8, 370);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.Size = new System.Drawing.Size(441, 10);
            this.GroupBox5.TabIndex = 75;
            // 
            // txt_ref_id
            // 
            this.txt_ref_id.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ref_id.ForeColor = System.Drawing.Color.Blue;
            this.txt_ref_id.Location = new System.Drawing.Point(37, 11);
            this.txt_ref_id.Name = "txt_ref_id";
            this.txt_ref_id.Size = new System.Drawing.Size(123, 21);
            this.txt_ref_id.TabIndex = 100;
            this.txt_ref_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label11.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.Label11.Location = new System.Drawing.Point(164, 15);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(37, 15);
            this.Label11.TabIndex = 20;
            this.Label11.Text = "المرجع";
            // 
            // cmb_file_degree
            // 
            this.cmb_file_degree.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_file_degree.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_file_degree.ForeColor = System.Drawing.Color.Blue;
            this.cmb_file_degree.FormattingEnabled = true;
            this.cmb_file_degree.Location = new System.Drawing.Point(37, 84);
            this.cmb_file_degree.Name = "cmb_file_degree";
            this.cmb_file_degree.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_file_degree.Size = new System.Drawing.Size(121, 23);
            this.cmb_file_degree.TabIndex = 13;
            // 
            // cmb_file_type
            // 
            this.cmb_file_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_file_type.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_file_type.ForeColor = System.Drawing.Color.Blue;
            this.cmb_file_type.FormattingEnabled = true;
            this.cmb_file_type.Location = new System.Drawing.Point(236, 84);
            this.cmb_file_type.Name = "cmb_file_type";
            this.cmb_file_type.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_file_type.Size = new System.Drawing.Size(121, 23);
            this.cmb_file_type.TabIndex = 2;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label7.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.Label7.Location = new System.Drawing.Point(164, 88);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(61, 15);
            this.Label7.TabIndex = 11;
            this.Label7.Text = "درجة السرية";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.Label6.Location = new System.Drawing.Point(361, 89);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(56, 15);
            this.Label6.TabIndex = 10;
            this.Label6.Text = "نوع الوثيقة";
            // 
            // txt_file_eng_name
            // 
            this.txt_file_eng_name.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_file_eng_name.ForeColor = System.Drawing.Color.Blue;
            this.txt_file_eng_name.Location = new System.Drawing.Point(37, 59);
            this.txt_file_eng_name.Name = "txt_file_eng_name";
            this.txt_file_eng_name.ReadOnly = true;
            this.txt_file_eng_name.Size = new System.Drawing.Size(320, 21);
            this.txt_file_eng_name.TabIndex = 1;
            this.txt_file_eng_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.Label5.Location = new System.Drawing.Point(361, 62);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(64, 15);
            this.Label5.TabIndex = 8;
            this.Label5.Text = "الاسم الاجنبي";
            // 
            // txt_file_name
            // 
            this.txt_file_name.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_file_name.ForeColor = System.Drawing.Color.Blue;
            this.txt_file_name.Location = new System.Drawing.Point(37, 35);
            this.txt_file_name.Name = "txt_file_name";
            this.txt_file_name.ReadOnly = true;
            this.txt_file_name.Size = new System.Drawing.Size(320, 21);
            this.txt_file_name.TabIndex = 0;
            this.txt_file_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.Label3.Location = new System.Drawing.Point(361, 38);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(55, 15);
            this.Label3.TabIndex = 6;
            this.Label3.Text = "اسم الوثيقة";
            // 
            // txt_file_id
            // 
            this.txt_file_id.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_file_id.ForeColor = System.Drawing.Color.Blue;
            this.txt_file_id.Location = new System.Drawing.Point(257, 12);
            this.txt_file_id.Name = "txt_file_id";
            this.txt_file_id.ReadOnly = true;
            this.txt_file_id.Size = new System.Drawing.Size(100, 21);
            this.txt_file_id.TabIndex = 5;
            this.txt_file_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.Label4.Location = new System.Drawing.Point(361, 15);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(54, 15);
            this.Label4.TabIndex = 4;
            this.Label4.Text = "رقم الوثيقة";
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.txt_financial_doc_id);
            this.GroupBox3.Controls.Add(this.txt_fileDep);
            this.GroupBox3.Controls.Add(this.label21);
            this.GroupBox3.Controls.Add(this.cmb_doc_shape);
            this.GroupBox3.Controls.Add(this.label20);
            this.GroupBox3.Controls.Add(this.txt_ref_id);
            this.GroupBox3.Controls.Add(this.Label11);
            this.GroupBox3.Controls.Add(this.cmb_file_degree);
            this.GroupBox3.Controls.Add(this.cmb_file_type);
            this.GroupBox3.Controls.Add(this.Label7);
            this.GroupBox3.Controls.Add(this.Label6);
            this.GroupBox3.Controls.Add(this.txt_file_eng_name);
            this.GroupBox3.Controls.Add(this.Label5);
            this.GroupBox3.Controls.Add(this.txt_file_name);
            this.GroupBox3.Controls.Add(this.Label3);
            this.GroupBox3.Controls.Add(this.txt_file_id);
            this.GroupBox3.Controls.Add(this.Label4);
            this.GroupBox3.Location = new System.Drawing.Point(8, 74);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(441, 138);
            this.GroupBox3.TabIndex = 3;
            // 
            // txt_financial_doc_id
            // 
            this.txt_financial_doc_id.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_financial_doc_id.ForeColor = System.Drawing.Color.Blue;
            this.txt_financial_doc_id.Location = new System.Drawing.Point(213, 12);
            this.txt_financial_doc_id.Name = "txt_financial_doc_id";
            this.txt_financial_doc_id.ReadOnly = true;
            this.txt_financial_doc_id.Size = new System.Drawing.Size(44, 21);
            this.txt_financial_doc_id.TabIndex = 105;
            this.txt_financial_doc_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_fileDep
            // 
            this.txt_fileDep.AccessibleName = "0";
            this.txt_fileDep.Enabled = false;
            this.txt_fileDep.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fileDep.ForeColor = System.Drawing.Color.Blue;
            this.txt_fileDep.Location = new System.Drawing.Point(37, 112);
            this.txt_fileDep.Name = "txt_fileDep";
            this.txt_fileDep.ReadOnly = true;
            this.txt_fileDep.Size = new System.Drawing.Size(123, 21);
            this.txt_fileDep.TabIndex = 104;
            this.txt_fileDep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_fileDep.DoubleClick += new System.EventHandler(this.txt_fileDep_DoubleClick);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label21.Location = new System.Drawing.Point(164, 116);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(59, 15);
            this.label21.TabIndex = 103;
            this.label21.Text = "تواجد الأصل";
            // 
            // cmb_doc_shape
            // 
            this.cmb_doc_shape.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_doc_shape.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_doc_shape.ForeColor = System.Drawing.Color.Blue;
            this.cmb_doc_shape.FormattingEnabled = true;
            this.cmb_doc_shape.Items.AddRange(new object[] {
            "الوثيقة اصل",
            "صورة بدون اصل",
            "صورة مع الأصل"});
            this.cmb_doc_shape.Location = new System.Drawing.Point(236, 110);
            this.cmb_doc_shape.Name = "cmb_doc_shape";
            this.cmb_doc_shape.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_doc_shape.Size = new System.Drawing.Size(121, 23);
            this.cmb_doc_shape.TabIndex = 101;
            this.cmb_doc_shape.SelectedIndexChanged += new System.EventHandler(this.cmb_doc_shape_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label20.Location = new System.Drawing.Point(361, 115);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(58, 15);
            this.label20.TabIndex = 102;
            this.label20.Text = "شكل الوثيقة";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupControl1);
            this.panel1.Controls.Add(this.GroupBox3);
            this.panel1.Controls.Add(this.GroupBox1);
            this.panel1.Controls.Add(this.GroupBox5);
            this.panel1.Controls.Add(this.GroupBox4);
            this.panel1.Controls.Add(this.GroupBox2);
            this.panel1.Location = new System.Drawing.Point(16, 54);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(460, 388);
            this.panel1.TabIndex = 79;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.label28);
            this.groupControl1.Controls.Add(this.txt_acc_name);
            this.groupControl1.Controls.Add(this.txt_fee_amount);
            this.groupControl1.Controls.Add(this.label27);
            this.groupControl1.Controls.Add(this.label26);
            this.groupControl1.Controls.Add(this.txt_note);
            this.groupControl1.Controls.Add(this.txt_amount);
            this.groupControl1.Controls.Add(this.label25);
            this.groupControl1.Controls.Add(this.txt_curr_name);
            this.groupControl1.Controls.Add(this.label24);
            this.groupControl1.Controls.Add(this.txt_ben_name);
            this.groupControl1.Controls.Add(this.label22);
            this.groupControl1.Controls.Add(this.txt_sender_name1);
            this.groupControl1.Controls.Add(this.label23);
            this.groupControl1.Location = new System.Drawing.Point(8, 275);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(441, 107);
            this.groupControl1.TabIndex = 76;
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label28.Location = new System.Drawing.Point(401, 56);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(39, 15);
            this.label28.TabIndex = 256;
            this.label28.Text = "الحساب";
            // 
            // txt_acc_name
            // 
            this.txt_acc_name.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_acc_name.ForeColor = System.Drawing.Color.Blue;
            this.txt_acc_name.Location = new System.Drawing.Point(143, 52);
            this.txt_acc_name.Name = "txt_acc_name";
            this.txt_acc_name.ReadOnly = true;
            this.txt_acc_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_acc_name.Size = new System.Drawing.Size(252, 24);
            this.txt_acc_name.TabIndex = 255;
            this.txt_acc_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_fee_amount
            // 
            this.txt_fee_amount.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fee_amount.ForeColor = System.Drawing.Color.Blue;
            this.txt_fee_amount.Location = new System.Drawing.Point(3, 52);
            this.txt_fee_amount.Name = "txt_fee_amount";
            this.txt_fee_amount.ReadOnly = true;
            this.txt_fee_amount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_fee_amount.Size = new System.Drawing.Size(107, 24);
            this.txt_fee_amount.TabIndex = 253;
            this.txt_fee_amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label27.Location = new System.Drawing.Point(111, 54);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(33, 15);
            this.label27.TabIndex = 254;
            this.label27.Text = "عمولة";
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label26.Location = new System.Drawing.Point(399, 81);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(31, 15);
            this.label26.TabIndex = 252;
            this.label26.Text = "البيان";
            // 
            // txt_note
            // 
            this.txt_note.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_note.ForeColor = System.Drawing.Color.Blue;
            this.txt_note.Location = new System.Drawing.Point(3, 79);
            this.txt_note.Name = "txt_note";
            this.txt_note.ReadOnly = true;
            this.txt_note.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_note.Size = new System.Drawing.Size(392, 24);
            this.txt_note.TabIndex = 251;
            this.txt_note.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_amount
            // 
            this.txt_amount.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.txt_amount.ForeColor = System.Drawing.Color.Blue;
            this.txt_amount.Location = new System.Drawing.Point(3, 28);
            this.txt_amount.Name = "txt_amount";
            this.txt_amount.ReadOnly = true;
            this.txt_amount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_amount.Size = new System.Drawing.Size(107, 21);
            this.txt_amount.TabIndex = 249;
            this.txt_amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label25.Location = new System.Drawing.Point(113, 31);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(31, 15);
            this.label25.TabIndex = 250;
            this.label25.Text = "المبلغ";
            // 
            // txt_curr_name
            // 
            this.txt_curr_name.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.txt_curr_name.ForeColor = System.Drawing.Color.Blue;
            this.txt_curr_name.Location = new System.Drawing.Point(3, 5);
            this.txt_curr_name.Name = "txt_curr_name";
            this.txt_curr_name.ReadOnly = true;
            this.txt_curr_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_curr_name.Size = new System.Drawing.Size(107, 21);
            this.txt_curr_name.TabIndex = 247;
            this.txt_curr_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label24.Location = new System.Drawing.Point(111, 10);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(31, 15);
            this.label24.TabIndex = 248;
            this.label24.Text = "العملة";
            // 
            // txt_ben_name
            // 
            this.txt_ben_name.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ben_name.ForeColor = System.Drawing.Color.Blue;
            this.txt_ben_name.Location = new System.Drawing.Point(143, 28);
            this.txt_ben_name.Name = "txt_ben_name";
            this.txt_ben_name.ReadOnly = true;
            this.txt_ben_name.Size = new System.Drawing.Size(252, 21);
            this.txt_ben_name.TabIndex = 8;
            this.txt_ben_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Navy;
            this.label22.Location = new System.Drawing.Point(402, 31);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(38, 15);
            this.label22.TabIndex = 30;
            this.label22.Text = "المستلم";
            // 
            // txt_sender_name1
            // 
            this.txt_sender_name1.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sender_name1.ForeColor = System.Drawing.Color.Blue;
            this.txt_sender_name1.Location = new System.Drawing.Point(143, 5);
            this.txt_sender_name1.Name = "txt_sender_name1";
            this.txt_sender_name1.ReadOnly = true;
            this.txt_sender_name1.Size = new System.Drawing.Size(252, 21);
            this.txt_sender_name1.TabIndex = 7;
            this.txt_sender_name1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Navy;
            this.label23.Location = new System.Drawing.Point(401, 8);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(38, 15);
            this.label23.TabIndex = 28;
            this.label23.Text = "المرسل";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 637);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1094, 31);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Size = new System.Drawing.Size(1094, 49);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            // 
            // ArchiveFiles_branches
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1094, 668);
            this.Controls.Add(this.picrb_show_doc);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.GroupBox8);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.group_file_operation);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ArchiveFiles_branches";
            this.Ribbon = this.ribbonControl1;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "ارشفة الملفات والوثائق";
            this.Load += new System.EventHandler(this.ArchiveFiles_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox1)).EndInit();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox8)).EndInit();
            this.GroupBox8.ResumeLayout(false);
            this.GroupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_arch_files)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.group_file_operation)).EndInit();
            this.group_file_operation.ResumeLayout(false);
            this.TabControl1.ResumeLayout(false);
            this.TabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox7)).EndInit();
            this.GroupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_doc)).EndInit();
            this.TabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox6)).EndInit();
            this.GroupBox6.ResumeLayout(false);
            this.GroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_categorys)).EndInit();
            this.TabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox10)).EndInit();
            this.GroupBox10.ResumeLayout(false);
            this.GroupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picrb_show_doc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox2)).EndInit();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox4)).EndInit();
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox5)).EndInit();
            this.GroupBox5.ResumeLayout(false);
            this.GroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox3)).EndInit();
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }



}
