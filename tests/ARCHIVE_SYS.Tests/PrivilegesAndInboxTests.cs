/*
 * Drives users_privilges and inbox_moved against the database, with files sent between branches
 * through files_moving as a user would send them. Each inbox test makes a throwaway branch whose
 * number is also its sender's user id, a box in it and one in branch 1, and files in the first
 * box. Send signs in the sender, saves the move and signs the administrator back in. Dialogs
 * opened by handlers are driven from a WinForms timer that ticks while their modal loop runs.
 * finally blocks close the forms, sign the administrator in where needed, and remove the branch
 * and its user.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ARCHIVE_SYS.Tests
{
    // Granting a user the privileges of a screen (users_privilges) and the transfers of the inbox
    // (inbox_moved): accepting a move, rejecting, the handled and sent lists, the details.
    public class PrivilegesAndInboxTests
    {
        /// <summary>
        /// Keys are drawn from 100000000 to 1999999999 instead of max + 1, so tests need no query
        /// to pick them.
        /// </summary>
        static readonly Random random = new Random();

        static int NewNumber()
        {
            return random.Next(100000000, 2000000000);
        }

        // Runs drive on the dialog of type T as soon as the handler that follows opens it.
        static void WhenOpen<T>(Action<T> drive) where T : Form
        {
            // The timer only ticks while messages are pumped, which here means inside the modal
            // dialog the next handler opens. drive therefore runs while that handler is still
            // waiting.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                // The timer is stopped before drive runs, so drive runs once even if it pumps
                // messages itself.
                timer.Stop();
                timer.Dispose();
                drive(form);
            };
            timer.Start();
        }

        static void Click(DataGridView grid, int row, int column, Action<DataGridViewCellEventArgs> handler)
        {
            // CurrentCell is set first as a real click would, then the handler gets matching
            // (column, row) args.
            grid.CurrentCell = grid.Rows[row].Cells[column];
            handler(new DataGridViewCellEventArgs(column, row));
        }

        static int RowOf(DataGridView grid, string column, object value)
        {
            // Cells are compared as strings, so an int value matches a text cell. First throws if
            // no row holds the value.
            return grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value.ToString()).Index;
        }

        // Picks the user in SearchForm, opened by Enter in the user box, then clicks the screen.
        static void PickUserAndScreen(users_privilges form, int user, int screen)
        {
            // Armed before the key press, since Enter opens SearchForm modally and only returns
            // once a user is picked.
            WhenOpen<SearchForm>(search =>
            {
                DataGridView users = Ui.Get<DataGridView>(search, "dgv_search");
                users.CurrentCell = users.Rows[RowOf(users, "id", user)].Cells[0];
                Ui.Call(search, "dataGridDiagno_DoubleClick", users, EventArgs.Empty);
            });
            Ui.Call(form, "txt_emp_id_KeyDown", form.txt_emp_id, new KeyEventArgs(Keys.Return));
            DataGridView screens = Ui.Get<DataGridView>(form, "dgv_forms");
            // Column 1 of the screen's row is clicked, found by its number in the "رقم_الواجهة"
            // column.
            Click(screens, RowOf(screens, "رقم_الواجهة", screen), 1, e => Ui.Call(form, "dgv_forms_CellClick", screens, e));
        }

        // A second branch with a user of its own, who sends files from there to the administrator
        // in branch 1. Removed again by Remove.
        static int NewBranchWithSender()
        {
            // One number serves as the branch id, its code and its sender's user id, which lets
            // SignInSender and Remove work from it alone.
            int branch = NewNumber();
            Ui.Db.ExecData("insert into Roles_Branches values(@p0,@p1,@p0,@p2)", branch, "فرع " + branch, "شركة " + branch);
            Ui.Db.ExecData("insert into Roles_Users values(@p0,@p0,@p1,'x',@p2,@p0,0)", branch, "u" + branch, "مرسل " + branch);
            return branch;
        }

        static void Remove(int branch)
        {
            // The user is removed before the branch it belongs to.
            Ui.Db.ExecData("delete from Roles_Users where ID=@p0", branch);
            Ui.Db.ExecData("delete from Roles_Branches where BranchID=@p0", branch);
        }

        // The session of the branch's sender, as the sign-in fills it.
        static void SignInSender(int branch)
        {
            // All three session values sign-in fills are set, so files_moving sees the sender's
            // branch.
            Properties.Settings.Default.user_id = branch.ToString();
            Properties.Settings.Default.branch_id = branch;
            Properties.Settings.Default.branch_code = branch.ToString();
        }

        // A sub box of the branch, as DocumentTests makes them.
        static int NewBox(int branch)
        {
            int box = NewNumber();
            // A sub box at the top level (parent 0), dated now.
            Ui.Db.ExecData("insert into arch_boxes(box_no,BranchID,box_parent_no,Name,box_date_creation,box_stop,box_type,box_state) values(@p0,@p1,0,@p2,@p3,'0','داخلي','فرعي')",
                box, branch, "بوكس " + box, DateTime.Now);
            return box;
        }

        // An operation of kind 1 archived today by the user in the branch's box.
        static int NewFile(int branch, int box, int user)
        {
            int file = NewNumber();
            // Dated today as a yyyy-MM-dd string, so the date filters and save-date checks see it
            // as today.
            Ui.Db.ExecData("insert into arch_files(file_no,BranchID,Name,file_archive_date,file_save_date,file_final_state,file_state,box_no,userid,file_arch_check,file_shape,OrigFileDepID,FINANCIAL_DOC_ID,IS_ARCH) values(@p0,@p1,@p2,@p3,@p3,'0','0',@p4,@p5,0,'الوثيقة اصل',0,1,0)",
                file, branch, "عملية " + file, DateTime.Now.ToString("yyyy-MM-dd"), box, user);
            return file;
        }

        // The sender of the branch sends the file to the administrator's box through files_moving,
        // as search_files opens it; the administrator is signed in again after. Gives moved_no.
        static string Send(string type, int branch, int file, int to)
        {
            SignInSender(branch);
            // The same arguments search_files gives: the move type, the file number, null, and
            // "1".
            files_moving moving = new files_moving(type, file.ToString(), null, "1");
            try
            {
                Ui.Answering(() =>
                {
                    moving.Show();
                    // Every move goes to branch 1, box to, and user 1, the administrator.
                    Ui.Get<ComboBox>(moving, "cmb_branch").SelectedValue = 1;
                    Ui.Get<ComboBox>(moving, "cmb_box").SelectedValue = to;
                    Ui.Get<ComboBox>(moving, "cmb_user").SelectedValue = 1;
                    Ui.Call(moving, "btn_save_Click", null, EventArgs.Empty);
                });
            }
            finally { moving.Dispose(); Ui.SignInAdmin(); }
            // The newest move of the file is the one just saved.
            return Ui.Db.SelectData("select max(moved_no) from arch_moved where file_no=@p0", file).Rows[0][0].ToString();
        }

        static string[] Moves(DataGridView grid)
        {
            // The move numbers a grid lists, in display order.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["رقم_الحركة"].Value.ToString()).ToArray();
        }

        static DataGridViewRow Row(DataGridView grid, string moved)
        {
            // null when the move is not listed; SingleOrDefault throws if it is listed twice.
            return grid.Rows.Cast<DataGridViewRow>().SingleOrDefault(r => r.Cells["رقم_الحركة"].Value.ToString() == moved);
        }

        // Clicks the accept (18), reject (19) or details (20) column of the transfer's row.
        static void ClickInbox(inbox_moved inbox, string moved, int column)
        {
            // Columns 18, 19 and 20 hold the accept, reject and details buttons.
            DataGridView pending = Ui.Get<DataGridView>(inbox, "dgv_inbox_moved");
            Click(pending, Row(pending, moved).Index, column, e => Ui.Call(inbox, "dgv_inbox_moved_CellClick", null, e));
        }

        [Fact]
        public void inbox_moved_accepting_a_move_puts_the_file_in_the_receiving_box_and_branch()
        {
            Ui.SignInAdmin();
            int branch = NewBranchWithSender();
            int from = NewBox(branch), to = NewBox(1);
            int file = NewFile(branch, from, branch);
            inbox_moved inbox = new inbox_moved();
            try
            {
                // A second move from the same sender must stay pending after the first is
                // accepted.
                string moved = Send("نقل", branch, file, to);
                string other = Send("نقل", branch, NewFile(branch, from, branch), to);
                string[] pending = null;
                Ui.Answering(() =>
                {
                    inbox.Show();
                    pending = Moves(Ui.Get<DataGridView>(inbox, "dgv_inbox_moved"));
                    ClickInbox(inbox, moved, 18);
                }, DialogResult.Yes);
                Assert.Equal("1", Ui.Db.SelectData("select moved_state from arch_moved where moved_no=@p0", moved).Rows[0][0].ToString());
                // Accepting moves the file to branch 1 and box to, records the move number in
                // file_ref and sets today as the save date.
                Assert.Equal(new object[] { "1", to.ToString(), moved, DateTime.Now.ToShortDateString() },
                    Ui.Db.SelectData("select BranchID,box_no,file_ref,file_save_date from arch_files where file_no=@p0", file).Rows[0].ItemArray.Select(v => (object)v.ToString()));
                // A move, unlike a copy, leaves one file of that name, not two.
                Assert.Equal("1", Ui.Db.SelectData("select count(*) from arch_files where Name=@p0", "عملية " + file).Rows[0][0].ToString());
                Assert.Contains(other, pending);
                // The pending list keeps its other rows in the same order, less the accepted move.
                Assert.Equal(pending.Where(m => m != moved), Moves(Ui.Get<DataGridView>(inbox, "dgv_inbox_moved")));
                Assert.Equal("نقل", Row(Ui.Get<DataGridView>(inbox, "dgv_last_moved"), moved).Cells["نوع_الحركة"].Value);
            }
            finally
            {
                inbox.Close(); inbox.Dispose();
                Remove(branch);
            }
        }

        [Fact]
        public void inbox_moved_rejecting_keeps_the_file_and_lists_the_transfer_as_rejected_with_its_cause()
        {
            Ui.SignInAdmin();
            int branch = NewBranchWithSender();
            int from = NewBox(branch), to = NewBox(1);
            int file = NewFile(branch, from, branch);
            inbox_moved inbox = new inbox_moved();
            try
            {
                string moved = Send("نقل", branch, file, to);
                Ui.Answering(() =>
                {
                    inbox.Show();
                    // The cause is typed into the row's cell before the reject click, which saves
                    // it with the move.
                    Row(Ui.Get<DataGridView>(inbox, "dgv_inbox_moved"), moved).Cells["سبب_الرفض"].Value = "ليست لهذا الفرع";
                    ClickInbox(inbox, moved, 19);
                }, DialogResult.Yes);
                // State "2" means rejected; the file's branch and box do not change.
                Assert.Equal(new object[] { "2", "ليست لهذا الفرع" }, Ui.Db.SelectData("select moved_state,cause_file_reject from arch_moved where moved_no=@p0", moved).Rows[0].ItemArray);
                Assert.Equal(new object[] { branch.ToString(), from.ToString() }, Ui.Db.SelectData("select BranchID,box_no from arch_files where file_no=@p0", file).Rows[0].ItemArray.Select(v => (object)v.ToString()));
                Assert.Equal("1", Ui.Db.SelectData("select count(*) from Roles_UsersTracing where reference=@p0 and ActionName='رفض'", moved).Rows[0][0].ToString());
                Assert.Null(Row(Ui.Get<DataGridView>(inbox, "dgv_inbox_moved"), moved));
                DataGridViewRow handled = Row(Ui.Get<DataGridView>(inbox, "dgv_last_moved"), moved);
                Assert.Equal("ليست لهذا الفرع", handled.Cells["سبب_الرفض"].Value);
                // Rejected moves are shown in PaleVioletRed in the handled list.
                Assert.Equal(System.Drawing.Color.PaleVioletRed, handled.DefaultCellStyle.BackColor);
            }
            finally
            {
                inbox.Close(); inbox.Dispose();
                Remove(branch);
            }
        }

        [Fact]
        public void inbox_moved_lists_the_handled_transfers_by_state_and_type()
        {
            Ui.SignInAdmin();
            int branch = NewBranchWithSender();
            int from = NewBox(branch), to = NewBox(1);
            string copied = Send("نسخ", branch, NewFile(branch, from, branch), to);
            string refused = Send("نقل", branch, NewFile(branch, from, branch), to);
            // States are set directly: "1" for the copy and "2" for the move, so the filters have
            // one of each.
            Ui.Db.ExecData("update arch_moved set moved_state='1' where moved_no=@p0", copied);
            Ui.Db.ExecData("update arch_moved set moved_state='2' where moved_no=@p0", refused);
            // The branch's code is not its number: the lists follow the number.
            Properties.Settings.Default.branch_code = "7";
            inbox_moved inbox = new inbox_moved();
            try
            {
                Ui.Answering(() => inbox.Show());
                DataGridView handled = Ui.Get<DataGridView>(inbox, "dgv_last_moved");
                Assert.NotNull(Row(handled, copied));
                Assert.NotNull(Row(handled, refused));

                Ui.Get<CheckBox>(inbox, "chk_moved_state").Checked = true;
                // State index 1 keeps the rejected move and drops the accepted copy.
                Ui.Get<ComboBox>(inbox, "cmb_moved_state").SelectedIndex = 1;
                Assert.Null(Row(handled, copied));
                Assert.NotNull(Row(handled, refused));

                Ui.Get<CheckBox>(inbox, "chk_moved_state").Checked = false;
                Ui.Get<CheckBox>(inbox, "chk_moved_type").Checked = true;
                // With the state filter off, type index 0 keeps the copy and drops the move.
                Ui.Get<ComboBox>(inbox, "cmb_moved_type").SelectedIndex = 0;
                Assert.NotNull(Row(handled, copied));
                Assert.Null(Row(handled, refused));

                DateTimePicker fromDate = Ui.Get<DateTimePicker>(inbox, "cmb_from_date"), toDate = Ui.Get<DateTimePicker>(inbox, "cmb_to_date");
                fromDate.Checked = toDate.Checked = true;
                // Two days ago to yesterday excludes today's moves. Widening the end to tomorrow
                // brings the copy back, while the type filter still hides the move.
                fromDate.Value = DateTime.Today.AddDays(-2);
                toDate.Value = DateTime.Today.AddDays(-1);
                Assert.Null(Row(handled, copied));
                toDate.Value = DateTime.Today.AddDays(1);
                Assert.NotNull(Row(handled, copied));
                Assert.Null(Row(handled, refused));
                // Today to today, whatever time of day the pickers hold.
                fromDate.Value = toDate.Value = DateTime.Today.AddDays(1).AddSeconds(-1);
                Assert.NotNull(Row(handled, copied));
            }
            finally
            {
                inbox.Close(); inbox.Dispose();
                Ui.SignInAdmin();
                Remove(branch);
            }
        }

        [Fact]
        public void inbox_moved_lists_the_transfers_the_user_sent_with_their_state()
        {
            Ui.SignInAdmin();
            int branch = NewBranchWithSender();
            int from = NewBox(branch), to = NewBox(1);
            string pending = Send("نسخ", branch, NewFile(branch, from, branch), to);
            string refused = Send("نقل", branch, NewFile(branch, from, branch), to);
            // One move stays pending (state 0) and the other is rejected with a cause, so both
            // colours show.
            Ui.Db.ExecData("update arch_moved set moved_state='2',cause_file_reject='مكررة' where moved_no=@p0", refused);
            // Signed in as the sender, whose new branch has sent exactly these two moves.
            SignInSender(branch);
            inbox_moved inbox = new inbox_moved();
            try
            {
                Ui.Answering(() => inbox.Show());
                DataGridView sent = Ui.Get<DataGridView>(inbox, "dgv_sending_moved");
                Assert.Equal(2, sent.Rows.Count);
                // Pending sent moves are Beige, rejected ones PaleVioletRed with their cause.
                Assert.Equal(System.Drawing.Color.Beige, Row(sent, pending).DefaultCellStyle.BackColor);
                Assert.Equal("مكررة", Row(sent, refused).Cells["سبب_الرفض"].Value);
                Assert.Equal(System.Drawing.Color.PaleVioletRed, Row(sent, refused).DefaultCellStyle.BackColor);
            }
            finally
            {
                inbox.Close(); inbox.Dispose();
                Ui.SignInAdmin();
                Remove(branch);
            }
        }

        [Fact]
        public void inbox_moved_details_shows_the_file_of_the_transfer()
        {
            Ui.SignInAdmin();
            int branch = NewBranchWithSender();
            int from = NewBox(branch), to = NewBox(1);
            int file = NewFile(branch, from, branch);
            inbox_moved inbox = new inbox_moved();
            try
            {
                string moved = Send("نسخ", branch, file, to);
                string[] shown = null;
                Ui.Answering(() =>
                {
                    inbox.Show();
                    // Armed before the details click opens ArchiveFiles_branches; reading its
                    // fields and closing it ends its modal loop.
                    WhenOpen<ArchiveFiles_branches>(details =>
                    {
                        shown = new[] { "txt_file_id", "txt_file_name", "txt_box_name" }.Select(n => Ui.Get<TextBox>(details, n).Text).ToArray();
                        details.Close();
                    });
                    ClickInbox(inbox, moved, 20);
                });
                Assert.Equal(new[] { file.ToString(), "عملية " + file, "بوكس " + from }, shown);
                // Viewing the details leaves the move pending.
                Assert.Equal("0", Ui.Db.SelectData("select moved_state from arch_moved where moved_no=@p0", moved).Rows[0][0].ToString());
            }
            finally
            {
                inbox.Close(); inbox.Dispose();
                Remove(branch);
            }
        }

        [Fact]
        public void users_privilges_saves_the_ticked_privileges_that_come_back_when_the_user_is_picked_again()
        {
            Ui.SignInAdmin();
            int user = NewNumber();
            // A user in branch 1 with a fresh number, so no privileges exist for it yet.
            Ui.Db.ExecData("insert into users(user_id,user_name,BRANCH_ID) values(@p0,@p1,1)", user.ToString(), "مستخدم " + user);
            users_privilges form = new users_privilges();
            try
            {
                var shown = Ui.Answering(() =>
                {
                    form.Show();
                    PickUserAndScreen(form, user, 1);
                    Assert.Equal("مستخدم " + user, form.txt_emp_name.Text);
                    Ui.Get<CheckBox>(form, "chk_add").Checked = true;
                    // Add and print are saved as privileges 1 and 4 on screen 1.
                    Ui.Get<CheckBox>(form, "chk_print").Checked = true;
                    Ui.Call(form, "btn_ok_Click", null, EventArgs.Empty);
                });
                Assert.Contains("تمت منح الصلاحية بنجاح", shown);
                Assert.Equal(new[] { "1", "4" }, Ui.Db.SelectData("select priv_id from user_privilige where user_id=@p0 and win_id=1 order by priv_id", user)
                    .Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            }
            finally { form.Close(); form.Dispose(); }

            // A new form instance shows that the ticked boxes come back from the database, not
            // from the first form's state.
            users_privilges again = new users_privilges();
            try
            {
                Ui.Answering(() =>
                {
                    again.Show();
                    PickUserAndScreen(again, user, 1);
                });
                Assert.Equal(new[] { true, false, false, true, false, false, false, false },
                    new[] { "chk_add", "chk_del", "chk_edit", "chk_print", "chk_search_all", "chk_search", "chk_conf", "chk_return" }
                        .Select(n => Ui.Get<CheckBox>(again, n).Checked));
            }
            finally { again.Close(); again.Dispose(); }
        }

        [Fact]
        public void users_privilges_says_why_nothing_is_saved_when_no_screen_is_listed()
        {
            Ui.SignInAdmin();
            users_privilges form = new users_privilges();
            try
            {
                var shown = Ui.Answering(() =>
                {
                    form.Show();
                    // A random user id and a search text no screen carries leave the screen grid
                    // empty before the save.
                    form.txt_emp_id.Text = NewNumber().ToString();
                    Ui.Get<TextBox>(form, "txt_search").Text = "لا واجهة " + NewNumber();
                    Assert.Equal(0, Ui.Get<DataGridView>(form, "dgv_forms").Rows.Count);
                    Ui.Call(form, "btn_ok_Click", null, EventArgs.Empty);
                });
                // Some message must be shown, and it must not be the success message.
                Assert.NotEmpty(shown);
                Assert.DoesNotContain("تمت منح الصلاحية بنجاح", shown);
            }
            finally { form.Close(); form.Dispose(); }
        }
    }
}
