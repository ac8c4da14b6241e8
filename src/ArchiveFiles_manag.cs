/*
 * Runs a Windows Forms screen that creates, edits and browses archive records (rows of ARCH_FILES)
 * together with their category field values and scanned attachments. On load it fills the lookup
 * combos and the box list, and picking a box sets the financial document id that filters every
 * file-list query. Clicking a listed record calls show_doc, which fills the fields, sets
 * test_insert_and_update to update mode and loads category values and attachments. Saving inserts
 * or updates according to that mode, then writes a row to Roles_UsersTracing. All SQL is built by
 * concatenation and run through the shared dataAccess object, with sql_text quoting free text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using ARCHIVE_SYS.DAL;
using BarcodeLib;
using Microsoft.Reporting.WinForms;

namespace ARCHIVE_SYS
{
    using DevExpress.XtraBars.Ribbon;

    /// <summary>
    /// Form built on ArchiveFiles, whose inherited fields file_id, financial_doc_id, dep_id and
    /// dep_name serve here as the hand-off point with SearchForm and image_scanning dialogs: values
    /// are written before a dialog opens and read back after it closes.
    /// </summary>
    public class ArchiveFiles_manag : ArchiveFiles
    {
        #region form_variables
        /// <summary>
        /// Single data access object for the whole form: SelectData returns a DataTable for a query
        /// and ExecData runs insert, update and delete statements.
        /// </summary>
        dataAccess access = new dataAccess();
        private string box_type;
        /// <summary>
        /// Reference number of the loaded or newly saved record, read from ARCH_FILES.REF_NO; it
        /// stays "0" until a save or show_doc sets it and is passed on to image_scanning.
        /// </summary>
        public string ref_no = "0";
        /// <summary>
        /// Financial document id of the box picked in cmb_boxes, assigned only in
        /// cmb_boxes_SelectedIndexChanged; every file-list query filters on it, so before a box is
        /// picked those queries compare against an empty string.
        /// </summary>
        private string financial_doc_id_="";
        /// <summary>
        /// Appended to the end of several file-list queries; it is only ever the empty string in
        /// this class, so it adds no condition there.
        /// </summary>
        private string tra_date = "";
        private string tra_date_condition = "";
        /// <summary>
        /// Save mode read by btn_save_Click_1: 0 inserts a new record, 1 updates the record in
        /// txt_file_id, and 2 (set by TreeView1_AfterSelect for a main box) matches neither branch,
        /// so saving then only validates.
        /// </summary>
        int test_insert_and_update = 0;
        /// <summary>
        /// Button column shown at index 3 of dgv_categorys; the same instance is removed with
        /// RemoveAt(3) and inserted again around each rebinding, because a column already in the
        /// collection cannot be inserted a second time.
        /// </summary>
        DataGridViewButtonColumn dgvbtn = new DataGridViewButtonColumn();
        DataGridViewButtonColumn dgv_edit_btn = new DataGridViewButtonColumn();
        DataGridViewButtonColumn dgv_delete_btn = new DataGridViewButtonColumn();
        /// <summary>
        /// Filled by parent_childs with one row per descendant box, holding the box number then its
        /// state.
        /// </summary>
        DataTable dt_child = new DataTable();
        private TreeNode _selectedNode = null;
        /// <summary>
        /// Box table searched by parent_childs; it needs box_no, box_state and box_parent_no
        /// columns.
        /// </summary>
        private DataTable _boxesTb = null;
        private bool _newNode, _thisLevel, _update;
        /// <summary>
        /// Static copy of the inherited file_id taken when the form is constructed.
        /// </summary>
        public static string test_call;

        #endregion
        public ArchiveFiles_manag()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so test_call receives whatever file_id holds at that
            // moment, before Load or any record selection.
            test_call = file_id;
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a single-quoted SQL literal, e.g.
        /// O'Neil becomes O''Neil; null is returned as null. Only free-text values pass through it,
        /// while ids and combo values are concatenated as they are.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        //------------------------new_file---------------
        #region new_file

        private void new_file()
        {
            // Clears the text fields, resets the combos to their first item and re-enables Save;
            // it does not touch txt_file_id or test_insert_and_update, so callers set those. The
            // empty catch absorbs the exception that setting SelectedIndex to 0 raises on a combo
            // that has no items yet.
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
                btn_save.Enabled = true;
            }
            catch
            {
            }
        }

        #endregion

        #region SearchNode

        /// <summary>
        /// Depth-first, case-insensitive substring search over StartNode and its following
        /// siblings: a node whose Text matches is returned without looking at its children,
        /// otherwise its first child's subtree is searched recursively before moving to NextNode.
        /// For siblings "Finance" (child "Invoices") and "HR", searching "voice" returns the
        /// Invoices node; null means no match.
        /// </summary>
        TreeNode SearchNode(string SearchText, TreeNode StartNode)
        {

            TreeNode node = null;
            while (StartNode != null)
            {
                if (StartNode.Text.ToLower().Contains(SearchText.ToLower()))
                {
                    node = StartNode;
                    break;
                }
                else if (StartNode.Nodes.Count != 0)
                {
                    node = SearchNode(SearchText, StartNode.Nodes[0]);
                    if (node != null) break;
                }

                StartNode = StartNode.NextNode;
            }
            return node;
        }

        #endregion

        #region CategoryTreeHw

        //This function selectes all childs branches of any parent node
        private void parent_childs(int parentId)
        {
            // Recursively appends every descendant of parentId to dt_child in depth-first order:
            // each direct child row is added, then its own children are collected before the next
            // sibling. It relies on box_parent_no links forming a tree, since a box that is its
            // own ancestor would recurse without end.
            foreach (DataRow r in _boxesTb.Select("[box_parent_no]=" + parentId))
            {
                DataRow rw = dt_child.NewRow();
                rw[0] = r["box_no"].ToString();
                rw[1] = r["box_state"].ToString();
                dt_child.Rows.Add(rw);
                parent_childs(Convert.ToInt32(r["box_no"].ToString()));
            }
        }

        private void PopulateTreeView(int parentId, TreeNode parentNode)
        {

        }

        #endregion

        /// <summary>
        /// Refreshes the record list as the search text changes, using four variants of one query:
        /// archived or not, filtered by FILE_NO or not. With empty text and the checkbox ticked
        /// there is no return, so control also reaches the filtered branch, whose LIKE '%%' matches
        /// every non-null FILE_NO and binds the grid a second time.
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                String search_text = textBox2.Text;
                if (search_text == "")
                {
                    if (chk_files_is_arch.Checked == true)
                    {
                        // Joins each record to its document type name and box name, restricted to
                        // the current box's financial document id and to records owned by the
                        // signed-in user; IS_ARCH=1 selects archived ones.
                        string sql = "Select FILE_NO,ARCH_FILES.NAME,ARCH_FILES.BOX_NO,DOC_NAME,FILE_ARCHIVE_DATE,ARCH_BOXES.NAME BOX_NAME "
                    + "from ARCH_FILES,FINANCIAL_DOC_TYPE,ARCH_BOXES where ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID and "
                    + "ARCH_FILES.BOX_NO=ARCH_BOXES.BOX_NO and ARCH_FILES.FINANCIAL_DOC_ID='" + financial_doc_id_ + "' and  ARCH_FILES.userid='" + Properties.Settings.Default.user_id + "' and IS_ARCH=1 " + tra_date;
                        
                        DataTable dt = new DataTable();
                        dt = access.SelectData(sql);
                        try
                        {
                            // Headers are set after binding because the columns are generated from
                            // the DataTable; a missing column name yields null, the property
                            // access throws and the empty catch leaves the remaining headers
                            // unchanged.
                            dgv_arch_files.DataSource = dt;
                            dgv_arch_files.Columns["FILE_NO"].HeaderText = "رقم العملية";
                            dgv_arch_files.Columns["NAME"].HeaderText = "وصف العملية";
                            dgv_arch_files.Columns["DOC_NAME"].HeaderText = "نوع العملية";
                            dgv_arch_files.Columns["FILE_ARCHIVE_DATE"].HeaderText = "تاريخ العملية";
                            dgv_arch_files.Columns["BOX_NAME"].HeaderText = "اسم البوكس";

                            // BOX_NO is hidden but kept in the grid because
                            // dgv_arch_files_CellClick reads it from the current row.
                            dgv_arch_files.Columns["BOX_NO"].Visible = false;
                        }
                        catch (Exception) { }
                    }
                    else
                    {
                        string sql = "Select FILE_NO,ARCH_FILES.NAME,ARCH_FILES.BOX_NO,DOC_NAME,FILE_ARCHIVE_DATE,ARCH_BOXES.NAME BOX_NAME "
                    + "from ARCH_FILES,FINANCIAL_DOC_TYPE,ARCH_BOXES where ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID and "
                    + "ARCH_FILES.BOX_NO=ARCH_BOXES.BOX_NO and ARCH_FILES.FINANCIAL_DOC_ID='" + financial_doc_id_ + "' and ARCH_FILES.userid='" + Properties.Settings.Default.user_id + "' and IS_ARCH=0 " + tra_date;

                        DataTable dt = new DataTable();
                        dt = access.SelectData(sql);
                        try
                        {
                            dgv_arch_files.DataSource = dt;
                            dgv_arch_files.Columns["FILE_NO"].HeaderText = "رقم العملية";
                            dgv_arch_files.Columns["NAME"].HeaderText = "وصف العملية";
                            dgv_arch_files.Columns["DOC_NAME"].HeaderText = "نوع العملية";
                            dgv_arch_files.Columns["FILE_ARCHIVE_DATE"].HeaderText = "تاريخ العملية";
                            dgv_arch_files.Columns["BOX_NAME"].HeaderText = "اسم البوكس";

                            dgv_arch_files.Columns["BOX_NO"].Visible = false;
                        }
                        catch (Exception) { }
                        // Stops here so the unfiltered non-archived list is not replaced by the
                        // filtered query below.
                        return;
                    }
                }
                try
                {

                    if (chk_files_is_arch.Checked == true)
                    {
                        // Substring match on the record number: typing 12 keeps records 12, 120
                        // and 312. The text goes through sql_text because it is placed inside a
                        // quoted LIKE pattern.
                        string sql = "Select FILE_NO,ARCH_FILES.NAME,ARCH_FILES.BOX_NO,DOC_NAME,FILE_ARCHIVE_DATE,ARCH_BOXES.NAME BOX_NAME "
                    + "from ARCH_FILES,FINANCIAL_DOC_TYPE,ARCH_BOXES where ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID and "
                    + "ARCH_FILES.BOX_NO=ARCH_BOXES.BOX_NO and ARCH_FILES.FINANCIAL_DOC_ID='" + financial_doc_id_ + "' and  ARCH_FILES.userid='" + Properties.Settings.Default.user_id + "' and IS_ARCH=1" + " and FILE_NO like '%" + sql_text(search_text) + "%' " + tra_date;

                        DataTable dt = new DataTable();
                        dt = access.SelectData(sql);
                        try
                        {

                            dgv_arch_files.DataSource = dt;
                            dgv_arch_files.Columns["FILE_NO"].HeaderText = "رقم العملية";
                            dgv_arch_files.Columns["NAME"].HeaderText = "وصف العملية";
                            dgv_arch_files.Columns["DOC_NAME"].HeaderText = "نوع العملية";
                            dgv_arch_files.Columns["FILE_ARCHIVE_DATE"].HeaderText = "تاريخ العملية";
                            dgv_arch_files.Columns["BOX_NAME"].HeaderText = "اسم البوكس";

                            dgv_arch_files.Columns["BOX_NO"].Visible = false;
                        }
                        catch (Exception) { }
                    }
                    else
                    {
                        string sql = "Select FILE_NO,ARCH_FILES.NAME,ARCH_FILES.BOX_NO,DOC_NAME,FILE_ARCHIVE_DATE,ARCH_BOXES.NAME BOX_NAME "
                    + "from ARCH_FILES,FINANCIAL_DOC_TYPE,ARCH_BOXES where ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID and "
                    + "ARCH_FILES.BOX_NO=ARCH_BOXES.BOX_NO and ARCH_FILES.FINANCIAL_DOC_ID='" + financial_doc_id_ + "' and  ARCH_FILES.userid='" + Properties.Settings.Default.user_id + "' and IS_ARCH=0" + " and FILE_NO like '%" + sql_text(search_text) + "%' " + tra_date;

                        DataTable dt = new DataTable();
                        dt = access.SelectData(sql);
                        try
                        {

                            dgv_arch_files.DataSource = dt;
                            dgv_arch_files.Columns["FILE_NO"].HeaderText = "رقم العملية";
                            dgv_arch_files.Columns["NAME"].HeaderText = "وصف العملية";
                            dgv_arch_files.Columns["DOC_NAME"].HeaderText = "نوع العملية";
                            dgv_arch_files.Columns["FILE_ARCHIVE_DATE"].HeaderText = "تاريخ العملية";
                            dgv_arch_files.Columns["BOX_NAME"].HeaderText = "اسم البوكس";

                            dgv_arch_files.Columns["BOX_NO"].Visible = false;
                        }
                        catch (Exception) { }
                    }
                }
                catch (Exception)
                {

                }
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
        private void txt_org_id_TextChanged(object sender, EventArgs e)
        {
            // Shows the name for the organisation or department number typed in txt_org_id,
            // choosing the table by the archive_type setting; any other setting value leaves the
            // name as it was. The id is placed unquoted, so non-numeric text makes the query fail
            // and the empty catch keeps the old name.
            if (txt_org_id.Text != "")
            {
                if (Properties.Settings.Default.archive_type == "خارجي")
                {
                    try
                    {
                        DataTable dt = new DataTable();

                        // Lookup in arch_organizations for the setting value used by external
                        // archives; an unknown number clears the name.
                        dt = access.SelectData("select Name from arch_organizations where org_no=" + txt_org_id.Text);
                        if (dt.Rows.Count > 0)
                        {
                            txt_org_name.Text = dt.Rows[0][0].ToString();
                        }
                        else
                        {
                            txt_org_name.Text = "";
                        }
                    }
                    catch { }
                }
                else if (Properties.Settings.Default.archive_type == "داخلي")
                {
                    try
                    {
                        DataTable dt = new DataTable();

                        // Department numbers are looked up within the current branch only, so the
                        // same dep_no can name different departments in different branches.
                        dt = access.SelectData("select Name from arch_departments where dep_no=" + txt_org_id.Text+" and BranchID="+Properties.Settings.Default.branch_code);
                        if (dt.Rows.Count > 0)
                        {
                            txt_org_name.Text = dt.Rows[0][0].ToString();
                        }
                        else
                        {
                            txt_org_name.Text = "";
                        }
                    }
                    catch { }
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
        private void dgv_categorys_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Marks the cell being edited; dgv_categorys_CellEndEdit restores the colour when
            // editing ends.
            dgv_categorys.CurrentCell.Style.BackColor = Color.PaleVioletRed;
        }
        /// <summary>
        /// Stores the edited category value for the current record: the hidden column 0 holds
        /// field_no, and an existing arch_categorys_data row for that file and field is updated
        /// while a missing one is inserted. Empty text is refused in both cases with a message, and
        /// the grid cell keeps whatever was typed.
        /// </summary>
        private void dgv_categorys_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            dgv_categorys.CurrentCell.Style.BackColor = Color.White;
            DataTable dt = new DataTable();
            dt = access.SelectData("select * from arch_categorys_data where file_no='" + txt_file_id.Text + "' and field_no=" + dgv_categorys.CurrentRow.Cells[0].Value.ToString());
            if (dt.Rows.Count == 0)
            {
                if (dgv_categorys.CurrentCell.Value.ToString() == "")
                {
                    MessageBox.Show("لا يمكن ادخال بيانات فارغة لهذا المحتوى");
                }
                else
                {
                    // Next value_no is the table maximum plus one: with a maximum of 41 the new
                    // row gets 42, and nvl turns an empty table into 0 so the first row gets 1.
                    string value_no = access.SelectData("select nvl(max(value_no),0)+1 from arch_categorys_data").Rows[0][0].ToString();
                    // Positional insert in the order value_no, category_no, field_no, file_no,
                    // value; show_doc depends on this order when it reads field_no from index 2
                    // and the value from index 4.
                    string s = "insert into arch_categorys_data values(" + value_no + "," + cmb_categorys.SelectedValue + "," + dgv_categorys.CurrentRow.Cells[0].Value.ToString() + "," + txt_file_id.Text + ",'" + sql_text(dgv_categorys.CurrentCell.Value.ToString()) + "')";
                    access.ExecData(s);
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
                    // Rows[0][0] is value_no because select * returns columns in the order the
                    // insert above writes them.
                    string s = "update arch_categorys_data set value='" + sql_text(dgv_categorys.CurrentCell.Value.ToString()) + "'" + " where value_no=" + dt.Rows[0][0].ToString();
                    access.ExecData(s);
                    MessageBox.Show("تم التعديل بنجاح"); ;
                }
            }
        }
        /// <summary>
        /// Needs a selected record; it opens image_scanning modally for that record, then reloads
        /// dgv_doc once the dialog closes. The reload filters on the inherited file_id and
        /// financial_doc_id rather than the text boxes, so those must already match the record, as
        /// save and show_doc arrange.
        /// </summary>
        private void btn_add_documents_Click(object sender, EventArgs e)
        {
            if (txt_file_id.Text == "")
            {
                string message = "يرجى اختيار عملية";
                string title = "تحذير!!!!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;

                // Displays the MessageBox.
                MessageBox.Show(message, title, buttons, MessageBoxIcon.Warning);
            }
            else
            {
                image_scanning scan_form = new image_scanning(txt_file_id.Text, "insert", "", financial_doc_id,ref_no,txt_file_name.Text, "", "","","");
                scan_form.ShowDialog();
                try
                {
                    if (txt_file_id.Text != "")
                    {
                        DataTable dt = new DataTable();
                        dt = access.SelectData("select doc_no تسلسل_المرفق ,Name اسم_المرفق,file_name اسم_العملية,doc_archive_date تاريخ_الأرشفة,doc_type الأمتداد,doc_path,doc_data,ref_no كود_المرفق ,is_arch هل_تم_الارشفة from arch_documents where file_no='" + file_id + "' and financial_doc_id='" + financial_doc_id + "'");
                        try
                        {
                            dgv_doc.DataSource = dt;

                            // Index 5 and 6 are doc_path and doc_data in the select list above;
                            // they stay in the table for later reads but are not shown.
                            dgv_doc.Columns[5].Visible = false;
                            dgv_doc.Columns[6].Visible = false;
                        }
                        catch (Exception) { }
                        dgv_doc.RefreshEdit();
                    }
                }
                catch
                {
                }
            }
        }
        private void cmb_categorys_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Rebuilds the field grid for the chosen category and fills in values stored for the
        /// current record. RemoveAt(3) throws while the grid has fewer than four columns, as when
        /// Load first binds cmb_categorys, and the catch then skips the whole rebuild.
        /// </summary>
        private void cmb_categorys_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                dgv_categorys.Columns.RemoveAt(3);
                DataTable dt = new DataTable();
                dt = access.SelectData("select fields.field_no,field_name اسم_الحقل,'' نص_قيمة_الحقل from arch_categorys_setting fields,arch_file_categorys cate where fields.category_no=cate.category_no and cate.category_no="+ cmb_categorys.SelectedValue);
                dgv_categorys.DataSource = dt;
                dgv_categorys.Columns[0].Visible = false;
                dgv_categorys.Columns[1].Width = 100;
                dgv_categorys.Columns[1].ReadOnly = true;
                dgv_categorys.Columns.Insert(3, dgvbtn);
                if (dgv_categorys.RowCount > 0)
                {
                    DataGridViewButtonCell button = (DataGridViewButtonCell)dgv_categorys.CurrentRow.Cells[3];
                }
                DataTable dt_fields_data = new DataTable();
                dt_fields_data = access.SelectData("select* from arch_categorys_data where category_no=" + cmb_categorys.SelectedValue + " and file_no='" + txt_file_id.Text + "'");
                if (dt_fields_data.Rows.Count > 0)
                {
                    foreach (DataGridViewRow row in dgv_categorys.Rows)
                    {
                        // Copies each stored value (index 4) into the row whose hidden field_no
                        // matches; a row with an empty field_no produces the filter "field_no=",
                        // which throws and ends the loop through the catch.
                        foreach (DataRow value in dt_fields_data.Select("field_no=" + row.Cells[0].Value))
                            row.Cells[2].Value = value[4].ToString();
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Draws the delete icon over the column-3 button cells, leaving header cells to default
        /// painting. For a cell at Left 300 that is 40 wide, x = 300 + (40 - 22) / 2 = 309, so the
        /// 22-pixel icon is centred; Handled = true keeps the default painting from drawing over
        /// it.
        /// </summary>
        private void dgv_categorys_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex == 3)
            {
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                var w = 22;
                var h = 22;
                var x = e.CellBounds.Left + (e.CellBounds.Width - w) / 2;
                var y = e.CellBounds.Top + (e.CellBounds.Height - h) / 2;
                e.Graphics.DrawImage(Properties.Resources.delete, new Rectangle(x, y, w, h));
                e.Handled = true;
            }
        }
        /// <summary>
        /// Clicking the column-3 button deletes the stored value of that field for the current
        /// record after confirmation; when nothing is stored for the field the click does nothing.
        /// </summary>
        private void dgv_categorys_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_categorys.CurrentCell.ColumnIndex == 3)
            {
                DataTable dt = new DataTable();
                dt = access.SelectData("select* from arch_categorys_data where file_no='" + txt_file_id.Text + "' and field_no=" + dgv_categorys.CurrentRow.Cells[0].Value.ToString());
                if (dt.Rows.Count > 0)
                {
                    if (MessageBox.Show(this, "هل انت متأكد من حذف هذه البيانات", "تأكيد الحذف", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // The cell is cleared before the delete runs, so the grid shows the field
                        // as empty as soon as OK is chosen.
                        dgv_categorys.CurrentRow.Cells[2].Value = "";
                        string s = "delete from arch_categorys_data where value_no=" + dt.Rows[0][0].ToString();
                        access.ExecData(s);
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
        /// Blocks selecting a box that has the sub-box state in column 11 unless its node is
        /// checked, the check acting as the per-box permission flag; user id "0" bypasses it. There
        /// is no try here, so a node whose Name is not a number or a box missing from arch_boxes
        /// raises an exception out of the handler.
        /// </summary>
        private void TreeView1_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            DataTable dt = new DataTable();
            dt = access.SelectData("select * from arch_boxes where box_no ="+ int.Parse(e.Node.Name.ToString()).ToString()+"  ");
            if (dt.Rows[0][11].ToString() == "فرعي")
            {
                if (e.Node.Checked == false && Properties.Settings.Default.user_id!="0")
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
        /// Both the name and the organisation id must be filled; the remaining values are taken
        /// from the controls as they stand, so a combo without a selection contributes an empty
        /// value to the SQL.
        /// </summary>
        private void btn_save_Click_1(object sender, EventArgs e)
        {
            if (txt_file_name.Text == "" || txt_org_id.Text == "")
            {
                MessageBox.Show("بعض القيم فارغة يرجى ملئ الحقول");
            }
            else 
            {
                string save_file = "";
                if (test_insert_and_update == 0)
                {
                    // A fresh unique code is written into the new row so the row can be found
                    // again afterwards; the insert passes '0' as FILE_NO, and the number and
                    // REF_NO the database stores are read back by this code.
                    string file_code = access.get_guid();
                    // Positional insert whose value order must match the arch_files column order
                    // that show_doc reads by index: name at 2, dates at 5 and 6, state index at
                    // 10, alert date at 13 (null when unchecked), type, degree, mode and category
                    // at 15 to 18, the org id at both 19 and 20, shape at 23 and department at 24.
                    // An empty txt_fileDep stores 0 as the department.
                    save_file = "insert into arch_files values" +
                        "('0'," +
                        Properties.Settings.Default.branch_code +",'" +
                        sql_text(txt_file_name.Text) + "','" +
                        sql_text(txt_file_eng_name.Text) + "','" +
                        sql_text(txt_ref_id.Text) + "', '" +
                        cmb_archive_date.Value.ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                        cmb_save_date.Value.ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                        sql_text(txt_file_cue_words.Text) + "','" +
                        sql_text(txt_sender_name.Text) + "','" +
                        sql_text(txt_file_describe.Text) + "','" +
                        cmb_file_state.SelectedIndex.ToString() + "','0','" +
                        cmb_save_date.Value.Year.ToString() + "'," +
                       (cmb_alerting_date.Checked ? "'" + cmb_alerting_date.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'" : "null") + "," +
                        cmb_boxes.SelectedValue + "," +
                        cmb_file_type.SelectedValue + "," +
                        cmb_file_degree.SelectedValue + "," +
                        cmb_sending_mode.SelectedValue + "," +
                        cmb_categorys.SelectedValue + "," +
                        txt_org_id.Text + "," +
                        txt_org_id.Text + ",'" +
                        Properties.Settings.Default.user_id + "','0','" +
                        cmb_doc_shape.Text + "'," +
                        (txt_fileDep.Text==""?"0": txt_fileDep.AccessibleName) + ",'" +
                        file_code + "','" +
                        txt_financial_doc_id.Text+  "','0','0','0','0')";
                        access.ExecData(save_file);
                        DataTable dt= new DataTable();
                        string sql="select  FILE_NO,REF_NO,FILE_CODE from ARCH_FILES where FILE_CODE='" + file_code + "'";
                        dt = access.SelectData(sql);
                        // When the row is found, the form and the inherited file_id and
                        // financial_doc_id switch to the new record so btn_add_documents_Click and
                        // image_scanning work on it.
                        if (dt.Rows.Count >0)
                        {
                            ref_no = dt.Rows[0][1].ToString();
                        txt_file_id.Text = dt.Rows[0][0].ToString();
                        file_id=txt_file_id.Text;
                        financial_doc_id = txt_financial_doc_id.Text;
                        }
                    // Audit row with branch, next ID (maximum plus one), timestamp, form title,
                    // action words, record number and user id; the same shape is written after
                    // updates.
                    string tracing = "insert into Roles_UsersTracing values( " +
                        Properties.Settings.Default.branch_code + "," +
                        access.SelectData("select nvl(max(ID),0)+1 from Roles_UsersTracing").Rows[0][0].ToString() + ",'" +
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                        this.Text + "','اضافة','اضافة وثيقة','" +
                        txt_file_id.Text + "','" +
                        Properties.Settings.Default.user_id + "','')";
                    access.ExecData(tracing);
                        MessageBox.Show("تمت الإضافة بنجاح");
                    // Save is disabled after an insert so a second click does not add another row;
                    // test_insert_and_update stays 0, so updating this record requires loading it
                    // through show_doc first.
                    btn_add_documents.Enabled = true;
                    btn_save.Enabled = false;
                    // Rebinds the non-archived list of the current box so the new record appears;
                    // this query has no search-text or tra_date condition.
                    string sqls= "Select FILE_NO,ARCH_FILES.NAME,ARCH_FILES.BOX_NO,DOC_NAME,FILE_ARCHIVE_DATE,ARCH_BOXES.NAME BOX_NAME "
                    + "from ARCH_FILES,FINANCIAL_DOC_TYPE,ARCH_BOXES where ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID and "
                    + "ARCH_FILES.BOX_NO=ARCH_BOXES.BOX_NO and ARCH_FILES.FINANCIAL_DOC_ID='" + financial_doc_id_ + "' and  ARCH_FILES.userid='" + Properties.Settings.Default.user_id + "' and IS_ARCH=0 ";

                    DataTable dt_files = new DataTable();
                    dt_files = access.SelectData(sqls);
                    try
                    {

                        dgv_arch_files.DataSource = dt_files;
                        dgv_arch_files.Columns["FILE_NO"].HeaderText = "رقم العملية";
                        dgv_arch_files.Columns["NAME"].HeaderText = "وصف العملية";
                        dgv_arch_files.Columns["DOC_NAME"].HeaderText = "نوع العملية";
                        dgv_arch_files.Columns["FILE_ARCHIVE_DATE"].HeaderText = "تاريخ العملية";
                        dgv_arch_files.Columns["BOX_NAME"].HeaderText = "اسم البوكس";

                        dgv_arch_files.Columns["BOX_NO"].Visible = false;
                    }
                    catch (Exception) { }
                }
                else if (test_insert_and_update == 1)
                {
                    // The two update statements differ only in file_alrting_date: the picker's
                    // value when its checkbox is ticked, null otherwise. OrigFileDepID comes from
                    // txt_fileDep.AccessibleName, which starts as "0" and is reset to "0" when the
                    // document shape does not allow a department.
                    if (cmb_alerting_date.Checked)
                    {
                        save_file = "update arch_files set Name='" + sql_text(txt_file_name.Text) + "',EnglishName='" + sql_text(txt_file_eng_name.Text) + "',file_ref='" + sql_text(txt_ref_id.Text) + "',file_archive_date='" + cmb_archive_date.Value.ToString("yyyy-MM-dd HH:mm:ss") + "',file_save_date='" + cmb_save_date.Value.ToString("yyyy-MM-dd HH:mm:ss") + "',file_cue_words='" + sql_text(txt_file_cue_words.Text) + "',file_sender_name='" + sql_text(txt_sender_name.Text) + "',file_describe='" + sql_text(txt_file_describe.Text) + "',file_final_state='" + cmb_file_state.SelectedIndex.ToString() + "',file_alrting_date='" + cmb_alerting_date.Value.ToString("yyyy-MM-dd HH:mm:ss") + "',box_no=" + cmb_boxes.SelectedValue + ",doc_type_no=" + cmb_file_type.SelectedValue + ",degree_no=" + cmb_file_degree.SelectedValue + ",mode_no=" + cmb_sending_mode.SelectedValue + ",category_no=" + cmb_categorys.SelectedValue + ",dep_no=" + txt_org_id.Text + ",org_no=" + txt_org_id.Text   + ",file_shape='" + cmb_doc_shape.Text + "',OrigFileDepID=" + txt_fileDep.AccessibleName + " where file_no='" + txt_file_id.Text + "'";
                    }
                    else
                    {
                        save_file = "update arch_files set Name='" + sql_text(txt_file_name.Text) + "',EnglishName='" + sql_text(txt_file_eng_name.Text) + "',file_ref='" + sql_text(txt_ref_id.Text) + "',file_archive_date='" + cmb_archive_date.Value.ToString("yyyy-MM-dd HH:mm:ss") + "',file_save_date='" + cmb_save_date.Value.ToString("yyyy-MM-dd HH:mm:ss") + "',file_cue_words='" + sql_text(txt_file_cue_words.Text) + "',file_sender_name='" + sql_text(txt_sender_name.Text) + "',file_describe='" + sql_text(txt_file_describe.Text) + "',file_final_state='" + cmb_file_state.SelectedIndex.ToString() + "',file_alrting_date=null,box_no=" + cmb_boxes.SelectedValue + ",doc_type_no=" + cmb_file_type.SelectedValue + ",degree_no=" + cmb_file_degree.SelectedValue + ",mode_no=" + cmb_sending_mode.SelectedValue + ",category_no=" + cmb_categorys.SelectedValue + ",dep_no=" + txt_org_id.Text + ",org_no=" + txt_org_id.Text + ",file_shape='" + cmb_doc_shape.Text + "',OrigFileDepID=" + txt_fileDep.AccessibleName + " where file_no='" + txt_file_id.Text + "'";

                    }
                    access.ExecData(save_file);
                    string tracing = "insert into Roles_UsersTracing values( " +
                        Properties.Settings.Default.branch_code + "," +
                        access.SelectData("select nvl(max(ID),0)+1 from Roles_UsersTracing").Rows[0][0].ToString() + ",'" +
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                        this.Text + "','تعديل','تعديل وثيقة','" +
                        txt_file_id.Text + "','" +
                        Properties.Settings.Default.user_id + "','')";
                    access.ExecData(tracing);
                    MessageBox.Show("تم التعديل بنجاح");
                }
            }
        }
        private void btn_new_Click(object sender, EventArgs e)
        {
            // Back to insert mode with cleared fields; txt_file_id keeps its text, and the insert
            // itself does not use that value.
            test_insert_and_update = 0;
            new_file();
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Loads one record into the form by record number and financial document id within the
        /// current branch, reading columns by the positions the insert in btn_save_Click_1 writes,
        /// and then switches to update mode. A failure in the first block leaves earlier field
        /// values in place but still runs the second block.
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

                // Empty ids become "0" so the statement stays well formed; when no row comes back,
                // Rows[0] throws and the catch leaves the previous values and the previous mode.
                file_id = file_id == "" ? "0" : file_id;
                financial_doc_id = financial_doc_id == "" ? "0" : financial_doc_id;
                DataTable dt_file = new DataTable();
                string up_sql = "select * from arch_files where BranchID=" + Properties.Settings.Default.branch_code + " and file_no='" + file_id + "' and financial_doc_id='" + financial_doc_id + "'";
                dt_file = access.SelectData(up_sql);
                txt_file_name.Text = dt_file.Rows[0][2].ToString();
                txt_file_eng_name.Text = dt_file.Rows[0][3].ToString();
                txt_ref_id.Text = dt_file.Rows[0][4].ToString();
                cmb_archive_date.Value = Convert.ToDateTime(dt_file.Rows[0][5]);
                cmb_save_date.Value = Convert.ToDateTime(dt_file.Rows[0][6]);
                txt_file_cue_words.Text = dt_file.Rows[0][7].ToString();
                txt_sender_name.Text = dt_file.Rows[0][8].ToString();
                txt_file_describe.Text = dt_file.Rows[0][9].ToString();
                // file_final_state holds the combo index as text, so "1" selects the second state
                // item.
                cmb_file_state.SelectedIndex = Convert.ToInt16(dt_file.Rows[0][10].ToString());
                cmb_alerting_date.Checked = false;
                // A null alert date reads back as an empty string, which leaves the picker
                // unchecked.
                if (dt_file.Rows[0][13].ToString() != "")
                {
                    cmb_alerting_date.Checked = true;
                    cmb_alerting_date.Value = Convert.ToDateTime(dt_file.Rows[0][13]);
                }
                // Assigning cmb_categorys.SelectedValue fires cmb_categorys_SelectedValueChanged
                // only when the category actually changes, which is why the second block below
                // rebuilds the field grid every time.
                cmb_file_type.SelectedValue = dt_file.Rows[0][15];
                cmb_file_degree.SelectedValue = dt_file.Rows[0][16];
                cmb_sending_mode.SelectedValue = dt_file.Rows[0][17];
                cmb_categorys.SelectedValue = dt_file.Rows[0][18];
                cmb_doc_shape.Text = dt_file.Rows[0][23].ToString();
                txt_fileDep.AccessibleName = dt_file.Rows[0][24].ToString();
                ref_no = dt_file.Rows[0]["ref_no"].ToString();

                // "0" means no department is stored, so the name is looked up only for another id.
                if (txt_fileDep.AccessibleName != "0")
                {
                    txt_fileDep.Text = access.SelectData("select Name from arch_departments where BranchID=" + Properties.Settings.Default.branch_code + " and dep_no=" + txt_fileDep.AccessibleName).Rows[0][0].ToString();
                }
                //--------------------------
                txt_org_id.Text = Properties.Settings.Default.archive_type == "داخلي" ? dt_file.Rows[0][19].ToString() : dt_file.Rows[0][20].ToString();//orgs
                // From here Save updates this record instead of inserting a new one.
                test_insert_and_update = 1;
                btn_add_documents.Enabled = true;
                btn_save.Enabled = true;
            }
            catch (Exception)
            {

            }
            try
            {
                dgv_categorys.Columns.RemoveAt(3);
                DataTable dt = new DataTable();
                dt = access.SelectData("select fields.field_no,field_name اسم_الحقل,'' نص_قيمة_الحقل from arch_categorys_setting fields,arch_file_categorys cate where fields.category_no=cate.category_no and cate.category_no=" + cmb_categorys.SelectedValue);
                dgv_categorys.DataSource = dt;
                dgv_categorys.Columns[0].Visible = false;
                dgv_categorys.Columns[1].Width = 100;
                dgv_categorys.Columns[1].ReadOnly = true;
                DataTable dt_fields_data = new DataTable();
                dt_fields_data = access.SelectData("select* from arch_categorys_data where category_no=" + cmb_categorys.SelectedValue + " and file_no='" + txt_file_id.Text + "'");
                if (dt_fields_data.Rows.Count > 0)
                {
                    foreach (DataGridViewRow row in dgv_categorys.Rows)
                    {
                        foreach (DataRow value in dt_fields_data.Rows)
                        {
                            // Pairs each grid row's hidden field_no with the stored row whose
                            // index 2 is field_no and copies the value from index 4, comparing
                            // every grid row with every stored value.
                            if (row.Cells[0].Value.ToString() == value[2].ToString())
                            {
                                row.Cells[2].Value = value[4].ToString();
                            }
                        }
                    }
                }
                // The button column is inserted after the values are filled, so the shared dgvbtn
                // is back at index 3 for painting and delete clicks.
                dgv_categorys.Columns.Insert(3, dgvbtn);
                if (dgv_categorys.RowCount > 0)
                {
                    DataGridViewButtonCell button = (DataGridViewButtonCell)dgv_categorys.CurrentRow.Cells[3];
                }
                DataTable dt_doc = new DataTable();
                // The Arabic aliases become the dgv_doc column names; dgv_doc_CellDoubleClick
                // reads the attachment code and the extension by the aliases كود_المرفق and
                // الأمتداد.
                dt_doc = access.SelectData("select doc_no تسلسل_المرفق ,Name اسم_المرفق,file_name اسم_العملية,doc_archive_date تاريخ_الأرشفة,doc_type الأمتداد,doc_path,doc_data,ref_no كود_المرفق ,is_arch هل_تم_الارشفة from arch_documents where file_no='" + file_id + "' and financial_doc_id='" + financial_doc_id + "'");
                try
                {
                    dgv_doc.DataSource = dt_doc;

                    dgv_doc.Columns[5].Visible = false;
                    dgv_doc.Columns[6].Visible = false;
                }
                catch (Exception) { }
                dgv_doc.RefreshEdit();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Opens SearchForm for the selected box and then loads whatever record number the dialog
        /// left in the inherited file_id. This lookup filters on the record number and branch only,
        /// and its attachment query selects fewer columns than show_doc's, without the كود_المرفق
        /// code column.
        /// </summary>
        private void btn_search_Click_1(object sender, EventArgs e)
        {
            try
            {
                file_id = txt_file_id.Text;
                financial_doc_id = txt_financial_doc_id.Text;
                SearchForm search = new SearchForm(this, "ArchiveFiles", cmb_boxes.SelectedValue.ToString());
                search.ShowDialog();
                txt_file_id.Text = file_id;
                txt_financial_doc_id.Text = financial_doc_id;
                file_id = file_id == "" ? "0" : file_id;
                financial_doc_id = financial_doc_id == "" ? "0" : financial_doc_id;
                DataTable dt_file = new DataTable();
                string up_sql = "select * from arch_files where BranchID=" + Properties.Settings.Default.branch_code + " and file_no='" + file_id + "'";
                dt_file = access.SelectData(up_sql);
                txt_file_name.Text = dt_file.Rows[0][2].ToString();
                txt_file_eng_name.Text = dt_file.Rows[0][3].ToString();
                txt_ref_id.Text = dt_file.Rows[0][4].ToString();
                cmb_archive_date.Value = Convert.ToDateTime(dt_file.Rows[0][5]);
                cmb_save_date.Value = Convert.ToDateTime(dt_file.Rows[0][6]);
                txt_file_cue_words.Text = dt_file.Rows[0][7].ToString();
                txt_sender_name.Text = dt_file.Rows[0][8].ToString();
                txt_file_describe.Text = dt_file.Rows[0][9].ToString();
                cmb_file_state.SelectedIndex = Convert.ToInt16(dt_file.Rows[0][10].ToString());
                cmb_alerting_date.Checked = false;
                if (dt_file.Rows[0][13].ToString() != "")
                {
                    cmb_alerting_date.Checked = true;
                    cmb_alerting_date.Value = Convert.ToDateTime(dt_file.Rows[0][13]);
                }
                cmb_file_type.SelectedValue = dt_file.Rows[0][15];
                cmb_file_degree.SelectedValue = dt_file.Rows[0][16];
                cmb_sending_mode.SelectedValue = dt_file.Rows[0][17];
                cmb_categorys.SelectedValue = dt_file.Rows[0][18];
                cmb_doc_shape.Text = dt_file.Rows[0][23].ToString();
                txt_fileDep.AccessibleName = dt_file.Rows[0][24].ToString();
                ref_no = dt_file.Rows[0]["ref_no"].ToString();
                if (txt_fileDep.AccessibleName != "0")
                {
                    txt_fileDep.Text = access.SelectData("select Name from arch_departments where BranchID=" + Properties.Settings.Default.branch_code + " and dep_no=" + txt_fileDep.AccessibleName).Rows[0][0].ToString();
                }

                //--------------------------
                txt_org_id.Text = Properties.Settings.Default.archive_type == "داخلي" ? dt_file.Rows[0][19].ToString() : dt_file.Rows[0][20].ToString();//orgs
                test_insert_and_update = 1;
                btn_add_documents.Enabled = true;
                btn_save.Enabled = true;
            }
            catch (Exception)
            {

            }
            try
            {
                dgv_categorys.Columns.RemoveAt(3);
                DataTable dt = new DataTable();
                dt = access.SelectData("select fields.field_no,field_name اسم_الحقل,'' نص_قيمة_الحقل from arch_categorys_setting fields,arch_file_categorys cate where fields.category_no=cate.category_no and cate.category_no=" + cmb_categorys.SelectedValue);
                dgv_categorys.DataSource = dt;
                dgv_categorys.Columns[0].Visible = false;
                dgv_categorys.Columns[1].Width = 100;
                dgv_categorys.Columns[1].ReadOnly = true;
                DataTable dt_fields_data = new DataTable();
                dt_fields_data = access.SelectData("select* from arch_categorys_data where category_no=" + cmb_categorys.SelectedValue + " and file_no='" + txt_file_id.Text + "'");
                if (dt_fields_data.Rows.Count > 0)
                {
                    foreach (DataGridViewRow row in dgv_categorys.Rows)
                    {
                        foreach (DataRow value in dt_fields_data.Rows)
                        {
                            if (row.Cells[0].Value.ToString() == value[2].ToString())
                            {
                                row.Cells[2].Value = value[4].ToString();
                            }
                        }
                    }
                }
                dgv_categorys.Columns.Insert(3, dgvbtn);
                if (dgv_categorys.RowCount > 0)
                {
                    DataGridViewButtonCell button = (DataGridViewButtonCell)dgv_categorys.CurrentRow.Cells[3];
                }
                DataTable dt_doc = new DataTable();
                dt_doc = access.SelectData("select doc_no ,Name اسم_المرفق,file_name اسم_العملية,doc_archive_date تاريخ_الأرشفة,doc_type الأمتداد,doc_path,doc_data from arch_documents where file_no='" + file_id + "'");
                dgv_doc.DataSource = dt_doc;
            }
            catch
            { }
        }
        /// <summary>
        /// Cancels every user attempt to check or uncheck a node, so checked states change only
        /// from code; TreeView1_BeforeSelect treats them as box permissions.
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
        /// Runs in two independent stages: first it previews the attachment as an image by asking
        /// access.show_doc for Base64 data, then it writes the stored bytes to a file and opens it
        /// with the program registered for its extension. A failure in the preview does not stop
        /// the file stage.
        /// </summary>
        private void dgv_doc_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_doc.Rows.Count > 0)
            {
                try { 
                string img_data = access.show_doc(dgv_doc.CurrentRow.Cells["كود_المرفق"].Value.ToString(),                  
                    "0", financial_doc_id, dgv_doc.CurrentRow.Cells["الأمتداد"].Value.ToString());
                    picrb_show_doc.Image = access.ConvertBase64ToImage(img_data);
            }
        catch (Exception)
        {

            }

                try
                {
                    DataTable dt_doc = new DataTable();

                    // doc_no comes from column 0 of the current row, which holds doc_no in both
                    // attachment queries of this form.
                    string sel = "select * from arch_documents where file_no='" + txt_file_id.Text + "' and doc_no=" + dgv_doc.CurrentRow.Cells[0].Value.ToString();
                    dt_doc = access.SelectData(sel);
                    string path = dt_doc.Rows[0]["Name"].ToString();
                    string ext = dt_doc.Rows[0]["doc_type"].ToString();
                    // Name and doc_type are joined as they are, so "invoice" and ".pdf" give
                    // "invoice.pdf"; GetFileName keeps only the last path segment, so the file
                    // lands in the working directory, and an empty, "." or ".." result stops here.
                    string filepath = Path.GetFileName(path + ext);
                    if (string.IsNullOrEmpty(filepath) || filepath == "." || filepath == "..")
                    {
                        return;
                    }
                    byte[] file_image = access.get_image(dt_doc.Rows[0]["doc_data"].ToString());
                    // FileMode.Create overwrites an existing file of the same name before the new
                    // bytes are written.
                    using (FileStream fs = new FileStream(filepath, FileMode.Create))
                        fs.Write(file_image, 0, file_image.Length);
                    System.Diagnostics.Process.Start(filepath);
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Puts the current department id and name into the inherited dep_id and dep_name, opens
        /// the department search, and copies back whatever the dialog left there, so closing it
        /// without a choice keeps the current values.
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
            // Only the third shape item enables picking a department; every other shape clears it
            // and sets the stored id back to "0", the value the insert and update write for no
            // department.
            if (cmb_doc_shape.SelectedIndex == 2)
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

        /// <summary>
        /// Reads the selected box's financial document id and box type; the id becomes the filter
        /// for every file list, and the type is copied into the in-memory archive_type setting used
        /// by txt_org_id_TextChanged and show_doc. It then reloads the list through
        /// chk_files_is_arch_CheckedChanged, which also clears the loaded record.
        /// </summary>
        private void cmb_boxes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_boxes.Items.Count > 0)
            {

                string sql = "select distinct FINANCIAL_DOC_ID,box_type from ARCH_BOXES where  BOX_no='" + cmb_boxes.SelectedValue + "'";
                DataTable dt = new DataTable();
                dt = access.SelectData(sql);
                if (dt.Rows.Count > 0)
                {
                    txt_financial_doc_id.Text = dt.Rows[0][0].ToString();
                    financial_doc_id_ = txt_financial_doc_id.Text;
                    Properties.Settings.Default.archive_type = dt.Rows[0][1].ToString();
                    chk_files_is_arch_CheckedChanged(sender, e);

                }
            }
        }

        private void dgv_arch_files_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgv_arch_files.Rows.Count > 0)
                {

                    // The record number comes from the clicked row and the financial document id
                    // from the current box, so show_doc finds only records of the box type in
                    // view.
                    show_doc(dgv_arch_files.CurrentRow.Cells["FILE_NO"].Value.ToString()
                    ,
                    financial_doc_id_
                    , dgv_arch_files.CurrentRow.Cells["BOX_NO"].Value.ToString());
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Rebinds the record list to archived or non-archived records of the current box, ignoring
        /// the search text, and then clears the record number, name, attachment grid and preview so
        /// no record from the old list stays selected.
        /// </summary>
        private void chk_files_is_arch_CheckedChanged(object sender, EventArgs e)
        {


            try
            {

                if (chk_files_is_arch.Checked == true)
                {
                    string sql = "Select FILE_NO,ARCH_FILES.NAME,ARCH_FILES.BOX_NO,DOC_NAME,FILE_ARCHIVE_DATE,ARCH_BOXES.NAME BOX_NAME "
                    + "from ARCH_FILES,FINANCIAL_DOC_TYPE,ARCH_BOXES where ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID and "
                    + "ARCH_FILES.BOX_NO=ARCH_BOXES.BOX_NO and ARCH_FILES.FINANCIAL_DOC_ID='" + financial_doc_id_ + "' and  ARCH_FILES.userid='" + Properties.Settings.Default.user_id + "' and IS_ARCH=1 ";

                    DataTable dt = new DataTable();
                    dt = access.SelectData(sql);
                    try
                    {
                        dgv_arch_files.DataSource = dt;
                        dgv_arch_files.Columns["FILE_NO"].HeaderText = "رقم العملية";
                        dgv_arch_files.Columns["NAME"].HeaderText = "وصف العملية";
                        dgv_arch_files.Columns["DOC_NAME"].HeaderText = "نوع العملية";
                        dgv_arch_files.Columns["FILE_ARCHIVE_DATE"].HeaderText = "تاريخ العملية";
                        dgv_arch_files.Columns["BOX_NAME"].HeaderText = "اسم البوكس";

                        dgv_arch_files.Columns["BOX_NO"].Visible = false;
                    }
                    catch (Exception) { }
                }
                else
                {
                    string sql = "Select FILE_NO,ARCH_FILES.NAME,ARCH_FILES.BOX_NO,DOC_NAME,FILE_ARCHIVE_DATE,ARCH_BOXES.NAME BOX_NAME "
                      + "from ARCH_FILES,FINANCIAL_DOC_TYPE,ARCH_BOXES where ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID and "
                      + "ARCH_FILES.BOX_NO=ARCH_BOXES.BOX_NO and ARCH_FILES.FINANCIAL_DOC_ID='" + financial_doc_id_ + "' and  ARCH_FILES.userid='" + Properties.Settings.Default.user_id + "' and IS_ARCH=0 ";

                    DataTable dt = new DataTable();
                    dt = access.SelectData(sql);
                    try
                    {

                        dgv_arch_files.DataSource = dt;
                        dgv_arch_files.Columns["FILE_NO"].HeaderText = "رقم العملية";
                        dgv_arch_files.Columns["NAME"].HeaderText = "وصف العملية";
                        dgv_arch_files.Columns["DOC_NAME"].HeaderText = "نوع العملية";
                        dgv_arch_files.Columns["FILE_ARCHIVE_DATE"].HeaderText = "تاريخ العملية";
                        dgv_arch_files.Columns["BOX_NAME"].HeaderText = "اسم البوكس";

                        dgv_arch_files.Columns["BOX_NO"].Visible = false;
                    }
                    catch (Exception) { }
                }
                //-----------------
                txt_file_id.Text = "";
                txt_file_name.Text = "";
                dgv_doc.DataSource = null;
                //-----------------------
                picrb_show_doc.Image = null;
            }
            catch (Exception) { }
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
        /// Same hand-off as txt_fileDep_DoubleClick but for the organisation; setting txt_org_id
        /// first triggers txt_org_id_TextChanged, and the name is then overwritten with the one
        /// returned by the dialog.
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
        /// Stores the chosen box as the persisted parent setting and takes column 10 of its row as
        /// archive_type and column 11 as its type. A main box disables record editing and sets mode
        /// 2; any other box enables it, proposes the next record number and switches to insert
        /// mode.
        /// </summary>
        private void TreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                test_insert_and_update = 2;
                txt_file_id.Text = "";
                new_file();
                Properties.Settings.Default.parent = int.Parse(e.Node.Name.ToString());
                Properties.Settings.Default.namepox = e.Node.Text.ToString();
                Properties.Settings.Default.Save();
                DataTable dt = new DataTable();
                dt = access.SelectData("select * from arch_boxes where box_no =" + Properties.Settings.Default.parent.ToString() + "  ");
                Properties.Settings.Default.archive_type = dt.Rows[0][10].ToString();
                Properties.Settings.Default.Save();
                box_type = dt.Rows[0][11].ToString();
                if (dt.Rows[0][11].ToString() == "رئيسي")
                {

                    group_file_operation.Enabled = false;
                    بوكسجديدToolStripMenuItem.Enabled = true;
                    dgv_categorys.Enabled = false;
                }
                else
                {
                    panel1.Enabled = true;
                    group_file_operation.Enabled = true;
                    بوكسجديدToolStripMenuItem.Enabled = false;
                    dgv_categorys.Enabled = true;
                    // The proposed number is the table maximum plus one: with 57 as the highest
                    // FILE_NO the box shows 58, and nvl gives 1 for an empty table.
                    txt_file_id.Text = access.SelectData("select nvl(max(file_no),0)+1 from arch_files").Rows[0][0].ToString();
                    test_insert_and_update = 0;
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Fills the lookup combos, the initial field grid, the button column, an empty attachment
        /// grid and the record list, then binds the box list, whose selection change reloads the
        /// record list with the box's financial document id. TabPage3, the attachment page, is the
        /// page left selected.
        /// </summary>
        private void ArchiveFiles_Load(object sender, EventArgs e)
        {
            TabControl1.SelectedTab = TabPage1;
            TabControl1.SelectedTab = TabPage3;
            cmb_doc_shape.SelectedIndex = 0;
            TabControl1.SelectedTab = TabPage3;
            #region cmb_categorys
            // Each lookup combo shows the Name column and returns the table's id column as
            // SelectedValue, which the insert and update write as raw numbers.
            cmb_file_type.DisplayMember = "Name";
            cmb_file_type.ValueMember = "doc_type_no";
            DataTable dt = new DataTable();
            dt = access.SelectData("select * from arch_doc_type ");
            cmb_file_type.DataSource = dt;

            cmb_file_degree.DisplayMember = "Name";
            cmb_file_degree.ValueMember = "degree_no";
            DataTable dt_dgrees = new DataTable();
            dt_dgrees = access.SelectData("select * from arch_degrees ");
            cmb_file_degree.DataSource = dt_dgrees;

            cmb_sending_mode.DisplayMember = "Name";
            cmb_sending_mode.ValueMember = "mode_no";
            DataTable dt_send_mode = new DataTable();
            dt_send_mode = access.SelectData("select * from arch_send_modes ");
            cmb_sending_mode.DataSource = dt_send_mode;

            cmb_categorys.DisplayMember = "Name";
            cmb_categorys.ValueMember = "category_no";
            DataTable dt_categorys = new DataTable();
            dt_categorys = access.SelectData("select * from arch_file_categorys ");
            cmb_categorys.DataSource = dt_categorys;
            //-----------
            DataTable fld_ctg = new DataTable();
            // The first field grid shows category 1; cmb_categorys_SelectedValueChanged and
            // show_doc rebuild it later for other categories.
            fld_ctg = access.SelectData("select fields.field_no,field_name اسم_الحقل,'' نص_قيمة_الحقل "
                    + "from arch_categorys_setting fields,arch_file_categorys cate "
                    + "where fields.category_no=cate.category_no and cate.category_no=1");
            dgv_categorys.DataSource = fld_ctg;
            dgv_categorys.Columns[0].Visible = false;
            dgv_categorys.Columns[1].Width = 100;
            dgv_categorys.Columns[1].ReadOnly = true;
            #endregion
            try {
                cmb_categorys.SelectedIndex = 0;

                cmb_file_state.SelectedIndex = 0;
                // dgvbtn is configured once here; every later rebuild removes and reinserts this
                // same instance at index 3.
                dgvbtn.ValueType = typeof(bool);
                dgvbtn.Name = "Check";
                dgvbtn.HeaderText = "حذف";


                dgv_categorys.Columns.Insert(3, dgvbtn);
                dgv_categorys.Columns[3].Width = 40;

                DataTable dt_doc = new DataTable();
                // file_no '0' is queried only to obtain the attachment columns, so the grid can be
                // laid out before any record is loaded.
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
                catch (Exception) { }

                TabControl1.SelectedTab = TabPage1;
                TabControl1.SelectedTab = TabPage3;
                // financial_doc_id_ is normally still empty at this point, so this list matches no
                // financial document until the box binding below selects a box and reloads it.
                string sql = "Select FILE_NO,ARCH_FILES.NAME,ARCH_FILES.BOX_NO,DOC_NAME,FILE_ARCHIVE_DATE,ARCH_BOXES.NAME BOX_NAME "
                    + "from ARCH_FILES,FINANCIAL_DOC_TYPE,ARCH_BOXES where ARCH_FILES.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID and "
                    + "ARCH_FILES.BOX_NO=ARCH_BOXES.BOX_NO and ARCH_FILES.FINANCIAL_DOC_ID='" + financial_doc_id_ + "' and  ARCH_FILES.userid='" + Properties.Settings.Default.user_id + "' and IS_ARCH=0 " + tra_date;

                DataTable dts = new DataTable();
                dts = access.SelectData(sql);
                try
                {

                    dgv_arch_files.DataSource = dts;
                    dgv_arch_files.Columns["FILE_NO"].HeaderText = "رقم العملية";
                    dgv_arch_files.Columns["NAME"].HeaderText = "وصف العملية";
                    dgv_arch_files.Columns["DOC_NAME"].HeaderText = "نوع العملية";
                    dgv_arch_files.Columns["FILE_ARCHIVE_DATE"].HeaderText = "تاريخ العملية";
                    dgv_arch_files.Columns["BOX_NAME"].HeaderText = "اسم البوكس";

                    dgv_arch_files.Columns["BOX_NO"].Visible = false;
                }
                catch (Exception) { }
                try
                {
                    DataTable dts2 = new DataTable();

                    // The box list is bound twice, first to every sub-box and then to the
                    // sub-boxes the user holds in ARCH_BOXES_PRIV; each binding can fire
                    // cmb_boxes_SelectedIndexChanged and reload the record list.
                    cmb_boxes.DisplayMember = "Name";
                    cmb_boxes.ValueMember = "box_no";
                    dts2 = access.SelectData("select * from arch_boxes where box_state='فرعي' ");
                    cmb_boxes.DataSource = dts2;

                    cmb_boxes.DisplayMember = "Name";
                    cmb_boxes.ValueMember = "box_no";
                    dts2 = new DataTable();
                    dts2 = access.SelectData("select * from arch_boxes where box_state='فرعي' and "
                        + " box_no in(select box_no from ARCH_BOXES_PRIV where USERID= '"
                        + Properties.Settings.Default.user_id + "' )");
                    cmb_boxes.DataSource = dts2;
                }
                catch (Exception)
                {}
            }
            catch
            { }
        }

        #region designer

        /// <summary>
        /// Designer-created controls; show_doc and btn_save_Click_1 address many of them by name,
        /// so renaming one needs the matching code changes.
        /// </summary>
        internal DateTimePicker cmb_save_date;
        internal DevExpress.XtraEditors.GroupControl GroupBox1;
        internal Label Label1;
        internal DevExpress.XtraEditors.GroupControl GroupBox8;
        internal DevExpress.XtraEditors.GroupControl group_file_operation;
        internal TabControl TabControl1;
        internal TabPage TabPage1;
        internal DevExpress.XtraEditors.GroupControl GroupBox6;
        internal DataGridView dgv_categorys;
        internal ComboBox cmb_categorys;
        internal Label Label17;
        internal TabPage TabPage2;
        internal DevExpress.XtraEditors.GroupControl GroupBox7;
        internal DataGridView dgv_doc;
        internal TabPage TabPage3;
        internal Label Label9;
        internal DevExpress.XtraEditors.GroupControl GroupBox2;
        internal DateTimePicker cmb_archive_date;
        internal Label Label8;
        internal TextBox txt_org_id;
        internal TextBox txt_org_name;
        internal ComboBox cmb_sending_mode;
        internal DevExpress.XtraEditors.GroupControl GroupBox4;
        internal Label Label14;
        internal TextBox txt_sender_name;
        internal Label Label13;
        internal Label Label12;
        internal TextBox txt_file_cue_words;
        internal Label Label16;
        internal TextBox txt_file_describe;
        internal Label Label15;
        internal DevExpress.XtraEditors.GroupControl GroupBox5;
        internal TextBox txt_ref_id;
        internal Label Label11;
        internal ComboBox cmb_file_degree;
        internal ComboBox cmb_file_type;
        internal Label Label7;
        internal Label Label6;
        internal TextBox txt_file_eng_name;
        internal Label Label5;
        internal TextBox txt_file_name;
        internal Label Label3;
        internal TextBox txt_file_id;
        internal Label Label4;
        internal DevExpress.XtraEditors.GroupControl GroupBox3;
        private Panel panel1;
        private ContextMenuStrip contextMenuStrip1;
        private TextBox textBox2;
        private Label label19;
        private ToolStripMenuItem بوكسجديدToolStripMenuItem;
        private ToolStripMenuItem تعديلToolStripMenuItem;
        private ToolStripMenuItem حذفToolStripMenuItem;
        private ImageList imageList1;
        internal Button btn_barcode_printing;
        internal DevExpress.XtraEditors.GroupControl GroupBox10;
        internal ComboBox cmb_file_state;
        internal Label Label18;
        internal DateTimePicker cmb_alerting_date;
        internal Label Label10;
        internal Button btn_add_documents;
        private DevExpress.XtraEditors.SimpleButton btn_save;
        private DevExpress.XtraEditors.SimpleButton btn_new;
        private DevExpress.XtraEditors.SimpleButton btn_search;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        internal ComboBox cmb_doc_shape;
        internal Label label20;
        internal TextBox txt_fileDep;
        internal Label label21;
        private RibbonStatusBar ribbonStatusBar1;
        private RibbonControl ribbonControl1;
        internal TextBox txt_financial_doc_id;
        private DataGridView dgv_arch_files;
        private CheckBox chk_files_is_arch;
        private PictureBox picrb_show_doc;
        internal ComboBox cmb_boxes;
        private IContainer components = null;

        /// <summary>
        /// Disposes the designer component container, which owns the context menu and image list,
        /// before the base form disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires the handlers used above: btn_save runs
        /// btn_save_Click_1 and btn_search runs btn_search_Click_1, while btn_search starts
        /// disabled. txt_org_id starts disabled with "1", txt_fileDep.AccessibleName starts at "0"
        /// for no department, and cmb_file_state gets two items whose index is what gets saved.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ArchiveFiles_manag));
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            cmb_save_date = new DateTimePicker();
            GroupBox1 = new DevExpress.XtraEditors.GroupControl();
            cmb_boxes = new ComboBox();
            Label1 = new Label();
            GroupBox8 = new DevExpress.XtraEditors.GroupControl();
            chk_files_is_arch = new CheckBox();
            dgv_arch_files = new DataGridView();
            textBox2 = new TextBox();
            label19 = new Label();
            contextMenuStrip1 = new ContextMenuStrip(components);
            بوكسجديدToolStripMenuItem = new ToolStripMenuItem();
            تعديلToolStripMenuItem = new ToolStripMenuItem();
            حذفToolStripMenuItem = new ToolStripMenuItem();
            imageList1 = new ImageList(components);
            group_file_operation = new DevExpress.XtraEditors.GroupControl();
            btn_search = new DevExpress.XtraEditors.SimpleButton();
            btn_close = new DevExpress.XtraEditors.SimpleButton();
            btn_new = new DevExpress.XtraEditors.SimpleButton();
            btn_save = new DevExpress.XtraEditors.SimpleButton();
            TabControl1 = new TabControl();
            TabPage3 = new TabPage();
            GroupBox7 = new DevExpress.XtraEditors.GroupControl();
            btn_add_documents = new Button();
            dgv_doc = new DataGridView();
            TabPage1 = new TabPage();
            GroupBox6 = new DevExpress.XtraEditors.GroupControl();
            dgv_categorys = new DataGridView();
            cmb_categorys = new ComboBox();
            Label17 = new Label();
            TabPage2 = new TabPage();
            btn_barcode_printing = new Button();
            GroupBox10 = new DevExpress.XtraEditors.GroupControl();
            cmb_file_state = new ComboBox();
            Label18 = new Label();
            cmb_alerting_date = new DateTimePicker();
            Label10 = new Label();
            picrb_show_doc = new PictureBox();
            Label9 = new Label();
            GroupBox2 = new DevExpress.XtraEditors.GroupControl();
            cmb_archive_date = new DateTimePicker();
            Label8 = new Label();
            txt_org_id = new TextBox();
            txt_org_name = new TextBox();
            cmb_sending_mode = new ComboBox();
            GroupBox4 = new DevExpress.XtraEditors.GroupControl();
            Label14 = new Label();
            txt_sender_name = new TextBox();
            Label13 = new Label();
            Label12 = new Label();
            txt_file_cue_words = new TextBox();
            Label16 = new Label();
            txt_file_describe = new TextBox();
            Label15 = new Label();
            GroupBox5 = new DevExpress.XtraEditors.GroupControl();
            txt_ref_id = new TextBox();
            Label11 = new Label();
            cmb_file_degree = new ComboBox();
            cmb_file_type = new ComboBox();
            Label7 = new Label();
            Label6 = new Label();
            txt_file_eng_name = new TextBox();
            Label5 = new Label();
            txt_file_name = new TextBox();
            Label3 = new Label();
            txt_file_id = new TextBox();
            Label4 = new Label();
            GroupBox3 = new DevExpress.XtraEditors.GroupControl();
            txt_financial_doc_id = new TextBox();
            txt_fileDep = new TextBox();
            label21 = new Label();
            cmb_doc_shape = new ComboBox();
            label20 = new Label();
            panel1 = new Panel();
            ribbonStatusBar1 = new RibbonStatusBar();
            ribbonControl1 = new RibbonControl();
            ((ISupportInitialize)GroupBox1).BeginInit();
            GroupBox1.SuspendLayout();
            ((ISupportInitialize)GroupBox8).BeginInit();
            GroupBox8.SuspendLayout();
            ((ISupportInitialize)dgv_arch_files).BeginInit();
            contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize)group_file_operation).BeginInit();
            group_file_operation.SuspendLayout();
            TabControl1.SuspendLayout();
            TabPage3.SuspendLayout();
            ((ISupportInitialize)GroupBox7).BeginInit();
            GroupBox7.SuspendLayout();
            ((ISupportInitialize)dgv_doc).BeginInit();
            TabPage1.SuspendLayout();
            ((ISupportInitialize)GroupBox6).BeginInit();
            GroupBox6.SuspendLayout();
            ((ISupportInitialize)dgv_categorys).BeginInit();
            TabPage2.SuspendLayout();
            ((ISupportInitialize)GroupBox10).BeginInit();
            GroupBox10.SuspendLayout();
            ((ISupportInitialize)picrb_show_doc).BeginInit();
            ((ISupportInitialize)GroupBox2).BeginInit();
            GroupBox2.SuspendLayout();
            ((ISupportInitialize)GroupBox4).BeginInit();
            GroupBox4.SuspendLayout();
            ((ISupportInitialize)GroupBox5).BeginInit();
            GroupBox5.SuspendLayout();
            ((ISupportInitialize)GroupBox3).BeginInit();
            GroupBox3.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)ribbonControl1).BeginInit();
            SuspendLayout();
            // cmb_save_date
            cmb_save_date.Format = DateTimePickerFormat.Custom;
            cmb_save_date.Location = new Point(32, 10);
            cmb_save_date.Name = "cmb_save_date";
            cmb_save_date.Size = new Size(123, 20);
            cmb_save_date.TabIndex = 100;
            // GroupBox1
            GroupBox1.Controls.Add(txt_financial_doc_id);
            GroupBox1.Controls.Add(cmb_boxes);
            GroupBox1.Controls.Add(Label1);
            GroupBox1.Location = new Point(8, 1);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(441, 39);
            GroupBox1.TabIndex = 71;
            // cmb_boxes
            cmb_boxes.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_boxes.Font = new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cmb_boxes.ForeColor = Color.Blue;
            cmb_boxes.FormattingEnabled = true;
            cmb_boxes.Location = new Point(140, 13);
            cmb_boxes.Name = "cmb_boxes";
            cmb_boxes.RightToLeft = RightToLeft.Yes;
            cmb_boxes.Size = new Size(213, 23);
            cmb_boxes.TabIndex = 35;
            cmb_boxes.SelectedIndexChanged += new EventHandler(cmb_boxes_SelectedIndexChanged);
            // Label1
            Label1.AutoSize = true;
            Label1.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label1.ForeColor = Color.Navy;
            Label1.Location = new Point(358, 16);
            Label1.Name = "Label1";
            Label1.Size = new Size(40, 15);
            Label1.TabIndex = 0;
            Label1.Text = "البوكس";
            // GroupBox8
            GroupBox8.Controls.Add(chk_files_is_arch);
            GroupBox8.Controls.Add(dgv_arch_files);
            GroupBox8.Controls.Add(textBox2);
            GroupBox8.Controls.Add(label19);
            GroupBox8.Location = new Point(509, 48);
            GroupBox8.Name = "GroupBox8";
            GroupBox8.Size = new Size(580, 330);
            GroupBox8.TabIndex = 76;
            GroupBox8.Text = "بيانات الحركات";
            GroupBox8.Paint += new PaintEventHandler(GroupBox8_Paint);
            // chk_files_is_arch
            chk_files_is_arch.AutoSize = true;
            chk_files_is_arch.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            chk_files_is_arch.ForeColor = Color.FromArgb(0, 0, 64);
            chk_files_is_arch.Location = new Point(408, 42);
            chk_files_is_arch.Name = "chk_files_is_arch";
            chk_files_is_arch.Size = new Size(160, 21);
            chk_files_is_arch.TabIndex = 245;
            chk_files_is_arch.Text = "استعراض العمليات المؤرشفة";
            chk_files_is_arch.UseVisualStyleBackColor = true;
            chk_files_is_arch.CheckedChanged += new EventHandler(chk_files_is_arch_CheckedChanged);
            // dgv_arch_files
            dgv_arch_files.AllowUserToAddRows = false;
            dgv_arch_files.AllowUserToDeleteRows = false;
            dgv_arch_files.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv_arch_files.BackgroundColor = Color.FromArgb(236, 255, 254);
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Times New Roman", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgv_arch_files.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgv_arch_files.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgv_arch_files.DefaultCellStyle = dataGridViewCellStyle2;
            dgv_arch_files.GridColor = Color.FromArgb(64, 64, 64);
            dgv_arch_files.Location = new Point(7, 69);
            dgv_arch_files.Name = "dgv_arch_files";
            dgv_arch_files.RightToLeft = RightToLeft.Yes;
            dgv_arch_files.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dgv_arch_files.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgv_arch_files.RowHeadersVisible = false;
            dgv_arch_files.RowHeadersWidth = 5;
            dgv_arch_files.Size = new Size(568, 255);
            dgv_arch_files.TabIndex = 202;
            dgv_arch_files.CellClick += new DataGridViewCellEventHandler(dgv_arch_files_CellClick);
            // textBox2
            textBox2.Font = new Font("Tahoma", 11F);
            textBox2.Location = new Point(16, 38);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(389, 25);
            textBox2.TabIndex = 201;
            textBox2.TextChanged += new EventHandler(textBox2_TextChanged);
            // label19
            label19.AutoSize = true;
            label19.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label19.ForeColor = Color.Maroon;
            label19.Location = new Point(205, 20);
            label19.Name = "label19";
            label19.Size = new Size(87, 14);
            label19.TabIndex = 200;
            label19.Text = "ادخل نص البحث";
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { بوكسجديدToolStripMenuItem, تعديلToolStripMenuItem, حذفToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.RightToLeft = RightToLeft.Yes;
            contextMenuStrip1.Size = new Size(131, 70);
            // بوكسجديدToolStripMenuItem
            بوكسجديدToolStripMenuItem.Name = "بوكسجديدToolStripMenuItem";
            بوكسجديدToolStripMenuItem.Size = new Size(130, 22);
            بوكسجديدToolStripMenuItem.Text = "بوكس جديد";
            بوكسجديدToolStripMenuItem.Click += new EventHandler(بوكسجديدToolStripMenuItem_Click);
            // تعديلToolStripMenuItem
            تعديلToolStripMenuItem.Name = "تعديلToolStripMenuItem";
            تعديلToolStripMenuItem.Size = new Size(130, 22);
            تعديلToolStripMenuItem.Text = "تعديل";
            تعديلToolStripMenuItem.Click += new EventHandler(تعديلToolStripMenuItem_Click);
            // حذفToolStripMenuItem
            حذفToolStripMenuItem.Name = "حذفToolStripMenuItem";
            حذفToolStripMenuItem.Size = new Size(130, 22);
            حذفToolStripMenuItem.Text = "حذف";
            حذفToolStripMenuItem.Click += new EventHandler(حذفToolStripMenuItem_Click);
            // imageList1
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "Open_256x256.png");
            // group_file_operation
            group_file_operation.Controls.Add(btn_search);
            group_file_operation.Controls.Add(btn_close);
            group_file_operation.Controls.Add(btn_new);
            group_file_operation.Controls.Add(btn_save);
            group_file_operation.Location = new Point(509, 383);
            group_file_operation.Name = "group_file_operation";
            group_file_operation.Size = new Size(580, 56);
            group_file_operation.TabIndex = 77;
            // btn_search
            btn_search.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            btn_search.Appearance.Options.UseFont = true;
            btn_search.Enabled = false;
            btn_search.Image = (Image)resources.GetObject("btn_search.Image");
            btn_search.Location = new Point(347, 10);
            btn_search.Name = "btn_search";
            btn_search.Size = new Size(70, 38);
            btn_search.TabIndex = 241;
            btn_search.Text = "بحث";
            btn_search.Click += new EventHandler(btn_search_Click_1);
            // btn_close
            btn_close.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            btn_close.Appearance.Options.UseFont = true;
            btn_close.Image = (Image)resources.GetObject("btn_close.Image");
            btn_close.Location = new Point(268, 10);
            btn_close.Name = "btn_close";
            btn_close.Size = new Size(74, 38);
            btn_close.TabIndex = 240;
            btn_close.Text = "اغلاق";
            btn_close.Click += new EventHandler(btn_close_Click);
            // btn_new
            btn_new.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            btn_new.Appearance.Options.UseFont = true;
            btn_new.Image = (Image)resources.GetObject("btn_new.Image");
            btn_new.Location = new Point(497, 10);
            btn_new.Name = "btn_new";
            btn_new.Size = new Size(70, 38);
            btn_new.TabIndex = 236;
            btn_new.Text = "جديد";
            btn_new.Click += new EventHandler(btn_new_Click);
            // btn_save
            btn_save.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            btn_save.Appearance.Options.UseFont = true;
            btn_save.Image = (Image)resources.GetObject("btn_save.Image");
            btn_save.Location = new Point(423, 10);
            btn_save.Name = "btn_save";
            btn_save.Size = new Size(70, 38);
            btn_save.TabIndex = 235;
            btn_save.Text = "حفظ";
            btn_save.Click += new EventHandler(btn_save_Click_1);
            // TabControl1
            TabControl1.Controls.Add(TabPage3);
            TabControl1.Controls.Add(TabPage1);
            TabControl1.Controls.Add(TabPage2);
            TabControl1.Font = new Font("PT Bold Heading", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            TabControl1.ItemSize = new Size(145, 28);
            TabControl1.Location = new Point(16, 441);
            TabControl1.Name = "TabControl1";
            TabControl1.RightToLeft = RightToLeft.Yes;
            TabControl1.RightToLeftLayout = true;
            TabControl1.SelectedIndex = 0;
            TabControl1.Size = new Size(774, 194);
            TabControl1.SizeMode = TabSizeMode.Fixed;
            TabControl1.TabIndex = 78;
            // TabPage3
            TabPage3.Controls.Add(GroupBox7);
            TabPage3.Location = new Point(4, 32);
            TabPage3.Name = "TabPage3";
            TabPage3.Size = new Size(766, 158);
            TabPage3.TabIndex = 2;
            TabPage3.Text = "بيانات المرفقات";
            TabPage3.UseVisualStyleBackColor = true;
            // GroupBox7
            GroupBox7.Controls.Add(btn_add_documents);
            GroupBox7.Controls.Add(dgv_doc);
            GroupBox7.Location = new Point(1, 1);
            GroupBox7.Name = "GroupBox7";
            GroupBox7.RightToLeft = RightToLeft.Yes;
            GroupBox7.Size = new Size(765, 178);
            GroupBox7.TabIndex = 68;
            // btn_add_documents
            btn_add_documents.BackgroundImage = Properties.Resources.Open_256x256;
            btn_add_documents.BackgroundImageLayout = ImageLayout.Stretch;
            btn_add_documents.FlatStyle = FlatStyle.Flat;
            btn_add_documents.Font = new Font("Times New Roman", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btn_add_documents.ForeColor = Color.Purple;
            btn_add_documents.Location = new Point(8, 2);
            btn_add_documents.Name = "btn_add_documents";
            btn_add_documents.Size = new Size(37, 29);
            btn_add_documents.TabIndex = 57;
            btn_add_documents.UseVisualStyleBackColor = true;
            btn_add_documents.Click += new EventHandler(btn_add_documents_Click);
            // dgv_doc
            dgv_doc.AllowUserToAddRows = false;
            dgv_doc.AllowUserToDeleteRows = false;
            dgv_doc.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv_doc.BackgroundColor = Color.FromArgb(236, 255, 254);
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            dgv_doc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dgv_doc.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv_doc.GridColor = Color.FromArgb(64, 64, 64);
            dgv_doc.Location = new Point(6, 34);
            dgv_doc.Name = "dgv_doc";
            dgv_doc.ReadOnly = true;
            dgv_doc.RightToLeft = RightToLeft.Yes;
            dgv_doc.RowHeadersVisible = false;
            dgv_doc.Size = new Size(756, 121);
            dgv_doc.TabIndex = 45;
            dgv_doc.CellClick += new DataGridViewCellEventHandler(dgv_doc_CellClick);
            dgv_doc.CellDoubleClick += new DataGridViewCellEventHandler(dgv_doc_CellDoubleClick);
            dgv_doc.CellPainting += new DataGridViewCellPaintingEventHandler(dgv_doc_CellPainting);
            // TabPage1
            TabPage1.Controls.Add(GroupBox6);
            TabPage1.Location = new Point(4, 32);
            TabPage1.Name = "TabPage1";
            TabPage1.Padding = new Padding(3);
            TabPage1.Size = new Size(766, 158);
            TabPage1.TabIndex = 0;
            TabPage1.Text = "تصنيف الوثيقة";
            TabPage1.UseVisualStyleBackColor = true;
            // GroupBox6
            GroupBox6.Controls.Add(dgv_categorys);
            GroupBox6.Controls.Add(cmb_categorys);
            GroupBox6.Controls.Add(Label17);
            GroupBox6.Location = new Point(352, 3);
            GroupBox6.Name = "GroupBox6";
            GroupBox6.Size = new Size(395, 154);
            GroupBox6.TabIndex = 67;
            // dgv_categorys
            dgv_categorys.AllowUserToAddRows = false;
            dgv_categorys.AllowUserToDeleteRows = false;
            dgv_categorys.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv_categorys.BackgroundColor = Color.FromArgb(240, 230, 231);
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = SystemColors.Control;
            dataGridViewCellStyle5.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            dgv_categorys.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            dgv_categorys.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv_categorys.GridColor = Color.FromArgb(64, 0, 0);
            dgv_categorys.Location = new Point(15, 36);
            dgv_categorys.Name = "dgv_categorys";
            dgv_categorys.RightToLeft = RightToLeft.Yes;
            dgv_categorys.RowHeadersVisible = false;
            dataGridViewCellStyle6.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dgv_categorys.RowsDefaultCellStyle = dataGridViewCellStyle6;
            dgv_categorys.Size = new Size(367, 114);
            dgv_categorys.TabIndex = 34;
            dgv_categorys.CellBeginEdit += new DataGridViewCellCancelEventHandler(dgv_categorys_CellBeginEdit);
            dgv_categorys.CellClick += new DataGridViewCellEventHandler(dgv_categorys_CellClick);
            dgv_categorys.CellEndEdit += new DataGridViewCellEventHandler(dgv_categorys_CellEndEdit);
            dgv_categorys.CellPainting += new DataGridViewCellPaintingEventHandler(dgv_categorys_CellPainting);
            // cmb_categorys
            cmb_categorys.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_categorys.Font = new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cmb_categorys.ForeColor = Color.Blue;
            cmb_categorys.FormattingEnabled = true;
            cmb_categorys.Location = new Point(45, 8);
            cmb_categorys.Name = "cmb_categorys";
            cmb_categorys.RightToLeft = RightToLeft.Yes;
            cmb_categorys.Size = new Size(190, 23);
            cmb_categorys.TabIndex = 9;
            cmb_categorys.SelectedIndexChanged += new EventHandler(cmb_categorys_SelectedIndexChanged);
            cmb_categorys.SelectedValueChanged += new EventHandler(cmb_categorys_SelectedValueChanged);
            cmb_categorys.TextChanged += new EventHandler(cmb_categorys_TextChanged);
            // Label17
            Label17.AutoSize = true;
            Label17.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label17.ForeColor = Color.Navy;
            Label17.Location = new Point(244, 11);
            Label17.Name = "Label17";
            Label17.Size = new Size(71, 15);
            Label17.TabIndex = 32;
            Label17.Text = "تصنيف الوثيقة";
            // TabPage2
            TabPage2.Controls.Add(btn_barcode_printing);
            TabPage2.Controls.Add(GroupBox10);
            TabPage2.Location = new Point(4, 32);
            TabPage2.Name = "TabPage2";
            TabPage2.Padding = new Padding(3);
            TabPage2.Size = new Size(766, 158);
            TabPage2.TabIndex = 1;
            TabPage2.Text = "بيانات اخرى";
            TabPage2.UseVisualStyleBackColor = true;
            // btn_barcode_printing
            btn_barcode_printing.BackColor = Color.FromArgb(228, 250, 254);
            btn_barcode_printing.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btn_barcode_printing.Location = new Point(345, 63);
            btn_barcode_printing.Name = "btn_barcode_printing";
            btn_barcode_printing.Size = new Size(70, 49);
            btn_barcode_printing.TabIndex = 72;
            btn_barcode_printing.Text = "طباعة الباركود";
            btn_barcode_printing.UseVisualStyleBackColor = false;
            // GroupBox10
            GroupBox10.Controls.Add(cmb_file_state);
            GroupBox10.Controls.Add(Label18);
            GroupBox10.Controls.Add(cmb_alerting_date);
            GroupBox10.Controls.Add(Label10);
            GroupBox10.Location = new Point(429, 15);
            GroupBox10.Name = "GroupBox10";
            GroupBox10.Size = new Size(310, 135);
            GroupBox10.TabIndex = 73;
            // cmb_file_state
            cmb_file_state.Font = new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cmb_file_state.ForeColor = Color.Blue;
            cmb_file_state.FormattingEnabled = true;
            cmb_file_state.Items.AddRange(new object[] { "الحفظ الدائم", "الإتلاف" });
            cmb_file_state.Location = new Point(41, 66);
            cmb_file_state.Name = "cmb_file_state";
            cmb_file_state.RightToLeft = RightToLeft.Yes;
            cmb_file_state.Size = new Size(148, 23);
            cmb_file_state.TabIndex = 11;
            // Label18
            Label18.AutoSize = true;
            Label18.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label18.ForeColor = Color.Navy;
            Label18.Location = new Point(195, 73);
            Label18.Name = "Label18";
            Label18.Size = new Size(104, 15);
            Label18.TabIndex = 59;
            Label18.Text = "المصير النهائي للوثيقة";
            // cmb_alerting_date
            cmb_alerting_date.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            cmb_alerting_date.Format = DateTimePickerFormat.Custom;
            cmb_alerting_date.Location = new Point(41, 26);
            cmb_alerting_date.Name = "cmb_alerting_date";
            cmb_alerting_date.ShowCheckBox = true;
            cmb_alerting_date.Size = new Size(148, 23);
            cmb_alerting_date.TabIndex = 10;
            // Label10
            Label10.AutoSize = true;
            Label10.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label10.ForeColor = Color.Navy;
            Label10.Location = new Point(204, 31);
            Label10.Name = "Label10";
            Label10.Size = new Size(61, 15);
            Label10.TabIndex = 57;
            Label10.Text = "تاريخ التنبيه";
            // picrb_show_doc
            picrb_show_doc.Location = new Point(785, 441);
            picrb_show_doc.Name = "picrb_show_doc";
            picrb_show_doc.Size = new Size(309, 194);
            picrb_show_doc.SizeMode = PictureBoxSizeMode.StretchImage;
            picrb_show_doc.TabIndex = 82;
            picrb_show_doc.TabStop = false;
            // Label9
            Label9.AutoSize = true;
            Label9.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label9.ForeColor = Color.Navy;
            Label9.Location = new Point(159, 13);
            Label9.Name = "Label9";
            Label9.Size = new Size(58, 15);
            Label9.TabIndex = 16;
            Label9.Text = "تاريخ الحفظ";
            // GroupBox2
            GroupBox2.Controls.Add(cmb_save_date);
            GroupBox2.Controls.Add(Label9);
            GroupBox2.Controls.Add(cmb_archive_date);
            GroupBox2.Controls.Add(Label8);
            GroupBox2.Location = new Point(8, 39);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Size = new Size(441, 36);
            GroupBox2.TabIndex = 72;
            // cmb_archive_date
            cmb_archive_date.Format = DateTimePickerFormat.Custom;
            cmb_archive_date.Location = new Point(229, 11);
            cmb_archive_date.Name = "cmb_archive_date";
            cmb_archive_date.Size = new Size(123, 20);
            cmb_archive_date.TabIndex = 100;
            // Label8
            Label8.AutoSize = true;
            Label8.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label8.ForeColor = Color.Navy;
            Label8.Location = new Point(356, 14);
            Label8.Name = "Label8";
            Label8.Size = new Size(66, 15);
            Label8.TabIndex = 14;
            Label8.Text = "تاريخ الارشفة";
            // txt_org_id
            txt_org_id.Enabled = false;
            txt_org_id.Font = new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txt_org_id.ForeColor = Color.Blue;
            txt_org_id.Location = new Point(303, 13);
            txt_org_id.Name = "txt_org_id";
            txt_org_id.RightToLeft = RightToLeft.Yes;
            txt_org_id.Size = new Size(50, 21);
            txt_org_id.TabIndex = 4;
            txt_org_id.Text = "1";
            txt_org_id.TextAlign = HorizontalAlignment.Center;
            txt_org_id.TextChanged += new EventHandler(txt_org_id_TextChanged);
            // txt_org_name
            txt_org_name.Font = new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txt_org_name.ForeColor = Color.Blue;
            txt_org_name.Location = new Point(33, 13);
            txt_org_name.Name = "txt_org_name";
            txt_org_name.ReadOnly = true;
            txt_org_name.RightToLeft = RightToLeft.Yes;
            txt_org_name.Size = new Size(269, 21);
            txt_org_name.TabIndex = 5;
            txt_org_name.TextAlign = HorizontalAlignment.Center;
            txt_org_name.TextChanged += new EventHandler(txt_org_name_TextChanged);
            txt_org_name.DoubleClick += new EventHandler(txt_org_name_DoubleClick);
            // cmb_sending_mode
            cmb_sending_mode.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_sending_mode.Font = new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cmb_sending_mode.ForeColor = Color.Blue;
            cmb_sending_mode.FormattingEnabled = true;
            cmb_sending_mode.Location = new Point(115, 59);
            cmb_sending_mode.Name = "cmb_sending_mode";
            cmb_sending_mode.RightToLeft = RightToLeft.Yes;
            cmb_sending_mode.Size = new Size(238, 23);
            cmb_sending_mode.TabIndex = 27;
            // GroupBox4
            GroupBox4.Controls.Add(txt_org_id);
            GroupBox4.Controls.Add(txt_org_name);
            GroupBox4.Controls.Add(cmb_sending_mode);
            GroupBox4.Controls.Add(Label14);
            GroupBox4.Controls.Add(txt_sender_name);
            GroupBox4.Controls.Add(Label13);
            GroupBox4.Controls.Add(Label12);
            GroupBox4.Location = new Point(8, 210);
            GroupBox4.Name = "GroupBox4";
            GroupBox4.Size = new Size(441, 87);
            GroupBox4.TabIndex = 74;
            // Label14
            Label14.AutoSize = true;
            Label14.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label14.ForeColor = Color.FromArgb(0, 0, 64);
            Label14.Location = new Point(359, 63);
            Label14.Name = "Label14";
            Label14.Size = new Size(74, 15);
            Label14.TabIndex = 26;
            Label14.Text = "طريقة الاستقبال";
            // txt_sender_name
            txt_sender_name.Font = new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txt_sender_name.ForeColor = Color.Blue;
            txt_sender_name.Location = new Point(115, 36);
            txt_sender_name.Name = "txt_sender_name";
            txt_sender_name.RightToLeft = RightToLeft.Yes;
            txt_sender_name.Size = new Size(238, 21);
            txt_sender_name.TabIndex = 6;
            txt_sender_name.TextAlign = HorizontalAlignment.Right;
            // Label13
            Label13.AutoSize = true;
            Label13.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label13.ForeColor = Color.FromArgb(0, 0, 64);
            Label13.Location = new Point(359, 38);
            Label13.Name = "Label13";
            Label13.Size = new Size(76, 15);
            Label13.TabIndex = 24;
            Label13.Text = "الشخص المرسل";
            // Label12
            Label12.AutoSize = true;
            Label12.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label12.ForeColor = Color.FromArgb(0, 0, 64);
            Label12.Location = new Point(359, 16);
            Label12.Name = "Label12";
            Label12.Size = new Size(64, 15);
            Label12.TabIndex = 22;
            Label12.Text = "الجهة / القسم";
            // txt_file_cue_words
            txt_file_cue_words.Font = new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txt_file_cue_words.ForeColor = Color.Blue;
            txt_file_cue_words.Location = new Point(32, 34);
            txt_file_cue_words.Name = "txt_file_cue_words";
            txt_file_cue_words.Size = new Size(320, 21);
            txt_file_cue_words.TabIndex = 8;
            txt_file_cue_words.TextAlign = HorizontalAlignment.Right;
            // Label16
            Label16.AutoSize = true;
            Label16.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label16.ForeColor = Color.Navy;
            Label16.Location = new Point(356, 37);
            Label16.Name = "Label16";
            Label16.Size = new Size(78, 15);
            Label16.TabIndex = 30;
            Label16.Text = "الكلمات المفتاحية";
            // txt_file_describe
            txt_file_describe.Font = new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txt_file_describe.ForeColor = Color.Blue;
            txt_file_describe.Location = new Point(32, 12);
            txt_file_describe.Name = "txt_file_describe";
            txt_file_describe.Size = new Size(320, 21);
            txt_file_describe.TabIndex = 7;
            txt_file_describe.TextAlign = HorizontalAlignment.Right;
            // Label15
            Label15.AutoSize = true;
            Label15.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label15.ForeColor = Color.Navy;
            Label15.Location = new Point(356, 15);
            Label15.Name = "Label15";
            Label15.Size = new Size(65, 15);
            Label15.TabIndex = 28;
            Label15.Text = "وصف الوثيقة";
            // GroupBox5
            GroupBox5.Controls.Add(txt_file_cue_words);
            GroupBox5.Controls.Add(Label16);
            GroupBox5.Controls.Add(txt_file_describe);
            GroupBox5.Controls.Add(Label15);
            GroupBox5.Location = new Point(8, 297);
            GroupBox5.Name = "GroupBox5";
            GroupBox5.Size = new Size(441, 61);
            GroupBox5.TabIndex = 75;
            // txt_ref_id
            txt_ref_id.Font = new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txt_ref_id.ForeColor = Color.Blue;
            txt_ref_id.Location = new Point(37, 11);
            txt_ref_id.Name = "txt_ref_id";
            txt_ref_id.Size = new Size(123, 21);
            txt_ref_id.TabIndex = 100;
            txt_ref_id.TextAlign = HorizontalAlignment.Center;
            // Label11
            Label11.AutoSize = true;
            Label11.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label11.ForeColor = Color.FromArgb(0, 0, 64);
            Label11.Location = new Point(164, 15);
            Label11.Name = "Label11";
            Label11.Size = new Size(37, 15);
            Label11.TabIndex = 20;
            Label11.Text = "المرجع";
            // cmb_file_degree
            cmb_file_degree.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_file_degree.Font = new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cmb_file_degree.ForeColor = Color.Blue;
            cmb_file_degree.FormattingEnabled = true;
            cmb_file_degree.Location = new Point(37, 84);
            cmb_file_degree.Name = "cmb_file_degree";
            cmb_file_degree.RightToLeft = RightToLeft.Yes;
            cmb_file_degree.Size = new Size(121, 23);
            cmb_file_degree.TabIndex = 13;
            // cmb_file_type
            cmb_file_type.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_file_type.Font = new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cmb_file_type.ForeColor = Color.Blue;
            cmb_file_type.FormattingEnabled = true;
            cmb_file_type.Location = new Point(236, 84);
            cmb_file_type.Name = "cmb_file_type";
            cmb_file_type.RightToLeft = RightToLeft.Yes;
            cmb_file_type.Size = new Size(121, 23);
            cmb_file_type.TabIndex = 2;
            // Label7
            Label7.AutoSize = true;
            Label7.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label7.ForeColor = Color.FromArgb(0, 0, 64);
            Label7.Location = new Point(164, 88);
            Label7.Name = "Label7";
            Label7.Size = new Size(61, 15);
            Label7.TabIndex = 11;
            Label7.Text = "درجة السرية";
            // Label6
            Label6.AutoSize = true;
            Label6.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label6.ForeColor = Color.FromArgb(0, 0, 64);
            Label6.Location = new Point(361, 89);
            Label6.Name = "Label6";
            Label6.Size = new Size(56, 15);
            Label6.TabIndex = 10;
            Label6.Text = "نوع الوثيقة";
            // txt_file_eng_name
            txt_file_eng_name.Font = new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txt_file_eng_name.ForeColor = Color.Blue;
            txt_file_eng_name.Location = new Point(37, 59);
            txt_file_eng_name.Name = "txt_file_eng_name";
            txt_file_eng_name.Size = new Size(320, 21);
            txt_file_eng_name.TabIndex = 1;
            txt_file_eng_name.TextAlign = HorizontalAlignment.Right;
            // Label5
            Label5.AutoSize = true;
            Label5.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label5.ForeColor = Color.FromArgb(0, 0, 64);
            Label5.Location = new Point(361, 62);
            Label5.Name = "Label5";
            Label5.Size = new Size(64, 15);
            Label5.TabIndex = 8;
            Label5.Text = "الاسم الاجنبي";
            // txt_file_name
            txt_file_name.Font = new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txt_file_name.ForeColor = Color.Blue;
            txt_file_name.Location = new Point(37, 35);
            txt_file_name.Name = "txt_file_name";
            txt_file_name.Size = new Size(320, 21);
            txt_file_name.TabIndex = 0;
            txt_file_name.TextAlign = HorizontalAlignment.Center;
            // Label3
            Label3.AutoSize = true;
            Label3.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label3.ForeColor = Color.FromArgb(0, 0, 64);
            Label3.Location = new Point(361, 38);
            Label3.Name = "Label3";
            Label3.Size = new Size(55, 15);
            Label3.TabIndex = 6;
            Label3.Text = "اسم الوثيقة";
            // txt_file_id
            txt_file_id.Font = new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txt_file_id.ForeColor = Color.Blue;
            txt_file_id.Location = new Point(229, 12);
            txt_file_id.Name = "txt_file_id";
            txt_file_id.ReadOnly = true;
            txt_file_id.Size = new Size(128, 21);
            txt_file_id.TabIndex = 5;
            txt_file_id.TextAlign = HorizontalAlignment.Center;
            // Label4
            Label4.AutoSize = true;
            Label4.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label4.ForeColor = Color.FromArgb(0, 0, 64);
            Label4.Location = new Point(361, 15);
            Label4.Name = "Label4";
            Label4.Size = new Size(54, 15);
            Label4.TabIndex = 4;
            Label4.Text = "رقم الوثيقة";
            // GroupBox3
            GroupBox3.Controls.Add(txt_fileDep);
            GroupBox3.Controls.Add(label21);
            GroupBox3.Controls.Add(cmb_doc_shape);
            GroupBox3.Controls.Add(label20);
            GroupBox3.Controls.Add(txt_ref_id);
            GroupBox3.Controls.Add(Label11);
            GroupBox3.Controls.Add(cmb_file_degree);
            GroupBox3.Controls.Add(cmb_file_type);
            GroupBox3.Controls.Add(Label7);
            GroupBox3.Controls.Add(Label6);
            GroupBox3.Controls.Add(txt_file_eng_name);
            GroupBox3.Controls.Add(Label5);
            GroupBox3.Controls.Add(txt_file_name);
            GroupBox3.Controls.Add(Label3);
            GroupBox3.Controls.Add(txt_file_id);
            GroupBox3.Controls.Add(Label4);
            GroupBox3.Location = new Point(8, 74);
            GroupBox3.Name = "GroupBox3";
            GroupBox3.Size = new Size(441, 138);
            GroupBox3.TabIndex = 3;
            // txt_financial_doc_id
            txt_financial_doc_id.Font = new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txt_financial_doc_id.ForeColor = Color.Blue;
            txt_financial_doc_id.Location = new Point(32, 15);
            txt_financial_doc_id.Name = "txt_financial_doc_id";
            txt_financial_doc_id.ReadOnly = true;
            txt_financial_doc_id.Size = new Size(102, 21);
            txt_financial_doc_id.TabIndex = 105;
            txt_financial_doc_id.TextAlign = HorizontalAlignment.Center;
            // txt_fileDep
            txt_fileDep.AccessibleName = "0";
            txt_fileDep.Enabled = false;
            txt_fileDep.Font = new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txt_fileDep.ForeColor = Color.Blue;
            txt_fileDep.Location = new Point(37, 112);
            txt_fileDep.Name = "txt_fileDep";
            txt_fileDep.ReadOnly = true;
            txt_fileDep.Size = new Size(123, 21);
            txt_fileDep.TabIndex = 104;
            txt_fileDep.TextAlign = HorizontalAlignment.Center;
            txt_fileDep.DoubleClick += new EventHandler(txt_fileDep_DoubleClick);
            // label21
            label21.AutoSize = true;
            label21.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label21.ForeColor = Color.FromArgb(0, 0, 64);
            label21.Location = new Point(164, 116);
            label21.Name = "label21";
            label21.Size = new Size(59, 15);
            label21.TabIndex = 103;
            label21.Text = "تواجد الأصل";
            // cmb_doc_shape
            cmb_doc_shape.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_doc_shape.Font = new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cmb_doc_shape.ForeColor = Color.Blue;
            cmb_doc_shape.FormattingEnabled = true;
            cmb_doc_shape.Items.AddRange(new object[] { "الوثيقة اصل", "صورة بدون اصل", "صورة مع الأصل" });
            cmb_doc_shape.Location = new Point(236, 110);
            cmb_doc_shape.Name = "cmb_doc_shape";
            cmb_doc_shape.RightToLeft = RightToLeft.Yes;
            cmb_doc_shape.Size = new Size(121, 23);
            cmb_doc_shape.TabIndex = 101;
            cmb_doc_shape.SelectedIndexChanged += new EventHandler(cmb_doc_shape_SelectedIndexChanged);
            // label20
            label20.AutoSize = true;
            label20.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label20.ForeColor = Color.FromArgb(0, 0, 64);
            label20.Location = new Point(361, 115);
            label20.Name = "label20";
            label20.Size = new Size(58, 15);
            label20.TabIndex = 102;
            label20.Text = "شكل الوثيقة";
            // panel1
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(GroupBox3);
            panel1.Controls.Add(GroupBox1);
            panel1.Controls.Add(GroupBox5);
            panel1.Controls.Add(GroupBox4);
            panel1.Controls.Add(GroupBox2);
            panel1.Location = new Point(16, 54);
            panel1.Name = "panel1";
            panel1.Size = new Size(460, 388);
            panel1.TabIndex = 79;
            // ribbonStatusBar1
            ribbonStatusBar1.Location = new Point(0, 637);
            ribbonStatusBar1.Name = "ribbonStatusBar1";
            ribbonStatusBar1.Ribbon = ribbonControl1;
            ribbonStatusBar1.Size = new Size(1094, 31);
            // ribbonControl1
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl1.ExpandCollapseItem });
            ribbonControl1.Location = new Point(0, 0);
            ribbonControl1.MaxItemId = 1;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Size = new Size(1094, 49);
            ribbonControl1.StatusBar = ribbonStatusBar1;
            // ArchiveFiles_manag
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1094, 668);
            Controls.Add(picrb_show_doc);
            Controls.Add(panel1);
            Controls.Add(GroupBox8);
            Controls.Add(TabControl1);
            Controls.Add(ribbonStatusBar1);
            Controls.Add(group_file_operation);
            Controls.Add(ribbonControl1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "ArchiveFiles_manag";
            Ribbon = ribbonControl1;
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterScreen;
            StatusBar = ribbonStatusBar1;
            Text = "ارشفة الملفات والوثائق";
            Load += new EventHandler(ArchiveFiles_Load);
            ((ISupportInitialize)GroupBox1).EndInit();
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            ((ISupportInitialize)GroupBox8).EndInit();
            GroupBox8.ResumeLayout(false);
            GroupBox8.PerformLayout();
            ((ISupportInitialize)dgv_arch_files).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize)group_file_operation).EndInit();
            group_file_operation.ResumeLayout(false);
            TabControl1.ResumeLayout(false);
            TabPage3.ResumeLayout(false);
            ((ISupportInitialize)GroupBox7).EndInit();
            GroupBox7.ResumeLayout(false);
            ((ISupportInitialize)dgv_doc).EndInit();
            TabPage1.ResumeLayout(false);
            ((ISupportInitialize)GroupBox6).EndInit();
            GroupBox6.ResumeLayout(false);
            GroupBox6.PerformLayout();
            ((ISupportInitialize)dgv_categorys).EndInit();
            TabPage2.ResumeLayout(false);
            ((ISupportInitialize)GroupBox10).EndInit();
            GroupBox10.ResumeLayout(false);
            GroupBox10.PerformLayout();
            ((ISupportInitialize)picrb_show_doc).EndInit();
            ((ISupportInitialize)GroupBox2).EndInit();
            GroupBox2.ResumeLayout(false);
            GroupBox2.PerformLayout();
            ((ISupportInitialize)GroupBox4).EndInit();
            GroupBox4.ResumeLayout(false);
            GroupBox4.PerformLayout();
            ((ISupportInitialize)GroupBox5).EndInit();
            GroupBox5.ResumeLayout(false);
            GroupBox5.PerformLayout();
            ((ISupportInitialize)GroupBox3).EndInit();
            GroupBox3.ResumeLayout(false);
            GroupBox3.PerformLayout();
            panel1.ResumeLayout(false);
            ((ISupportInitialize)ribbonControl1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

    }
}
