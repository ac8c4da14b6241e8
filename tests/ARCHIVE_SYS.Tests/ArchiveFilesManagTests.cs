/*
 * Tests that drive three screens (ArchiveFiles_manag, ArchiveFiles_branches and files_types) by
 * calling their event handlers by name on real, shown forms, then check the database tables, the
 * grids and the fields. Each test inserts its own lookups, files, values and documents under
 * random numbers through Setup, NewFile, NewValue and NewDocument, so that it finds only its own
 * rows by number or by prefixed name. Trace rows are counted only above the highest trace ID read
 * when the test class is built, and xUnit builds a new instance for each test. A dialog that a
 * handler opens is driven by WhenOpen, which must be armed before that handler is called. Every
 * form is closed and disposed in a finally block, and files written to disk are deleted there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ARCHIVE_SYS.Tests
{
    // ArchiveFiles_manag (Main_Form's dashboard 'all files'), ArchiveFiles_branches (its operation
    // buttons) and files_types (انواع الوثائق), driven through their own handlers against the database.
    public class ArchiveFilesManagTests
    {
        /// <summary>
        /// The messages the screens are expected to show after a successful add, edit and delete;
        /// tests compare them with the list that Press or Ui.Answering returns.
        /// </summary>
        const string Added = "تمت الإضافة بنجاح", Edited = "تم التعديل بنجاح", Deleted = "تم الحذف بنجاح";
        /// <summary>
        /// The confirmation text that a delete shows first, so it leads every expected list for a
        /// delete.
        /// </summary>
        const string Confirm = "هل انت متأكد من حذف هذه البيانات";
        /// <summary>
        /// One Random for the whole class; xUnit runs the tests of one class one after another, so
        /// it is never used from two threads at once.
        /// </summary>
        static readonly Random random = new Random();

        /// <summary>
        /// Random.Next excludes its upper bound, so numbers run from 100000000 to 1999999999 and
        /// always fit in an int key column.
        /// </summary>
        static int NewNumber() { return random.Next(100000000, 2000000000); }

        static DataTable Db(string sql, params object[] values) { return Ui.Db.SelectData(sql, values); }

        // The trace rows written since the test's start.
        readonly object traceStart = Db("select nvl(max(ID),0) from Roles_UsersTracing").Rows[0][0];

        /// <summary>
        /// Returns the action names of the trace rows for one screen name (callers pass form.Text)
        /// and one reference key, oldest first, so that a test can assert the exact sequence of
        /// actions; for example, the files_types test expects three names for its type number.
        /// </summary>
        List<string> Traced(string screen, string key)
        {
            // traceStart comes from nvl(max(ID),0), so when the trace table starts empty, every
            // row written later counts.
            return Db("select ActionName from Roles_UsersTracing where ScreenName=@p0 and reference=@p1 and ID>@p2 order by ID", screen, key, traceStart)
                .Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
        }

        // The lookups a file takes (its own rows, so that no other test's rows are picked), and an
        // internal sub box of operations of kind 1 on which the administrator has privileges.
        class Setup
        {
            /// <summary>
            /// Each lookup gets a fresh random number; box is also the value Open selects in
            /// cmb_boxes, and category owns the two field definitions inserted below.
            /// </summary>
            public int box = NewNumber(), type = NewNumber(), degree = NewNumber(), mode = NewNumber(), category = NewNumber(), dep = NewNumber();
            /// <summary>
            /// archiveType goes into box_type; only the organization test passes a value other than
            /// the default.
            /// </summary>
            public Setup(string archiveType = "داخلي")
            {
                // @p1 fills two columns, and every name is a prefix plus the number, so a test can
                // find a row by its shown name, as the delete-refusal test does for the type.
                Ui.Db.ExecData("insert into arch_doc_type values(@p0,@p1,@p1)", type, "نوع " + type);
                Ui.Db.ExecData("insert into arch_degrees values(@p0,@p1)", degree, "درجة " + degree);
                Ui.Db.ExecData("insert into arch_send_modes values(@p0,@p1)", mode, "طريقة " + mode);
                Ui.Db.ExecData("insert into arch_file_categorys values(@p0,@p1)", category, "تصنيف " + category);
                Ui.Db.ExecData("insert into arch_departments values(@p0,@p1,1)", dep, "قسم " + dep);
                // Defines exactly two fields, numbered 1 and 2, for the category; Field finds grid
                // rows by these numbers, and tests expect exactly two values back.
                Ui.Db.ExecData("insert into arch_categorys_setting values(@p0,1,'رقم الصك'),(@p0,2,'اسم البنك')", category);
                // The box row carries the number that Open selects and that NewFile stores in
                // box_no; its name is what the single-file ArchiveFiles_branches test expects in
                // txt_box_name.
                Ui.Db.ExecData("insert into arch_boxes(box_no,BranchID,box_parent_no,Name,box_date_creation,box_stop,box_type,box_state,FINANCIAL_DOC_ID) values(@p0,1,0,@p1,@p2,'0',@p3,'فرعي',1)",
                    box, "بوكس " + box, DateTime.Now, archiveType);
                Ui.Db.ExecData("insert into arch_boxes_priv values(1,@p0,1)", box);
            }
        }

        // A file of the setup's box and lookups, archived by the administrator, as the screen saves it.
        static int NewFile(Setup s, string name)
        {
            // The file number is random and returned, so that tests can click or search for that
            // exact file.
            int file = NewNumber();
            // Values follow the column list one to one: @p0 fills both file_no and REF_NO, @p9
            // (the department) fills both dep_no and org_no, and @p8 is a new GUID for FILE_CODE.
            // The alert date is null, so the screen shows the alert picker unchecked; the archive
            // date and the shape text are the ones the picked-file test compares with.
            Ui.Db.ExecData("insert into arch_files(file_no,BranchID,Name,EnglishName,file_ref,file_archive_date,file_save_date,file_cue_words,file_sender_name,file_describe,file_final_state,file_state,file_year,file_alrting_date,box_no,doc_type_no,degree_no,mode_no,category_no,dep_no,org_no,userid,file_arch_check,file_shape,OrigFileDepID,FILE_CODE,FINANCIAL_DOC_ID,REF_NO,IS_ARCH) "
                + "values(@p0,1,@p1,'eng','مرجع','2025-03-04','2025-03-05 00:00:00','كلمات','المرسل',@p2,'1','0',2025,null,@p3,@p4,@p5,@p6,@p7,@p9,@p9,1,0,'صورة بدون اصل',0,@p8,1,@p0,0)",
                file, name, "وصف " + name, s.box, s.type, s.degree, s.mode, s.category, Ui.Db.get_guid(), s.dep);
            return file;
        }

        // A stored value of a category field of a file, an alert date and an attached document.
        static void NewValue(Setup s, int file, int field, string value)
        {
            // The row number is random; the arguments follow the table's columns: row, category,
            // field, file, value. Tests give a value only to field 2, so a value shown under the
            // wrong field is caught.
            Ui.Db.ExecData("insert into arch_categorys_data values(@p0,@p1,@p2,@p3,@p4)", NewNumber(), s.category, field, file, value);
        }

        static void Alert(int file)
        {
            // Gives the file an alert date, so that its alert picker shows checked; the other file
            // in the same test keeps null and must show unchecked.
            Ui.Db.ExecData("update arch_files set file_alrting_date='2025-06-01 00:00:00' where file_no=@p0", file);
        }

        static void NewDocument(int file, string name)
        {
            // doc_no is the current maximum plus one, or 1 on an empty table. The content is the
            // UTF-8 bytes of a prefixed text stored as Base64, with doc_type ".txt", so the
            // branches test can read the same text back from name + ".txt".
            Ui.Db.ExecData("insert into arch_documents(doc_no,Name,doc_archive_date,doc_type,doc_data,file_no,UserID,file_name,ref_no,is_arch,financial_doc_id) values(@p0,@p1,'2025-03-04','.txt',@p2,@p3,1,'',@p4,0,1)",
                Ui.Db.SelectData("select nvl(max(doc_no),0)+1 from arch_documents").Rows[0][0], name, Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("نص " + name)), file, Ui.Db.get_guid());
        }

        static string Alerting(int file)
        {
            // A null column comes back as DBNull, whose ToString is an empty string, so "" means
            // that no alert date is stored.
            return Db("select file_alrting_date from arch_files where file_no=@p0", file).Rows[0][0].ToString();
        }

        /// <summary>
        /// Hands the form, the handler name, a null sender and EventArgs.Empty to Ui.Call inside
        /// Ui.Answering, and returns the list Ui.Answering gives back; tests compare that list, in
        /// order, with the expected messages.
        /// </summary>
        static List<string> Press(Form form, string handler)
        {
            return Ui.Answering(() => Ui.Call(form, handler, null, EventArgs.Empty));
        }

        // Opens the screen as Main_Form does and picks the box, which lists the files of its kind.
        static ArchiveFiles_manag Open(Setup s)
        {
            // Signs in before the form is built, since every screen here is opened only by a
            // signed-in user.
            Ui.SignInAdmin();
            ArchiveFiles_manag form = new ArchiveFiles_manag();
            Ui.Answering(() =>
            {
                form.Show();
                // Set after Show, and so after the form's Load handler has run; the box's number
                // is the one Setup inserted and NewFile stored.
                Ui.Get<ComboBox>(form, "cmb_boxes").SelectedValue = s.box;
            });
            return form;
        }

        /// <summary>
        /// Fills the fields a save reads; the four combos take the ids of the setup's own lookup
        /// rows.
        /// </summary>
        static void Fill(ArchiveFiles_manag form, Setup s, string name)
        {
            Ui.Get<TextBox>(form, "txt_file_name").Text = name;
            Ui.Get<TextBox>(form, "txt_file_eng_name").Text = "file " + name;
            Ui.Get<TextBox>(form, "txt_ref_id").Text = "مرجع";
            Ui.Get<TextBox>(form, "txt_sender_name").Text = "المرسل";
            Ui.Get<TextBox>(form, "txt_file_describe").Text = "وصف " + name;
            Ui.Get<TextBox>(form, "txt_file_cue_words").Text = "كلمات";
            Ui.Get<ComboBox>(form, "cmb_file_type").SelectedValue = s.type;
            Ui.Get<ComboBox>(form, "cmb_file_degree").SelectedValue = s.degree;
            Ui.Get<ComboBox>(form, "cmb_sending_mode").SelectedValue = s.mode;
            Ui.Get<ComboBox>(form, "cmb_categorys").SelectedValue = s.category;
            // An unchecked alert picker is why the created-file test expects an empty
            // file_alrting_date after saving.
            Ui.Get<DateTimePicker>(form, "cmb_alerting_date").Checked = false;
        }

        /// <summary>
        /// Reads one column as text for every grid row; a null cell would throw at ToString.
        /// </summary>
        static List<string> Column(Form form, string grid, string column)
        {
            return Ui.Get<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToList();
        }

        /// <summary>
        /// Finds the first row whose cell text equals value's text (First throws if none matches),
        /// then calls the handler with the grid as sender. For example, Click(form,
        /// "dgv_arch_files", "FILE_NO", file, ...) compares file.ToString() with each FILE_NO cell.
        /// </summary>
        static void Click(Form form, string grid, string column, object value, string handler)
        {
            DataGridView g = Ui.Get<DataGridView>(form, grid);
            DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value.ToString());
            // Moves the current cell first, so that a handler reading CurrentCell or CurrentRow
            // sees the picked row rather than the first.
            g.CurrentCell = row.Cells[column];
            Ui.Call(form, handler, g, new DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, row.Index));
        }

        // Runs drive on the dialog of type T as soon as the handler that follows opens it.
        static void WhenOpen<T>(Action<T> drive) where T : Form
        {
            // A WinForms Timer ticks on the UI thread only while messages are being pumped, so
            // drive can run while the handler called next is still inside its dialog's message
            // loop; that is why WhenOpen is armed before the handler.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (o, e) =>
            {
                // Only a visible form of type T counts; until one appears, each 50 ms tick returns
                // and waits.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                // Stopped and disposed before drive runs, so that drive runs once, even if it
                // opens further dialogs that keep messages pumping.
                timer.Stop();
                timer.Dispose();
                drive(dialog);
            };
            timer.Start();
        }

        // The category grid's row of a field, by the field's number.
        static DataGridViewRow Field(Form form, int field)
        {
            // Finds the category grid row whose first cell is the field number; tests read the
            // value from cell 2 and click cell 3 to delete it.
            return Ui.Get<DataGridView>(form, "dgv_categorys").Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == field.ToString());
        }

        [Fact]
        public void A_created_file_is_listed_stored_and_traced()
        {
            Setup s = new Setup();
            string name = "عملية " + NewNumber();
            ArchiveFiles_manag form = Open(s);
            try
            {
                Fill(form, s, name);
                // Saving a new file must show the added message and nothing else.
                Assert.Equal(new[] { Added }, Press(form, "btn_save_Click_1"));
                // The screen chooses the new file's number, so it is read back from txt_file_id
                // after the save.
                string no = Ui.Get<TextBox>(form, "txt_file_id").Text;
                DataTable row = Db("select Name,EnglishName,file_ref,file_sender_name,file_describe,box_no,doc_type_no,degree_no,mode_no,category_no,userid,FINANCIAL_DOC_ID,REF_NO,file_alrting_date from arch_files where file_no=@p0", no);
                // Every column is compared as text: userid and FINANCIAL_DOC_ID are "1", REF_NO
                // equals the file number, and the null alert date becomes "".
                Assert.Equal(new object[] { name, "file " + name, "مرجع", "المرسل", "وصف " + name, s.box.ToString(), s.type.ToString(), s.degree.ToString(), s.mode.ToString(), s.category.ToString(), "1", "1", no, "" },
                    row.Rows[0].ItemArray.Select(v => (object)v.ToString()));
                Assert.Contains(no, Column(form, "dgv_arch_files", "FILE_NO"));
                // Exactly one trace row for the new number under the screen's title.
                Assert.Equal(new[] { "اضافة" }, Traced(form.Text, no));
            }
            finally { form.Close(); form.Dispose(); }
        }

        [Fact]
        public void A_picked_file_shows_its_values_and_saves_its_changes()
        {
            Setup s = new Setup();
            string name = "عملية " + NewNumber();
            int file = NewFile(s, name);
            ArchiveFiles_manag form = Open(s);
            try
            {
                // Picking the file from the grid fills the fields from the row NewFile stored.
                Ui.Answering(() => Click(form, "dgv_arch_files", "FILE_NO", file, "dgv_arch_files_CellClick"));
                Assert.Equal(name, Ui.Get<TextBox>(form, "txt_file_name").Text);
                Assert.Equal("وصف " + name, Ui.Get<TextBox>(form, "txt_file_describe").Text);
                Assert.Equal(new DateTime(2025, 3, 4), Ui.Get<DateTimePicker>(form, "cmb_archive_date").Value.Date);
                Assert.Equal(1, Ui.Get<ComboBox>(form, "cmb_file_state").SelectedIndex);
                Assert.Equal(s.type.ToString(), Ui.Get<ComboBox>(form, "cmb_file_type").SelectedValue.ToString());
                Assert.Equal(s.mode.ToString(), Ui.Get<ComboBox>(form, "cmb_sending_mode").SelectedValue.ToString());
                Assert.Equal("صورة بدون اصل", Ui.Get<ComboBox>(form, "cmb_doc_shape").Text);
                // NewFile stored no alert date, so the picker must be unchecked.
                Assert.False(Ui.Get<DateTimePicker>(form, "cmb_alerting_date").Checked);

                Ui.Get<TextBox>(form, "txt_file_name").Text = name + " ب";
                // Saving a picked file edits it: only the edit message, a changed name in the
                // table, and a single trace row.
                Assert.Equal(new[] { Edited }, Press(form, "btn_save_Click_1"));
                Assert.Equal(name + " ب", Db("select Name from arch_files where file_no=@p0", file).Rows[0][0]);
                Assert.Equal(new[] { "تعديل" }, Traced(form.Text, file.ToString()));
            }
            finally { form.Close(); form.Dispose(); }
        }

        [Fact]
        public void The_values_of_a_files_category_fields_are_saved_shown_back_and_deleted()
        {
            Setup s = new Setup();
            int file = NewFile(s, "عملية " + NewNumber());
            ArchiveFiles_manag form = Open(s);
            try
            {
                // Only the second field gets a value, so the later checks can tell a value shown
                // by its field from one shown by its order.
                Ui.Answering(() => Click(form, "dgv_arch_files", "FILE_NO", file, "dgv_arch_files_CellClick"));
                // A value of the second field only: values are shown by their field, not by their order.
                DataGridView grid = Ui.Get<DataGridView>(form, "dgv_categorys");
                grid.CurrentCell = Field(form, 2).Cells[2];
                grid.CurrentCell.Value = "البنك الأهلي";
                // The cell edit is saved by CellEndEdit, with column 2 and the current row as
                // event args.
                Assert.Equal(new[] { Added }, Ui.Answering(() => Ui.Call(form, "dgv_categorys_CellEndEdit", grid, new DataGridViewCellEventArgs(2, grid.CurrentRow.Index))));
                Assert.Equal("البنك الأهلي", Db("select value from arch_categorys_data where file_no=@p0 and category_no=@p1 and field_no=2", file, s.category).Rows[0][0]);
            }
            finally { form.Close(); form.Dispose(); }

            // A fresh form, so that the values shown come from the table rather than from the grid
            // the first form left.
            form = Open(s);
            try
            {
                Func<string[]> shown = () => new[] { Field(form, 1).Cells[2].Value.ToString(), Field(form, 2).Cells[2].Value.ToString() };
                Ui.Answering(() => Click(form, "dgv_arch_files", "FILE_NO", file, "dgv_arch_files_CellClick"));
                Assert.Equal(new[] { "", "البنك الأهلي" }, shown());
                // and when the category is chosen again
                Ui.Get<ComboBox>(form, "cmb_categorys").SelectedIndex = 0;
                Ui.Get<ComboBox>(form, "cmb_categorys").SelectedValue = s.category;
                Assert.Equal(new[] { "", "البنك الأهلي" }, shown());

                DataGridView grid = Ui.Get<DataGridView>(form, "dgv_categorys");
                grid.CurrentCell = Field(form, 2).Cells[3];
                // A click on column 3 of field 2's row asks for confirmation, then deletes;
                // afterwards the file has no category rows at all.
                Assert.Equal(new[] { Confirm, Deleted }, Ui.Answering(() => Ui.Call(form, "dgv_categorys_CellClick", grid, new DataGridViewCellEventArgs(3, grid.CurrentRow.Index))));
                Assert.Equal(0, Db("select * from arch_categorys_data where file_no=@p0", file).Rows.Count);
            }
            finally { form.Close(); form.Dispose(); }
        }

        [Fact]
        public void Documents_attached_to_a_created_file_are_listed_and_shown()
        {
            Setup s = new Setup();
            // financial_doc_id is static, so it is reset here to keep a value from another test
            // from carrying over.
            ArchiveFiles.financial_doc_id = null;   // as the program starts
            string page = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "page_" + NewNumber() + ".png");
            // A 300 by 200 PNG in the temporary folder, whose size is compared with the image
            // shown later.
            using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(300, 200)) b.Save(page, System.Drawing.Imaging.ImageFormat.Png);
            string written = null;
            ArchiveFiles_manag form = Open(s);
            try
            {
                Fill(form, s, "عملية " + NewNumber());
                // The result of this save is not checked here; only the number it gives is needed.
                Press(form, "btn_save_Click_1");
                string no = Ui.Get<TextBox>(form, "txt_file_id").Text;
                Ui.Answering(() =>
                {
                    // Armed before btn_add_documents_Click; once the scanning dialog is visible,
                    // it gets the page and saves it.
                    WhenOpen<image_scanning>(scan =>
                    {
                        // The cast makes the array a single argument; a bare string[] converts to
                        // object[] by array covariance and would be taken as the argument list
                        // itself.
                        Ui.Call(scan, "add_files", (object)new[] { page });
                        Ui.Call(scan, "btn_save_Click", null, EventArgs.Empty);
                    });
                    Ui.Call(form, "btn_add_documents_Click", null, EventArgs.Empty);
                });
                // The stored document's financial_doc_id is "1", even though the static was reset
                // to null.
                Assert.Equal("1", Db("select financial_doc_id from arch_documents where file_no=@p0", no).Rows[0][0].ToString());
                DataGridView docs = Ui.Get<DataGridView>(form, "dgv_doc");
                Assert.Equal(1, docs.Rows.Count);
                docs.CurrentCell = docs.Rows[0].Cells[1];
                Ui.Call(form, "dgv_doc_CellDoubleClick", docs, new DataGridViewCellEventArgs(1, 0));
                // A double-click on the only document shows it at the size the bitmap was saved
                // with.
                Assert.Equal(new System.Drawing.Size(300, 200), Ui.Get<PictureBox>(form, "picrb_show_doc").Image.Size);
                // and is written beside the program to be opened
                DataRow stored = Db("select Name,doc_type from arch_documents where file_no=@p0", no).Rows[0];
                // The written file's name is the stored Name plus doc_type, with any directory
                // part dropped; the finally block deletes it only if the test got this far.
                written = System.IO.Path.GetFileName(stored[0].ToString() + stored[1]);
                Assert.True(System.IO.File.Exists(written));
            }
            finally
            {
                form.Close();
                form.Dispose();
                if (written != null) System.IO.File.Delete(written);
            }
        }

        [Fact]
        public void An_organization_picked_through_SearchForm_is_saved_with_the_file()
        {
            // Uses the other box kind, under which the organization field is picked through
            // SearchForm.
            Setup s = new Setup("خارجي");
            int org = NewNumber();
            Ui.Db.ExecData("insert into arch_organizations values(@p0,@p1,1)", org, "جهة " + org);
            ArchiveFiles_manag form = Open(s);
            try
            {
                Fill(form, s, "عملية " + NewNumber());
                Ui.Answering(() =>
                {
                    // The search grid's row is matched by the organization's number column, then
                    // double-clicked to send the choice back.
                    WhenOpen<SearchForm>(search => Click(search, "dgv_search", "رقم_الجهة", org, "dataGridDiagno_DoubleClick"));
                    Ui.Call(form, "txt_org_name_DoubleClick", null, EventArgs.Empty);
                });
                Assert.Equal("جهة " + org, Ui.Get<TextBox>(form, "txt_org_name").Text);
                Assert.Equal(new[] { Added }, Press(form, "btn_save_Click_1"));
                // The number picked in the dialog is what gets stored in org_no.
                Assert.Equal(org.ToString(), Db("select org_no from arch_files where file_no=@p0", Ui.Get<TextBox>(form, "txt_file_id").Text).Rows[0][0].ToString());
            }
            finally { form.Close(); form.Dispose(); }
        }

        [Fact]
        public void Another_file_opened_after_a_new_one_shows_its_own_documents_and_can_be_saved()
        {
            Setup s = new Setup();
            int withDocument = NewFile(s, "عملية " + NewNumber()), without = NewFile(s, "عملية " + NewNumber());
            NewDocument(withDocument, "مستند " + withDocument);
            ArchiveFiles_manag form = Open(s);
            try
            {
                Fill(form, s, "عملية " + NewNumber());
                Assert.Equal(new[] { Added }, Press(form, "btn_save_Click_1"));
                // After a new file is saved, the save button is disabled until a file is picked.
                Assert.False(Ui.Get<Control>(form, "btn_save").Enabled);
                DataGridView docs = Ui.Get<DataGridView>(form, "dgv_doc");
                Ui.Answering(() => Click(form, "dgv_arch_files", "FILE_NO", withDocument, "dgv_arch_files_CellClick"));
                Assert.True(Ui.Get<Control>(form, "btn_save").Enabled);
                // The document grid follows the picked file: one row for the file with a document,
                // then none for the file without, so a list left over from the earlier file fails.
                Assert.Equal(1, docs.Rows.Count);
                Ui.Answering(() => Click(form, "dgv_arch_files", "FILE_NO", without, "dgv_arch_files_CellClick"));
                Assert.Equal(0, docs.Rows.Count);
            }
            finally { form.Close(); form.Dispose(); }
        }

        [Fact]
        public void A_file_picked_through_SearchForm_shows_its_own_alert_date_and_category_values()
        {
            Setup s = new Setup();
            int alerted = NewFile(s, "عملية " + NewNumber()), plain = NewFile(s, "عملية " + NewNumber());
            Alert(alerted);
            NewValue(s, plain, 2, "البنك الأهلي");
            ArchiveFiles_manag form = Open(s);
            // Each search arms WhenOpen before btn_search_Click_1, so the dialog that handler
            // opens picks the given file by its number column.
            Action<int> search = file => Ui.Answering(() =>
            {
                WhenOpen<SearchForm>(f => Click(f, "dgv_search", "رقم_الملف", file, "dataGridDiagno_DoubleClick"));
                Ui.Call(form, "btn_search_Click_1", null, EventArgs.Empty);
            });
            try
            {
                search(alerted);
                Assert.True(Ui.Get<DateTimePicker>(form, "cmb_alerting_date").Checked);
                // The second pick reuses the same form, so the alert picker that the first pick
                // checked must be unchecked again.
                search(plain);
                Assert.Equal(plain.ToString(), Ui.Get<TextBox>(form, "txt_file_id").Text);
                Assert.False(Ui.Get<DateTimePicker>(form, "cmb_alerting_date").Checked);
                Assert.Equal(new[] { "", "البنك الأهلي" }, new[] { Field(form, 1).Cells[2].Value.ToString(), Field(form, 2).Cells[2].Value.ToString() });
                Assert.Equal(new[] { Edited }, Press(form, "btn_save_Click_1"));
                // Saving the file without an alert date keeps its column empty.
                Assert.Equal("", Alerting(plain));
            }
            finally { form.Close(); form.Dispose(); }
        }

        // ArchiveFiles_branches, opened as Main_Form's button of operations of kind 1 does, going from
        // one listed file to another.
        [Fact]
        public void ArchiveFiles_branches_shows_each_picked_file_with_its_own_alert_date_documents_and_category_values()
        {
            Setup s = new Setup();
            int first = NewFile(s, "عملية " + NewNumber()), second = NewFile(s, "عملية " + NewNumber());
            Alert(first);
            string document = "مستند " + first;
            NewDocument(first, document);
            NewValue(s, second, 2, "البنك الأهلي");
            Ui.SignInAdmin();
            // The arguments are the ones the button described above passes; no file number is
            // given, so the screen lists files to pick from.
            ArchiveFiles_branches form = new ArchiveFiles_branches("", "1", "");
            try
            {
                Ui.Answering(() => form.Show());
                DataGridView docs = Ui.Get<DataGridView>(form, "dgv_doc");
                Func<string[]> shown = () => new[] { Field(form, 1).Cells[2].Value.ToString(), Field(form, 2).Cells[2].Value.ToString() };
                Ui.Answering(() => Click(form, "dgv_arch_files", "FILE_NO", first, "dgv_arch_files_CellClick"));
                Assert.True(Ui.Get<DateTimePicker>(form, "cmb_alerting_date").Checked);
                // a double-click writes the document beside the program to open it
                docs.CurrentCell = docs.Rows[0].Cells[1];
                Ui.Call(form, "dgv_doc_CellDoubleClick", docs, new DataGridViewCellEventArgs(1, 0));
                Assert.True(System.IO.File.Exists(document + ".txt"));
                Assert.Equal("نص " + document, System.IO.File.ReadAllText(document + ".txt"));

                Ui.Answering(() => Click(form, "dgv_arch_files", "FILE_NO", second, "dgv_arch_files_CellClick"));
                Assert.False(Ui.Get<DateTimePicker>(form, "cmb_alerting_date").Checked);
                // The second file has no documents, so the grid must be emptied rather than keep
                // the first file's row.
                Assert.Equal(0, docs.Rows.Count);
                Assert.Equal(new[] { "", "البنك الأهلي" }, shown());
                // and when the category is chosen again
                Ui.Get<ComboBox>(form, "cmb_categorys").SelectedIndex = 0;
                Ui.Get<ComboBox>(form, "cmb_categorys").SelectedValue = s.category;
                Assert.Equal(new[] { "", "البنك الأهلي" }, shown());
                Assert.Equal(new[] { Edited }, Press(form, "btn_save_Click_1"));
                Assert.Equal("", Alerting(second));
            }
            finally
            {
                form.Close();
                form.Dispose();
                // Runs even when an assertion failed; File.Delete does not throw when the file
                // does not exist.
                System.IO.File.Delete(document + ".txt");
            }
        }

        // inbox_moved's button opens ArchiveFiles_branches on one file, to be viewed.
        [Fact]
        public void ArchiveFiles_branches_opened_on_one_file_shows_its_values_and_category_values()
        {
            Setup s = new Setup();
            string name = "عملية " + NewNumber();
            int file = NewFile(s, name);
            NewValue(s, file, 2, "البنك الأهلي");
            Ui.SignInAdmin();
            // Given the file's number as the first argument, the screen opens on that file.
            ArchiveFiles_branches form = new ArchiveFiles_branches(file.ToString(), "", "");
            try
            {
                Ui.Answering(() => form.Show());
                Assert.Equal(name, Ui.Get<TextBox>(form, "txt_file_name").Text);
                Assert.Equal("بوكس " + s.box, Ui.Get<TextBox>(form, "txt_box_name").Text);
                Assert.Equal(new[] { s.type, s.degree, s.mode, s.category }.Select(v => v.ToString()),
                    new[] { "cmb_file_type", "cmb_file_degree", "cmb_sending_mode", "cmb_categorys" }.Select(c => Ui.Get<ComboBox>(form, c).SelectedValue?.ToString()));
                Assert.Equal(new[] { "", "البنك الأهلي" }, new[] { Field(form, 1).Cells[2].Value.ToString(), Field(form, 2).Cells[2].Value.ToString() });
            }
            finally { form.Close(); form.Dispose(); }
        }

        [Fact]
        public void files_types_adds_edits_and_deletes_a_type_with_its_trace_rows()
        {
            Ui.SignInAdmin();
            string name = "نوع " + NewNumber();
            files_types form = new files_types();
            try
            {
                Ui.Answering(() => form.Show());
                // The screen proposes the new type's number when shown; it is read before saving,
                // because later actions are checked under it.
                string no = Ui.Get<TextBox>(form, "txt_file_type_id").Text;
                Ui.Get<TextBox>(form, "txt_files_type_name").Text = name;
                Ui.Get<TextBox>(form, "txt_files_type_eng_name").Text = "type";
                Assert.Equal(new[] { Added }, Press(form, "btn_save_Click"));
                Assert.Contains(name, Column(form, "dgv_files_type", "اسم_النوع"));

                // Picking the added type by its name makes it current, so the save below edits it
                // and the delete removes it.
                Click(form, "dgv_files_type", "اسم_النوع", name, "dgv_files_type_CellClick");
                Ui.Get<TextBox>(form, "txt_files_type_name").Text = name + " ب";
                Assert.Equal(new[] { Edited }, Press(form, "btn_save_Click"));
                Assert.Equal(name + " ب", Db("select Name from arch_doc_type where doc_type_no=@p0", no).Rows[0][0]);

                Assert.Equal(new[] { Confirm, Deleted }, Press(form, "btn_delete_Click"));
                Assert.Equal(0, Db("select * from arch_doc_type where doc_type_no=@p0", no).Rows.Count);
                Assert.DoesNotContain(name + " ب", Column(form, "dgv_files_type", "اسم_النوع"));
                // Add, edit and delete each leave one trace row, in this order, under the type's
                // number.
                Assert.Equal(new[] { "اضافة", "تعديل", "حذف" }, Traced(form.Text, no));
            }
            finally { form.Close(); form.Dispose(); }
        }

        [Fact]
        public void files_types_saving_again_edits_the_new_type_and_a_failed_add_is_not_reported_as_added()
        {
            Ui.SignInAdmin();
            string name = "نوع " + NewNumber(), no = null, taken = null;
            files_types form = new files_types();
            try
            {
                Ui.Answering(() => form.Show());
                no = Ui.Get<TextBox>(form, "txt_file_type_id").Text;
                Ui.Get<TextBox>(form, "txt_files_type_name").Text = name;
                Ui.Get<TextBox>(form, "txt_files_type_eng_name").Text = "type";
                Assert.Equal(new[] { Added }, Press(form, "btn_save_Click"));
                Ui.Get<TextBox>(form, "txt_files_type_name").Text = name + " ب";
                // A second save after an add must edit the same number, leaving one row with the
                // changed name.
                Assert.Equal(new[] { Edited }, Press(form, "btn_save_Click"));
                Assert.Equal(new object[] { name + " ب" }, Db("select Name from arch_doc_type where doc_type_no=@p0", no).Rows.Cast<DataRow>().Select(r => r[0]));

                // Another user adds a type under the number that new has just given this screen.
                Press(form, "btn_new_Click");
                taken = Ui.Get<TextBox>(form, "txt_file_type_id").Text;
                Ui.Db.ExecData("insert into arch_doc_type values(@p0,'نوع آخر','other')", taken);
                Ui.Get<TextBox>(form, "txt_files_type_name").Text = name + " ج";
                Ui.Get<TextBox>(form, "txt_files_type_eng_name").Text = "type";
                // That save must not report an add, and no trace row is written for the taken
                // number.
                Assert.DoesNotContain(Added, Press(form, "btn_save_Click"));
                Assert.Equal(new[] { "اضافة", "تعديل" }, Traced(form.Text, no));
                Assert.Empty(Traced(form.Text, taken));
            }
            finally
            {
                form.Close(); form.Dispose();
                // Removes both numbers; if the test stopped before taken was read, it is null and
                // matches nothing in SQL.
                Ui.Db.ExecData("delete from arch_doc_type where doc_type_no in (@p0,@p1)", no, taken);
            }
        }

        [Fact]
        public void files_types_ignores_a_header_click_when_no_type_is_listed()
        {
            Ui.SignInAdmin();
            files_types form = new files_types();
            try
            {
                Ui.Answering(() => form.Show());
                DataGridView grid = Ui.Get<DataGridView>(form, "dgv_files_type");
                string no = Ui.Get<TextBox>(form, "txt_file_type_id").Text;
                // The list as the screen shows it while arch_doc_type holds no type.
                grid.DataSource = ((DataTable)grid.DataSource).Clone();
                // A header click has row index -1; the number must stay as it was and delete must
                // stay disabled.
                Ui.Call(form, "dgv_files_type_CellClick", grid, new DataGridViewCellEventArgs(1, -1));
                Assert.Equal(no, Ui.Get<TextBox>(form, "txt_file_type_id").Text);
                Assert.False(Ui.Get<DevExpress.XtraEditors.SimpleButton>(form, "btn_delete").Enabled);
            }
            finally { form.Close(); form.Dispose(); }
        }

        [Fact]
        public void files_types_refuses_to_delete_a_type_that_a_file_uses()
        {
            Setup s = new Setup();
            // A file now uses the setup's type, so deleting that type must be refused after the
            // confirmation.
            NewFile(s, "عملية " + NewNumber());
            Ui.SignInAdmin();
            files_types form = new files_types();
            try
            {
                Ui.Answering(() => form.Show());
                Click(form, "dgv_files_type", "اسم_النوع", "نوع " + s.type, "dgv_files_type_CellClick");
                Assert.Equal(new[] { Confirm, "لا يمكن عملية الحذف ،هناك ارتباطات اخرى بهذه البيانات" }, Press(form, "btn_delete_Click"));
                Assert.Equal(1, Db("select * from arch_doc_type where doc_type_no=@p0", s.type).Rows.Count);
                // The refused delete leaves the row in place and writes no trace row.
                Assert.Empty(Traced(form.Text, s.type.ToString()));
            }
            finally { form.Close(); form.Dispose(); }
        }
    }
}
