/*
 * Integration tests that drive the archive's document screens through their own event handlers
 * against the live database. Each test first inserts its own box, category, file and document
 * rows, using random numbers so runs don't collide, and signs in through Ui. It then shows a form,
 * calls its handlers by name, and answers message boxes inside Ui.Answering. Finally it checks
 * both the rows the handlers wrote and the controls they filled. Dialogs that a handler opens are
 * driven by a polling timer that WhenOpen arms before that handler is called.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ARCHIVE_SYS.Tests
{
    // The documents of a file: attaching images (image_scanning), moving files between boxes
    // (files_moving, inbox_moved), showing a PDF (pdf_browsing_form), extracting documents
    // (doc_extracted) and approving files (Review_files), each reached as the program does.
    public class DocumentTests
    {
        static readonly Random random = new Random();
        /// <summary>
        /// Computed once, when the class is first used, in the same yyyy-MM-dd form that NewFile
        /// stores and that the copied file's cast archive date is compared against.
        /// </summary>
        static readonly string today = DateTime.Now.ToString("yyyy-MM-dd");

        static int NewNumber()
        {
            // Next excludes its upper bound, so numbers run from 100000000 to 1999999999 and
            // always fit in an int.
            return random.Next(100000000, 2000000000);
        }

        // A sub box of branch 1 on which the administrator has privileges. The archive screens
        // select their first file category on opening, so one is made too.
        static int NewBox()
        {
            int box = NewNumber();
            // The category gets the same number as the box, so a test can use the box number as
            // the file's category number.
            Ui.Db.ExecData("insert into arch_file_categorys values(@p0,@p1)", box, "تصنيف " + box);
            Ui.Db.ExecData("insert into arch_boxes(box_no,BranchID,box_parent_no,Name,box_date_creation,box_stop,box_type,box_state) values(@p0,1,0,@p1,@p2,'0','داخلي','فرعي')",
                box, "بوكس " + box, DateTime.Now);
            // Grants user 1 on the new box, so the box and its files appear on the administrator's
            // screens.
            Ui.Db.ExecData("insert into arch_boxes_priv values(1,@p0,1)", box);
            return box;
        }

        // An operation of kind 1 archived today by the administrator, not yet reviewed.
        static int NewFile(int box)
        {
            int file = NewNumber();
            // The file name is the same prefix followed by the number; PickFile and RowOf rely on
            // that. The file starts with file_state '0', file_arch_check 0 and IS_ARCH 0, which
            // the delete, restore and approval tests then see change.
            Ui.Db.ExecData("insert into arch_files(file_no,BranchID,Name,file_archive_date,file_save_date,file_state,box_no,userid,file_arch_check,file_shape,OrigFileDepID,FINANCIAL_DOC_ID,IS_ARCH) values(@p0,1,@p1,@p2,@p2,'0',@p3,1,0,'الوثيقة اصل',0,1,0)",
                file, "عملية " + file, today, box);
            return file;
        }

        static void NewDocument(int file, string name, string extension, byte[] bytes)
        {
            // Parameters bind by position: @p6 is the seventh argument, the next doc_no taken as
            // max plus one (1 on an empty table). @p5 is a fresh guid for ref_no, and the bytes
            // are stored as Base64 text.
            Ui.Db.ExecData("insert into arch_documents(doc_no,Name,doc_archive_date,doc_type,doc_data,file_no,UserID,file_name,ref_no,is_arch,financial_doc_id) values(@p6,@p0,@p1,@p2,@p3,@p4,1,'',@p5,0,1)",
                name, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), extension, Convert.ToBase64String(bytes), file, Ui.Db.get_guid(), Ui.Db.SelectData("select nvl(max(doc_no),0)+1 from arch_documents").Rows[0][0]);
        }

        // A grey ID card, tilted, on the white bed of a scanner.
        static string DrawCard()
        {
            // The random part of the name keeps parallel or repeated runs from overwriting each
            // other's scans.
            string path = Path.Combine(Path.GetTempPath(), "card_" + NewNumber() + ".png");
            using (Bitmap scan = new Bitmap(1200, 900))
            using (Graphics g = Graphics.FromImage(scan))
            {
                g.Clear(Color.White);
                // Moving the origin to the centre of the 1200 by 900 bed before rotating turns the
                // card by 8 degrees about its own middle.
                g.TranslateTransform(600, 450);
                g.RotateTransform(8);
                // The card is 856 by 540 and centred on the origin, with a blue component of 190.
                g.FillRectangle(new SolidBrush(Color.FromArgb(150, 170, 190)), -428, -270, 856, 540);
                // A black 120 by 150 block set 30 pixels inside the card's top-left corner, so the
                // card is not one flat colour.
                g.FillRectangle(Brushes.Black, -398, -240, 120, 150);
                scan.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        // A scanned page with some lines of text.
        static string DrawPage()
        {
            string path = Path.Combine(Path.GetTempPath(), "page_" + NewNumber() + ".png");
            using (Bitmap page = new Bitmap(1240, 1754))
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                // Draws bars 900 wide and 12 high every 60 pixels from y 200 while y is below
                // 1500: 22 bars, the last at 1460.
                for (int y = 200; y < 1500; y += 60) g.FillRectangle(Brushes.Black, 150, y, 900, 12);
                page.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        // Runs drive on the dialog of type T as soon as the handler that follows opens it.
        static void WhenOpen<T>(Action<T> drive) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, so it also fires while a handler runs
            // a dialog's message loop.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only a visible form counts, so a form of type T that is built but not yet shown
                // is skipped until a later tick.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                // Stopped and disposed before drive runs, so that drive runs once even if it opens
                // further dialogs that pump messages and would otherwise let the timer tick again.
                timer.Stop();
                timer.Dispose();
                drive(form);
            };
            timer.Start();
        }

        static void Click(DataGridView grid, int row, int column, Action<DataGridViewCellEventArgs> handler)
        {
            // Moving the current cell first keeps any code that reads the grid's current row in
            // step with the row and column passed in the event args.
            grid.CurrentCell = grid.Rows[row].Cells[column];
            handler(new DataGridViewCellEventArgs(column, row));
        }

        static int RowOf(DataGridView grid, string column, object value)
        {
            // Matches on the cell's string form, so an int number finds a text or numeric cell.
            // First throws if no row matches, and a null cell value throws too.
            return grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value.ToString()).Index;
        }

        // Finds the file by its name in search_files, which keeps the list short, and clicks its
        // row, which ticks it.
        static void PickFile(search_files search, int file)
        {
            // Ticking the name filter and then setting the text makes the grid list only files
            // whose name matches this one.
            Ui.Get<CheckBox>(search, "chk_file_name").Checked = true;
            Ui.Get<TextBox>(search, "txt_file_name").Text = "عملية " + file;
            DataGridView files = Ui.Get<DataGridView>(search, "dgv_files");
            // Column 1 of the file's row is clicked.
            Click(files, RowOf(files, "رقم_العملية", file), 1, e => Ui.Call(search, "dgv_files_CellClick", null, e));
        }

        [Fact]
        public void ArchiveFiles_branches_shows_a_picked_file_with_its_dates_and_description()
        {
            Ui.SignInAdmin();
            int file = NewFile(NewBox());
            Ui.Db.ExecData("update arch_files set file_describe='وصف العملية' where file_no=@p0", file);
            // The constructor arguments are passed as they stand.
            ArchiveFiles_branches form = new ArchiveFiles_branches("", "1", "");
            try
            {
                Ui.Answering(() =>
                {
                    form.Show();
                    DataGridView files = Ui.Get<DataGridView>(form, "dgv_arch_files");
                    // Here the grid is passed as sender, while the other clicks pass null.
                    Click(files, RowOf(files, "FILE_NO", file), 0, a => Ui.Call(form, "dgv_arch_files_CellClick", files, a));
                });
                // The file was archived today, so the date picker's date part must be today.
                Assert.Equal(DateTime.Today, Ui.Get<DateTimePicker>(form, "cmb_archive_date").Value.Date);
                Assert.Equal("وصف العملية", Ui.Get<TextBox>(form, "txt_file_describe").Text);
            }
            finally { form.Dispose(); }
        }

        [Fact]
        public void ArchiveFiles_branches_attaches_a_straightened_card_and_a_page_that_list_and_show()
        {
            Ui.SignInAdmin();
            int file = NewFile(NewBox());
            string card = DrawCard(), page = DrawPage();
            ArchiveFiles_branches form = new ArchiveFiles_branches("", "1", "");
            try
            {
                Ui.Answering(() =>
                {
                    form.Show();
                    DataGridView files = Ui.Get<DataGridView>(form, "dgv_arch_files");
                    Click(files, RowOf(files, "FILE_NO", file), 0, e => Ui.Call(form, "dgv_arch_files_CellClick", null, e));
                    // Armed before btn_add_documents_Click, so it is already polling when that
                    // handler opens image_scanning.
                    WhenOpen<image_scanning>(scan =>
                    {
                        // The array is cast to object so that it reaches add_files as a single
                        // argument instead of being spread out as its parameter list.
                        Ui.Call(scan, "add_files", (object)new[] { card, page });
                        // The first row, the card, becomes current before straightening, so the
                        // card and not the page is straightened.
                        Ui.Get<DataGridView>(scan, "dgv_docs").CurrentCell = Ui.Get<DataGridView>(scan, "dgv_docs").Rows[0].Cells[0];
                        Ui.Get<ComboBox>(scan, "cmb_doc_kind").SelectedIndex = 1;
                        Ui.Call(scan, "btn_straighten_Click", null, EventArgs.Empty);
                        Ui.Call(scan, "btn_save_Click", null, EventArgs.Empty);
                    });
                    Ui.Call(form, "btn_add_documents_Click", null, EventArgs.Empty);
                });

                DataTable stored = Ui.Db.SelectData("select Name,doc_type,ref_no,file_name from arch_documents where file_no=@p0 and financial_doc_id=1 order by doc_no", file);
                // The card, saved through the straightening step, is stored as .jpg, while the
                // page keeps .png. The order by doc_no matches the order in which they were added.
                Assert.Equal(new[] { ".jpg", ".png" }, stored.Rows.Cast<DataRow>().Select(r => r["doc_type"].ToString()));
                Assert.Equal("عملية " + file, stored.Rows[0]["file_name"].ToString());
                // Each stored document has its own ref_no.
                Assert.NotEqual(stored.Rows[0]["ref_no"].ToString(), stored.Rows[1]["ref_no"].ToString());
                DataGridView docs = Ui.Get<DataGridView>(form, "dgv_doc");
                Assert.Equal(2, docs.Rows.Count);

                Click(docs, 0, 1, e => Ui.Call(form, "dgv_doc_CellDoubleClick", null, e));
                Image shown = Ui.Get<PictureBox>(form, "picrb_show_doc").Image;
                // The shown image is scaled to the program's configured pixel size, whatever the
                // size of the scan.
                Assert.Equal(new Size(Program.width_pixel, Program.height_pixel), shown.Size);
                // The pixel's blue component must be above 150, which the card's 190 meets and the
                // black block's 0 does not.
                Assert.True(((Bitmap)shown).GetPixel(250, 150).B > 150, "the middle of the stored card is the card, not the scanner bed");
                File.Delete(stored.Rows[0]["Name"].ToString() + stored.Rows[0]["doc_type"]);   // the copy written to be opened
            }
            finally
            {
                form.Close();
                form.Dispose();
            }
        }

        [Fact]
        public void search_files_copies_a_file_found_after_an_empty_search_and_inbox_moved_accepts_it_with_its_documents()
        {
            Ui.SignInAdmin();
            // Two boxes are needed: the copy goes from the first to the second.
            int from = NewBox(), to = NewBox();
            int file = NewFile(from);
            byte[] page = File.ReadAllBytes(DrawPage());
            // The document holds the bytes of a drawn page, so the image shown later can be
            // compared with the decoded original.
            NewDocument(file, "مستند " + file, ".png", page);
            search_files search = new search_files(0);
            inbox_moved inbox = new inbox_moved();
            try
            {
                Ui.Answering(() =>
                {
                    search.Show();
                    Ui.Get<CheckBox>(search, "chk_file_name").Checked = true;
                    // A name that matches nothing empties the grid first, so the next text change
                    // must run a fresh search that finds the file.
                    Ui.Get<TextBox>(search, "txt_file_name").Text = "لا شيء " + file;
                    Ui.Get<TextBox>(search, "txt_file_name").Text = "عملية " + file;
                    DataGridView files = Ui.Get<DataGridView>(search, "dgv_files");
                    int row = RowOf(files, "رقم_العملية", file);
                    // The first click is on column 1 and the second on column 11 of the same row.
                    Click(files, row, 1, e => Ui.Call(search, "dgv_files_CellClick", null, e));
                    Click(files, row, 11, e => Ui.Call(search, "dgv_files_CellClick", null, e));
                    WhenOpen<files_moving>(moving =>
                    {
                        // Sets the receiving box and user; leaving out the box is refused, as
                        // files_moving_refuses_to_send_without_a_receiving_box shows.
                        Ui.Get<ComboBox>(moving, "cmb_box").SelectedValue = to;
                        Ui.Get<ComboBox>(moving, "cmb_user").SelectedValue = 1;
                        Ui.Call(moving, "btn_save_Click", null, EventArgs.Empty);
                    });
                    Ui.Call(search, "btn_copy_Click", null, EventArgs.Empty);
                });
                DataTable moved = Ui.Db.SelectData("select moved_no,moved_type,box_sender_no,RBranchID,RUserID,moved_detailes,moved_state from arch_moved where file_no=@p0 and box_receiver_no=@p1", file, to);
                // Exactly one movement row must lead to the receiving box.
                Assert.Equal(1, moved.Rows.Count);
                // Skip(1) drops moved_no. The rest must be the copy type, the sending box, branch
                // 1, user 1, the file's shape as details, and state "0", still pending.
                Assert.Equal(new object[] { "نسخ", from.ToString(), "1", "1", "الوثيقة اصل", "0" }, moved.Rows[0].ItemArray.Skip(1).Select(v => (object)v.ToString()));

                Ui.Answering(() =>
                {
                    inbox.Show();
                    DataGridView pending = Ui.Get<DataGridView>(inbox, "dgv_inbox_moved");
                    // The pending row is found by its movement number and clicked on column 18,
                    // and its confirmation is answered Yes.
                    Click(pending, RowOf(pending, "رقم_الحركة", moved.Rows[0]["moved_no"]), 18, e => Ui.Call(inbox, "dgv_inbox_moved_CellClick", null, e));
                }, DialogResult.Yes);

                // Accepting sets the movement's state to "1".
                Assert.Equal("1", Ui.Db.SelectData("select moved_state from arch_moved where moved_no=@p0", moved.Rows[0]["moved_no"]).Rows[0][0].ToString());
                // The copy is a new file in the receiving box whose file_ref holds the original
                // file number as text.
                DataTable copy = Ui.Db.SelectData("select Name,file_shape,FINANCIAL_DOC_ID,cast(file_archive_date as char),file_no from arch_files where box_no=@p0 and file_ref=@p1", to, file.ToString());
                Assert.Equal(1, copy.Rows.Count);
                // Take(4) leaves out the copy's own file_no and checks that the name, shape,
                // financial doc id and archive date carry over from the original.
                Assert.Equal(new object[] { "عملية " + file, "الوثيقة اصل", "1", today }, copy.Rows[0].ItemArray.Take(4).Select(v => (object)v.ToString()));

                // The copy lists its document in search_files and shows it.
                Ui.Answering(() =>
                {
                    // The text is unchanged, so the search is rerun by calling the handler
                    // directly, and the grid now lists the copy as well.
                    Ui.Call(search, "txt_file_name_TextChanged", null, EventArgs.Empty);
                    DataGridView files = Ui.Get<DataGridView>(search, "dgv_files");
                    Click(files, RowOf(files, "رقم_العملية", copy.Rows[0]["file_no"]), 1, e => Ui.Call(search, "dgv_files_CellClick", null, e));
                    DataGridView docs = Ui.Get<DataGridView>(search, "dgv_doc");
                    // The copy carries the one document of the original.
                    Assert.Equal(1, docs.Rows.Count);
                    Click(docs, 0, 1, e => Ui.Call(search, "dgv_doc_CellClick", null, e));
                });
                // The shown image must have the size of the original page, so the Base64 bytes
                // come back whole.
                using (Bitmap shown = new Bitmap(new MemoryStream(page)))
                    Assert.Equal(shown.Size, Ui.Get<PictureBox>(search, "picrb_show_doc").Image.Size);
            }
            finally
            {
                search.Close(); search.Dispose();
                inbox.Close(); inbox.Dispose();
            }
        }

        [Fact]
        public void search_files_deletes_a_ticked_file_to_the_recycle_bin_and_restores_it()
        {
            Ui.SignInAdmin();
            int file = NewFile(NewBox());
            search_files search = new search_files(0);
            try
            {
                // A delete asks once and, with Yes answered, confirms. Both messages are expected
                // in this order.
                Assert.Equal(new[] { "هل تريد الحذف بالفعل", "تم الحذف بنجاح" }, Ui.Answering(() =>
                {
                    search.Show();
                    PickFile(search, file);
                    Ui.Call(search, "btn_delete_Click_1", null, EventArgs.Empty);
                }, DialogResult.Yes));
                // The delete leaves the row in place and sets file_state to "1", which is what the
                // recycle bin lists.
                Assert.Equal("1", Ui.Db.SelectData("select file_state from arch_files where file_no=@p0", file).Rows[0][0].ToString());
                // No answer is passed here, and exactly one message is expected.
                Assert.Equal(new[] { "تم الاسترجاع بنجاح" }, Ui.Answering(() =>
                {
                    // Ticking the recycle bin lists deleted files, so the file can be found and
                    // ticked again.
                    Ui.Get<CheckBox>(search, "chk_recycle_bin").Checked = true;
                    DataGridView files = Ui.Get<DataGridView>(search, "dgv_files");
                    Click(files, RowOf(files, "رقم_العملية", file), 1, e => Ui.Call(search, "dgv_files_CellClick", null, e));
                    Ui.Call(search, "btn_return_Click", null, EventArgs.Empty);
                }));
                Assert.Equal("0", Ui.Db.SelectData("select file_state from arch_files where file_no=@p0", file).Rows[0][0].ToString());
                // Each action leaves a movement row, in the order delete then restore.
                Assert.Equal(new[] { "حذف", "استرجاع" }, Ui.Db.SelectData("select moved_type from arch_moved where file_no=@p0 order by moved_no", file).Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            }
            finally
            {
                search.Close(); search.Dispose();
            }
        }

        // A user of branch 1 who may open search_files and sees the box, but may not delete; the
        // user is signed in.
        static int NewSearchUser(int box)
        {
            int user = NewNumber();
            // Both @p0 and @p1 appear twice, so the number and the name fill two columns each.
            Ui.Db.ExecData("insert into Roles_Users values(@p0,@p0,@p1,'x',@p1,1,0)", user, "u" + user);
            Ui.Db.ExecData("insert into roles_userpriv values(@p0,@p0,2,0,1)", user);
            // The user can see only this box.
            Ui.Db.ExecData("insert into arch_boxes_priv values(@p0,@p1,1)", user, box);
            // Writing the setting is what signs the new user in; DropSearchUser signs the
            // administrator back in.
            Properties.Settings.Default.user_id = user.ToString();
            return user;
        }

        static void DropSearchUser(int user)
        {
            // Rows are deleted in the reverse order of NewSearchUser's inserts.
            Ui.Db.ExecData("delete from arch_boxes_priv where UserID=@p0", user);
            Ui.Db.ExecData("delete from roles_userpriv where ID=@p0", user);
            Ui.Db.ExecData("delete from Roles_Users where ID=@p0", user);
            Ui.SignInAdmin();
        }

        // search_files opened as Main_Form opens it, by a user whose only box holds 18 files of
        // today: the grid holds them only without its horizontal scroll bar. A grid that shows and
        // hides its scroll bars in turn paints for ever; it is hidden after 100 paints, so that the
        // test fails and the run goes on.
        [Fact]
        public void search_files_opens_on_18_files_of_today()
        {
            Ui.SignInAdmin();
            int box = NewBox();
            // Eighteen files of today in one box, which is the count that fills the grid as
            // described above.
            for (int i = 0; i < 18; i++) NewFile(box);
            int user = NewSearchUser(box);
            search_files search = new search_files(0);
            DataGridView files = Ui.Get<DataGridView>(search, "dgv_files");
            int paints = 0;
            // Hiding the grid at the hundredth paint stops further paints, so a grid that repaints
            // without end shows up in the count instead of hanging the run.
            files.Paint += (s, e) => { if (++paints == 100) files.Hide(); };
            try
            {
                search.Show();
                // Pumps messages ten times, about 200 ms, so that layout and painting run after
                // Show.
                for (int k = 0; k < 10; k++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                Assert.Equal(18, files.Rows.Count);
                // At least one paint shows the grid was drawn, and fewer than 100 shows it
                // settled.
                Assert.InRange(paints, 1, 99);
            }
            finally
            {
                search.Close(); search.Dispose();
                DropSearchUser(user);
            }
        }

        [Fact]
        public void search_files_refuses_to_delete_for_a_user_without_the_right_to_delete()
        {
            Ui.SignInAdmin();
            int box = NewBox(), file = NewFile(box), user = NewSearchUser(box);
            search_files search = new search_files(0);
            try
            {
                // The user's row allows opening the screen but not deleting, so the only message
                // is the refusal, even with Yes ready.
                Assert.Equal(new[] { "ليس لديك صلاحية هذة العملية" }, Ui.Answering(() =>
                {
                    search.Show();
                    PickFile(search, file);
                    Ui.Call(search, "btn_delete_Click_1", null, EventArgs.Empty);
                }, DialogResult.Yes));
                // The refusal leaves file_state at "0".
                Assert.Equal("0", Ui.Db.SelectData("select file_state from arch_files where file_no=@p0", file).Rows[0][0].ToString());
            }
            finally
            {
                search.Close(); search.Dispose();
                DropSearchUser(user);
            }
        }

        // The values of a picked file's category fields show beside their fields, also when only
        // some fields have values.
        [Fact]
        public void search_files_shows_the_category_values_of_the_picked_file()
        {
            Ui.SignInAdmin();
            int box = NewBox(), file = NewFile(box);
            // The box number doubles as the category number, since NewBox made a category with
            // that number.
            Ui.Db.ExecData("update arch_files set category_no=@p0 where file_no=@p1", box, file);
            // Two fields are defined for the category, numbered 1 and 2.
            Ui.Db.ExecData("insert into arch_categorys_setting values(@p0,1,'رقم العقد'),(@p0,2,'اسم العميل')", box);
            // Only field 2 gets a value for this file.
            Ui.Db.ExecData("insert into arch_categorys_data values(@p0,@p1,2,@p2,'خالد')", NewNumber(), box, file);
            search_files search = new search_files(0);
            try
            {
                Ui.Answering(() =>
                {
                    search.Show();
                    PickFile(search, file);
                    Ui.Get<CheckBox>(search, "chk_file_category").Checked = true;
                    Ui.Get<ComboBox>(search, "cmb_categorys").SelectedValue = box;
                });
                DataGridView fields = Ui.Get<DataGridView>(search, "dgv_categorys");
                Assert.Equal(new[] { "رقم العقد", "اسم العميل" }, fields.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()));
                // Field 1 has no data row, so its value cell is empty, while field 2 shows its
                // stored value.
                Assert.Equal(new[] { "", "خالد" }, fields.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value.ToString()));
            }
            finally
            {
                search.Close(); search.Dispose();
            }
        }

        [Fact]
        public void files_moving_refuses_to_send_without_a_receiving_box()
        {
            Ui.SignInAdmin();
            int file = NewFile(NewBox());
            DataTable rows = new DataTable();
            // An empty table with the three columns the form is given.
            rows.Columns.Add("رقم_العملية"); rows.Columns.Add("box_no"); rows.Columns.Add("شكل_الوثيقه");
            // The constructor gets the same copy type that the search screen's copy records, with
            // the file number as text.
            files_moving moving = new files_moving("نسخ", file.ToString(), rows, "1");
            try
            {
                var shown = Ui.Answering(() =>
                {
                    moving.Show();
                    // Only the user is chosen and the box is left empty, so the save must fail.
                    Ui.Get<ComboBox>(moving, "cmb_user").SelectedValue = 1;
                    Ui.Call(moving, "btn_save_Click", null, EventArgs.Empty);
                });
                Assert.Contains("بعض القيم فارغة يرجى ملئ الحقول", shown);
                // No movement row is written when the save is refused.
                Assert.Equal("0", Ui.Db.SelectData("select count(*) from arch_moved where file_no=@p0", file).Rows[0][0].ToString());
            }
            finally
            {
                moving.Close(); moving.Dispose();
            }
        }

        [Fact]
        public void search_files_attaches_a_pdf_and_opens_it_with_the_system_viewer()
        {
            Ui.SignInAdmin();
            int file = NewFile(NewBox());
            // The smallest PDF structure: a header, one catalog object, a trailer and the end
            // marker.
            byte[] pdf = System.Text.Encoding.ASCII.GetBytes("%PDF-1.4\n1 0 obj<</Type/Catalog>>endobj\ntrailer<</Root 1 0 R>>\n%%EOF\n");
            string path = Path.Combine(Path.GetTempPath(), "contract_" + file + ".pdf");
            File.WriteAllBytes(path, pdf);
            search_files search = new search_files(0);
            try
            {
                Ui.Answering(() =>
                {
                    search.Show();
                    PickFile(search, file);
                    WhenOpen<image_scanning>(scan =>
                    {
                        // A PDF is added without choosing a kind or straightening, and its
                        // extension is kept.
                        Ui.Call(scan, "add_files", (object)new[] { path });
                        Ui.Call(scan, "btn_save_Click", null, EventArgs.Empty);
                    });
                    Ui.Call(search, "btn_add_documents_Click", null, EventArgs.Empty);
                    DataGridView docs = Ui.Get<DataGridView>(search, "dgv_doc");
                    Assert.Equal(".pdf", docs.Rows[0].Cells["الأمتداد"].Value.ToString());
                    Click(docs, 0, 1, e => Ui.Call(search, "dgv_doc_CellClick", null, e));
                });
                // The viewer is left open by the click, so exactly one must exist after Answering
                // returns.
                pdf_browsing_form viewer = Application.OpenForms.OfType<pdf_browsing_form>().Single();
                // The viewer's path points to a file holding exactly the stored bytes.
                Assert.Equal(pdf, File.ReadAllBytes(Ui.Get<TextBox>(viewer, "txt_pdf_path").Text));
                viewer.Close();
            }
            finally
            {
                search.Close(); search.Dispose();
            }
        }

        [Fact]
        public void doc_extracted_writes_the_ticked_documents_to_the_folder_tells_a_failure_and_opens_one_on_double_click()
        {
            Ui.SignInAdmin();
            int file = NewFile(NewBox());
            byte[] bytes = File.ReadAllBytes(DrawPage());
            NewDocument(file, "مستند " + file, ".png", bytes);
            NewDocument(file, "مرفق " + file, ".png", bytes);
            // The folder exists while gone is never created, so extraction into gone must fail.
            string folder = Path.Combine(Path.GetTempPath(), "extract_" + file);
            string gone = Path.Combine(Path.GetTempPath(), "gone_" + file);
            // A double-click writes the document into the working directory under its name and
            // extension, and that file is deleted in the finally block.
            string opened = Path.Combine(Environment.CurrentDirectory, "مستند " + file + ".png");
            Directory.CreateDirectory(folder);
            search_files search = new search_files(0);
            try
            {
                var shown = Ui.Answering(() =>
                {
                    search.Show();
                    PickFile(search, file);
                    WhenOpen<doc_extracted>(extracted =>
                    {
                        // The form's private folder field is set by reflection, so the test can
                        // point it at either path without a folder dialog.
                        var field = typeof(doc_extracted).GetField("folder", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        DataGridView docs = Ui.Get<DataGridView>(extracted, "dgv_doc");
                        // Column 7 is the tick column of the document grid.
                        docs.Rows[RowOf(docs, "اسم_المرفق", "مستند " + file)].Cells[7].Value = true;
                        // Ticked, then unticked again: not extracted.
                        docs.Rows[RowOf(docs, "اسم_المرفق", "مرفق " + file)].Cells[7].Value = true;
                        docs.Rows[RowOf(docs, "اسم_المرفق", "مرفق " + file)].Cells[7].Value = false;
                        // A folder that is no longer there: the failure is told.
                        field.SetValue(extracted, gone);
                        Ui.Call(extracted, "btn_extracted_doc_Click", null, EventArgs.Empty);
                        field.SetValue(extracted, folder);
                        Ui.Call(extracted, "btn_extracted_doc_Click", null, EventArgs.Empty);
                        Click(docs, RowOf(docs, "اسم_المرفق", "مستند " + file), 1, e => Ui.Call(extracted, "dgv_doc_CellDoubleClick", null, e));
                        extracted.Close();
                    });
                    Ui.Call(search, "btn_extracted_Click", null, EventArgs.Empty);
                });
                // The failure message names the missing folder.
                Assert.Contains(shown, m => m.Contains(gone));
                Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(folder, "مستند " + file + ".png")));
                // The unticked document is not written.
                Assert.False(File.Exists(Path.Combine(folder, "مرفق " + file + ".png")));
                // Only one extraction row is recorded for the file, dated today in the short date
                // form.
                Assert.Equal(new[] { DateTime.Now.ToShortDateString() }, Ui.Db.SelectData("select moved_date from arch_moved where file_no=@p0 and moved_type='استخراج'", file).Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                Assert.Equal(bytes, File.ReadAllBytes(opened));
            }
            finally
            {
                search.Close(); search.Dispose();
                File.Delete(opened);
            }
        }

        [Fact]
        public void Review_files_approves_the_chosen_file()
        {
            Ui.SignInAdmin();
            int file = NewFile(NewBox());
            Review_files review = new Review_files();
            try
            {
                Assert.Equal(new[] { "تم الاعتماد بنجاح" }, Ui.Answering(() =>
                {
                    review.Show();
                    DataGridView files = Ui.Get<DataGridView>(review, "dgv_files");
                    // The row the grid is on, ticked without leaving it.
                    file = Convert.ToInt32(files.CurrentRow.Cells["رقم_العملية"].Value);
                    files.CurrentRow.Cells["تحديد"].Value = true;
                    Ui.Call(review, "btn_approve_Click", null, EventArgs.Empty);
                }));
                // Approval sets both file_arch_check and is_arch from 0 to 1.
                Assert.Equal(new object[] { "1", "1" }, Ui.Db.SelectData("select file_arch_check,is_arch from arch_files where file_no=@p0", file).Rows[0].ItemArray.Select(v => (object)v.ToString()));
                // One tracing row is written per approval, keyed by the file number as text.
                Assert.Equal("1", Ui.Db.SelectData("select count(*) from Roles_UsersTracing where reference=@p0 and Detailes='اعتماد وثيقة'", file.ToString()).Rows[0][0].ToString());
                // An approved file no longer appears in the review grid.
                Assert.DoesNotContain(Ui.Get<DataGridView>(review, "dgv_files").Rows.Cast<DataGridViewRow>(), r => r.Cells["رقم_العملية"].Value.ToString() == file.ToString());
            }
            finally
            {
                review.Close(); review.Dispose();
            }
        }
    }
}
