/*
 * Counts the files of the configured branch that were archived in a chosen date range, grouped by
 * box, document type and check state, shows the counts in a grid and prints them. Load sets the
 * range to the current year so far and only then turns loading on, so every later date change
 * rebuilds the grid through load_summary. summary_data is the one query that both the grid and
 * btn_print use. Printing pairs its rows with the branch's report header row and hands both, with
 * four parameters, to a new rdlc_reports_form.
 */
using ARCHIVE_SYS.DAL;
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace ARCHIVE_SYS
{
    /// <summary>
    /// 'تقرير احصائي': how many files of the user's branch were archived between two dates, counted
    /// by box, document type and state (file_arch_check), and printed through rdlc_reports_form.
    /// </summary>
    public partial class summary_report : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        dataAccess access = new dataAccess();
        /// <summary>
        /// Stays false until Load has set both dates, so the ValueChanged events raised while the
        /// pickers are being set up run no query, and Load then runs exactly one.
        /// </summary>
        bool loaded = false;

        public summary_report()
        {
            InitializeComponent();
        }

        private void summary_report_Load(object sender, EventArgs e)
        {
            lbl_branch_name.Text = Properties.Settings.Default.branch_name;
            // The range starts on the first day of the current year and ends today.
            cmb_from_date.Value = new DateTime(DateTime.Today.Year, 1, 1);
            cmb_to_date.Value = DateTime.Today;
            loaded = true;
            load_summary();
        }

        /// <summary>The counts for the dates set now.</summary>
        private DataTable summary_data()
        {
            // Only rows with file_state '0' for this branch count, and both date bounds are
            // inclusive and passed without a time of day. Grouping by box_no and doc_type_no as
            // well as by the names keeps two boxes or types with the same name on separate rows.
            // The left joins keep files whose box or type has no matching row; their name column
            // comes back empty.
            return access.SelectData("select arch_boxes.Name as 'البوكس', arch_doc_type.Name as 'نوع_الوثيقة', " +
                "decode(arch_files.file_arch_check,0,'تحت المراجعة',1,'تم ارشفتها',2,'تم رفضها') as 'الحالة', count(*) as 'العدد' " +
                "from arch_files left join arch_boxes on arch_boxes.box_no=arch_files.box_no left join arch_doc_type on arch_doc_type.doc_type_no=arch_files.doc_type_no " +
                "where arch_files.BranchID=@p0 and arch_files.file_state='0' and arch_files.file_archive_date>=@p1 and arch_files.file_archive_date<=@p2 " +
                "group by arch_files.box_no, arch_boxes.Name, arch_files.doc_type_no, arch_doc_type.Name, arch_files.file_arch_check " +
                "order by arch_files.box_no, arch_files.doc_type_no, arch_files.file_arch_check",
                Properties.Settings.Default.branch_id, cmb_from_date.Value.Date, cmb_to_date.Value.Date);
        }

        private void load_summary()
        {
            if (!loaded) return;
            // Replaces the grid's rows with a fresh query each time rather than filtering what it
            // already shows.
            dgv_summary.DataSource = summary_data();
        }

        private void cmb_from_date_ValueChanged(object sender, EventArgs e)
        {
            load_summary();
        }

        private void cmb_to_date_ValueChanged(object sender, EventArgs e)
        {
            load_summary();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            // The report header row (report_no 1 of this branch) is bound as ds_reports next to
            // the counts.
            DataTable dt_reports = access.SelectData("select * from arch_reports where report_no=1 and BranchID=@p0", Properties.Settings.Default.branch_id);
            // Queried again so the printout matches the dates set at the moment of the click.
            DataTable dt_summary = summary_data();

            rdlc_reports_form rdlc = new rdlc_reports_form();
            // The names ds_reports and ds_summary must match the datasets that summary_report.rdlc
            // declares.
            rdlc.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("ds_reports", dt_reports));
            rdlc.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("ds_summary", dt_summary));

            ReportParameter[] report_parm = new ReportParameter[4];
            // The pickers' displayed text is passed, so the printed dates follow the pickers'
            // format.
            report_parm[0] = new ReportParameter("from_date", cmb_from_date.Text);
            report_parm[1] = new ReportParameter("to_date", cmb_to_date.Text);
            report_parm[2] = new ReportParameter("branch_name", Properties.Settings.Default.branch_name);
            report_parm[3] = new ReportParameter("user_name", Properties.Settings.Default.user_name);

            // The report layout is read from summary_report.rdlc in the executable's folder.
            rdlc.reportViewer1.LocalReport.ReportPath = Path.Combine(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "summary_report.rdlc");
            rdlc.reportViewer1.LocalReport.SetParameters(report_parm);

            access.Tracing(this.Text, "طباعة", "طباعة التقرير الاحصائي", "");

            rdlc.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            rdlc.reportViewer1.RefreshReport();
            rdlc.Show();
        }
    }
}
