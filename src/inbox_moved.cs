/*
 * Drives a ribbon form that shows three grids of document movements for the current user and
 * branch, both taken from Settings.Default: moves this user sent, moves waiting for this user's
 * decision, and moves already decided. inbox_moved_Load fills all three through
 * dataAccess.SelectData and tints their rows by state or by package. Accept and reject clicks on
 * the pending grid run commands on the form's own connection con. They set moved_state, write a
 * Roles_UsersTracing row, reload the decided grid and drop the pending row, and an accept also
 * copies or relocates the file. The filter controls change sql_query, the decided grid's query, by
 * removing and re-adding the text fragments held in between_date, moved_type and moved_state.
 */
using ARCHIVE_SYS.DAL;
using ARCHIVE_SYS.Properties;
using DevExpress.XtraBars.Ribbon;
using System;
using System.ComponentModel;
using System.Data;
using MySqlConnector;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
namespace ARCHIVE_SYS
{
    /// <summary>
    /// Grid loads and max-plus-one key lookups go through access, while updates, inserts and
    /// lookups by file number run as commands on con.
    /// </summary>
    public class inbox_moved : RibbonForm
    {
        /// <summary>
        /// Opened once in the constructor and kept open for the form's lifetime; every command in
        /// the click handler and in SelectByFileNo runs on it, and Dispose releases it.
        /// </summary>
        private MySqlConnection con;
        private IContainer components = null;
        /// <summary>
        /// Runs the plain text queries that fill the grids and return the next key values; its
        /// get_guid call also supplies the ref_no for copied documents.
        /// </summary>
        private dataAccess access = new dataAccess();
        /// <summary>
        /// Added to dgv_inbox_moved at positions 18, 19 and 20, and only when pending rows exist;
        /// CellPainting and CellClick find these buttons by those indexes, so they must stay
        /// directly after the 18 query columns.
        /// </summary>
        private DataGridViewButtonColumn dgv_accept_btn = new DataGridViewButtonColumn();
        private DataGridViewButtonColumn dgv_reject_btn = new DataGridViewButtonColumn();
        private DataGridViewButtonColumn dgv_details_btn = new DataGridViewButtonColumn();
        /// <summary>
        /// Holds the decided grid's query as set in inbox_moved_Load, plus whichever filter
        /// fragments are active; every filter handler edits this text and then reloads
        /// dgv_last_moved from it.
        /// </summary>
        private string sql_query = "";
        /// <summary>
        /// The date-range fragment last appended to sql_query, and empty until both pickers are
        /// checked. Handlers pass it to Regex.Replace as the pattern to strip; while empty it
        /// matches only empty strings, so nothing is removed.
        /// </summary>
        private string between_date = "";
        /// <summary>
        /// The type fragment last appended, of the form " and arch_moved.moved_type='...'". After
        /// the checkbox strips it, the field keeps its text, so a later Replace finds nothing to
        /// remove.
        /// </summary>
        private string moved_type = "";
        /// <summary>
        /// The state fragment last appended, comparing arch_moved.moved_state with '1' or '2' as
        /// chosen in cmb_moved_state.
        /// </summary>
        private string moved_state = "";

        /// <summary>
        /// Builds the controls first, then opens con, so an open failure is reported while the form
        /// is being created and the form still shows.
        /// </summary>
        public inbox_moved()
        {
            InitializeComponent();
            try
            {
                // Mode picks the login: "windows" uses integrated security and "sql" uses the
                // stored ID and password. Any other value leaves con null. Open errors are
                // shown, and the form still loads without a connection.
                if (Settings.Default.Mode == "windows")
                {
                    con = OracleConnectionFactory.CreateConnection();
                }
                else if (Settings.Default.Mode == "sql")
                {
                    con = OracleConnectionFactory.CreateConnection();
                }
                con.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //تحميل بيانات الفورم
        private void inbox_moved_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            //استعلام يجيب بيانات الحركات التي الوثيقة تمت حركتها للغير
            string sql = "select distinct moved_no رقم_الحركة,moved_type نوع_الحركة," +
                "moved_date تاريخ_الحركة,arch_files.Name اسم_الوثيقة,arch_boxes.Name من_البوكس," +
                "BranchName الفرع_المرسل,UserName المستخدم_المرسل,moved_ref_no,RUserID,moved_detailes,SBranchID,RBranchID,box_sender_no,box_receiver_no,arch_moved.file_no,moved_state,cause_file_reject سبب_الرفض " +
                "from arch_moved,arch_files,arch_boxes,Roles_Users,Roles_Branches where (moved_type='نسخ' or moved_type='نقل')and " +
                " arch_moved.UserID=" + Settings.Default.user_id + "  and Roles_Branches.BranchID=arch_moved.SBranchID and Roles_Users.UserID=arch_moved.UserID and arch_files.file_no=arch_moved.file_no" +
                " and arch_boxes.box_no=arch_moved.box_sender_no and Roles_Branches.BranchID=Roles_Users.BranchID";
            // In this select, columns 0 to 6 and 16 are the aliased display columns; 7 to 15 are
            // ids, boxes, the file number and moved_state, which stay loaded but hidden.
            dt = access.SelectData(sql);
            try
            {
                //عرض البيانات في الشبكة
                dgv_sending_moved.DataSource = dt;
                // Any exception while sizing or hiding columns, such as a table with fewer columns
                // than expected, is swallowed here so loading continues.
                dgv_sending_moved.Columns[0].Width = 60;
                dgv_sending_moved.Columns[1].Width = 80;
                dgv_sending_moved.Columns[2].Width = 90;
                dgv_sending_moved.Columns[3].Width = 110;
                dgv_sending_moved.Columns[4].Width = 90;
                dgv_sending_moved.Columns[5].Width = 90;
                dgv_sending_moved.Columns[6].Width = 90;
                dgv_sending_moved.Columns[16].Width = 90;
                dgv_sending_moved.Columns[7].Visible = false;
                dgv_sending_moved.Columns[8].Visible = false;
                dgv_sending_moved.Columns[9].Visible = false;
                dgv_sending_moved.Columns[10].Visible = false;
                dgv_sending_moved.Columns[11].Visible = false;
                dgv_sending_moved.Columns[12].Visible = false;
                dgv_sending_moved.Columns[13].Visible = false;
                dgv_sending_moved.Columns[14].Visible = false;
                dgv_sending_moved.Columns[15].Visible = false;
            }
            catch (Exception)
            {
            }
            
            // Colours each sent row by moved_state in column 15: '2' gives PaleVioletRed, '1'
            // gives AliceBlue, and any other value, such as the '0' the pending query selects on,
            // gives Beige.
            foreach(DataGridViewRow row in dgv_sending_moved.Rows)
            {
                if (row.Cells[15].Value.ToString() == "2")
                {
                    row.DefaultCellStyle.BackColor = Color.PaleVioletRed;
                }
               else if (row.Cells[15].Value.ToString() == "1")
                {
                    row.DefaultCellStyle.BackColor = Color.AliceBlue;
                }
                else
                {
                    row.DefaultCellStyle.BackColor = Color.Beige ;
                }
            }
            //استعلام يجيب بيانات الوثائق الواردة للفرع
            DataTable moving = new DataTable();
            // Pending list: moves with moved_state '0' addressed to this user and this branch.
            // Here column 15 is moved_package_no, 16 the details again under a notes alias, and 17
            // the rejection cause. Ordering by moved_package_no keeps the rows of one package
            // together for the striping below.
            string mov_sql = "select distinct moved_no رقم_الحركة ,moved_type نوع_الحركة,moved_date تاريخ_الحركة," +
               "arch_files.Name اسم_الوثيقة,arch_boxes.Name من_البوكس,BranchName الفرع_المرسل,UserName المستخدم_المرسل,moved_ref_no,RUserID,moved_detailes,SBranchID,RBranchID,box_sender_no,box_receiver_no,arch_moved.file_no,moved_package_no,moved_detailes ملاحظات,cause_file_reject سبب_الرفض " +
               "from arch_moved,arch_files,arch_boxes,Roles_Users,Roles_Branches where " +
               " moved_state='0' and RUserID=" + Settings.Default.user_id + " and RBranchID=" + Settings.Default.branch_id + " and Roles_Branches.BranchID=arch_moved.SBranchID and " +
               "Roles_Users.UserID=arch_moved.UserID and arch_files.file_no=arch_moved.file_no and arch_boxes.box_no=arch_moved.box_sender_no and Roles_Branches.BranchID=Roles_Users.BranchID order by moved_package_no;";

            moving = access.SelectData(mov_sql);
            // With no pending rows, nothing is bound and the three button columns are not added.
            if (moving.Rows.Count > 0)
            {
                //عرض البيانات في الشبكة
                dgv_inbox_moved.DataSource = moving;
                // Column 0 holds moved_no. It is hidden but still read by accept and reject to
                // pick the arch_moved row to update.
                dgv_inbox_moved.Columns[0].Visible = false;
                dgv_inbox_moved.Columns[7].Visible = false;
                dgv_inbox_moved.Columns[8].Visible = false;
                dgv_inbox_moved.Columns[9].Visible = false;
                dgv_inbox_moved.Columns[10].Visible = false;
                dgv_inbox_moved.Columns[11].Visible = false;
                dgv_inbox_moved.Columns[12].Visible = false;
                dgv_inbox_moved.Columns[13].Visible = false;
                dgv_inbox_moved.Columns[14].Visible = false;
                dgv_inbox_moved.Columns[15].Visible = false;
                dgv_inbox_moved.Columns[1].Width = 60;
                dgv_inbox_moved.Columns[2].Width = 80;
                dgv_inbox_moved.Columns[3].Width = 140;
                dgv_inbox_moved.Columns[4].Width = 100;
                dgv_inbox_moved.Columns[5].Width = 100;
                dgv_inbox_moved.Columns[6].Width = 100;
                dgv_inbox_moved.Columns[16].Width = 100;
                dgv_inbox_moved.Columns[17].Width = 100;
                // Only columns 1 to 6 and 16 are locked. Column 17, the rejection cause, stays
                // editable so a reason can be typed into the row before reject stores it.
                dgv_inbox_moved.Columns[1].ReadOnly = true;
                dgv_inbox_moved.Columns[2].ReadOnly = true;
                dgv_inbox_moved.Columns[3].ReadOnly = true;
                dgv_inbox_moved.Columns[4].ReadOnly = true;
                dgv_inbox_moved.Columns[5].ReadOnly = true;
                dgv_inbox_moved.Columns[6].ReadOnly = true;
                dgv_inbox_moved.Columns[16].ReadOnly = true;
                // Each button column is inserted right after the query columns, at 18, 19 and 20.
                // Their icons come from CellPainting rather than from a button text.
                dgv_accept_btn.ValueType = typeof(bool);
                dgv_accept_btn.Name = "accept";
                dgv_accept_btn.HeaderText = "قبول";
                dgv_inbox_moved.Columns.Insert(18, dgv_accept_btn);
                dgv_inbox_moved.Columns[18].Width = 33;
                dgv_reject_btn.ValueType = typeof(bool);
                dgv_reject_btn.Name = "reject";
                dgv_reject_btn.HeaderText = "رفض";
                dgv_inbox_moved.Columns.Insert(19, dgv_reject_btn);
                dgv_inbox_moved.Columns[19].Width = 33;
                dgv_details_btn.ValueType = typeof(bool);
                dgv_details_btn.Name = "details";
                dgv_details_btn.HeaderText = "تفصيل";
                dgv_inbox_moved.Columns.Insert(20, dgv_details_btn);
                dgv_inbox_moved.Columns[20].Width = 33;
            }

            // Stripes the pending grid by package: rows sharing moved_package_no get one colour,
            // and the colour flips at each new package. For packages 5,5,7,9,9 the band goes
            // 1,1,2,1,1, giving AliceBlue, AliceBlue, Beige, AliceBlue, AliceBlue. With an empty
            // grid, Rows[0] throws and the catch skips the striping.
            try
            {
                string package_no = dgv_inbox_moved.Rows[0].Cells[15].Value.ToString();
                string band = "1";
                foreach (DataGridViewRow row in dgv_inbox_moved.Rows)
                {
                    if (package_no == row.Cells[15].Value.ToString())
                    {
                        if (band == "1")
                        {
                            row.DefaultCellStyle.BackColor = Color.AliceBlue;
                        }
                        else
                        {
                            row.DefaultCellStyle.BackColor = Color.Beige;
                        }
                    }
                    else
                    {
                        package_no = row.Cells[15].Value.ToString();
                        // The band flips only when the package number differs from the previous
                        // row's, so a package split by the sort order would get two colours.
                        band =(band=="1")?"2":"1";
                        if(band=="1")
                        {
                            row.DefaultCellStyle.BackColor = Color.AliceBlue;
                        }
                        else
                        {
                            row.DefaultCellStyle.BackColor = Color.Beige;
                        }
                    }
                }
            }
            catch
            {

            }
            //استعلام يجيب بيانات الحركات المقروءة
            DataTable last_moved = new DataTable();
            // Decided list: every move to this user and branch whose state is not '0'. It is
            // stored in sql_query so the filters can extend it; the reloads after accept and
            // reject build their own copy of this text and leave sql_query as it is.
            sql_query = "select distinct moved_no رقم_الحركة,moved_type نوع_الحركة," +
               "moved_date تاريخ_الحركة,arch_files.Name اسم_الوثيقة,arch_boxes.Name من_البوكس," +
               "BranchName الفرع_المرسل,UserName المستخدم_المرسل,moved_ref_no,RUserID,moved_detailes,SBranchID,RBranchID,box_sender_no,box_receiver_no,arch_moved.file_no,moved_state,cause_file_reject سبب_الرفض " +
               "from arch_moved,arch_files,arch_boxes,Roles_Users,Roles_Branches where " +
               " moved_state not like '0' and RUserID=" + Settings.Default.user_id + " and RBranchID=" + Settings.Default.branch_id + " and Roles_Branches.BranchID=arch_moved.SBranchID and " +
               "Roles_Users.UserID=arch_moved.UserID and arch_files.file_no=arch_moved.file_no and arch_boxes.box_no=arch_moved.box_sender_no and Roles_Branches.BranchID=Roles_Users.BranchID";
            last_moved = access.SelectData(sql_query);
            // The decided grid's columns are sized only when rows came back; the tint loop below
            // then has no rows to visit when the list is empty.
            if (last_moved.Rows.Count > 0)
            {
                //عرض البيانات في الشبكة
                dgv_last_moved.DataSource = last_moved;
                dgv_last_moved.Columns[0].Width = 60;
                dgv_last_moved.Columns[1].Width = 70;
                dgv_last_moved.Columns[2].Width = 90;
                dgv_last_moved.Columns[3].Width = 110;
                dgv_last_moved.Columns[4].Width = 90;
                dgv_last_moved.Columns[5].Width = 90;
                dgv_last_moved.Columns[6].Width = 90;
                dgv_last_moved.Columns[16].Width = 90;
                dgv_last_moved.Columns[7].Visible = false;
                dgv_last_moved.Columns[8].Visible = false;
                dgv_last_moved.Columns[9].Visible = false;
                dgv_last_moved.Columns[10].Visible = false;
                dgv_last_moved.Columns[11].Visible = false;
                dgv_last_moved.Columns[12].Visible = false;
                dgv_last_moved.Columns[13].Visible = false;
                dgv_last_moved.Columns[14].Visible = false;
                dgv_last_moved.Columns[15].Visible = false;
            }
            // Only rejected moves, state '2', are tinted in this grid; accepted ones keep the
            // default cell style.
            foreach (DataGridViewRow row in dgv_last_moved.Rows)
            {
                if (row.Cells[15].Value.ToString() == "2")
                {
                    row.DefaultCellStyle.BackColor = Color.PaleVioletRed;
                }
            }

        // Both date pickers start unchecked, so no date range applies until the user ticks both.
        cmb_from_date.Checked = false;
            cmb_to_date.Checked = false;
        }

        /// <summary>
        /// The range applies only when both pickers are checked; if this one is checked and the
        /// start picker is not, nothing changes. Unchecking this picker strips any range and
        /// reloads. The old fragment is removed before the new one is added, so repeated changes
        /// leave only one range in sql_query.
        /// </summary>
        private void cmb_to_date_ValueChanged(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            if (cmb_to_date.Checked)
            {
                if (cmb_from_date.Checked)
                {
                    sql_query = Regex.Replace(sql_query, between_date, "", RegexOptions.IgnoreCase);
                    // Both ends are inclusive and run from the start of the first day to the end
                    // of the last, whatever time of day the pickers hold.
                    between_date = " and arch_moved.moved_date>='" + cmb_from_date.Value.ToString("yyyy-MM-dd 00:00:00") + "' and arch_moved.moved_date<='" + cmb_to_date.Value.ToString("yyyy-MM-dd 23:59:59") + "'";
                    // The new fragment goes at the end of sql_query, after any type or state
                    // fragment, which works because each fragment begins with its own " and".
                    sql_query += between_date;
                    // Rebinding creates new rows with default styles, so the rejected tint has to
                    // be applied again after every reload.
                    dt = access.SelectData(sql_query);
                    dgv_last_moved.DataSource = dt;
                    foreach (DataGridViewRow row in dgv_last_moved.Rows)
                    {
                        if (row.Cells[15].Value.ToString() == "2")
                        {
                            row.DefaultCellStyle.BackColor = Color.PaleVioletRed;
                        }
                    }
                }
            }
            else
            {
                // Unchecking this picker clears the range even when the start picker stays
                // checked.
                sql_query = Regex.Replace(sql_query, between_date, "", RegexOptions.IgnoreCase);
                dt = access.SelectData(sql_query);
                dgv_last_moved.DataSource = dt;
                foreach (DataGridViewRow row in dgv_last_moved.Rows)
                {
                    if (row.Cells[15].Value.ToString() == "2")
                    {
                        row.DefaultCellStyle.BackColor = Color.PaleVioletRed;
                    }
                }
            }
        }
        //اذا تم تغيير قيمة التاريخ من
        private void cmb_from_date_ValueChanged(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // Checking this picker alone applies no range; the range is added only once the end
            // picker is also checked.
            if (cmb_from_date.Checked)
            {
                if (cmb_to_date.Checked)
                {
                    sql_query = Regex.Replace(sql_query, between_date, "", RegexOptions.IgnoreCase);
                    between_date = " and arch_moved.moved_date>='" + cmb_from_date.Value.ToString("yyyy-MM-dd 00:00:00") + "' and arch_moved.moved_date<='" + cmb_to_date.Value.ToString("yyyy-MM-dd 23:59:59") + "'";
                    sql_query += between_date;
                    dt = access.SelectData(sql_query);
                    dgv_last_moved.DataSource = dt;
                    foreach (DataGridViewRow row in dgv_last_moved.Rows)
                    {
                        if (row.Cells[15].Value.ToString() == "2")
                        {
                            row.DefaultCellStyle.BackColor = Color.PaleVioletRed;
                        }
                    }
                }
            }
            else
            {
                sql_query = Regex.Replace(sql_query, between_date, "", RegexOptions.IgnoreCase);
                dt = access.SelectData(sql_query);
                dgv_last_moved.DataSource = dt;
                foreach (DataGridViewRow row in dgv_last_moved.Rows)
                {
                    if (row.Cells[15].Value.ToString() == "2")
                    {
                        row.DefaultCellStyle.BackColor = Color.PaleVioletRed;
                    }
                }
            }
        }

        /// <summary>
        /// Ticking only enables the combo, and the filter is added once a value is picked. On
        /// untick, Enabled is cleared before SelectedIndex is reset, so the SelectedIndexChanged
        /// raised by the reset fails the Enabled test in its handler. That leaves the strip and the
        /// single reload here.
        /// </summary>
        private void chk_moved_type_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_moved_type.Checked)
            {
                cmb_moved_type.Enabled = true;
            }
            else
            {
                cmb_moved_type.Enabled = false;
                cmb_moved_type.SelectedIndex = -1;
                DataTable dt = new DataTable();
                // Removes the type fragment and reloads; any date or state fragment still in
                // sql_query stays in force.
                sql_query = Regex.Replace(sql_query, moved_type, "", RegexOptions.IgnoreCase);
                dt = access.SelectData(sql_query);
                dgv_last_moved.DataSource = dt;
                foreach (DataGridViewRow row in dgv_last_moved.Rows)
                {
                    if (row.Cells[15].Value.ToString() == "2")
                    {
                        row.DefaultCellStyle.BackColor = Color.PaleVioletRed;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the type checkbox pattern for the state filter: tick to enable the combo, untick
        /// to disable it, clear it, strip the state fragment and reload.
        /// </summary>
        private void chk_moved_state_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_moved_state.Checked)
            {
                cmb_moved_state.Enabled = true;
            }
            else
            {
                cmb_moved_state.Enabled = false;
                cmb_moved_state.SelectedIndex = -1;
                DataTable dt = new DataTable();
                sql_query = Regex.Replace(sql_query, moved_state, "", RegexOptions.IgnoreCase);
                dt = access.SelectData(sql_query);
                dgv_last_moved.DataSource = dt;
                foreach (DataGridViewRow row in dgv_last_moved.Rows)
                {
                    if (row.Cells[15].Value.ToString() == "2")
                    {
                        row.DefaultCellStyle.BackColor = Color.PaleVioletRed;
                    }
                }
            }
        }

        /// <summary>
        /// Acts only while the combo is enabled, so the resets made by the checkbox handler are
        /// ignored. The chosen item's text is compared directly with arch_moved.moved_type, so the
        /// combo's items must match the stored type strings exactly.
        /// </summary>
        private void cmb_moved_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_moved_type.Enabled)
            {
                if (chk_moved_type.Checked)
                {
                    // The previous type fragment is stripped first, so switching between the two
                    // items never leaves both conditions in the query.
                    sql_query = Regex.Replace(sql_query, moved_type, "", RegexOptions.IgnoreCase);
                    moved_type = " and arch_moved.moved_type='" + cmb_moved_type.Text + "'";
                    sql_query += moved_type;
                    DataTable last_moved = new DataTable();
                    last_moved = access.SelectData(sql_query);
                    dgv_last_moved.DataSource = last_moved;
                }
                else
                {
                    // Enabled but unticked: the choice and the fragment are both cleared and the
                    // list reloads without a type condition.
                    cmb_moved_type.SelectedIndex = -1;
                    sql_query = Regex.Replace(sql_query, moved_type, "", RegexOptions.IgnoreCase);
                    DataTable last_moved = new DataTable();
                    last_moved = access.SelectData(sql_query);
                    dgv_last_moved.DataSource = last_moved;
                }
                foreach (DataGridViewRow row in dgv_last_moved.Rows)
                {
                    if (row.Cells[15].Value.ToString() == "2")
                    {
                        row.DefaultCellStyle.BackColor = Color.PaleVioletRed;
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the type combo, except that the stored state is worked out from the list
        /// position instead of taken from the item text.
        /// </summary>
        private void cmb_moved_state_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_moved_state.Enabled)
            {
                if (chk_moved_state.Checked)
                {
                    sql_query = Regex.Replace(sql_query, moved_state, "", RegexOptions.IgnoreCase);
                    // Maps list position to stored state: index 0 gives '1' and index 1 gives '2',
                    // the values that accept and reject write. The item order set in
                    // InitializeComponent must keep this mapping.
                    moved_state = " and arch_moved.moved_state='" + (cmb_moved_state.SelectedIndex + 1).ToString() + "'";
                    sql_query += moved_state;
                    DataTable last_moved = new DataTable();
                    last_moved = access.SelectData(sql_query);
                    dgv_last_moved.DataSource = last_moved;
                }
                else
                {
                    cmb_moved_state.SelectedIndex = -1;
                    sql_query = Regex.Replace(sql_query, moved_state, "", RegexOptions.IgnoreCase);
                    DataTable last_moved = new DataTable();
                    last_moved = access.SelectData(sql_query);
                    dgv_last_moved.DataSource = last_moved;
                }
                foreach (DataGridViewRow row in dgv_last_moved.Rows)
                {
                    if (row.Cells[15].Value.ToString() == "2")
                    {
                        row.DefaultCellStyle.BackColor = Color.PaleVioletRed;
                    }
                }
            }
        }

        /// <summary>
        /// Draws an icon over the three button columns of the pending grid; header rows (index -1)
        /// and all other columns keep the default painting.
        /// </summary>
        private void dgv_moving_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex == 18)
            {
                // The full cell is painted first so its background, border and selection are in
                // place under the icon.
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                int imgWidth = 20;
                int imgHeight = 18;
                // Centres a 20 by 18 icon in the cell: for a cell 33 wide and 24 high at left 100
                // and top 50, imgX = 100 + (33 - 20) / 2 = 106 and imgY = 50 + (24 - 18) / 2 = 53,
                // with integer division dropping the half pixel.
                int imgX = e.CellBounds.Left + (e.CellBounds.Width - imgWidth) / 2;
                int imgY = e.CellBounds.Top + (e.CellBounds.Height - imgHeight) / 2;
                e.Graphics.DrawImage(Resources.iconfinder_Accept_85350, new Rectangle(imgX, imgY, imgWidth, imgHeight));
                // Setting Handled stops the grid from painting its default button over the icon.
                e.Handled = true;
            }
            if (e.ColumnIndex == 19)
            {
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                int imgWidth = 20;
                int imgHeight = 18;
                int imgX = e.CellBounds.Left + (e.CellBounds.Width - imgWidth) / 2;
                int imgY = e.CellBounds.Top + (e.CellBounds.Height - imgHeight) / 2;
                e.Graphics.DrawImage(Resources.iconfinder_Cancel_27836, new Rectangle(imgX, imgY, imgWidth, imgHeight));
                e.Handled = true;
            }
            if (e.ColumnIndex == 20)
            {
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                int imgWidth = 20;
                int imgHeight = 18;
                int imgX = e.CellBounds.Left + (e.CellBounds.Width - imgWidth) / 2;
                int imgY = e.CellBounds.Top + (e.CellBounds.Height - imgHeight) / 2;
                e.Graphics.DrawImage(Resources.iconfinder_Button_Info, new Rectangle(imgX, imgY, imgWidth, imgHeight));
                e.Handled = true;
            }
        }

        /// <summary>
        /// Chooses the action from the column of CurrentCell: 18 accepts, 19 rejects and 20 opens
        /// the file details. Clicks on any other column do nothing. Each row action reads the moved
        /// row's hidden cells by index.
        /// </summary>
        private void dgv_inbox_moved_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_inbox_moved.Rows.Count > 0)
            {
                if (dgv_inbox_moved.CurrentCell.ColumnIndex == 18)
                {
                    // Nothing happens unless the user confirms with Yes.
                    if (MessageBox.Show("هل تريد قبول الحركة بالفعل", "تاكيد قبول الحركة", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        // Marks the move accepted ('1'). The logging, the reload and the file
                        // changes that follow run only if this update changed a row.
                        string q1 = "update arch_moved set moved_state='1' where moved_no=@moved_no;";
                        MySqlCommand cmd = OracleConnectionFactory.CreateCommand(q1, con);
                        cmd.Parameters.AddWithValue("@moved_no", dgv_inbox_moved.CurrentRow.Cells[0].Value);
                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            // Writes a Roles_UsersTracing row whose ID is the current maximum plus
                            // one, read just before the insert. The values are positional, so they
                            // follow the table's column order; the form text and the moved_no are
                            // bound as parameters.
                            string q2 = "insert into Roles_UsersTracing values( " + Settings.Default.branch_id + "," + access.SelectData("select nvl(max(ID),0)+1 from Roles_UsersTracing;").Rows[0][0].ToString() + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',@form_text,'قبول','قبول حركة وثيقة',@moved_ref," + Settings.Default.user_id + ",'');";
                            cmd = OracleConnectionFactory.CreateCommand(q2, con);
                            cmd.Parameters.AddWithValue("@form_text", this.Text);
                            cmd.Parameters.AddWithValue("@moved_ref", dgv_inbox_moved.CurrentRow.Cells[0].Value.ToString());
                            // The result of the trace insert does not change the flow; the accept
                            // carries on either way.
                            if (cmd.ExecuteNonQuery() > 0)
                            {
                            }
                            else
                            {
                            }
                            DataTable dt = new DataTable();
                            string last_moved_sql = "select distinct moved_no رقم_الحركة,moved_type نوع_الحركة," +
               "moved_date تاريخ_الحركة,arch_files.Name اسم_الوثيقة,arch_boxes.Name من_البوكس," +
               "BranchName الفرع_المرسل,UserName المستخدم_المرسل,moved_ref_no,RUserID,moved_detailes,SBranchID,RBranchID,box_sender_no,box_receiver_no,arch_moved.file_no,moved_state,cause_file_reject سبب_الرفض " +
               "from arch_moved,arch_files,arch_boxes,Roles_Users,Roles_Branches where " +
               " moved_state not like '0' and RUserID=" + Settings.Default.user_id + " and RBranchID=" + Settings.Default.branch_id + " and Roles_Branches.BranchID=arch_moved.SBranchID and " +
               "Roles_Users.UserID=arch_moved.UserID and arch_files.file_no=arch_moved.file_no and arch_boxes.box_no=arch_moved.box_sender_no and Roles_Branches.BranchID=Roles_Users.BranchID";
            // Reloads the decided grid without the filters held in sql_query, so the new state '1'
            // row shows at once.
            dt = access.SelectData(last_moved_sql);
                            dgv_last_moved.DataSource = dt;
                            foreach (DataGridViewRow row in dgv_last_moved.Rows)
                            {
                                if (row.Cells[15].Value.ToString() == "2")
                                {
                                    row.DefaultCellStyle.BackColor = Color.PaleVioletRed;
                                }
                            }
                            

                            //نسخ الملف الجديد اذا كان عن طريق نسخ
                            if (dgv_inbox_moved.CurrentRow.Cells[1].Value.ToString() == "نسخ")
                            {
                                // Reads the source file's row by the moved row's file_no (column
                                // 14). dt2 is read by position, so its indexes follow arch_files'
                                // column order; positions 19 and 20 feed dep_no and org_no, and an
                                // empty value there is sent as DBNull rather than an empty string.
                                DataTable dt2 = new DataTable();
                                dt2 = SelectByFileNo("select * from arch_files where file_no=@file_no;", dgv_inbox_moved.CurrentRow.Cells[14].Value);
                                object dep_no = (dt2.Rows[0][19].ToString() != "") ? dt2.Rows[0][19] : DBNull.Value;
                                object org_no = (dt2.Rows[0][20].ToString() != "") ? dt2.Rows[0][20] : DBNull.Value;
                                // The copy's file number is the current maximum plus one, read
                                // just before the insert.
                                string new_file_no = access.SelectData("select nvl(max(file_no),0)+1 from arch_files;").Rows[0][0].ToString();
                                string query = "";
                                string columns = "file_no,BranchID,Name,EnglishName,file_ref,file_archive_date,file_save_date,file_cue_words,file_sender_name,file_describe,file_final_state,file_state,file_year,file_alrting_date,box_no,doc_type_no,degree_no,mode_no,category_no,dep_no,org_no,userid,file_arch_check,file_shape,OrigFileDepID,FINANCIAL_DOC_ID";
                                // Position 13 of the source feeds file_alrting_date: an empty
                                // value is written as a literal null, otherwise @col13 is placed
                                // in the statement and bound below. It is the only parameter that
                                // depends on the source data.
                                if (dt2.Rows[0][13].ToString() == "")
                                {
                                    // The insert lists values in the order of columns. Column 11 is
                                    // forced to '0' and OrigFileDepID to 0, FINANCIAL_DOC_ID is the
                                    // source's, and the branch and user come from the current session.
                                    query = "insert into arch_files(" + columns + ") values(" + new_file_no + "," + Settings.Default.branch_id + ",@col2,@col3,@col4,@col5,@col6,@col7,@col8,@col9,@col10,'0',@col12" + ",null,@col14,@col15,@col16,@col17,@col18"
                                    + ",@col19,@col20," + Settings.Default.user_id + ",@col22,@col23,0,@col26);";
                                }
                                else
                                {
                                    query = "insert into arch_files(" + columns + ") values(" + new_file_no + "," + Settings.Default.branch_id + ",@col2,@col3,@col4,@col5,@col6,@col7,@col8,@col9,@col10,'0',@col12,@col13" + ",@col14,@col15,@col16,@col17,@col18"
                                    + ",@col19,@col20," + Settings.Default.user_id + ",@col22,@col23,0,@col26);";
                                }

                                cmd = OracleConnectionFactory.CreateCommand(query, con);
                                if (dt2.Rows[0][13].ToString() != "")
                                {
                                    cmd.Parameters.AddWithValue("@col13", dt2.Rows[0][13]);
                                }
                                // The copy's file_ref is set to the source file number from the
                                // moved row, which links the new file to the one it was copied
                                // from.
                                cmd.Parameters.AddWithValue("@col4", dgv_inbox_moved.CurrentRow.Cells[14].Value.ToString());
                                cmd.Parameters.AddWithValue("@col5", dt2.Rows[0][5]);
                                // file_save_date for the copy is today's date as a short date
                                // string in the current culture.
                                cmd.Parameters.AddWithValue("@col6", DateTime.Now.ToShortDateString());
                                // The copy goes into the receiving box, column 13 of the moved
                                // row, not the box of the source.
                                cmd.Parameters.AddWithValue("@col14", dgv_inbox_moved.CurrentRow.Cells[13].Value);
                                cmd.Parameters.AddWithValue("@col15", dt2.Rows[0][15]);
                                cmd.Parameters.AddWithValue("@col16", dt2.Rows[0][16]);
                                cmd.Parameters.AddWithValue("@col17", dt2.Rows[0][17]);
                                cmd.Parameters.AddWithValue("@col18", dt2.Rows[0][18]);
                                cmd.Parameters.AddWithValue("@col19", dep_no);
                                cmd.Parameters.AddWithValue("@col20", org_no);
                                // file_shape keeps the notes text (column 16) only when it equals
                                // 'الوثيقة اصل'; any other note, including an empty one, stores
                                // 'صورة بدون اصل'.
                                cmd.Parameters.AddWithValue("@col23", (dgv_inbox_moved.CurrentRow.Cells[16].Value.ToString() == "الوثيقة اصل") ? dgv_inbox_moved.CurrentRow.Cells[16].Value.ToString() : "صورة بدون اصل");
                                cmd.Parameters.AddWithValue("@col2", dt2.Rows[0][2].ToString());
                                cmd.Parameters.AddWithValue("@col3", dt2.Rows[0][3].ToString());
                                cmd.Parameters.AddWithValue("@col7", dt2.Rows[0][7].ToString());
                                cmd.Parameters.AddWithValue("@col8", dt2.Rows[0][8].ToString());
                                cmd.Parameters.AddWithValue("@col9", dt2.Rows[0][9].ToString());
                                cmd.Parameters.AddWithValue("@col10", dt2.Rows[0][10].ToString());
                                cmd.Parameters.AddWithValue("@col12", dt2.Rows[0][12].ToString());
                                cmd.Parameters.AddWithValue("@col22", dt2.Rows[0][22].ToString());
                                cmd.Parameters.AddWithValue("@col26", dt2.Rows[0][26]);
                                // Category values and documents are copied only if the file insert
                                // added a row, so they always attach to an existing new_file_no.
                                if (cmd.ExecuteNonQuery() > 0)
                                {
                                    DataTable dt3 = new DataTable();
                                    dt3 = SelectByFileNo("select * from arch_categorys_data where file_no=@file_no;", dgv_inbox_moved.CurrentRow.Cells[14].Value);
                                    if (dt3.Rows.Count > 0)
                                    {
                                        foreach (DataRow dr in dt3.Rows)
                                        {
                                            // Each category value gets a fresh value_no, the
                                            // maximum plus one, queried again for every row so
                                            // that each insert sees the one before it;
                                            // category_no, field_no and value come from the source
                                            // row.
                                            string q3 = "insert into arch_categorys_data values(" + access.SelectData("select nvl(max(value_no),0)+1 from arch_categorys_data;").Rows[0][0].ToString() + ",@category_no,@field_no," + new_file_no + ",@value);";
                                            cmd = OracleConnectionFactory.CreateCommand(q3, con);
                                            cmd.Parameters.AddWithValue("@category_no", dr["category_no"]);
                                            cmd.Parameters.AddWithValue("@field_no", dr["field_no"]);
                                            cmd.Parameters.AddWithValue("@value", dr["value"].ToString());
                                            if (cmd.ExecuteNonQuery() > 0)
                                            {
                                            }
                                            else
                                            {
                                            }
                                        }
                                    }
                                    DataTable dt4 = new DataTable();
                                    dt4 = SelectByFileNo("select * from arch_documents where file_no=@file_no;", dgv_inbox_moved.CurrentRow.Cells[14].Value);
                                    if (dt4.Rows.Count > 0)
                                    {
                                        foreach (DataRow dr in dt4.Rows)
                                        {
                                            // Each document is copied with a new doc_no found the
                                            // same way, the current user, new_file_no, and a new
                                            // ref_no from access.get_guid(). The archive date is
                                            // parsed from its text and written back as a short
                                            // date.
                                            string q4 = "insert into arch_documents(doc_no,Name,EnglishName,doc_archive_date,doc_type,doc_path,doc_data,file_no,UserID,financial_doc_id,file_name,ref_no) values(" + access.SelectData("select nvl(max(doc_no),0)+1 from arch_documents;").Rows[0][0].ToString() + ",@name,@english_name,@archive_date,@doc_type,@doc_path,@doc_data," + new_file_no + "," + Settings.Default.user_id + ",@financial_doc_id,@file_name,@ref_no);";
                                            cmd = OracleConnectionFactory.CreateCommand(q4, con);
                                            cmd.Parameters.AddWithValue("@name", dr["Name"].ToString());
                                            cmd.Parameters.AddWithValue("@english_name", dr["EnglishName"].ToString());
                                            cmd.Parameters.AddWithValue("@archive_date", Convert.ToDateTime(dr["doc_archive_date"].ToString()).ToShortDateString());
                                            cmd.Parameters.AddWithValue("@doc_type", dr["doc_type"].ToString());
                                            cmd.Parameters.AddWithValue("@doc_path", dr["doc_path"].ToString());
                                            cmd.Parameters.AddWithValue("@doc_data", dr["doc_data"].ToString());
                                            cmd.Parameters.AddWithValue("@financial_doc_id", dr["financial_doc_id"]);
                                            cmd.Parameters.AddWithValue("@file_name", dr["file_name"].ToString());
                                            cmd.Parameters.AddWithValue("@ref_no", access.get_guid());
                                            if (cmd.ExecuteNonQuery() > 0)
                                            {
                                            }
                                            else
                                            {
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                }
                            }
                            else
                            {
                                // For any type other than 'نسخ', the existing file itself moves:
                                // its branch becomes this branch, file_ref becomes the moved_no,
                                // the save date becomes today and the box becomes the receiving
                                // box.
                                string q5 = "update arch_files set BranchID=" + Settings.Default.branch_id + ", file_ref=@file_ref, file_save_date=@save_date,box_no=@box_no where file_no=@file_no;";
                                cmd = OracleConnectionFactory.CreateCommand(q5, con);
                                cmd.Parameters.AddWithValue("@file_ref", dgv_inbox_moved.CurrentRow.Cells[0].Value.ToString());
                                cmd.Parameters.AddWithValue("@save_date", DateTime.Now.ToShortDateString());
                                cmd.Parameters.AddWithValue("@box_no", dgv_inbox_moved.CurrentRow.Cells[13].Value);
                                cmd.Parameters.AddWithValue("@file_no", dgv_inbox_moved.CurrentRow.Cells[14].Value);
                                if (cmd.ExecuteNonQuery() > 0)
                                {
                                }
                                else
                                {
                                }
                            }

                            ((DataRowView)dgv_inbox_moved.CurrentRow.DataBoundItem).Delete();
                        }
                        else
                        {
                        }
                    }
                }
                // قد اذا تم الضغط على عمود الرفض
                else if (dgv_inbox_moved.CurrentCell.ColumnIndex == 19)
                {
                    // Reject asks for the same confirmation and then stores state '2' together
                    // with the cause typed into column 17 of the row.
                    if (MessageBox.Show("هل تريد رفض الحركة بالفعل", "تاكيد رفض الحركة", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        string q1 = "update arch_moved set moved_state='2',cause_file_reject=@cause where moved_no=@moved_no;";
                        MySqlCommand cmd = OracleConnectionFactory.CreateCommand(q1, con);
                        cmd.Parameters.AddWithValue("@cause", dgv_inbox_moved.CurrentRow.Cells[17].Value.ToString());
                        cmd.Parameters.AddWithValue("@moved_no", dgv_inbox_moved.CurrentRow.Cells[0].Value);
                        // The trace row, the removal from the pending grid and the reload follow
                        // only if the update changed a row.
                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            // Logs the rejection the same way as an accept, with the next ID taken
                            // as maximum plus one.
                            string q2 = "insert into Roles_UsersTracing values( " + Settings.Default.branch_id + "," + access.SelectData("select nvl(max(ID),0)+1 from Roles_UsersTracing;").Rows[0][0].ToString() + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',@form_text,'رفض','رفض حركة وثيقة',@moved_ref," + Settings.Default.user_id + ",'');";
                            cmd = OracleConnectionFactory.CreateCommand(q2, con);
                            cmd.Parameters.AddWithValue("@form_text", this.Text);
                            cmd.Parameters.AddWithValue("@moved_ref", dgv_inbox_moved.CurrentRow.Cells[0].Value.ToString());
                            if (cmd.ExecuteNonQuery() > 0)
                            {
                            }
                            else
                            {
                            }
                            ((DataRowView)dgv_inbox_moved.CurrentRow.DataBoundItem).Delete();
                            // The pending row is already gone from the pending grid; the decided
                            // grid is reloaded so the rejected move shows with its tint.
                            DataTable dt = new DataTable();
                            string last_moved_sql = "select distinct moved_no رقم_الحركة,moved_type نوع_الحركة," +
               "moved_date تاريخ_الحركة,arch_files.Name اسم_الوثيقة,arch_boxes.Name من_البوكس," +
               "BranchName الفرع_المرسل,UserName المستخدم_المرسل,moved_ref_no,RUserID,moved_detailes,SBranchID,RBranchID,box_sender_no,box_receiver_no,arch_moved.file_no,moved_state,cause_file_reject سبب_الرفض " +
               "from arch_moved,arch_files,arch_boxes,Roles_Users,Roles_Branches where " +
               "  moved_state not like '0' and RUserID=" + Settings.Default.user_id + " and RBranchID=" + Settings.Default.branch_id + " and Roles_Branches.BranchID=arch_moved.SBranchID and " +
               "Roles_Users.UserID=arch_moved.UserID and arch_files.file_no=arch_moved.file_no and arch_boxes.box_no=arch_moved.box_sender_no and Roles_Branches.BranchID=Roles_Users.BranchID";
                            dt = access.SelectData(last_moved_sql);
                            dgv_last_moved.DataSource = dt;
                            foreach (DataGridViewRow row in dgv_last_moved.Rows)
                            {
                                if (row.Cells[15].Value.ToString() == "2")
                                {
                                    row.DefaultCellStyle.BackColor = Color.PaleVioletRed;
                                }
                            }
                            
                        }
                        else
                        {
                        }
                    }
                }
                else if (dgv_inbox_moved.CurrentCell.ColumnIndex == 20)
                {
                    // Opens ArchiveFiles_branches modally for the row's file_no (column 14); the
                    // move's state is left unchanged.
                    ArchiveFiles af = new ArchiveFiles_branches(dgv_inbox_moved.CurrentRow.Cells[14].Value.ToString(), "", "");
                    af.ShowDialog();
                }
            }
        }

        private DataTable SelectByFileNo(string sql, object fileNo)
        {
            DataTable table = new DataTable();
            using (MySqlCommand cmd = OracleConnectionFactory.CreateCommand(sql, con))
            {
                cmd.Parameters.AddWithValue("@file_no", fileNo);
                using (MySqlDataAdapter da = OracleConnectionFactory.CreateDataAdapter(cmd))
                {
                    da.Fill(table);
                }
            }
            return table;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Has no body; button clicks on the pending grid are handled in CellClick.
        /// </summary>
        private void dgv_inbox_moved_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Releases the designer components and also con, which the form opened in its constructor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (con != null))
            {
                con.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the pending grid at the top, the decided grid with its filter panel in the
        /// middle and the sent grid at the bottom, all right to left. It wires CellClick,
        /// CellContentClick and CellPainting on the pending grid, the filter and close handlers,
        /// and Load. Both combos start disabled and both pickers show check boxes, which the filter
        /// handlers depend on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inbox_moved));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox3 = new DevExpress.XtraEditors.GroupControl();
            this.dgv_inbox_moved = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmb_moved_state = new System.Windows.Forms.ComboBox();
            this.chk_moved_type = new System.Windows.Forms.CheckBox();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.label4 = new System.Windows.Forms.Label();
            this.cmb_moved_type = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb_from_date = new System.Windows.Forms.DateTimePicker();
            this.chk_moved_state = new System.Windows.Forms.CheckBox();
            this.cmb_to_date = new System.Windows.Forms.DateTimePicker();
            this.dgv_last_moved = new System.Windows.Forms.DataGridView();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.dgv_sending_moved = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_inbox_moved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_last_moved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_sending_moved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupBox3.Appearance.Options.UseBackColor = true;
            this.groupBox3.Controls.Add(this.dgv_inbox_moved);
            this.groupBox3.Location = new System.Drawing.Point(12, 54);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(824, 184);
            this.groupBox3.TabIndex = 82;
            this.groupBox3.Text = "الحركات الواردة حديثا";
            // 
            // dgv_inbox_moved
            // 
            this.dgv_inbox_moved.AllowUserToAddRows = false;
            this.dgv_inbox_moved.AllowUserToDeleteRows = false;
            this.dgv_inbox_moved.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_inbox_moved.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_inbox_moved.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgv_inbox_moved.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_inbox_moved.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgv_inbox_moved.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgv_inbox_moved.Location = new System.Drawing.Point(7, 27);
            this.dgv_inbox_moved.Name = "dgv_inbox_moved";
            this.dgv_inbox_moved.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_inbox_moved.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgv_inbox_moved.RowHeadersVisible = false;
            this.dgv_inbox_moved.Size = new System.Drawing.Size(811, 150);
            this.dgv_inbox_moved.TabIndex = 47;
            this.dgv_inbox_moved.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_inbox_moved_CellClick);
            this.dgv_inbox_moved.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_inbox_moved_CellContentClick);
            this.dgv_inbox_moved.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgv_moving_CellPainting);
            // 
            // groupBox1
            // 
            this.groupBox1.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupBox1.Appearance.Options.UseBackColor = true;
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.dgv_last_moved);
            this.groupBox1.Location = new System.Drawing.Point(12, 243);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(824, 247);
            this.groupBox1.TabIndex = 83;
            this.groupBox1.Text = "الحركات المقروءة سابقا";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cmb_moved_state);
            this.panel1.Controls.Add(this.chk_moved_type);
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cmb_moved_type);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cmb_from_date);
            this.panel1.Controls.Add(this.chk_moved_state);
            this.panel1.Controls.Add(this.cmb_to_date);
            this.panel1.Location = new System.Drawing.Point(10, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(804, 40);
            this.panel1.TabIndex = 87;
            // 
            // cmb_moved_state
            // 
            this.cmb_moved_state.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_moved_state.Enabled = false;
            this.cmb_moved_state.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_moved_state.ForeColor = System.Drawing.Color.Blue;
            this.cmb_moved_state.FormattingEnabled = true;
            this.cmb_moved_state.Items.AddRange(new object[] {
            "مقبولة",
            "مرفوضة"});
            this.cmb_moved_state.Location = new System.Drawing.Point(410, 8);
            this.cmb_moved_state.Name = "cmb_moved_state";
            this.cmb_moved_state.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_moved_state.Size = new System.Drawing.Size(103, 23);
            this.cmb_moved_state.TabIndex = 245;
            this.cmb_moved_state.SelectedIndexChanged += new System.EventHandler(this.cmb_moved_state_SelectedIndexChanged);
            // 
            // chk_moved_type
            // 
            this.chk_moved_type.AutoSize = true;
            this.chk_moved_type.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.chk_moved_type.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.chk_moved_type.Location = new System.Drawing.Point(713, 9);
            this.chk_moved_type.Name = "chk_moved_type";
            this.chk_moved_type.Size = new System.Drawing.Size(79, 21);
            this.chk_moved_type.TabIndex = 244;
            this.chk_moved_type.Text = "نوع الحركة";
            this.chk_moved_type.UseVisualStyleBackColor = true;
            this.chk_moved_type.CheckedChanged += new System.EventHandler(this.chk_moved_type_CheckedChanged);
            // 
            // btn_close
            // 
            this.btn_close.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_close.Appearance.Options.UseFont = true;
            this.btn_close.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.Image")));
            this.btn_close.Location = new System.Drawing.Point(3, 3);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(74, 32);
            this.btn_close.TabIndex = 243;
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label4.Location = new System.Drawing.Point(351, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 15);
            this.label4.TabIndex = 49;
            this.label4.Text = "من تاريخ";
            // 
            // cmb_moved_type
            // 
            this.cmb_moved_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_moved_type.Enabled = false;
            this.cmb_moved_type.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_moved_type.ForeColor = System.Drawing.Color.Blue;
            this.cmb_moved_type.FormattingEnabled = true;
            this.cmb_moved_type.Items.AddRange(new object[] {
            "نسخ",
            "نقل"});
            this.cmb_moved_type.Location = new System.Drawing.Point(618, 8);
            this.cmb_moved_type.Name = "cmb_moved_type";
            this.cmb_moved_type.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_moved_type.Size = new System.Drawing.Size(90, 23);
            this.cmb_moved_type.TabIndex = 86;
            this.cmb_moved_type.SelectedIndexChanged += new System.EventHandler(this.cmb_moved_type_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label5.Location = new System.Drawing.Point(192, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 15);
            this.label5.TabIndex = 48;
            this.label5.Text = "الى تاريخ";
            // 
            // cmb_from_date
            // 
            this.cmb_from_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cmb_from_date.Location = new System.Drawing.Point(248, 9);
            this.cmb_from_date.Name = "cmb_from_date";
            this.cmb_from_date.ShowCheckBox = true;
            this.cmb_from_date.Size = new System.Drawing.Size(99, 20);
            this.cmb_from_date.TabIndex = 50;
            this.cmb_from_date.ValueChanged += new System.EventHandler(this.cmb_from_date_ValueChanged);
            // 
            // chk_moved_state
            // 
            this.chk_moved_state.AutoSize = true;
            this.chk_moved_state.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.chk_moved_state.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.chk_moved_state.Location = new System.Drawing.Point(518, 9);
            this.chk_moved_state.Name = "chk_moved_state";
            this.chk_moved_state.Size = new System.Drawing.Size(80, 21);
            this.chk_moved_state.TabIndex = 84;
            this.chk_moved_state.Text = "حالة الحركة";
            this.chk_moved_state.UseVisualStyleBackColor = true;
            this.chk_moved_state.CheckedChanged += new System.EventHandler(this.chk_moved_state_CheckedChanged);
            // 
            // cmb_to_date
            // 
            this.cmb_to_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cmb_to_date.Location = new System.Drawing.Point(85, 9);
            this.cmb_to_date.Name = "cmb_to_date";
            this.cmb_to_date.ShowCheckBox = true;
            this.cmb_to_date.Size = new System.Drawing.Size(103, 20);
            this.cmb_to_date.TabIndex = 51;
            this.cmb_to_date.ValueChanged += new System.EventHandler(this.cmb_to_date_ValueChanged);
            // 
            // dgv_last_moved
            // 
            this.dgv_last_moved.AllowUserToAddRows = false;
            this.dgv_last_moved.AllowUserToDeleteRows = false;
            this.dgv_last_moved.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_last_moved.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_last_moved.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.dgv_last_moved.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_last_moved.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgv_last_moved.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgv_last_moved.Location = new System.Drawing.Point(7, 73);
            this.dgv_last_moved.Name = "dgv_last_moved";
            this.dgv_last_moved.ReadOnly = true;
            this.dgv_last_moved.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_last_moved.RowHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.dgv_last_moved.RowHeadersVisible = false;
            this.dgv_last_moved.Size = new System.Drawing.Size(811, 167);
            this.dgv_last_moved.TabIndex = 47;
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 701);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(845, 31);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Size = new System.Drawing.Size(845, 49);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            // 
            // dgv_sending_moved
            // 
            this.dgv_sending_moved.AllowUserToAddRows = false;
            this.dgv_sending_moved.AllowUserToDeleteRows = false;
            this.dgv_sending_moved.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_sending_moved.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_sending_moved.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.dgv_sending_moved.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_sending_moved.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgv_sending_moved.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgv_sending_moved.Location = new System.Drawing.Point(7, 23);
            this.dgv_sending_moved.Name = "dgv_sending_moved";
            this.dgv_sending_moved.ReadOnly = true;
            this.dgv_sending_moved.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_sending_moved.RowHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.dgv_sending_moved.RowHeadersVisible = false;
            this.dgv_sending_moved.Size = new System.Drawing.Size(811, 171);
            this.dgv_sending_moved.TabIndex = 88;
            // 
            // groupBox2
            // 
            this.groupBox2.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupBox2.Appearance.Options.UseBackColor = true;
            this.groupBox2.Controls.Add(this.dgv_sending_moved);
            this.groupBox2.Location = new System.Drawing.Point(12, 496);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(824, 201);
            this.groupBox2.TabIndex = 84;
            this.groupBox2.Text = "الحركات الصادرة";
            // 
            // inbox_moved
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 732);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "inbox_moved";
            this.Ribbon = this.ribbonControl1;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "صندوق الحركات الواردة";
            this.Load += new System.EventHandler(this.inbox_moved_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_inbox_moved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_last_moved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_sending_moved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Designer-created controls; the three grids, both labels and both combos are internal,
        /// and the rest are private.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupBox3;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        internal System.Windows.Forms.DataGridView dgv_last_moved;
        private System.Windows.Forms.DateTimePicker cmb_to_date;
        private System.Windows.Forms.DateTimePicker cmb_from_date;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chk_moved_state;
        internal System.Windows.Forms.ComboBox cmb_moved_type;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private System.Windows.Forms.CheckBox chk_moved_type;
        internal System.Windows.Forms.ComboBox cmb_moved_state;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        internal System.Windows.Forms.DataGridView dgv_inbox_moved;
        internal System.Windows.Forms.DataGridView dgv_sending_moved;
        private DevExpress.XtraEditors.GroupControl groupBox2;
    }
}
