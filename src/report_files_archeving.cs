/*
 * Lists the archived files that the current user may see in one branch, narrowed by optional box,
 * document type and archive-date filters, and prints the same list as a local report. Load fills
 * the combo boxes and only then sets loaded, so the change events raised while data sources are
 * bound run no queries early. Each filter control's event calls load_files, which rebuilds the
 * grid from files_data. The print button calls files_data again, so the report matches the filters
 * set at that moment. branch() picks the branch every query uses, and a branch change reloads the
 * box list before the files.
 */
using ARCHIVE_SYS.DAL;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace ARCHIVE_SYS
{
    /// <summary>
    /// 'تقرير الوثائق': the archived files of the user's boxes, filtered by branch (administrator
    /// only), box, document type and archive dates, and printed through rdlc_reports_form.
    /// </summary>
    public partial class report_files_archeving : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        dataAccess access = new dataAccess();
        /// <summary>
        /// False until Load has bound every list and reset the filters. load_files and the branch
        /// change handler return early while it is false, because binding a DataSource or setting
        /// SelectedIndex fires their change events.
        /// </summary>
        bool loaded = false;

        public report_files_archeving()
        {
            InitializeComponent();
        }

        private void report_files_archeving_Load(object sender, EventArgs e)
        {
            cmb_file_type.DisplayMember = "Name";
            cmb_file_type.ValueMember = "doc_type_no";
            cmb_file_type.DataSource = access.SelectData("select * from arch_doc_type");

            // A user_id of "1" gets the full branch list and an enabled branch checkbox. Any other
            // user gets one unbound item holding their branch name, so cmb_branch.Text still feeds
            // the report's branch_name while branch() falls back to the stored branch_id.
            if (Properties.Settings.Default.user_id == "1")
            {
                chk_branch.Enabled = true;
                cmb_branch.DisplayMember = "BranchName";
                cmb_branch.ValueMember = "BranchID";
                cmb_branch.DataSource = access.SelectData("select * from Roles_Branches");
                // Preselects the user's own branch in the bound list.
                cmb_branch.SelectedValue = Convert.ToInt32(Properties.Settings.Default.branch_id);
            }
            else
            {
                cmb_branch.Items.Add(Properties.Settings.Default.branch_name);
                cmb_branch.SelectedIndex = 0;
            }
            load_boxes();

            // Unticking both date pickers turns the date filter off, and the box and type
            // checkboxes start unticked. Clearing the type and box selections leaves no filter
            // active, so the first load shows every permitted file of the branch.
            cmb_from_date.Checked = false;
            cmb_to_date.Checked = false;
            cmb_file_type.SelectedIndex = -1;
            cmb_boxes.SelectedIndex = -1;

            loaded = true;
            load_files();
        }

        /// <summary>The branch shown: the one picked by the administrator, else the user's own.</summary>
        private string branch()
        {
            // SelectedValue is null when nothing is picked, and then the stored branch_id is used.
            if (Properties.Settings.Default.user_id == "1" && cmb_branch.SelectedValue != null)
                return cmb_branch.SelectedValue.ToString();
            return Properties.Settings.Default.branch_id.ToString();
        }

        private bool box_filter()
        {
            // A filter counts only when its checkbox is ticked and an item is actually selected; a
            // ticked box with nothing chosen adds no condition.
            return chk_box.Checked && cmb_boxes.SelectedIndex != -1 && cmb_boxes.SelectedValue != null;
        }

        private bool type_filter()
        {
            return chk_file_type.Checked && cmb_file_type.SelectedIndex != -1 && cmb_file_type.SelectedValue != null;
        }

        private bool date_filter()
        {
            // Both ends must be ticked. With only one ticked, no date condition is added at all.
            return cmb_from_date.Checked && cmb_to_date.Checked;
        }

        /// <summary>The sub boxes of the branch that the user may see.</summary>
        private void load_boxes()
        {
            cmb_boxes.DisplayMember = "Name";
            cmb_boxes.ValueMember = "box_no";
            // Lists only boxes for which the user has a privilege row in the same branch; @p0
            // appears twice but is bound once.
            cmb_boxes.DataSource = access.SelectData("select * from arch_boxes where box_state='فرعي' and BranchID=@p0 and box_no in(select box_no from arch_boxes_priv where UserID=@p1 and BranchID=@p0) order by box_no",
                branch(), Properties.Settings.Default.user_id);
            // Leaves no box selected after rebinding, so a selection from the previous branch
            // cannot carry over.
            cmb_boxes.SelectedIndex = -1;
        }

        /// <summary>The files that the filters set now select.</summary>
        private DataTable files_data()
        {
            // @p0 is the branch and @p1 the user. Each optional filter below appends a placeholder
            // numbered by the current count of values, so each name equals its value's index.
            // Example: with type and dates set but no box, the type becomes @p2 and the dates @p3
            // and @p4.
            List<object> values = new List<object> { branch(), Properties.Settings.Default.user_id };
            // The left joins keep files whose type or box row is missing, with empty names. The
            // privilege subquery limits rows to box and branch pairs granted to the user.
            string sql = "select arch_files.file_no as 'رقم_الوثيقة', arch_files.Name as 'اسم_الوثيقة', arch_doc_type.Name as 'نوع_الوثيقة', arch_boxes.Name as 'البوكس', " +
                         "to_char(arch_files.file_archive_date,'YYYY-MM-DD') as 'تاريخ_الأرشفة', arch_files.file_ref as 'المرجع' " +
                         "from arch_files left join arch_doc_type on arch_doc_type.doc_type_no=arch_files.doc_type_no left join arch_boxes on arch_boxes.box_no=arch_files.box_no " +
                         "where arch_files.BranchID=@p0 and arch_files.file_state='0' and (arch_files.box_no,arch_files.BranchID) in(select box_no,BranchID from arch_boxes_priv where UserID=@p1)";
            if (box_filter())
            {
                sql += " and arch_files.box_no=@p" + values.Count;
                values.Add(cmb_boxes.SelectedValue);
            }
            if (type_filter())
            {
                sql += " and arch_files.doc_type_no=@p" + values.Count;
                values.Add(cmb_file_type.SelectedValue);
            }
            if (date_filter())
            {
                sql += " and arch_files.file_archive_date>=@p" + values.Count + " and arch_files.file_archive_date<=@p" + (values.Count + 1);
                // Value.Date drops the time of day, so each bound is midnight of its picked day.
                values.Add(cmb_from_date.Value.Date);
                values.Add(cmb_to_date.Value.Date);
            }
            // Ordering by file number keeps the grid and the printout in the same order.
            sql += " order by arch_files.file_no";
            return access.SelectData(sql, values.ToArray());
        }

        private void load_files()
        {
            if (!loaded) return;
            dgv_files.DataSource = files_data();
        }

        private void chk_branch_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_branch.Checked == true)
            {
                cmb_branch.Enabled = true;
            }
            else
            {
                cmb_branch.Enabled = false;
                // Unticking resets to the user's own branch. If that changes the selection,
                // SelectedIndexChanged fires and reloads boxes and files.
                cmb_branch.SelectedValue = Convert.ToInt32(Properties.Settings.Default.branch_id);
            }
        }

        private void cmb_branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!loaded) return;
            // The box filter is dropped first because the chosen box belongs to the old branch.
            // Unticking it also reloads the files through chk_box_CheckedChanged before the box
            // list is rebuilt.
            chk_box.Checked = false;
            load_boxes();
            load_files();
        }

        private void chk_box_CheckedChanged(object sender, EventArgs e)
        {
            cmb_boxes.Enabled = chk_box.Checked;
            // Clearing the selection on untick raises cmb_boxes_SelectedIndexChanged, so
            // load_files can run twice here with the same result.
            if (chk_box.Checked == false)
                cmb_boxes.SelectedIndex = -1;
            load_files();
        }

        private void cmb_boxes_SelectedIndexChanged(object sender, EventArgs e)
        {
            load_files();
        }

        private void chk_file_type_CheckedChanged(object sender, EventArgs e)
        {
            cmb_file_type.Enabled = chk_file_type.Checked;
            if (chk_file_type.Checked == false)
                cmb_file_type.SelectedIndex = -1;
            load_files();
        }

        private void cmb_file_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            load_files();
        }

        private void cmb_from_date_ValueChanged(object sender, EventArgs e)
        {
            load_files();
        }

        private void cmb_to_date_ValueChanged(object sender, EventArgs e)
        {
            load_files();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            // Fetches the header row of report number 1 for the branch. The data source names
            // ds_reports and ds_files must match the dataset names in the rdlc file.
            DataTable dt_reports = access.SelectData("select * from arch_reports where report_no=1 and BranchID=@p0", branch());
            DataTable dt_files = files_data();

            rdlc_reports_form rdlc = new rdlc_reports_form();
            rdlc.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("ds_reports", dt_reports));
            rdlc.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("ds_files", dt_files));

            // Each of the six parameter names must exist in the report. An inactive filter sends
            // an empty date or the all-items wording instead of a value left in an unused control.
            ReportParameter[] report_parm = new ReportParameter[6];
            report_parm[0] = new ReportParameter("from_date", date_filter() ? cmb_from_date.Text : "");
            report_parm[1] = new ReportParameter("to_date", date_filter() ? cmb_to_date.Text : "");
            report_parm[2] = new ReportParameter("branch_name", cmb_branch.Text);
            report_parm[3] = new ReportParameter("box_name", box_filter() ? cmb_boxes.Text : "كل البوكسات");
            report_parm[4] = new ReportParameter("doc_type", type_filter() ? cmb_file_type.Text : "كل الانواع");
            report_parm[5] = new ReportParameter("user_name", Properties.Settings.Default.user_name);

            // The layout is read from the folder of the running executable, so the rdlc file must
            // sit beside it.
            rdlc.reportViewer1.LocalReport.ReportPath = Path.Combine(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "report_files_archeving.rdlc");
            rdlc.reportViewer1.LocalReport.SetParameters(report_parm);

            access.Tracing(this.Text, "طباعة", "طباعة تقرير الوثائق", "");

            rdlc.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            rdlc.reportViewer1.RefreshReport();
            // Show is non-modal, so more than one report window can be open at once.
            rdlc.Show();
        }
    }
}
