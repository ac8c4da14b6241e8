/*
 * Drives five setup screens through their own event handlers against the database, then checks
 * that the archive screen ArchiveFiles_manag sees each saved row. AddEditDelete runs the shared
 * sequence on an opened form. It saves a new name, clears the form with btn_new, picks the row
 * again, renames and saves it, deletes it, and then reads the trace table. After each save it
 * hands the key and the current name to a callback from the test. The callbacks check a combo's
 * DataTable after ArchiveFiles_Load (InCombo), the name box filled from a typed key (LookedUp), or
 * the table directly.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ARCHIVE_SYS.Tests
{
    // The setup screens branches, departments, organizations, degrees_secret and sending_mode:
    // each adds, lists, edits and deletes a row through its own handlers, and the archive screen
    // ArchiveFiles_manag then offers what was saved.
    public class SetupScreensATests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so this sign-in runs before
        /// every test in it.
        /// </summary>
        public SetupScreensATests()
        {
            Ui.SignInAdmin();
        }

        static string Unique(string name)
        {
            // Appends the first 8 of the 32 hex digits of a new Guid, so "سري" becomes something
            // like "سري 3f2a9c1b". A name left by an earlier run or another test is then not
            // matched by mistake.
            return name + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        static string[] Names(Form form, string grid, int column = 1)
        {
            // Reads one cell per grid row, column 1 by default, which is where Pick and the tests
            // look for the shown name.
            return Ui.Get<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        // Picks the grid row holding the name, as a click on it does.
        static void Pick(Form form, string grid, string name)
        {
            DataGridView dgv = Ui.Get<DataGridView>(form, grid);
            // First throws when no row holds the name, which fails the test at this point.
            DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells[1].Value.ToString() == name);
            // CurrentCell is set as well as the event args, so the handler finds the same row
            // whichever of the two it reads.
            dgv.CurrentCell = row.Cells[1];
            Ui.Call(form, grid + "_CellClick", dgv, new DataGridViewCellEventArgs(1, row.Index));
        }

        // Adds a row named `name` on the opened form, checks it is listed, picks it and renames it
        // to `renamed`, calls `offered` with the row's key after each save, then deletes it.
        // Returns the key; the table must no longer hold it.
        static string AddEditDelete(Form form, string grid, string keyBox, string nameBox, string name, string renamed, Action<string, string> offered)
        {
            Ui.Get<TextBox>(form, nameBox).Text = name;
            Assert.Contains("تمت الإضافة بنجاح", Ui.Answering(() => Ui.Call(form, "btn_save_Click", null, EventArgs.Empty)));
            // The key is read from the key box only after the save. Every later check and the
            // trace query use it.
            string key = Ui.Get<TextBox>(form, keyBox).Text;
            Assert.Contains(name, Names(form, grid));
            // The first check runs right after the add, before any rename.
            offered(key, name);

            // btn_new runs first so the edit starts from a cleared form. The equality check below
            // then shows that Pick loaded the row's key back, not that the key was left over.
            Ui.Call(form, "btn_new_Click", null, EventArgs.Empty);
            Pick(form, grid, name);
            Assert.Equal(key, Ui.Get<TextBox>(form, keyBox).Text);
            Ui.Get<TextBox>(form, nameBox).Text = renamed;
            // The same save handler now has a picked row, and the check expects it to report an
            // edit rather than an add.
            Assert.Contains("تم التعديل بنجاح", Ui.Answering(() => Ui.Call(form, "btn_save_Click", null, EventArgs.Empty)));
            Assert.Contains(renamed, Names(form, grid));
            offered(key, renamed);

            // The delete acts on the row that is still picked after the rename.
            Assert.Contains("تم الحذف بنجاح", Ui.Answering(() => Ui.Call(form, "btn_delete_Click", null, EventArgs.Empty)));
            Assert.DoesNotContain(renamed, Names(form, grid));
            // Trace rows are matched by the form's Text as screen name and by the key as
            // reference, oldest first by ID.
            DataTable traced = Ui.Db.SelectData("select ActionName from Roles_UsersTracing where ScreenName=@p0 and reference=@p1 order by ID", form.Text, key);
            // Only the last three rows are compared, so older rows with the same key from earlier
            // runs don't count. They must be the add, edit and delete action names in that order.
            // With fewer than three rows, Skip gets a negative count, skips nothing, and the
            // comparison fails.
            Assert.Equal(new[] { "اضافة", "تعديل", "حذف" }, traced.Rows.Cast<DataRow>().Skip(traced.Rows.Count - 3).Select(r => r[0].ToString()));
            return key;
        }

        // The archive screen as the program opens it, after its Load.
        static ArchiveFiles_manag Archive()
        {
            ArchiveFiles_manag archive = new ArchiveFiles_manag();
            // The form is never shown, so WinForms does not raise its Load event. The handler is
            // called directly, with the form as sender.
            Ui.Answering(() => Ui.Call(archive, "ArchiveFiles_Load", archive, EventArgs.Empty));
            return archive;
        }

        // What ArchiveFiles_manag shows beside its organization/department number box.
        static string LookedUp(string archiveType, string key)
        {
            // archive_type is a shared setting. The old value is kept and put back in finally, so
            // later tests see it unchanged. Callers pass "داخلي" for departments and "خارجي" for
            // organizations.
            string before = Properties.Settings.Default.archive_type;
            Properties.Settings.Default.archive_type = archiveType;
            try
            {
                using (ArchiveFiles_manag archive = new ArchiveFiles_manag())
                {
                    // Clearing first makes the next assignment a real change of text, even when
                    // key is "1" too.
                    Ui.Get<TextBox>(archive, "txt_org_id").Text = "";   // it starts with "1"
                    Ui.Get<TextBox>(archive, "txt_org_id").Text = key;
                    // The name box is read as it stands right after the key was typed; no Load
                    // runs on this instance.
                    return Ui.Get<TextBox>(archive, "txt_org_name").Text;
                }
            }
            finally { Properties.Settings.Default.archive_type = before; }
        }

        static void InCombo(string combo, string key, string name)
        {
            using (ArchiveFiles_manag archive = Archive())
            {
                // The combo's DataSource is cast to the DataTable it was bound to during Load. A
                // matching row must carry the name in "Name" and the key in its first column.
                DataTable offered = (DataTable)Ui.Get<ComboBox>(archive, combo).DataSource;
                Assert.Contains(offered.Rows.Cast<DataRow>(), r => r["Name"].ToString() == name && r[0].ToString() == key);
            }
        }

        [Fact]
        public void Degrees_add_edit_delete_and_the_archive_screen_offers_them()
        {
            using (degrees_secret form = new degrees_secret())
            {
                form.Show();
                // The callback runs after the add and again after the rename. Each call opens a
                // fresh archive screen, which must offer the name current at that point.
                string key = AddEditDelete(form, "dgv_degrees", "txt_degree_no", "txt_degree_name", Unique("سري"), Unique("سري جدا"),
                    (no, name) => InCombo("cmb_file_degree", no, name));
                // After AddEditDelete, the key must be gone from arch_degrees itself, not only
                // from the grid.
                Assert.Equal(0, Ui.Db.SelectData("select * from arch_degrees where degree_no=@p0", key).Rows.Count);
            }
        }

        [Fact]
        public void Sending_modes_add_edit_delete_and_the_archive_screen_offers_them()
        {
            using (sending_mode form = new sending_mode())
            {
                form.Show();
                string key = AddEditDelete(form, "dgv_modes", "txt_mode_no", "txt_mode_name", Unique("بريد"), Unique("فاكس"),
                    (no, name) => InCombo("cmb_sending_mode", no, name));
                // The same end check as for degrees, here on arch_send_modes by mode_no.
                Assert.Equal(0, Ui.Db.SelectData("select * from arch_send_modes where mode_no=@p0", key).Rows.Count);
            }
        }

        [Fact]
        public void Departments_add_edit_delete_in_the_session_branch_and_the_archive_screen_looks_them_up()
        {
            using (departments form = new departments())
            {
                form.Show();
                // The department path of LookedUp: the key is typed as text and the shown name
                // must equal the saved one.
                string key = AddEditDelete(form, "dgv_departments", "txt_dep_no", "txt_dep_name", Unique("قسم"), Unique("قسم الحسابات"),
                    (no, name) => Assert.Equal(name, LookedUp("داخلي", no)));
                // The check is limited to BranchID 1, the branch the test name calls the
                // session's.
                Assert.Equal(0, Ui.Db.SelectData("select * from arch_departments where dep_no=@p0 and BranchID=1", key).Rows.Count);
            }
        }

        [Fact]
        public void Organizations_add_edit_delete_and_the_archive_screen_looks_them_up()
        {
            using (organizations form = new organizations())
            {
                form.Show();
                string key = AddEditDelete(form, "dgv_organizations", "txt_org_no", "txt_org_name", Unique("جهة"), Unique("وزارة"),
                    (no, name) =>
                    {
                        // Both checks run at each save: the looked-up name must match, and exactly
                        // one row with the key must exist in branch 1.
                        Assert.Equal(name, LookedUp("خارجي", no));
                        // SearchForm lists the organizations of the session's branch
                        Assert.Equal(1, Ui.Db.SelectData("select * from arch_organizations where BranchID=1 and org_no=@p0", no).Rows.Count);
                    });
                Assert.Equal(0, Ui.Db.SelectData("select * from arch_organizations where org_no=@p0", key).Rows.Count);
            }
        }

        [Fact]
        public void Branches_add_edit_delete_with_code_and_company()
        {
            using (branches form = new branches())
            {
                form.Show();
                // "9" followed by Next(1000, 9999), which gives 1000 to 9998, makes a
                // five-character code from "91000" to "99998", for example "94217".
                Ui.Get<TextBox>(form, "txt_branch_code").Text = "9" + new Random().Next(1000, 9999);
                Ui.Get<TextBox>(form, "txt_comp_name").Text = "شركة الاختبار";
                // The code and company boxes are filled before AddEditDelete. The callback
                // compares the stored code with what the code box holds at each save, not with a
                // kept copy.
                string key = AddEditDelete(form, "dgv_branches", "txt_branch_id", "txt_branch_name", Unique("فرع"), Unique("فرع المدينة"),
                    (no, name) =>
                    {
                        // observation_screen and report_files_moved list Roles_Branches by BranchID/BranchName
                        DataTable row = Ui.Db.SelectData("select BranchName, BranchCode, CompanyName from Roles_Branches where BranchID=@p0", no);
                        // ItemArray values are turned into strings, so the comparison does not
                        // depend on the column types.
                        Assert.Equal(new object[] { name, Ui.Get<TextBox>(form, "txt_branch_code").Text, "شركة الاختبار" },
                            row.Rows[0].ItemArray.Select(v => (object)v.ToString()).ToArray());
                    });
                Assert.Equal(0, Ui.Db.SelectData("select * from Roles_Branches where BranchID=@p0", key).Rows.Count);
            }
        }

        [Fact]
        public void A_degree_that_an_archived_file_uses_is_not_deleted()
        {
            using (degrees_secret form = new degrees_secret())
            {
                form.Show();
                // AddEditDelete is not used here, because the degree has to stay so that a file
                // can refer to it.
                string name = Unique("مقيد");
                Ui.Get<TextBox>(form, "txt_degree_name").Text = name;
                Ui.Answering(() => Ui.Call(form, "btn_save_Click", null, EventArgs.Empty));
                string key = Ui.Get<TextBox>(form, "txt_degree_no").Text;
                string code = Guid.NewGuid().ToString("N");
                // An arch_files row pointing at the new degree_no is the link that must block the
                // delete. The Guid gives it a FILE_CODE to remove it by.
                Ui.Db.ExecData("insert into arch_files (file_no, FINANCIAL_DOC_ID, FILE_CODE, degree_no) values (0, 1, @p0, @p1)", code, key);
                try
                {
                    // The delete must show the refusal message, and the degree must still be
                    // listed afterwards.
                    Assert.Contains("لا يمكن عملية الحذف ،هناك ارتباطات اخرى بهذه البيانات",
                        Ui.Answering(() => Ui.Call(form, "btn_delete_Click", null, EventArgs.Empty)));
                    Assert.Contains(name, Names(form, "dgv_degrees"));
                }
                finally
                {
                    // The file is removed first because it is the row that refers to the degree.
                    // Then the degree is removed, since the refused delete left it in place.
                    Ui.Db.ExecData("delete from arch_files where FILE_CODE=@p0", code);
                    Ui.Db.ExecData("delete from arch_degrees where degree_no=@p0", key);
                }
            }
        }
    }
}
