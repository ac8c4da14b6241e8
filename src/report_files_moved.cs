/*
 * Shows a filterable report of file movements. It joins arch_files with arch_moved, shows the rows
 * in dgv_moved, and can print them through an RDLC report. The SELECT text lives in sql_query, and
 * the filter controls edit it in place: each filter kind keeps the text it last appended in its
 * own field, and a change strips that text with Regex.Replace, builds a new fragment, appends it
 * and reruns the query. The load handler builds the base query and the branch and box lists, so
 * every filter works on what it set up. Printing reruns whatever sql_query holds at that moment
 * and logs a row in Roles_UsersTracing.
 */
using ARCHIVE_SYS.DAL;
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using MySqlConnector;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ARCHIVE_SYS
{
    public partial class report_files_moved : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Opened in the constructor. In this form it only carries the tracing insert in
        /// btn_print_Click, and the form's Dispose releases it.
        /// </summary>
        MySqlConnection con;
        /// <summary>
        /// Runs the form's SELECTs; the table each call returns replaces the grid's data source.
        /// </summary>
        dataAccess access = new dataAccess();


        /// <summary>
        /// The full current query: the base SELECT plus whichever filter fragments are active, in
        /// the order they were appended.
        /// </summary>
        String sql_query = "";
        /// <summary>
        /// Each of these fields holds the exact text last appended for one filter, so the next
        /// change can find and strip it. A strip only works while sql_query still contains that
        /// text word for word.
        /// </summary>
        String between_date = "";
        String file_name = "";
        String box_name = "";
        String move_type="";
        String branch_name = "";
        /// <summary>
        /// Opens con as soon as the form is built. An exception from creating or opening it is
        /// shown in a message box, and the form still opens.
        /// </summary>
        public report_files_moved()
        {
            InitializeComponent();

            try
            {


                // Both modes make the same factory call. Any other mode leaves con null, so the
                // Open below fails into the catch.
                if (Properties.Settings.Default.Mode == "windows")
                {

                    con = OracleConnectionFactory.CreateConnection();
                }
                else if (Properties.Settings.Default.Mode == "sql")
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

        /// <summary>
        /// Builds the base query and fills the branch and box combos. User id "1" is offered every
        /// branch and all sub boxes of the settings branch. Other users are offered only their own
        /// branch and the boxes they have rows for in arch_boxes_priv.
        /// </summary>
        private void report_files_moved_Load(object sender, EventArgs e)
        {
            DataTable dt_boxes = new DataTable();
            DataTable dt = new DataTable();
            DataTable dtable = new DataTable();
            if (Properties.Settings.Default.user_id == "1")
            {
                chk_branch.Enabled = true;
                // This query has no WHERE, so this fragment and every later " and ..." fragment
                // extend the INNER JOIN's ON condition. For an inner join that filters rows just
                // as a WHERE would.
                branch_name = " and arch_moved.SBranchID=" + Properties.Settings.Default.branch_id + "";
                sql_query = "SELECT " +
                           "arch_moved.moved_no AS 'رقم_الحركة', arch_moved.moved_type AS 'نوع_الحركة', arch_moved.moved_ref_no AS 'رقم_المرجع', arch_moved.moved_date AS 'تاريخ_الحركة', " +
                           "arch_files.Name AS 'اسم_الوثيقة',arch_moved.moved_detailes AS 'تفصيل_الحركة' " +
                           "FROM arch_files INNER JOIN arch_moved ON arch_files.file_no = arch_moved.file_no AND arch_files.BranchID = arch_moved.SBranchID ";
                sql_query = sql_query + branch_name;

                cmb_branch.DisplayMember = "BranchName";
                cmb_branch.ValueMember = "BranchID";
                // Binding the list raises cmb_branch_SelectedIndexChanged. With chk_branch
                // unchecked, that handler swaps branch_name for the selected branch's fragment,
                // rebinds the boxes and loads the grid. This path sets no grid source itself;
                // those handler runs fill it.
                dtable = access.SelectData("select * from Roles_Branches;");
                cmb_branch.DataSource = dtable;

                cmb_branch.SelectedValue = Properties.Settings.Default.branch_id;

                cmb_boxes.DisplayMember = "Name";
                cmb_boxes.ValueMember = "box_no";
                dt_boxes = access.SelectData("select * from arch_boxes where box_state='فرعي' and BranchID=" + Properties.Settings.Default.branch_id + " ;");
                cmb_boxes.DataSource = dt_boxes;
             }
            else
            {
                // The ON clause matches every source key column, and the WHERE limits rows to the
                // settings branch and to the boxes listed for this user. Fragments appended later
                // therefore add to the WHERE.
                sql_query = "SELECT " +
                   "arch_moved.moved_no AS 'رقم_الحركة', arch_moved.moved_type AS 'نوع_الحركة', arch_moved.moved_ref_no AS 'رقم_المرجع', arch_moved.moved_date AS 'تاريخ_الحركة', " +
                   "arch_files.Name AS 'اسم_الوثيقة',arch_moved.moved_detailes AS 'تفصيل_الحركة' " +
                   "FROM arch_files INNER JOIN arch_moved ON arch_files.file_no = arch_moved.file_no AND arch_files.RegID = arch_moved.SRegID AND arch_files.CID = arch_moved.SCID AND arch_files.CityID = arch_moved.SCityID AND arch_files.AID = arch_moved.SAID AND arch_files.ComID = arch_moved.SComID AND arch_files.BranchID = arch_moved.SBranchID " +
                   "Where  arch_files.BranchID=" + Properties.Settings.Default.branch_id + " and arch_files.box_no=any(select box_no from arch_boxes_priv where UserID=" + Properties.Settings.Default.user_id + ")";
                // The combo holds the user's own branch by its number, which cmb_branch_SelectedIndexChanged
                // adds to the query as the branch filter.
                cmb_branch.DisplayMember = "BranchName";
                cmb_branch.ValueMember = "BranchID";
                cmb_branch.DataSource = access.SelectData("select * from Roles_Branches where BranchID=@p0", Properties.Settings.Default.branch_id);
                // By now the branch combo's handler, raised by the binding above, has already
                // appended the branch fragment.
                dt = access.SelectData(sql_query);
                dgv_moved.DataSource = dt;

                cmb_boxes.DisplayMember = "Name";
                cmb_boxes.ValueMember = "box_no";
                dt_boxes = access.SelectData("select * from arch_boxes where box_state='فرعي' and BranchID=" + Properties.Settings.Default.branch_id + " and box_no=any(select box_no from arch_boxes_priv where UserID=" + Properties.Settings.Default.user_id + ");");
                cmb_boxes.DataSource = dt_boxes;
            }

            // Both pickers start unchecked, and the date handlers add a range only once both are
            // checked.
            cmb_from_date.Checked = false;
            cmb_to_date.Checked = false;
            cmb_moved_type.SelectedIndex = -1;
            // cmb_boxes is still disabled here, so clearing its selection does not run the box
            // filter in cmb_boxes_SelectedIndexChanged.
            cmb_boxes.SelectedIndex = -1;


        }
        /// <summary>
        /// Ticking only enables the combo; the filter is applied when a type is picked. Unticking
        /// disables the combo before resetting its index, so the combo handler returns early, and
        /// this branch strips the type fragment and reloads the grid itself.
        /// </summary>
        private void chk_move_type_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_move_type.Checked == true)
            {
                cmb_moved_type.Enabled = true;
            }
            else
            {
                cmb_moved_type.Enabled = false;
                cmb_moved_type.SelectedIndex = -1;
                DataTable dtable = new DataTable();
                sql_query = Regex.Replace(sql_query, move_type, "", RegexOptions.IgnoreCase);

                dtable = access.SelectData(sql_query);
                dgv_moved.DataSource = dtable;
            }
        }
        /// <summary>
        /// Ticking only enables the text box; the filter follows what is typed.
        /// </summary>
        private void chk_file_name_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_file_name.Checked == true)
            {
                txt_file_name.Enabled = true;
            }
            else
            {
                // Clearing the text raises txt_file_name_TextChanged while the box is already
                // unchecked. That handler strips the name fragment and reloads, so the strip below
                // finds nothing left to remove.
                txt_file_name.Text = "";
                DataTable dtable = new DataTable();
                txt_file_name.Enabled = false;
                sql_query = Regex.Replace(sql_query, Regex.Escape(file_name), "", RegexOptions.IgnoreCase);

                dtable = access.SelectData(sql_query);
                dgv_moved.DataSource = dtable;
            }
        }
        /// <summary>
        /// Unticking does not drop the branch filter. It puts back the settings branch, so the rows
        /// stay limited to one branch.
        /// </summary>
        private void chk_branch_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_branch.Checked == true)
            {
                cmb_branch.Enabled = true;
            }
            else
            {
                cmb_branch.Enabled = false;
                // Changing the selection raises cmb_branch_SelectedIndexChanged, which rebinds the
                // boxes for the settings branch and strips any box fragment.
                cmb_branch.SelectedValue = Properties.Settings.Default.branch_id;
                DataTable dtable = new DataTable();
                sql_query = Regex.Replace(sql_query, branch_name, "", RegexOptions.IgnoreCase);
                // The fragment is rebuilt and stored so the next strip can find the exact text
                // appended here.
                branch_name = " and arch_moved.SBranchID=" + Properties.Settings.Default.branch_id;
                sql_query = sql_query + branch_name;
                dtable = access.SelectData(sql_query);
                dgv_moved.DataSource = dtable;
            }
        }
        /// <summary>
        /// The query reruns on every keystroke. The typed text goes inside a LIKE with single
        /// quotes doubled, so ab'c gives " and arch_files.Name like '%ab''c%'". The old fragment is
        /// escaped before matching because a name can hold regex characters such as '.' or '('.
        /// </summary>
        private void txt_file_name_TextChanged(object sender, EventArgs e)
        {
            if (chk_file_name.Checked == true)
            {
                if (txt_file_name.Text != "")
                {
                    sql_query = Regex.Replace(sql_query, Regex.Escape(file_name), "", RegexOptions.IgnoreCase);
                    file_name = " and arch_files.Name like '%" + txt_file_name.Text.Replace("'", "''") + "%'";
                    sql_query = sql_query + file_name;
                    DataTable dtable = new DataTable();
                    dtable = access.SelectData(sql_query);
                    dgv_moved.DataSource = dtable;
                }
                else
                {
                    sql_query = Regex.Replace(sql_query, Regex.Escape(file_name), "", RegexOptions.IgnoreCase);
                    DataTable dtable = new DataTable();
                    dtable = access.SelectData(sql_query);
                    dgv_moved.DataSource = dtable;
                }
            }
            else
            {
                sql_query = Regex.Replace(sql_query, Regex.Escape(file_name), "", RegexOptions.IgnoreCase);
                DataTable dtable = new DataTable();
                dtable = access.SelectData(sql_query);
                dgv_moved.DataSource = dtable;
            }
        }
        /// <summary>
        /// Acts only while the combo is enabled, so resets made while it is disabled (at load and
        /// on unticking) do nothing here. Rows are matched on the selected item's text as stored in
        /// moved_type.
        /// </summary>
        private void cmb_moved_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_moved_type.Enabled == true)
            {
                if (chk_move_type.Checked == true)
                {
                    sql_query = Regex.Replace(sql_query, move_type, "", RegexOptions.IgnoreCase);
                    move_type = " and arch_moved.moved_type='" + cmb_moved_type.Text + "'";
                    sql_query = sql_query + move_type;
                    DataTable dtable = new DataTable();
                    dtable = access.SelectData(sql_query);
                    dgv_moved.DataSource = dtable;
                }
                else
                {
                    cmb_moved_type.SelectedIndex = -1;
                    sql_query = Regex.Replace(sql_query, move_type, "", RegexOptions.IgnoreCase);
                    DataTable dtable = new DataTable();
                    dtable = access.SelectData(sql_query);
                    dgv_moved.DataSource = dtable;

                }
            }
        }
        /// <summary>
        /// Acts only while enabled, so rebinding the box list (at load and on branch changes, both
        /// done while disabled) adds no filter. SelectedValue is the box_no, appended unquoted.
        /// </summary>
        private void cmb_boxes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_boxes.Enabled == true)
            {
                if (chk_box.Checked == true)
                {
                    sql_query = Regex.Replace(sql_query, box_name, "", RegexOptions.IgnoreCase);
                    box_name = " and arch_files.box_no=" + cmb_boxes.SelectedValue + "";
                    sql_query = sql_query + box_name;
                    DataTable dtable = new DataTable();
                    dtable = access.SelectData(sql_query);
                    dgv_moved.DataSource = dtable;
                }
                else
                {
                    cmb_boxes.SelectedIndex = -1;
                    sql_query = Regex.Replace(sql_query, box_name, "", RegexOptions.IgnoreCase);
                    DataTable dtable = new DataTable();
                    dtable = access.SelectData(sql_query);
                    dgv_moved.DataSource = dtable;

                }
            }
        }
        /// <summary>
        /// A branch change makes any box filter stale. The box list is rebound for the new branch
        /// and the box fragment is stripped.
        /// </summary>
        private void cmb_branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (chk_branch.Checked == true)
            {
                sql_query = Regex.Replace(sql_query, branch_name, "", RegexOptions.IgnoreCase);
                branch_name = " and arch_moved.SBranchID=" + cmb_branch.SelectedValue + "";
                sql_query = sql_query + branch_name;

                DataTable dt = new DataTable();
                DataTable dtable = new DataTable();

                // Disabling first keeps the rebinding below from filtering by box. Unchecking
                // chk_box raises chk_box_CheckedChanged, which can also strip the fragment and
                // reload.
                cmb_boxes.Enabled = false;
                chk_box.Checked = false;
                cmb_boxes.SelectedIndex = -1;
                sql_query = Regex.Replace(sql_query, box_name, "", RegexOptions.IgnoreCase);
                cmb_boxes.DisplayMember = "Name";
                cmb_boxes.ValueMember = "box_no";
                dtable = access.SelectData("select * from arch_boxes where box_state='فرعي' and BranchID=" + cmb_branch.SelectedValue + " ;");
                cmb_boxes.DataSource = dtable;

                dt = access.SelectData(sql_query);
                dgv_moved.DataSource = dt;
            }
            else
            {
                sql_query = Regex.Replace(sql_query, branch_name, "", RegexOptions.IgnoreCase);
                branch_name = " and arch_moved.SBranchID=" + cmb_branch.SelectedValue + "";
                sql_query = sql_query + branch_name;
                DataTable dt = new DataTable();
                DataTable dtable = new DataTable();

                cmb_boxes.Enabled = false;
                cmb_boxes.SelectedIndex = -1;
                sql_query = Regex.Replace(sql_query, box_name, "", RegexOptions.IgnoreCase);
                cmb_boxes.DisplayMember = "Name";
                cmb_boxes.ValueMember = "box_no";
                dtable = access.SelectData("select * from arch_boxes where box_state='فرعي' and BranchID=" + Properties.Settings.Default.branch_id + " ;");
                cmb_boxes.DataSource = dtable;

                dt = access.SelectData(sql_query);
                dgv_moved.DataSource = dt;
            }
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// ReportDataSource names must match the dataset names declared in report_files_moved.rdlc,
        /// which is read from the executable's folder. The rows come from rerunning sql_query, so
        /// the printout carries the grid's filters as they stand at the click.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {

            DataSet ds = new DataSet();
            DataTable dt_reports = new DataTable();
            // Header data: the arch_reports rows with report_no 1 for the settings branch.
            dt_reports = access.SelectData("select * from arch_reports where report_no=1  and BranchID=" + Properties.Settings.Default.branch_id + ";");

            DataTable dt_moved = new DataTable();
            dt_moved = access.SelectData(sql_query);

            ds.Tables.Add(dt_reports);
            ds.Tables.Add(dt_moved);

            ReportDataSource rprt = new ReportDataSource("ds_reports", ds.Tables[0]);
            ReportDataSource rprt1 = new ReportDataSource("ds_files_moved", ds.Tables[1]);


            rdlc_reports_form rdlc = new rdlc_reports_form();


            rdlc.reportViewer1.LocalReport.DataSources.Add(rprt);
            rdlc.reportViewer1.LocalReport.DataSources.Add(rprt1);

            ReportParameter[] report_parm = new ReportParameter[5];

            // The picker text is passed whether or not the picker is checked.
            report_parm[0] = new ReportParameter("from_date", cmb_from_date.Text);
            report_parm[1] = new ReportParameter("to_date", cmb_to_date.Text);
            report_parm[2] = new ReportParameter("branch_name", cmb_branch.Text);
            // With no box selected, the box parameter gets a fixed label instead of an empty name.
            if (cmb_boxes.SelectedIndex == -1)
            {
                report_parm[3] = new ReportParameter("box_name", "كل البوكسات");
            }
            else
            {
                report_parm[3] = new ReportParameter("box_name", cmb_boxes.Text);
            }

            report_parm[4] = new ReportParameter("user_name", Properties.Settings.Default.user_name);


            rdlc.reportViewer1.LocalReport.ReportPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\report_files_moved.rdlc";

            rdlc.reportViewer1.LocalReport.SetParameters(report_parm);

            // Logs the print. The ID is the current maximum plus one, and nvl turns an empty table
            // into 0, so the first row gets 1. The values are positional, so their order must
            // follow the table's column order.
            string s = "insert into Roles_UsersTracing values( " + Properties.Settings.Default.branch_id + "," + access.SelectData("select nvl(max(ID),0)+1 from Roles_UsersTracing;").Rows[0][0].ToString() + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + this.Text + "','" + "طباعة" + "','" + "طباعة تقرير الحركات على الوثيقة" + "','" + "" + "'," + Properties.Settings.Default.user_id + ",'');";
            MySqlCommand cmd = OracleConnectionFactory.CreateCommand(s, con);
            // The affected-row count is tested, but neither outcome acts on it. An exception from
            // the insert leaves the method before the report is shown.
            if (cmd.ExecuteNonQuery() > 0)
            {
            }
            else
            {
            }
            rdlc.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);

            rdlc.reportViewer1.RefreshReport();

            rdlc.Show();
        }
        /// <summary>
        /// Unticking disables the combo before resetting its index, so
        /// cmb_boxes_SelectedIndexChanged returns early. This branch then strips the box fragment
        /// and reloads itself.
        /// </summary>
        private void chk_box_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_box.Checked == true)
            {
                cmb_boxes.Enabled = true;
            }
            else
            {
                cmb_boxes.Enabled = false;
                cmb_boxes.SelectedIndex = -1;
                DataTable dtable = new DataTable();
                sql_query = Regex.Replace(sql_query, box_name, "", RegexOptions.IgnoreCase);

                dtable = access.SelectData(sql_query);
                dgv_moved.DataSource = dtable;
            }
        }
        /// <summary>
        /// A range is added only when both pickers are checked; changing one while the other is
        /// unchecked does nothing. The times pad the from day to 00:00:00 and the to day to
        /// 23:59:59, so both end days are covered in full. Unchecking this picker strips the range.
        /// </summary>
        private void cmb_to_date_ValueChanged(object sender, EventArgs e)
        {
            DataTable dtable = new DataTable();
            if (cmb_to_date.Checked == true)
            {
                if (cmb_from_date.Checked == true)
                {
                    sql_query = Regex.Replace(sql_query, between_date, "", RegexOptions.IgnoreCase);
                    between_date = " and moved_date>='" + cmb_from_date.Value.ToString("yyyy-MM-dd 00:00:00") + "' and moved_date<='" + cmb_to_date.Value.ToString("yyyy-MM-dd 23:59:59") + "'";
                    sql_query = sql_query + between_date;
                    dtable = access.SelectData(sql_query);
                    dgv_moved.DataSource = dtable;
                }
            }
            else
            {
                sql_query = Regex.Replace(sql_query, between_date, "", RegexOptions.IgnoreCase);
                dtable = access.SelectData(sql_query);
                dgv_moved.DataSource = dtable;

            }
        }
        /// <summary>
        /// Mirrors cmb_to_date_ValueChanged with the pickers' roles swapped. Both build the same
        /// fragment text, so either handler can strip the range the other appended.
        /// </summary>
        private void cmb_from_date_ValueChanged(object sender, EventArgs e)
        {
            DataTable dtable = new DataTable();
            if (cmb_from_date.Checked == true)
            {
                if (cmb_to_date.Checked == true)
                {
                    sql_query = Regex.Replace(sql_query, between_date, "", RegexOptions.IgnoreCase);
                    between_date = " and moved_date>='" + cmb_from_date.Value.ToString("yyyy-MM-dd 00:00:00") + "' and moved_date<='" + cmb_to_date.Value.ToString("yyyy-MM-dd 23:59:59") + "'";
                    sql_query = sql_query + between_date;
                    dtable = access.SelectData(sql_query);
                    dgv_moved.DataSource = dtable;
                }
            }
            else
            {
                sql_query = Regex.Replace(sql_query, between_date, "", RegexOptions.IgnoreCase);
                dtable = access.SelectData(sql_query);
                dgv_moved.DataSource = dtable;
            }
        }
    }
}
