/*
 * Integration tests that seed archive rows under a unique tag and a random far-future day, open a
 * screen, set its filters and run its print handler. They then inspect the report window that the
 * handler opened. Seeding goes through Exec, and each new key comes from Next. Print finds the new
 * window by comparing Application.OpenForms before and after the handler, and FieldCheck matches
 * each data set of the definition against the grid that the window shows for it. Every test starts
 * signed in as the administrator, and AsAnotherUser restores that sign-in when it finishes.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace ARCHIVE_SYS.Tests
{
    // Each report printed from its screen's own print handler, on rows the test adds: the
    // report window must show the rows and parameters that the screen computed.
    public class ReportTests
    {
        /// <summary>
        /// One shared generator drives both Day and the random user id in the privileges test.
        /// </summary>
        static readonly Random random = new Random();

        /// <summary>
        /// A static constructor runs once, before the first test of the class, so the definitions
        /// are in place before any screen looks for them.
        /// </summary>
        static ReportTests()
        {
            // The screens read their .rdlc beside Application.ExecutablePath, which under the test
            // runner is the runner's own folder: put the definitions built beside this assembly there.
            string exe = Path.GetDirectoryName(Application.ExecutablePath);
            // The folder comparison skips the copy when the test assembly already sits in the
            // runner folder, because File.Copy onto the same path throws an IOException.
            foreach (string rdlc in Directory.GetFiles(Path.GetDirectoryName(typeof(ReportTests).Assembly.Location), "*.rdlc"))
                if (!string.Equals(Path.GetDirectoryName(rdlc), exe))
                    File.Copy(rdlc, Path.Combine(exe, Path.GetFileName(rdlc)), true);
        }

        /// <summary>
        /// xUnit builds a new instance for each fact, so every test starts with a fresh
        /// administrator sign-in.
        /// </summary>
        public ReportTests()
        {
            Ui.SignInAdmin();
        }

        static void Exec(string sql, params object[] values)
        {
            // The test fails if Ui.Answering yields any item while the statement runs. The values
            // bind in order to @p0, @p1 and so on, and one value may fill the same placeholder
            // twice.
            Assert.Empty(Ui.Answering(() => Ui.Db.ExecData(sql, values)));
        }

        static int Next(string column, string table)
        {
            // This takes max plus one of the column. For an empty table nvl turns the null max
            // into 0 and the result is 1; with a max of 41 the result is 42. The number is unique
            // only while nothing else inserts between this query and the insert that uses it.
            return Convert.ToInt32(Ui.Db.SelectData("select nvl(max(" + column + "),0)+1 from " + table).Rows[0][0]);
        }

        // A day of its own, far from the rows that the screens make today.
        static DateTime Day()
        {
            // random.Next excludes its upper bound, so the day falls from 2090-01-01 to 2999 days
            // after it, always at midnight.
            return new DateTime(2090, 1, 1).AddDays(random.Next(0, 3000));
        }

        // A sub box of branch 1 that the administrator may see.
        static int Box(string name)
        {
            int box = Next("box_no", "arch_boxes");
            // The box has parent 0, is placed in branch 1, and carries the literal state that the
            // screens filter on.
            Exec("insert into arch_boxes (box_no, BranchID, box_parent_no, Name, box_state) values (@p0, 1, 0, @p1, 'فرعي')", box, name);
            // Without this privilege row, user 1 cannot see the new box in the screens.
            Exec("insert into arch_boxes_priv (UserID, box_no, BranchID) values (1, @p0, 1)", box);
            return box;
        }

        /// <summary>
        /// Each file is stored in branch 1 with IS_ARCH 0 and file_ref "ref-" plus its name.
        /// archCheck defaults to 0, and only the summary test passes 1.
        /// </summary>
        static int File_(string name, int box, int docType, DateTime archived, int archCheck = 0)
        {
            int file = Next("file_no", "arch_files");
            Exec("insert into arch_files (file_no, BranchID, Name, file_ref, file_archive_date, file_state, box_no, doc_type_no, userid, file_arch_check, FINANCIAL_DOC_ID, IS_ARCH) " +
                 "values (@p0, 1, @p1, @p2, @p3, '0', @p4, @p5, 1, @p6, 1, 0)", file, name, "ref-" + name, archived, box, docType, archCheck);
            return file;
        }

        static int DocType(string name)
        {
            int type = Next("doc_type_no", "arch_doc_type");
            // The insert has no column list, so it depends on arch_doc_type having exactly three
            // columns in this order; the name fills both of the last two.
            Exec("insert into arch_doc_type values (@p0, @p1, @p1)", type, name);
            return type;
        }

        // Runs the screen's print handler and returns the report window that it opened.
        static rdlc_reports_form Print(Form screen, string handler = "btn_print_Click")
        {
            // The list is taken before the handler runs. Except then leaves only the windows that
            // the handler opened, and Single requires exactly one of them.
            var before = Application.OpenForms.OfType<rdlc_reports_form>().ToList();
            Assert.Empty(Ui.Answering(() => Ui.Call(screen, handler, null, EventArgs.Empty)));
            rdlc_reports_form report = Application.OpenForms.OfType<rdlc_reports_form>().Except(before).Single();
            // A control named "error" anywhere inside the viewer fails the test.
            Assert.Empty(report.reportViewer1.Controls.Find("error", true));
            FieldCheck(report);
            return report;
        }

        // Every data set of the definition has as fields exactly the columns of the rows given to
        // it: the real viewer shows #Error for a field that the rows lack.
        static void FieldCheck(rdlc_reports_form report)
        {
            LocalReport definition = report.reportViewer1.LocalReport;
            // A file path has its backslashes turned into forward slashes before it is opened;
            // otherwise the definition is read from the embedded resource of the assembly that
            // holds rdlc_reports_form.
            using (Stream file = definition.ReportPath != null ? File.OpenRead(definition.ReportPath.Replace('\\', '/'))
                : typeof(rdlc_reports_form).Assembly.GetManifestResourceStream(definition.ReportEmbeddedResource))
                foreach (XElement dataSet in XDocument.Load(file).Descendants().Where(e => e.Name.LocalName == "DataSet"))
                    Assert.Equal(dataSet.Descendants().Where(e => e.Name.LocalName == "Field").Select(e => (string)e.Attribute("Name")),
                        Grid(report, (string)dataSet.Attribute("Name")).Columns.Cast<DataGridViewColumn>().Select(c => c.DataPropertyName));
        }

        static DataGridView Grid(rdlc_reports_form report, string dataSet)
        {
            // Single requires exactly one control with the data set's name.
            return (DataGridView)report.reportViewer1.Controls.Find(dataSet, true).Single();
        }

        static string[] Parameters(rdlc_reports_form report)
        {
            // Each line of the "parameters" box is checked as "name: value", for example
            // "box_name: " followed by the box name.
            return ((TextBox)report.reportViewer1.Controls.Find("parameters", true).Single()).Lines;
        }

        static object[] Column(DataGridView grid, string column)
        {
            // Cell values are returned as objects in grid row order, so callers comparing with
            // object arrays rely on both order and Equals.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value).ToArray();
        }

        // Entries early on the first day and late on the last day of a two-day range, and one after it.
        static System.Collections.Generic.Dictionary<DateTime, string> Days(DateTime day)
        {
            // For a day D at midnight the keys are D 00:05, D+1 23:55 and D+2 00:00. The tests
            // pick times inside D and D+1, so finding both of the first two entries shows that the
            // range covers whole days, while the D+2 entry lies outside it.
            return new System.Collections.Generic.Dictionary<DateTime, string> { { day.AddMinutes(5), "أول يوم" }, { day.AddDays(1).AddHours(23).AddMinutes(55), "آخر يوم" }, { day.AddDays(2), "بعد" } };
        }

        // Sets the screen's two date pickers to a time of day and applies the range, as picking
        // the dates does.
        static void Range(Form screen, DateTime from, DateTime to)
        {
            DateTimePicker fromDate = Ui.Get<DateTimePicker>(screen, "cmb_from_date"), toDate = Ui.Get<DateTimePicker>(screen, "cmb_to_date");
            // Values are set before Checked, and only the to-date handler is called, with the
            // to-date picker as sender.
            fromDate.Value = from; toDate.Value = to;
            fromDate.Checked = true; toDate.Checked = true;
            Ui.Call(screen, "cmb_to_date_ValueChanged", toDate, EventArgs.Empty);
        }

        // Runs the action as a new user of branch 1 other than the administrator, signed in as
        // the sign-in sets user_id; the action gets the user's number.
        static void AsAnotherUser(Action<int> action)
        {
            int user = Next("ID", "Roles_Users");
            // The insert has no column list and takes seven values, with the id in the first two
            // places and the name repeated in the third and fifth.
            Exec("insert into Roles_Users values (@p0, @p0, @p1, 'x', @p1, 1, 0)", user, "u" + user);
            Properties.Settings.Default.user_id = user.ToString();
            try
            {
                action(user);
            }
            finally
            {
                // This runs even when an assertion inside the action fails. Any privilege rows
                // that the action inserted stay behind.
                Exec("delete from Roles_Users where ID=@p0", user);
                Ui.SignInAdmin();
            }
        }

        [Fact]
        public void report_files_moved_prints_the_moves_of_the_file_it_shows_from_the_first_to_the_last_day()
        {
            // Eight hex digits of a Guid keep the tags distinct between runs. The away file goes
            // in a box that the other user is never granted.
            string tag = "حركة-" + Guid.NewGuid().ToString("N").Substring(0, 8), away = "حركة-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DateTime day = Day();
            int box = Box("صندوق-" + tag), file = File_(tag, box, 0, day), other = File_(away, Box("صندوق-" + away), 0, day);
            // Three dates times two files gives six moves, each with the tag as its reference and
            // the date sent as formatted text.
            foreach (var moved in Days(day))
                foreach (int moves in new[] { file, other })
                    Exec("insert into arch_moved (moved_no, SBranchID, RBranchID, moved_type, moved_ref_no, moved_date, moved_detailes, file_no, UserID, moved_state) " +
                         "values (@p0, 1, 1, 'نقل', @p1, @p2, @p3, @p4, 1, '1')", Next("moved_no", "arch_moved"), tag, moved.Key.ToString("yyyy-MM-dd HH:mm:ss"), moved.Value, moves);
            using (var screen = new report_files_moved())
            {
                screen.Show();
                Ui.Get<CheckBox>(screen, "chk_file_name").Checked = true;
                Ui.Get<TextBox>(screen, "txt_file_name").Text = tag;
                // From D 19:46 to D+1 19:46: the expected result is the two in-range moves of the
                // tag file only.
                Range(screen, day.AddHours(19).AddMinutes(46), day.AddDays(1).AddHours(19).AddMinutes(46));
                using (rdlc_reports_form report = Print(screen))
                {
                    Assert.Equal(new object[] { tag, tag }, Column(Grid(report, "ds_files_moved"), "اسم_الوثيقة"));
                    // The details are sorted ordinally, so the check does not depend on the row
                    // order of the report.
                    Assert.Equal(new[] { "آخر يوم", "أول يوم" }, Column(Grid(report, "ds_files_moved"), "تفصيل_الحركة").Select(d => d.ToString()).OrderBy(d => d, StringComparer.Ordinal));
                    Assert.Single(Grid(report, "ds_reports").Rows);
                    Assert.Contains("box_name: كل البوكسات", Parameters(report));
                    Assert.Contains("branch_name: الفرع الرئيسي", Parameters(report));
                    Assert.Contains("user_name: " + Properties.Settings.Default.user_name, Parameters(report));
                }
            }
            // A user of the branch other than the administrator sees the moves of the boxes they hold.
            AsAnotherUser(user =>
            {
                // Only the tag file's box is granted, so its moves should appear and the away
                // moves should not.
                Exec("insert into arch_boxes_priv (UserID, box_no, BranchID) values (@p0, @p1, 1)", user, box);
                using (var screen = new report_files_moved())
                {
                    Assert.Empty(Ui.Answering(() => screen.Show()));
                    Assert.Equal("الفرع الرئيسي", Ui.Get<ComboBox>(screen, "cmb_branch").Text);
                    // The Where keeps rows of both files, so any visible away row would make the
                    // sequence differ. Three tag rows means every date is shown when the screen
                    // first loads.
                    Assert.Equal(new object[] { tag, tag, tag }, Column(Ui.Get<DataGridView>(screen, "dgv_moved"), "اسم_الوثيقة").Where(n => n.Equals(tag) || n.Equals(away)));
                }
            });
        }

        [Fact]
        public void observation_screen_prints_the_tracing_rows_from_the_first_to_the_last_day()
        {
            string tag = "تتبع-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DateTime day = Day();
            foreach (var done in Days(day))
                Exec("insert into Roles_UsersTracing values (1, @p0, @p1, 'اختبار', 'طباعة', @p2, '', 1, '')", Next("ID", "Roles_UsersTracing"), done.Key, tag + " " + done.Value);
            using (var screen = new observation_screen())
            {
                screen.Show();
                Range(screen, day.AddHours(19).AddMinutes(46), day.AddDays(1).AddHours(19).AddMinutes(46));
                using (rdlc_reports_form report = Print(screen))
                {
                    DataGridView rows = Grid(report, "ds_users_observ");
                    // The report must carry every row that the screen's grid holds.
                    Assert.Equal(Ui.Get<DataGridView>(screen, "dgv_users_observ").Rows.Count, rows.Rows.Count);
                    // Only rows starting with the tag are compared, because other tracing rows may
                    // share the range.
                    Assert.Equal(new[] { tag + " آخر يوم", tag + " أول يوم" }, Column(rows, "تفصيل").Select(d => d.ToString()).Where(d => d.StartsWith(tag)).OrderBy(d => d, StringComparer.Ordinal));
                    Assert.Contains("from_date: " + Ui.Get<DateTimePicker>(screen, "cmb_from_date").Text, Parameters(report));
                    Assert.Contains("user_name: كل المستخدمين", Parameters(report));
                }
            }
        }

        [Fact]
        public void observation_screen_shows_a_user_other_than_the_administrator_the_tracing_rows_of_their_branch()
        {
            string tag = "تتبع-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            AsAnotherUser(user =>
            {
                // One row in branch 1 and one in branch 2 for the same user; only the branch-1 row
                // is expected.
                Exec("insert into Roles_UsersTracing values (1, @p0, @p1, 'اختبار', 'اضافة', @p2, '', @p3, '')", Next("ID", "Roles_UsersTracing"), DateTime.Now, tag, user);
                Exec("insert into Roles_UsersTracing values (2, @p0, @p1, 'اختبار', 'اضافة', @p2, '', @p3, '')", Next("ID", "Roles_UsersTracing"), DateTime.Now, tag + " فرع 2", user);
                using (var screen = new observation_screen())
                {
                    Assert.Empty(Ui.Answering(() => screen.Show()));
                    Assert.Equal("الفرع الرئيسي", Ui.Get<ComboBox>(screen, "cmb_branch").Text);
                    Assert.Equal(new object[] { tag }, Column(Ui.Get<DataGridView>(screen, "dgv_users_observ"), "تفصيل").Where(d => d.ToString().StartsWith(tag)));
                }
            });
        }

        // search_files with a file of its own, found by its day and name.
        static search_files SearchFiles(string tag, DateTime day)
        {
            File_(tag, Box("صندوق-" + tag), 0, day);
            var screen = new search_files(0);
            Assert.Empty(Ui.Answering(() =>
            {
                screen.Show();
                // The pickers are set to the file's archive day, so the file falls inside the
                // range.
                Ui.Get<DateTimePicker>(screen, "cmb_to_date").Value = day;
                Ui.Get<DateTimePicker>(screen, "cmb_from_date").Value = day;
                Ui.Get<CheckBox>(screen, "chk_file_name").Checked = true;
                Ui.Get<TextBox>(screen, "txt_file_name").Text = tag;
            }));
            return screen;
        }

        [Fact]
        public void search_files_prints_the_files_it_found()
        {
            string tag = "بحث-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DateTime day = Day();
            using (search_files screen = SearchFiles(tag, day))
            using (rdlc_reports_form report = Print(screen))
            {
                // Without the totals box, the handler loads search_files.rdlc; the totals test
                // expects get_files_total.rdlc.
                Assert.Equal("ARCHIVE_SYS.reports.search_files.rdlc", report.reportViewer1.LocalReport.ReportEmbeddedResource);
                Assert.Equal(new object[] { tag }, Column(Grid(report, "DS_getData"), "اسم_العملية"));
                Assert.Equal(new object[] { "تقرير الوثائق" }, Column(Grid(report, "DS_report"), "report_name"));
                // The parameter shows the day as yyyy-MM-dd, not the picker's display text.
                Assert.Contains("from_date: " + day.ToString("yyyy-MM-dd"), Parameters(report));
            }
        }

        [Fact]
        public void search_files_prints_the_totals_of_the_files_it_found()
        {
            string tag = "اجمالي-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (search_files screen = SearchFiles(tag, Day()))
            {
                Ui.Get<CheckBox>(screen, "chk_total_print").Checked = true;
                using (rdlc_reports_form report = Print(screen))
                {
                    DataGridView totals = Grid(report, "DS_getData");
                    Assert.Equal("ARCHIVE_SYS.reports.get_files_total.rdlc", report.reportViewer1.LocalReport.ReportEmbeddedResource);
                    Assert.Equal(new object[] { "الفرع الرئيسي" }, Column(totals, "BRANCH_NAME"));
                    Assert.Equal(new object[] { "غير مؤرشفة" }, Column(totals, "is_arch"));
                    // Convert.ToInt64 accepts whatever numeric type the database returns for the
                    // count.
                    Assert.Equal(1L, Convert.ToInt64(totals.Rows[0].Cells["cnt"].Value));
                }
            }
        }

        [Fact]
        public void users_privilges_prints_the_privileges_of_the_user()
        {
            // The eight-digit id is kept as a string and is not checked against existing users.
            string user = random.Next(10000000, 99999999).ToString();
            Exec("insert into users (user_id, user_name, BRANCH_ID) values (@p0, @p1, 1)", user, "مستخدم " + user);
            Exec("insert into user_privilige (user_id, win_id, priv_id, comp_id) values (@p0, 1, 4, 1)", user);
            // Two privileges on window 1 should yield two report rows, both with the same window
            // name.
            Exec("insert into user_privilige (user_id, win_id, priv_id, comp_id) values (@p0, 1, 6, 1)", user);
            using (var screen = new users_privilges())
            {
                screen.Show();
                Ui.Get<TextBox>(screen, "txt_emp_id").Text = user;
                using (rdlc_reports_form report = Print(screen, "btn_privReport_Click"))
                {
                    DataGridView rows = Grid(report, "PrivilegeReportDS");
                    Assert.Equal(new object[] { "العمليات على الوثائق", "العمليات على الوثائق" }, Column(rows, "WIN_NAME"));
                    // Cast<string> requires every privilege name to be a string; the names are
                    // sorted so row order does not matter.
                    Assert.Equal(new[] { "بحث", "طباعة" }, Column(rows, "PRIVILEGES_NAME").Cast<string>().OrderBy(p => p));
                    Assert.Equal(new object[] { "شركة الأرشيف الإلكتروني" }, Column(Grid(report, "DS_report"), "header_right"));
                }
            }
        }

        // report_files_archeving with a file of its own, its box picked.
        static report_files_archeving FilesReport(string tag, DateTime day)
        {
            int box = Box("صندوق-" + tag);
            File_(tag, box, DocType("نوع-" + tag), day);
            var screen = new report_files_archeving();
            screen.Show();
            Ui.Get<CheckBox>(screen, "chk_box").Checked = true;
            // The box is chosen by its number, so the box list must already contain the new box.
            Ui.Get<ComboBox>(screen, "cmb_boxes").SelectedValue = box;
            return screen;
        }

        [Fact]
        public void report_files_archeving_prints_the_files_of_the_box()
        {
            string tag = "وثيقة-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (report_files_archeving screen = FilesReport(tag, Day()))
            using (rdlc_reports_form report = Print(screen))
            {
                DataGridView files = Grid(report, "ds_files");
                Assert.Equal(new object[] { tag }, Column(files, "اسم_الوثيقة"));
                Assert.Equal(new object[] { "نوع-" + tag }, Column(files, "نوع_الوثيقة"));
                // The report's document numbers must match the screen's grid in the same order.
                Assert.Equal(Column(Ui.Get<DataGridView>(screen, "dgv_files"), "رقم_الوثيقة"), Column(files, "رقم_الوثيقة"));
                Assert.Contains("box_name: صندوق-" + tag, Parameters(report));
                Assert.Contains("doc_type: كل الانواع", Parameters(report));
            }
        }

        [Fact]
        public void an_empty_date_range_prints_the_empty_report()
        {
            string tag = "فارغ-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DateTime day = Day();
            using (report_files_archeving screen = FilesReport(tag, day))
            {
                DateTimePicker from = Ui.Get<DateTimePicker>(screen, "cmb_from_date"), to = Ui.Get<DateTimePicker>(screen, "cmb_to_date");
                // The from date is a day after the to date, so no file can match; the report must
                // still open, with zero rows.
                from.Value = day.AddDays(1); to.Value = day;
                from.Checked = true; to.Checked = true;
                using (rdlc_reports_form report = Print(screen))
                {
                    Assert.Empty(Grid(report, "ds_files").Rows);
                    Assert.Contains("from_date: " + from.Text, Parameters(report));
                }
            }
        }

        [Fact]
        public void summary_report_prints_the_counts_by_box_type_and_state()
        {
            string tag = "احصاء-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DateTime day = Day();
            int box = Box("صندوق-" + tag), type = DocType("نوع-" + tag);
            // Two files have archCheck 0 and one has 1, so the box should show two state groups
            // with counts 2 and 1.
            File_(tag + "-1", box, type, day);
            File_(tag + "-2", box, type, day);
            File_(tag + "-3", box, type, day, 1);
            using (var screen = new summary_report())
            {
                screen.Show();
                Ui.Get<DateTimePicker>(screen, "cmb_to_date").Value = day;
                Ui.Get<DateTimePicker>(screen, "cmb_from_date").Value = day;
                using (rdlc_reports_form report = Print(screen))
                {
                    DataGridView counts = Grid(report, "ds_summary");
                    Assert.Equal(Ui.Get<DataGridView>(screen, "dgv_summary").Rows.Count, counts.Rows.Count);
                    var mine = counts.Rows.Cast<DataGridViewRow>().Where(r => (string)r.Cells["البوكس"].Value == "صندوق-" + tag)
                        .Select(r => r.Cells["نوع_الوثيقة"].Value + "|" + r.Cells["الحالة"].Value + "|" + r.Cells["العدد"].Value);
                    // The comparison is ordered, so the report must list the count of 2 before the
                    // count of 1.
                    Assert.Equal(new[] { "نوع-" + tag + "|تحت المراجعة|2", "نوع-" + tag + "|تم ارشفتها|1" }, mine);
                    Assert.Contains("from_date: " + Ui.Get<DateTimePicker>(screen, "cmb_from_date").Text, Parameters(report));
                }
            }
        }
    }
}
