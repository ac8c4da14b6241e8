/*
 * Covers the sign-in form, what Main_Form shows and opens, and the admin screens change_password,
 * boxes_priv, license and restore_form. Tests read and write the session through Session, which is
 * the shared Properties.Settings.Default; the dashboard test signs the admin in again once it has
 * overwritten it. Users, boxes and script rows take numbers from N plus a small offset, and each
 * test removes what it added in finally. Timers poll Application.OpenForms to find and close the
 * screens that ribbon items open. Main_Form is closed through Ui.Answering with DialogResult.Yes.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ARCHIVE_SYS.Tests
{
    // The sign-in, Main_Form and the screens of the page 'ادارة النظام'.
    public class StartAndAdminTests
    {
        /// <summary>
        /// This is an alias, not a copy: Settings.Default is one object, so what the tests write
        /// here is what the screens read.
        /// </summary>
        static readonly Properties.Settings Session = Properties.Settings.Default;
        // Numbers no other test uses: the rows made here are found and removed by them.
        static readonly int N = new Random().Next(100000000, 2000000000);

        static void AddUser(int id, string password)
        {
            // A positional insert: the id goes in twice, then "u" plus the id as the sign-in name,
            // the password and a display name, then 1 and 0.
            Ui.Db.ExecData("insert into Roles_Users values(@p0,@p0,@p1,@p2,@p3,1,0)", id, "u" + id, password, "مستخدم " + id);
        }

        static void RemoveUser(int id)
        {
            Ui.Db.ExecData("delete from Roles_Users where ID=@p0", id);
        }

        [Fact]
        public void Sign_in_refuses_a_wrong_password_then_fills_the_session_and_opens_Main_Form()
        {
            // Clearing these first means the values checked later can only have come from this
            // sign-in.
            Session.user_name = Session.branch_name = Session.comp_name = "";
            login form = new login();
            form.Show();
            Ui.Get<TextBox>(form, "txt_user_name").Text = "admin";
            Ui.Get<TextBox>(form, "txt_password").Text = "wrong";
            var shown = Ui.Answering(() => Ui.Call(form, "btn_login_Click", null, EventArgs.Empty));
            Assert.Contains("اسم المستخدم او كلمة المرور غير صحيحة", shown);
            // After a refused sign-in, the form stays visible and no Main_Form has been opened.
            Assert.True(form.Visible);
            Assert.Empty(Application.OpenForms.OfType<Main_Form>());

            Ui.Get<TextBox>(form, "txt_password").Text = "admin";
            Ui.Answering(() => Ui.Call(form, "btn_login_Click", null, EventArgs.Empty));
            DataRow branch = Ui.Db.SelectData("select * from Roles_Branches where BranchID=1").Rows[0];
            // Expected are the admin's number and name, plus branch 1's code, name and company as
            // stored in Roles_Branches.
            Assert.Equal(new[] { "1", "مدير النظام", "1", branch["BranchCode"].ToString(), branch["BranchName"].ToString(), branch["CompanyName"].ToString() },
                new[] { Session.user_id, Session.user_name, Session.branch_id.ToString(), Session.branch_code, Session.branch_name, Session.comp_name });
            // A good sign-in hides the login form. Single then requires exactly one open Main_Form
            // and throws on zero or more.
            Assert.False(form.Visible);
            Main_Form main = Application.OpenForms.OfType<Main_Form>().Single();
            Assert.True(main.Visible);
            // Main_Form is closed through Answering, with DialogResult.Yes given as the answer.
            Ui.Answering(() => main.Close(), DialogResult.Yes);
            // The login form was only hidden, not closed, so it is disposed here.
            form.Dispose();
        }

        [Fact]
        public void Main_Form_shows_the_user_branch_company_dashboard_counts_and_alerts()
        {
            int user = N + 1;
            // File numbers start 1000 above the highest existing one.
            int file = int.Parse(Ui.Db.SelectData("select nvl(max(file_no),0)+1000 from arch_files").Rows[0][0].ToString());
            // Three alert files for this user, with financial kinds 1, 1 and 3. file++ gives each
            // its own number, and one DateTime.Now serves as both alerting and archive date.
            foreach (int doc in new[] { 1, 1, 3 })
                Ui.Db.ExecData("insert into arch_files(file_no,BranchID,Name,FINANCIAL_DOC_ID,userid,IS_ARCH,file_state,file_alrting_date,file_archive_date) values(@p0,1,@p1,@p2,@p3,0,'0',@p4,@p4)",
                    file++, "ملف تنبيه " + user, doc, user, DateTime.Now);
            try
            {
                // The session is set by hand to a user number taken from N, so the counts below
                // come from these three files.
                Session.user_id = user.ToString();
                Session.user_name = "مستخدم " + user;
                Session.branch_name = "فرع " + user;
                Session.comp_name = "شركة " + user;
                Main_Form main = new Main_Form();
                Ui.Answering(() => main.Show());
                Assert.Equal(new[] { Session.user_name, Session.branch_name, Session.comp_name },
                    new[] { "user_name", "branch_name", "company_name" }.Select(n => Ui.Get<ToolStripStatusLabel>(main, n).Text));
                // Kinds 1, 1 and 3 are expected to show as 2 on btn_incom_remit, 1 on btn_cash_in
                // and 0 on btn_cash_out.
                Assert.Equal("2", Ui.Get<Button>(main, "btn_incom_remit").Text);
                Assert.Equal("1", Ui.Get<Button>(main, "btn_cash_in").Text);
                Assert.Equal("0", Ui.Get<Button>(main, "btn_cash_out").Text);
                DataGridView alerts = Ui.Get<DataGridView>(main, "dgv_files");
                // All three files must appear in the alerts grid, matched by name in column 1.
                Assert.Equal(3, alerts.Rows.Cast<DataGridViewRow>().Count(r => r.Cells[1].Value.ToString() == "ملف تنبيه " + user));
                Ui.Answering(() => main.Close(), DialogResult.Yes);
            }
            finally
            {
                // Deleting by userid removes all three files, and SignInAdmin puts back the
                // session this test overwrote.
                Ui.Db.ExecData("delete from arch_files where userid=@p0", user);
                Ui.SignInAdmin();
            }
        }

        [Fact]
        public void Every_ribbon_item_opens_a_screen_and_BarCodeTest_is_linked_on_the_setup_page()
        {
            Ui.SignInAdmin();
            using (Main_Form main = new Main_Form())
            {
                var ribbon = Ui.Get<DevExpress.XtraBars.Ribbon.RibbonControl>(main, "ribbonControl1");
                // Walks every item link of every group on every ribbon page.
                foreach (var item in ribbon.Pages.SelectMany(p => p.Groups).SelectMany(g => g.ItemLinks))
                {
                    // Each item's screen is found and closed as soon as it opens, dialogs too.
                    Form opened = null;
                    // A new timer per item. Each tick closes any visible form other than Main_Form
                    // and message boxes, and keeps the first one found as the form the item
                    // opened.
                    Timer timer = new Timer { Interval = 50 };
                    timer.Tick += (s, e) =>
                    {
                        Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x != main && x.GetType().Name != "MessageBoxForm" && x.Visible);
                        if (f != null) { opened = opened ?? f; f.Close(); }
                    };
                    timer.Start();
                    // After the click, messages are pumped up to 20 times with 20 ms sleeps, about
                    // 400 ms, so screens opened without blocking are caught too. A dialog is
                    // closed by the timer, which lets PerformClick return.
                    Ui.Answering(() => { item.PerformClick(); for (int k = 0; k < 20 && opened == null; k++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); } });
                    timer.Dispose();
                    // An item that shows no form in that time fails the test, with its caption in
                    // the message.
                    Assert.True(opened != null, item.Caption + " opens nothing");
                    if (item.Name == "file_archiving") Assert.IsType<boxes>(opened);
                    if (item.Name == "barButtonItem6") Assert.IsType<BarCodeTest>(opened);
                }
                var setup = Ui.Get<DevExpress.XtraBars.Ribbon.RibbonPage>(main, "ribbonPage3");
                // barButtonItem6 must also be linked in a group of ribbonPage3, besides opening
                // BarCodeTest.
                Assert.Contains(setup.Groups, g => g.ItemLinks.Contains(Ui.Get<DevExpress.XtraBars.BarItem>(main, "barButtonItem6")));
            }
        }

        [Fact]
        public void Change_password_saves_the_new_password()
        {
            Ui.SignInAdmin();
            int user = N + 2;
            // A new user with the password "old"; the finally block removes it.
            AddUser(user, "old");
            try
            {
                change_password form = new change_password();
                form.Show();
                Ui.Get<TextBox>(form, "txt_user_name").Text = "u" + user;
                Ui.Get<TextBox>(form, "txt_old_password").Text = "old";
                Ui.Get<TextBox>(form, "txt_new_password").Text = "new";
                Ui.Get<TextBox>(form, "txt_confirm_password").Text = "new";
                var shown = Ui.Answering(() => Ui.Call(form, "btn_save_Click", null, EventArgs.Empty));
                // Exactly one message must be shown, and the table must hold the new password.
                Assert.Equal(new[] { "تم تغيير كلمة المرور بنجاح" }, shown);
                Assert.Equal("new", Ui.Db.SelectData("select Password from Roles_Users where ID=@p0", user).Rows[0][0]);
                form.Close();
            }
            finally { RemoveUser(user); }
        }

        [Fact]
        public void Change_password_refuses_a_mismatch_and_a_wrong_old_password()
        {
            Ui.SignInAdmin();
            int user = N + 3;
            AddUser(user, "old");
            try
            {
                change_password form = new change_password();
                form.Show();
                Ui.Get<TextBox>(form, "txt_user_name").Text = "u" + user;
                Ui.Get<TextBox>(form, "txt_old_password").Text = "old";
                Ui.Get<TextBox>(form, "txt_new_password").Text = "new";
                Ui.Get<TextBox>(form, "txt_confirm_password").Text = "other";
                // The first save has a mismatched confirmation. The second save fixes that but
                // gives a wrong old password.
                var shown = Ui.Answering(() => Ui.Call(form, "btn_save_Click", null, EventArgs.Empty));
                Ui.Get<TextBox>(form, "txt_old_password").Text = "wrong";
                Ui.Get<TextBox>(form, "txt_confirm_password").Text = "new";
                shown.AddRange(Ui.Answering(() => Ui.Call(form, "btn_save_Click", null, EventArgs.Empty)));
                // Both messages must come, in that order, and the stored password must still be
                // "old".
                Assert.Equal(new[] { "كلمة المرور الجديدة وتأكيدها غير متطابقين", "اسم المستخدم او كلمة المرور القديمة غير صحيحة" }, shown);
                Assert.Equal("old", Ui.Db.SelectData("select Password from Roles_Users where ID=@p0", user).Rows[0][0]);
                form.Close();
            }
            finally { RemoveUser(user); }
        }

        [Fact]
        public void Boxes_priv_shows_the_users_boxes_ticked_and_saves_the_ticks()
        {
            Ui.SignInAdmin();
            // The user and the first box share the number N + 4, but they are rows of different
            // tables.
            int user = N + 4, kept = N + 4, added = N + 5;
            AddUser(user, "x");
            // Box kept is in branch 1 and box added in branch 2. At the start only kept is granted
            // to the user, in branch 1.
            Ui.Db.ExecData("insert into arch_boxes(box_no,BranchID,Name,box_state) values(@p0,1,'بوكس أ','فرعي'),(@p1,2,'بوكس ب','فرعي')", kept, added);
            Ui.Db.ExecData("insert into arch_boxes_priv values(@p0,@p1,1)", user, kept);
            try
            {
                boxes_priv form = new boxes_priv();
                form.Show();
                // Choosing the user in the combo fills dgv_boxes: column 0 is the tick and column
                // 1 is the box number.
                Ui.Get<ComboBox>(form, "cmb_users").SelectedValue = user;
                DataGridView grid = Ui.Get<DataGridView>(form, "dgv_boxes");
                // Single finds the row of a box number and throws if that box is missing or listed
                // twice.
                DataGridViewRow Row(int box) => grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[1].Value.ToString() == box.ToString());
                Assert.Equal(new object[] { true, false }, new object[] { Row(kept).Cells[0].Value, Row(added).Cells[0].Value });

                // The ticks are swapped before saving.
                Row(kept).Cells[0].Value = false;
                Row(added).Cells[0].Value = true;
                Ui.Answering(() => Ui.Call(form, "btn_save_Click", null, EventArgs.Empty));
                DataTable saved = Ui.Db.SelectData("select box_no, BranchID from arch_boxes_priv where UserID=@p0", user);
                // Only the newly ticked box may remain, stored with its own branch 2, for example
                // "150000005/2".
                Assert.Equal(new[] { added + "/2" }, saved.Rows.Cast<DataRow>().Select(r => r[0] + "/" + r[1]));
                form.Close();
            }
            finally
            {
                // Privileges, then boxes, then the user are removed, whatever the checks did.
                Ui.Db.ExecData("delete from arch_boxes_priv where UserID=@p0", user);
                Ui.Db.ExecData("delete from arch_boxes where box_no in (@p0,@p1)", kept, added);
                RemoveUser(user);
            }
        }

        [Fact]
        public void License_shows_the_serial_refuses_the_key_and_saves_nothing()
        {
            Ui.SignInAdmin();
            // The stored key is kept, to show that the refused key changes nothing.
            string before = Session.license_key;
            license form = new license();
            form.Show();
            // The serial box is already filled once the form is shown.
            Assert.NotEqual("", Ui.Get<TextBox>(form, "txt_serial").Text);
            Ui.Get<TextBox>(form, "txt_key").Text = "1234-5678-9ABC";
            var shown = Ui.Answering(() => Ui.Call(form, "btn_save_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { "مفتاح الترخيص غير صحيح" }, shown);
            Assert.Equal(before, Session.license_key);
            form.Close();
        }

        [Fact]
        public void Restore_runs_the_statements_of_the_picked_script()
        {
            Ui.SignInAdmin();
            int first = N + 6, second = N + 7;
            // The script name includes N, so repeated runs do not share a file.
            string script = Path.Combine(Path.GetTempPath(), "restore_" + N + ".sql");
            // As mariadb-dump writes it: statements, and a DELIMITER section such as its triggers have.
            File.WriteAllText(script, "insert into arch_doc_type values(" + first + ",'نوع مسترجع','restored');\n" +
                "DELIMITER ;;\ninsert into arch_doc_type values(" + second + ",'نوع مسترجع','restored') ;;\nDELIMITER ;\n");
            try
            {
                restore_form form = new restore_form();
                form.Show();
                Ui.Get<TextBox>(form, "txt_path").Text = script;
                // Both inserts must run: the plain statement ending in a semicolon, and the one
                // inside the DELIMITER ;; section ending in ;;.
                var shown = Ui.Answering(() => Ui.Call(form, "btn_restore_Click", null, EventArgs.Empty));
                Assert.Equal(new[] { "تم استرجاع النسخة الاحتياطية بنجاح" }, shown);
                Assert.Equal("2", Ui.Db.SelectData("select count(*) from arch_doc_type where doc_type_no in (@p0,@p1)", first, second).Rows[0][0].ToString());
                // The restore writes exactly one trace row whose reference is the script's file
                // name.
                Assert.Equal("1", Ui.Db.SelectData("select count(*) from Roles_UsersTracing where reference=@p0", Path.GetFileName(script)).Rows[0][0].ToString());
                form.Close();
            }
            finally
            {
                // Both restored rows and the temporary script are removed even when a check fails.
                Ui.Db.ExecData("delete from arch_doc_type where doc_type_no in (@p0,@p1)", first, second);
                File.Delete(script);
            }
        }

        [Fact]
        public void Restore_refuses_a_missing_file()
        {
            // There is no sign-in, and no script is written; the path built from N is not created
            // by any test here.
            restore_form form = new restore_form();
            form.Show();
            Ui.Get<TextBox>(form, "txt_path").Text = Path.Combine(Path.GetTempPath(), "missing_" + N + ".sql");
            var shown = Ui.Answering(() => Ui.Call(form, "btn_restore_Click", null, EventArgs.Empty));
            // Only this message is expected for a file that does not exist.
            Assert.Equal(new[] { "ملف النسخة الاحتياطية غير موجود او لا يمكن قراءته" }, shown);
            form.Close();
        }
    }
}
