/*
 * Lets an administrator set which numbered privileges a user holds on each application window, and
 * print a report of those grants. Load fills the grid with all windows from the forms table. A
 * user id typed or picked through SearchForm, together with the grid's current row, selects the
 * window. CellClick reads the existing grants into the eight check boxes. btn_ok then replaces
 * that window's grants with one row per checked box. The report button joins grants with user,
 * window and privilege names and hands the rows to print_report1, which shows them in a report
 * viewer.
 */
using System;
using ARCHIVE_SYS.DAL;
using System.Data;


namespace ARCHIVE_SYS
{
 
    public partial class users_privilges : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Shared by every handler for all queries; Load replaces it with fresh instances, so
        /// nothing in this form depends on state kept inside an earlier instance.
        /// </summary>
        dataAccess access = new dataAccess();

        public users_privilges()
        {
            InitializeComponent();
        }

        private void users_privilges_Load(object sender, EventArgs e)
        {
            try
            {

                access = new dataAccess();
                // A stored user id of "0" skips the permission check entirely; any other user must
                // hold a grant, as reported by GetUserPrivi(1, 0), or is told so and the form
                // closes.
                if (Properties.Settings.Default.user_id != "0")
                {
                    if (access.GetUserPrivi(1, 0) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("ليس لديك صلاحية هذة الشاشة");
                        this.Close();
                    }
                }
                access = new dataAccess();

                // The column aliases become the grid headers, and column 0, the window id, is what
                // the other handlers read from the current row.
                dgv_forms.DataSource = access.SelectData("select win_id as رقم_الواجهة,win_name as اسم_الواجهة from forms");
            }
            catch { }
        }

        private void cmb_users_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the grants for one user and one window. It deletes every row for that pair with
        /// comp_id 1, then appends one insert per checked box, so unchecked boxes end up with no
        /// row. For example, with only add and print checked, the block holds the delete plus
        /// inserts with priv_id 1 and 4.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            try
            {
                long empId;
                // A blank or non-numeric user id ends the click silently, before any SQL is built.
                if (!long.TryParse(txt_emp_id.Text, out empId))
                {
                    return;
                }
                // Single quotes are doubled because the name is placed inside quoted SQL literals;
                // a null setting becomes an empty name.
                string userName = (Properties.Settings.Default.user_name ?? "").Replace("'", "''");

                // Reads the window id from the grid's current row; with no current row this
                // throws, and the catch below shows the message instead of saving.
                string sql = " begin delete from user_privilige where user_id=" + txt_emp_id.Text + " and win_id=" + dgv_forms.CurrentRow.Cells[0].Value.ToString() + " and comp_id=1;";

                // Each box maps to a fixed priv_id: add 1, del 2, edit 3, print 4, search_all 5,
                // search 6, conf 7, return 8. CellClick reads the same numbers back.
                if (chk_add.Checked == true)
                {
                    sql += "insert into user_privilige(user_id,win_id,priv_id,comp_id,CREATE_BY_USER,CREATE_DATE,UPDATE_BY_USER,UPDATE_DATE) values(" + txt_emp_id.Text + "," + dgv_forms.CurrentRow.Cells[0].Value.ToString() + " ,1,1,'" + userName + "','" + DateTime.Now.ToShortDateString() + "','" + userName + "','" + DateTime.Now.ToShortDateString() + "');";
                }
                if (chk_del.Checked == true)
                {
                    sql += "insert into user_privilige(user_id,win_id,priv_id,comp_id,CREATE_BY_USER,CREATE_DATE,UPDATE_BY_USER,UPDATE_DATE) values(" + txt_emp_id.Text + "," + dgv_forms.CurrentRow.Cells[0].Value.ToString() + " ,2,1,'" + userName + "','" + DateTime.Now.ToShortDateString() + "','" + userName + "','" + DateTime.Now.ToShortDateString() + "');";
                }
                if (chk_edit.Checked == true)
                {
                    sql += "insert into user_privilige(user_id,win_id,priv_id,comp_id,CREATE_BY_USER,CREATE_DATE,UPDATE_BY_USER,UPDATE_DATE) values(" + txt_emp_id.Text + "," + dgv_forms.CurrentRow.Cells[0].Value.ToString() + " ,3,1,'" + userName + "','" + DateTime.Now.ToShortDateString() + "','" + userName + "','" + DateTime.Now.ToShortDateString() + "');";
                }
                if (chk_print.Checked == true)
                {
                    sql += "insert into user_privilige(user_id,win_id,priv_id,comp_id,CREATE_BY_USER,CREATE_DATE,UPDATE_BY_USER,UPDATE_DATE) values(" + txt_emp_id.Text + "," + dgv_forms.CurrentRow.Cells[0].Value.ToString() + " ,4,1,'" + userName + "','" + DateTime.Now.ToShortDateString() + "','" + userName + "','" + DateTime.Now.ToShortDateString() + "');";
                }
                if (chk_search_all.Checked == true)
                {
                    sql += "insert into user_privilige(user_id,win_id,priv_id,comp_id,CREATE_BY_USER,CREATE_DATE,UPDATE_BY_USER,UPDATE_DATE) values(" + txt_emp_id.Text + "," + dgv_forms.CurrentRow.Cells[0].Value.ToString() + " ,5,1,'" + userName + "','" + DateTime.Now.ToShortDateString() + "','" + userName + "','" + DateTime.Now.ToShortDateString() + "');";
                }
                if (chk_search.Checked == true)
                {
                    sql += "insert into user_privilige(user_id,win_id,priv_id,comp_id,CREATE_BY_USER,CREATE_DATE,UPDATE_BY_USER,UPDATE_DATE) values(" + txt_emp_id.Text + "," + dgv_forms.CurrentRow.Cells[0].Value.ToString() + " ,6,1,'" + userName + "','" + DateTime.Now.ToShortDateString() + "','" + userName + "','" + DateTime.Now.ToShortDateString() + "');";
                }
                if (chk_conf.Checked == true)
                {
                    sql += "insert into user_privilige(user_id,win_id,priv_id,comp_id,CREATE_BY_USER,CREATE_DATE,UPDATE_BY_USER,UPDATE_DATE) values(" + txt_emp_id.Text + "," + dgv_forms.CurrentRow.Cells[0].Value.ToString() + " ,7,1,'" + userName + "','" + DateTime.Now.ToShortDateString() + "','" + userName + "','" + DateTime.Now.ToShortDateString() + "');";
                }
                if (chk_return.Checked == true)
                {
                    sql += "insert into user_privilige(user_id,win_id,priv_id,comp_id,CREATE_BY_USER,CREATE_DATE,UPDATE_BY_USER,UPDATE_DATE) values(" + txt_emp_id.Text + "," + dgv_forms.CurrentRow.Cells[0].Value.ToString() + " ,8,1,'" + userName + "','" + DateTime.Now.ToShortDateString() + "','" + userName + "','" + DateTime.Now.ToShortDateString() + "');";
                }

                // The statements run as one database block. Any failure inside it rolls back the
                // delete together with the inserts, so the old privileges remain, and is raised
                // again so that ExecData shows it and no success is reported.
                sql += " commit; exception when others then rollback; raise; end;"; 
                // The success message is shown only when ExecData returns true.
                if (access.ExecData(sql))
                    System.Windows.Forms.MessageBox.Show("تمت منح الصلاحية بنجاح");
               
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reloads the check boxes for the selected window. They are all cleared first, so a window
        /// with no grants, or a blank or non-numeric user id, shows none checked rather than the
        /// previous row's state.
        /// </summary>
        private void dgv_forms_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                chk_add.Checked = false;
                chk_del.Checked = false;
                chk_edit.Checked = false;
                chk_print.Checked = false;
                chk_search_all.Checked = false;
                chk_search.Checked = false;
                chk_conf.Checked = false;
                chk_return.Checked = false;
                long empId;
                if (!long.TryParse(txt_emp_id.Text, out empId))
                {
                    return;
                }
                // Runs one query per priv_id from 1 to 8 and checks the matching box when any row
                // exists. Unlike the save, the query does not filter on comp_id.
                for (int i = 1; i <= 8; i++)
                {
                    string sql = "select * from user_privilige where user_id=" + txt_emp_id.Text + " and win_id=" + dgv_forms.CurrentRow.Cells[0].Value.ToString() + " and priv_id=" + i.ToString();
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dt = access.SelectData(sql);
                    if (dt.Rows.Count > 0 && i == 1)
                    {
                        chk_add.Checked = true;
                    }
                    else if (dt.Rows.Count > 0 && i == 2)
                    {
                        chk_del.Checked = true;
                    }
                    else if (dt.Rows.Count > 0 && i == 3)
                    {
                        chk_edit.Checked = true;
                    }
                    else if (dt.Rows.Count > 0 && i == 4)
                    {
                        chk_print.Checked = true;
                    }
                    else if (dt.Rows.Count > 0 && i == 5)
                    {
                        chk_search_all.Checked = true;
                    }
                    else if (dt.Rows.Count > 0 && i == 6)
                    {
                        chk_search.Checked = true;
                    }
                    else if (dt.Rows.Count > 0 && i == 7)
                    {
                        chk_conf.Checked = true;
                    }
                    else if (dt.Rows.Count > 0 && i == 8)
                    {
                        chk_return.Checked = true;
                    }
                }
            }
            catch { }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Pressing Enter in the user id box opens SearchForm modally, passing this form and its
        /// name. The dialog is disposed afterwards because ShowDialog does not dispose it on close.
        /// </summary>
        private void txt_emp_id_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    SearchForm search = new SearchForm(this, "users_privilges", "emp");
                    search.ShowDialog();
                    search.Dispose();
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Refilters the window list on every keystroke by a substring match on the window name.
        /// For example, typing ab gives like '%ab%', and an empty box matches every window. If the
        /// filtered query throws, the full list is loaded instead.
        /// </summary>
        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    dgv_forms.DataSource = access.SelectData("select win_id as رقم_الواجهة,win_name as اسم_الواجهة from forms where win_name like '%" + txt_search.Text.Replace("'", "''") + "%'");
                }
                catch (Exception ex)
                {
                        dgv_forms.DataSource = access.SelectData("select win_id as رقم_الواجهة,win_name as اسم_الواجهة from forms");
                }
            }
            catch (Exception ex) { }
        }

        private void btn_privReport_Click(object sender, EventArgs e)
        {
            try
            {
                string sql_query;
                // A non-blank user id limits the report to that user. Otherwise all users' grants
                // are listed. Either way the rows are ordered by user, then by window.
                if(!string.IsNullOrWhiteSpace(txt_emp_id.Text))
                {
                 sql_query = "select USERS.USER_ID, USERS.USER_NAME, FORMS.WIN_NAME, PRIVILEGS.PRIVILEGES_NAME from USER_PRIVILIGE, USERS, FORMS, PRIVILEGS where USER_PRIVILIGE.WIN_ID = FORMS.WIN_ID AND PRIVILEGS.PRIVILEGES_ID = USER_PRIVILIGE.PRIV_ID AND USERS.USER_ID = USER_PRIVILIGE.USER_ID AND USERS.USER_ID = '" + txt_emp_id.Text.Replace("'", "''") + "' ORDER BY USERS.USER_ID, FORMS.WIN_ID";
                }
                else
                {
                sql_query = "select USERS.USER_ID, USERS.USER_NAME, FORMS.WIN_NAME, PRIVILEGS.PRIVILEGES_NAME from USER_PRIVILIGE, USERS, FORMS, PRIVILEGS where USER_PRIVILIGE.WIN_ID = FORMS.WIN_ID AND PRIVILEGS.PRIVILEGES_ID = USER_PRIVILIGE.PRIV_ID AND USERS.USER_ID = USER_PRIVILIGE.USER_ID ORDER BY USERS.USER_ID, FORMS.WIN_ID";
                }
                // Header row 1 from report_header supplies the report's titles. The data set name
                // must match the one the embedded report expects.
                print_report1(1, sql_query, "PrivilegeReportDS", "HR_System.reports.privilegeReport.rdlc");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Builds a report window from two queries. The header row for rep_id becomes table 0,
        /// bound under the fixed name DS_report. The caller's query becomes table 1, bound under
        /// Data_Set. The viewer is shown modelessly, so this method returns at once.
        /// </summary>
        private void print_report1(int rep_id, string sql_qurey, string Data_Set, string rep_path)
        {
            rdlc_reports_form win = new rdlc_reports_form();
            System.Data.DataSet ds = new System.Data.DataSet();
            System.Data.DataTable dt1 = new System.Data.DataTable();

            string sql = " select id ,report_name , header_right ,header_left ,footer_right ,footer_middle ,footer_left from report_header where id=" + rep_id;

            dt1 = access.SelectData(sql);
            System.Data.DataTable dt2 = new System.Data.DataTable();

            sql = sql_qurey;

            dt2 = access.SelectData(sql);

            ds.Tables.Add(dt1);

            ds.Tables.Add(dt2);

            Microsoft.Reporting.WinForms.ReportDataSource rds1 = new Microsoft.Reporting.WinForms.ReportDataSource("DS_report", ds.Tables[0]);

            Microsoft.Reporting.WinForms.ReportDataSource rds2 = new Microsoft.Reporting.WinForms.ReportDataSource(Data_Set, ds.Tables[1]);

            win.reportViewer1.LocalReport.Refresh();

            // Reset returns the viewer to its defaults, so the data sources and embedded report
            // path are set only after it.
            win.reportViewer1.Reset();

            win.reportViewer1.LocalReport.DataSources.Add(rds1);

            win.reportViewer1.LocalReport.DataSources.Add(rds2);

            // The report definition is loaded from a resource embedded in the assembly under this
            // name, not from a file path.
            win.reportViewer1.LocalReport.ReportEmbeddedResource = rep_path;
            
            win.reportViewer1.LocalReport.EnableExternalImages = true;
            win.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
            win.reportViewer1.ZoomPercent = 100;
            // Rendering happens only after the data sources, report path and zoom settings are in
            // place; with PageWidth the fixed 100 percent zoom is not what sets the width.
            win.reportViewer1.RefreshReport();

            win.reportViewer1.LocalReport.Refresh();

            win.Show();
        }
    }
}
