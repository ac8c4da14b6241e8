/*
 * Shows the user-activity log (Roles_UsersTracing joined to Roles_Users) in a grid, filtered by
 * branch, user, action name and date range, and prints it as a report. Each active filter is kept
 * as an SQL text fragment in its own field and appended to sql_query. When a filter control
 * changes, its handler strips the old fragment from sql_query with Regex.Replace, builds the new
 * one, appends it, reruns the whole query through access.SelectData and rebinds the grid. The Load
 * handler must set the base query before any filter handler runs. btn_print_Click reuses that same
 * query for the report and logs the print through con.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
using ARCHIVE_SYS.DAL;
using System.IO;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ARCHIVE_SYS
{
    public partial class observation_screen : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Every read in this form goes through access.SelectData, which returns a DataTable; con
        /// is used only for the print log insert.
        /// </summary>
        ARCHIVE_SYS.DAL.dataAccess access = new DAL.dataAccess();
       
        /// <summary>
        /// Opened in the constructor and disposed in the Dispose override of the designer part.
        /// </summary>
        MySqlConnection con;
        /// <summary>
        /// Holds the full query that is currently shown: the base SELECT plus every active filter
        /// fragment, in the order they were applied.
        /// </summary>
        string sql_query = "";
        /// <summary>
        /// Each fragment field must keep the exact text last appended to sql_query, because that
        /// text is later used as the Regex.Replace pattern to remove it. While a field is still
        /// empty, the replace matches only empty strings, so it removes nothing.
        /// </summary>
        string between_date = "";
        string user_name = "";
        string operation_type = "";
        string branch_name = "";

        public observation_screen()
        {
            InitializeComponent();

            try
            {
                if (Properties.Settings.Default.Mode == "windows")
                {
                    con = OracleConnectionFactory.CreateConnection();
                }
                else if (Properties.Settings.Default.Mode == "sql")
                {
                    con = OracleConnectionFactory.CreateConnection();
                }
                // Any failure here is shown, and the form still opens. con is then null or not
                // open when printing.
                con.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void observation_screen_Load(object sender, EventArgs e)
        {
            DataTable dt_users =new DataTable();
            DataTable dt_users_observ=new DataTable();
            DataTable dt_branchs = new DataTable();
            if (Properties.Settings.Default.user_id == "1")
            {
                this.chk_branch.Enabled = true;
                // This base query has no WHERE, so this fragment lands right after the INNER
                // JOIN's ON condition and becomes part of it. That is why every fragment begins
                // with " and ".
                branch_name= " and Roles_UsersTracing.BranchID=" + Properties.Settings.Default.branch_id;
                sql_query = "SELECT DISTINCT Roles_UsersTracing.ID as 'رقم_العملية', Roles_UsersTracing.ScreenName as 'اسم_الشاشة', Roles_UsersTracing.ActionName as 'نوع_العملية', Roles_UsersTracing.Detailes as 'تفصيل', Roles_UsersTracing.Date as 'التاريخ', Roles_Users.UserName as 'اسم_المستخدم', Roles_UsersTracing.reference as'المرجع',  Roles_UsersTracing.PCName as'اسم_الكمبيوتر' FROM Roles_Users INNER JOIN Roles_UsersTracing ON Roles_Users.UserID = Roles_UsersTracing.UserID ";
                sql_query += branch_name;
                // ValueMember and DisplayMember are set before DataSource, so that SelectedValue
                // holds BranchID as soon as the table is bound.
                this.cmb_branch.DisplayMember = "BranchName";
                this.cmb_branch.ValueMember = "BranchID";
                dt_branchs = access.SelectData("select * from Roles_Branches;");
                this.cmb_branch.DataSource = dt_branchs;
                // Selecting the user's own branch can raise cmb_branch_SelectedIndexChanged, which
                // edits sql_query. This is why sql_query is fully built above before the combo is
                // bound.
                this.cmb_branch.SelectedValue = Properties.Settings.Default.branch_id;
                dt_users_observ = access.SelectData(sql_query);
                this.dgv_users_observ.DataSource = dt_users_observ;
                // Column 0 is the operation ID alias and column 6 is the reference column,
                // matching the order of the aliases in the SELECT.
                this.dgv_users_observ.Columns[0].Visible = false;
                this.dgv_users_observ.Columns[6].Width = 60;
                this.cmb_users_name.DisplayMember = "UserName";
                this.cmb_users_name.ValueMember = "UserID";
                dt_users = access.SelectData("select * from Roles_Users where BranchID=" + Properties.Settings.Default.branch_id + " ;");
                this.cmb_users_name.DataSource = dt_users;

            }
            else
            {
                // For other users, the branch condition is part of a real WHERE clause, so the
                // appended fragments extend that clause. branch_name stays empty on this path, and
                // chk_branch stays disabled.
                sql_query = "SELECT DISTINCT Roles_UsersTracing.ID as 'رقم_العملية', Roles_UsersTracing.ScreenName as 'اسم_الشاشة', Roles_UsersTracing.ActionName as 'نوع_العملية', Roles_UsersTracing.Detailes as 'تفصيل', Roles_UsersTracing.Date as 'التاريخ', Roles_Users.UserName as 'اسم_المستخدم', Roles_UsersTracing.reference as'المرجع',  Roles_UsersTracing.PCName as'اسم_الكمبيوتر' FROM Roles_Users INNER JOIN Roles_UsersTracing ON Roles_Users.UserID = Roles_UsersTracing.UserID where Roles_UsersTracing.BranchID=" + Properties.Settings.Default.branch_id;
                // The combo holds the user's own branch by its number, which cmb_branch_SelectedIndexChanged
                // adds to the query as the branch filter.
                this.cmb_branch.DisplayMember = "BranchName";
                this.cmb_branch.ValueMember = "BranchID";
                this.cmb_branch.DataSource = access.SelectData("select * from Roles_Branches where BranchID=@p0", Properties.Settings.Default.branch_id);
                dt_users_observ = access.SelectData(sql_query);
                this.dgv_users_observ.DataSource = dt_users_observ;
                this.dgv_users_observ.Columns[0].Visible = false;
                this.dgv_users_observ.Columns[6].Width = 60;
                this.cmb_users_name.DisplayMember = "UserName";
                this.cmb_users_name.ValueMember = "UserID";
                dt_users = access.SelectData("select * from Roles_Users where BranchID=" + Properties.Settings.Default.branch_id + " ;");
                this.cmb_users_name.DataSource = dt_users;
                
            }
           



            // The date pickers start unchecked, so no date range applies until both are checked.
            this.cmb_from_date.Checked = false;
            this.cmb_to_date.Checked = false;
            // No user is selected at the start. cmb_users_name is disabled here, so its
            // SelectedIndexChanged handler runs no query.
            this.cmb_users_name.SelectedIndex = -1;
        }

        private void print_report_Click(object sender, EventArgs e)
        {

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
       
        }

        private void user_name_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checking the box only enables the branch combo; the filter changes when a branch is
        /// picked. Unchecking it puts the user's own branch back as the branch fragment.
        /// </summary>
        private void chk_branch_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_branch.Checked == true)
            {
                this.cmb_branch.Enabled = true;
            }
            else
            {
                this.cmb_branch.Enabled = false;
         
                // Resetting the selection can itself raise cmb_branch_SelectedIndexChanged through
                // its unchecked path. The lines below then replace the branch fragment once more
                // with the settings branch.
                this.cmb_branch.SelectedValue = Properties.Settings.Default.branch_id;
                DataTable dt_users_observ = new DataTable();

                sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, this.branch_name, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                branch_name = " and Roles_UsersTracing.BranchID=" + Properties.Settings.Default.branch_id;
                sql_query += branch_name;
                dt_users_observ = access.SelectData(sql_query);
                this.dgv_users_observ.DataSource = dt_users_observ;
            }

        }

        /// <summary>
        /// A range is applied only while both pickers are checked. Changing one date while the
        /// other is unchecked runs no query. Unchecking this picker removes the range and
        /// requeries.
        /// </summary>
        private void cmb_from_date_ValueChanged(object sender, EventArgs e)
        {
            DataTable dt_users_observ = new DataTable();
            if (this.cmb_from_date.Checked == true)
            {
                if (this.cmb_to_date.Checked == true)
                {
                    // The old range is removed before the new one is appended, so sql_query never
                    // holds two ranges.
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, this.between_date, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    // The range runs from the start of the first day to the end of the last, for
                    // example " and Date>='2020-01-05 00:00:00' and Date<='2020-01-10 23:59:59'".
                    between_date = " and Date>='" + this.cmb_from_date.Value.ToString("yyyy-MM-dd 00:00:00") + "' and Date<='" + this.cmb_to_date.Value.ToString("yyyy-MM-dd 23:59:59")+"'";
                    sql_query += between_date;
                        dt_users_observ = access.SelectData(sql_query);
                    this.dgv_users_observ.DataSource = dt_users_observ;

                }
            }
            else
            {
                // between_date keeps its old text after removal. A later removal finds nothing to
                // strip, so nothing further changes.
                sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, this.between_date, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                dt_users_observ = access.SelectData(sql_query);
                this.dgv_users_observ.DataSource = dt_users_observ;
            }
        }

        /// <summary>
        /// Mirrors cmb_from_date_ValueChanged. Either picker rebuilds the same range from both
        /// values, so the order in which they are checked does not matter.
        /// </summary>
        private void cmb_to_date_ValueChanged(object sender, EventArgs e)
        {
            DataTable dt_users_observ = new DataTable();
            if (this.cmb_to_date.Checked == true)
            {
                if (this.cmb_from_date.Checked == true)
                {
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, this.between_date, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    between_date = " and Date>='" + this.cmb_from_date.Value.ToString("yyyy-MM-dd 00:00:00") + "' and Date<='" + this.cmb_to_date.Value.ToString("yyyy-MM-dd 23:59:59")+"'";
                    sql_query += between_date;

                        dt_users_observ = access.SelectData(sql_query);
                    this.dgv_users_observ.DataSource = dt_users_observ;

                }
            }
            else
            {
                sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, this.between_date, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                dt_users_observ = access.SelectData(sql_query);
                this.dgv_users_observ.DataSource = dt_users_observ;
            }
        }

        /// <summary>
        /// Both paths replace the branch fragment with the picked BranchID. They also clear the
        /// user selection and remove the user fragment, because the user list is reloaded and the
        /// old user may not belong to the new branch.
        /// </summary>
        private void cmb_branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.chk_branch.Checked == true)
            {
                sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, this.branch_name, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                branch_name = " and Roles_UsersTracing.BranchID=" + this.cmb_branch.SelectedValue?.ToString();
                sql_query += branch_name;
                DataTable dt_users_observ = new DataTable();
            
                DataTable dt_users = new DataTable();
                this.cmb_users_name.Enabled = false;
                // If the box was checked, unchecking it raises chk_user_name_CheckedChanged, which
                // also strips the user fragment and requeries before this method's own requery.
                this.chk_user_name.Checked = false;
                this.cmb_users_name.SelectedIndex = -1;
                sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, this.user_name, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                this.cmb_users_name.DisplayMember = "UserName";
                this.cmb_users_name.ValueMember = "UserID";
                // When the box is checked, the user list follows the picked branch.
                dt_users = access.SelectData("select * from Roles_Users where BranchID=" + this.cmb_branch.SelectedValue?.ToString() + " ;");
                this.cmb_users_name.DataSource = dt_users;
                dt_users_observ = access.SelectData(sql_query);
                this.dgv_users_observ.DataSource = dt_users_observ;
            }
            else
            {
                sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, this.branch_name, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                branch_name = " and Roles_UsersTracing.BranchID=" + this.cmb_branch.SelectedValue?.ToString();
                sql_query += branch_name;
                DataTable dt_users_observ = new DataTable();

                DataTable dt_users = new DataTable();
                this.cmb_users_name.Enabled = false;
             
                this.cmb_users_name.SelectedIndex = -1;
                sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, this.user_name, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                this.cmb_users_name.DisplayMember = "UserName";
                this.cmb_users_name.ValueMember = "UserID";
                // When the box is unchecked, the user list is always loaded from the settings
                // branch, whatever branch is shown in the combo.
                dt_users = access.SelectData("select * from Roles_Users where BranchID=" + Properties.Settings.Default.branch_id + " ;");
                this.cmb_users_name.DataSource = dt_users;
                dt_users_observ = access.SelectData(sql_query);
                this.dgv_users_observ.DataSource = dt_users_observ;
            }
        }

      

        /// <summary>
        /// Builds the report from the query currently shown, so the printout matches the grid's
        /// filters. It then logs the print as a new tracing row and opens the report viewer.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
          
            DataSet ds = new DataSet();
            DataTable dt_reports = new DataTable();
             // Header data for the report comes from the arch_reports row with report_no 1 for the
             // current branch.
             dt_reports = access.SelectData("select * from arch_reports where report_no=1 and BranchID=" + Properties.Settings.Default.branch_id + ";");
            DataTable dt = new DataTable();
                dt=  access.SelectData(sql_query);
            ds.Tables.Add(dt_reports);
            ds.Tables.Add(dt);
            // The names "ds_reports" and "ds_users_observ" must match the dataset names defined in
            // report_users_observ.rdlc, or the report cannot bind its data.
            ReportDataSource report_data = new ReportDataSource("ds_reports", ds.Tables[0]);
            ReportDataSource rds = new ReportDataSource("ds_users_observ", ds.Tables[1]);
            rdlc_reports_form fs = new rdlc_reports_form();
            fs.reportViewer1.LocalReport.DataSources.Add(report_data);
            fs.reportViewer1.LocalReport.DataSources.Add(rds);
            ReportParameter[] rpt = new ReportParameter[5];
            // The pickers' displayed text is passed as is, whether or not the picker is checked.
            rpt[0] = new ReportParameter("from_date", this.cmb_from_date.Text);
            rpt[1] = new ReportParameter("to_date",this.cmb_to_date.Text);
            rpt[2] = new ReportParameter("branch_name", this.cmb_branch.Text);
            // When no user is selected (index -1), a fixed literal is shown in place of a user
            // name.
            rpt[3] = new ReportParameter("user_name", cmb_users_name.SelectedIndex == -1 ? "كل المستخدمين" : cmb_users_name.Text);
            rpt[4] = new ReportParameter("user_name1",Properties.Settings.Default.user_name);
            // The .rdlc file is read from the folder that holds the executable.
            fs.reportViewer1.LocalReport.ReportPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\report_users_observ.rdlc";
            fs.reportViewer1.LocalReport.SetParameters(rpt);
            // The values are positional, so their order must follow the table's column order. The
            // action name and details are fixed literals for this print entry.
            string strsql = "insert into Roles_UsersTracing values(@branch_id,@id,@date,@screen_name,'طباعة','طباعة تقرير تتبع حركات المستخدمين','',@user_id,'');";
            MySqlCommand com = OracleConnectionFactory.CreateCommand(strsql, con);
            com.Parameters.AddWithValue("@branch_id", (object)Properties.Settings.Default.branch_id ?? DBNull.Value);
            // The new ID is the current maximum plus one; for example, a maximum of 41 gives 42,
            // and an empty table gives 0 + 1 = 1.
            com.Parameters.AddWithValue("@id", access.SelectData("select nvl(max(ID),0)+1 from Roles_UsersTracing;").Rows[0][0].ToString());
            com.Parameters.AddWithValue("@date", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            com.Parameters.AddWithValue("@screen_name", (object)this.Text ?? DBNull.Value);
            com.Parameters.AddWithValue("@user_id", (object)Properties.Settings.Default.user_id ?? DBNull.Value);
            // The log row is written before the report is shown, using the connection opened in
            // the constructor.
            com.ExecuteNonQuery();
            fs.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            fs.reportViewer1.RefreshReport();
            fs.Show();
        }

        private void chk_user_name_CheckedChanged(object sender, EventArgs e)
        {

            if (this.chk_user_name.Checked == true)
            {
                this.cmb_users_name.Enabled = true;
            }
            else
            {
                // The combo is disabled before its index is cleared, so
                // cmb_users_name_SelectedIndexChanged skips its query. The requery below is then
                // the only one.
                this.cmb_users_name.Enabled = false;
                this.cmb_users_name.SelectedIndex = -1;
                DataTable dt_users_observ = new DataTable();
                sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, this.user_name, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

               dt_users_observ = access.SelectData(sql_query);
                this.dgv_users_observ.DataSource = dt_users_observ;
        
        }
        }

        private void chk_operation_type_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_operation_type.Checked == true)
            {
                this.cmb_operation_type.Enabled = true;
            }
            else
            {
                // Disabling comes first for the same reason as in chk_user_name_CheckedChanged:
                // clearing the index then runs no query in
                // cmb_operation_type_SelectedIndexChanged.
                this.cmb_operation_type.Enabled = false;
                this.cmb_operation_type.SelectedIndex = -1;
                DataTable dt_users_observ = new DataTable();
                sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, this.operation_type, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                dt_users_observ = access.SelectData(sql_query);
                this.dgv_users_observ.DataSource = dt_users_observ;

            }
        }

        private void observ_name_TextChanged(object sender, EventArgs e)
        {
     
        }

        private void cmb_operation_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler runs only while the combo is enabled, so programmatic index changes
            // made after disabling it run no query.
            if (this.cmb_operation_type.Enabled == true)
            {
                if (this.chk_operation_type.Checked == true)
                {
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, this.operation_type, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    // The filter compares ActionName with the item's displayed text. The item list
                    // holds one text twice, and either copy gives the same fragment.
                    operation_type = " and ActionName='" + this.cmb_operation_type.Text+"'";
                    sql_query += operation_type;
                    DataTable dt = new DataTable();
                    dt=access.SelectData(sql_query);
                    this.dgv_users_observ.DataSource = dt;
                }
                else
                {
                    this.cmb_operation_type.SelectedIndex = -1;
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, this.operation_type, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    DataTable dt = new DataTable();
                    dt = access.SelectData(sql_query);
                    this.dgv_users_observ.DataSource = dt;

                }
            }
        }

        private void cmb_users_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Works the same way as cmb_operation_type_SelectedIndexChanged, but filters on the
            // selected UserID (the combo's ValueMember) rather than on the displayed name.
            if (this.cmb_users_name.Enabled == true)
            {
                if (this.chk_user_name.Checked == true)
                {
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, this.user_name, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    user_name = " and Roles_UsersTracing.UserID=" + this.cmb_users_name.SelectedValue?.ToString();
                    sql_query += user_name;
                    DataTable dt = new DataTable();
                    dt = access.SelectData(sql_query);
                    this.dgv_users_observ.DataSource = dt;
                }
                else
                {
                    this.cmb_users_name.SelectedIndex = -1;
                    sql_query = System.Text.RegularExpressions.Regex.Replace(sql_query, this.user_name, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    DataTable dt = new DataTable();
                    dt = access.SelectData(sql_query);
                    this.dgv_users_observ.DataSource = dt;
                }
            }
        }

        /// <summary>
        /// Closing the form leads to the Dispose override in the designer part, which also disposes
        /// con.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void from_date_ValueChanged(object sender, EventArgs e)
        {
        }

        private void to_date_ValueChanged(object sender, EventArgs e)
        {
          
        }

        private void observ_name_Click(object sender, EventArgs e)
        {
        
        }

        private void user_name_Click(object sender, EventArgs e)
        {
           
        }

   
    }
}
