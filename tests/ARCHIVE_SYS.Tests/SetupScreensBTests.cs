/*
 * Exercises more setup screens by calling their handlers on shown forms, then checks the database
 * rows, the grids, and the queries other screens run to read those rows. Each test opens its form
 * with Open, reads the key the form shows before saving, and then adds, picks, renames and deletes
 * through Click. The list of messages Click returns is compared whole, including the confirmation
 * each delete shows before its result. Traced counts only trace rows above the highest ID found
 * when the test instance was built. Rows that would otherwise block a delete are added in try
 * blocks and removed in finally. PickDepartment uses a timer to work the SearchForm that employees
 * opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ARCHIVE_SYS.SEC_FORM;
using Xunit;

namespace ARCHIVE_SYS.Tests
{
    // The setup screens categorys, boxes_locations, reports_header, financial_doc_type and employees,
    // driven through their own handlers against the database, and the screens that read what they save.
    public class SetupScreensBTests
    {
        /// <summary>
        /// These are the exact texts the handlers show. Tests compare whole message lists with
        /// them, so any extra message breaks a check.
        /// </summary>
        const string Added = "تمت الإضافة بنجاح", Edited = "تم التعديل بنجاح", Deleted = "تم الحذف بنجاح";
        /// <summary>
        /// Each delete handler shows this before its result, so a delete yields two messages:
        /// Confirm then Deleted, or Confirm then Refused when a file still uses the row.
        /// </summary>
        const string Confirm = "هل انت متأكد من حذف هذه البيانات";
        const string Refused = "لا يمكن عملية الحذف ،هناك ارتباطات اخرى بهذه البيانات";

        static string Unique(string prefix) { return prefix + " " + Guid.NewGuid().ToString("N").Substring(0, 8); }

        static T Open<T>() where T : Form, new()
        {
            // Each open signs in again, so the form is built with the admin session in Settings.
            // Show raises Load, so the form's own loading has run before the test touches it.
            Ui.SignInAdmin();
            T form = new T();
            form.Show();
            return form;
        }

        static List<string> Click(Form form, string handler)
        {
            // Handlers are called with no sender and empty args. The returned list holds the texts
            // from Answering, in the order they came.
            return Ui.Answering(() => Ui.Call(form, handler, null, EventArgs.Empty));
        }

        static List<string> Column(Control owner, string grid, int col)
        {
            // Column indexes count from 0: the tests use 1 for the shown name and 3 for the
            // employee's department.
            return Ui.Get<DataGridView>(owner, grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[col].Value.ToString()).ToList();
        }

        // Clicks the grid row whose second cell (the shown name) is the given text.
        static void Pick(Form form, string grid, string name)
        {
            DataGridView g = Ui.Get<DataGridView>(form, grid);
            DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[1].Value.ToString() == name);
            // CurrentCell is set as well as the event args, so the handler sees the same row
            // whichever of them it reads.
            g.CurrentCell = row.Cells[1];
            Ui.Call(form, grid + "_CellClick", g, new DataGridViewCellEventArgs(1, row.Index));
        }

        static DataTable Db(string sql, params object[] values) { return Ui.Db.SelectData(sql, values); }

        // The trace rows written since the test's start (numbers of deleted rows come back).
        readonly object traceStart = Db("select nvl(max(ID),0) from Roles_UsersTracing").Rows[0][0];

        List<string> Traced(string screen, string key)
        {
            // Only rows with a higher ID count, so a key that an earlier, deleted row also had
            // does not bring in that row's actions.
            return Db("select ActionName from Roles_UsersTracing where ScreenName=@p0 and reference=@p1 and ID>@p2 order by ID", screen, key, traceStart)
                .Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
        }

        static List<string> Names(DataTable table, string column)
        {
            // Reads one named column of each row as strings, for comparison with a typed name.
            return table.Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToList();
        }

        [Fact]
        public void BoxesLocations_adds_edits_and_deletes_a_location_that_boxes_offers()
        {
            string name = Unique("مخزن"), renamed = name + " ب";
            using (boxes_locations form = Open<boxes_locations>())
            {
                // The key box is read before the save because the screen already shows the number
                // the new row takes. The later queries and Traced use that number.
                string no = Ui.Get<TextBox>(form, "txt_loc_no").Text;
                Ui.Get<TextBox>(form, "txt_loc_name").Text = name;
                // The whole list is compared, so the add must show exactly one message.
                Assert.Equal(new[] { Added }, Click(form, "btn_save_Click"));
                Assert.Contains(name, Column(form, "dgv_locations", 1));
                // What boxes.cs lists in cmb_box_location (DisplayMember "Name").
                Assert.Contains(name, Names(Db("select * from arch_boxes_locations "), "Name"));

                Pick(form, "dgv_locations", name);
                Ui.Get<TextBox>(form, "txt_loc_name").Text = renamed;
                Assert.Equal(new[] { Edited }, Click(form, "btn_save_Click"));
                // The rename is checked in the table by key, not only in the grid.
                Assert.Equal(renamed, Db("select Name from arch_boxes_locations where loc_no=@p0", no).Rows[0][0]);

                // The delete shows the confirmation and then the result, and both must come in
                // that order.
                Assert.Equal(new[] { Confirm, Deleted }, Click(form, "btn_delete_Click"));
                Assert.Equal(0, Db("select * from arch_boxes_locations where loc_no=@p0", no).Rows.Count);
                Assert.DoesNotContain(renamed, Column(form, "dgv_locations", 1));
                // Traced gives, in ID order, the three actions recorded for this key since the
                // test started.
                Assert.Equal(new[] { "اضافة", "تعديل", "حذف" }, Traced(form.Text, no));
            }
        }

        [Fact]
        public void FinancialDocType_adds_edits_and_deletes_a_kind_that_boxes_offers()
        {
            string name = Unique("عملية"), renamed = name + " ب";
            using (financial_doc_type form = Open<financial_doc_type>())
            {
                // Same order as the locations test: key first, then add, pick, rename and delete.
                string id = Ui.Get<TextBox>(form, "txt_doc_id").Text;
                Ui.Get<TextBox>(form, "txt_doc_name").Text = name;
                Assert.Equal(new[] { Added }, Click(form, "btn_save_Click"));
                Assert.Contains(name, Column(form, "dgv_doc_types", 1));
                // What boxes.cs lists in cmb_box_categ (DisplayMember "DOC_NAME").
                Assert.Contains(name, Names(Db("select DOC_ID,DOC_NAME from FINANCIAL_DOC_TYPE order by DOC_ID"), "DOC_NAME"));

                Pick(form, "dgv_doc_types", name);
                Ui.Get<TextBox>(form, "txt_doc_name").Text = renamed;
                Assert.Equal(new[] { Edited }, Click(form, "btn_save_Click"));
                // The rename is read back from FINANCIAL_DOC_TYPE by the key taken before the
                // save.
                Assert.Equal(renamed, Db("select DOC_NAME from FINANCIAL_DOC_TYPE where DOC_ID=@p0", id).Rows[0][0]);

                Assert.Equal(new[] { Confirm, Deleted }, Click(form, "btn_delete_Click"));
                Assert.Equal(0, Db("select * from FINANCIAL_DOC_TYPE where DOC_ID=@p0", id).Rows.Count);
                Assert.Equal(new[] { "اضافة", "تعديل", "حذف" }, Traced(form.Text, id));
            }
        }

        [Fact]
        public void ReportsHeader_adds_edits_and_deletes_the_header_a_printed_report_reads()
        {
            string name = Unique("تقرير");
            using (reports_header form = Open<reports_header>())
            {
                string id = Ui.Get<TextBox>(form, "txt_id").Text;
                Ui.Get<TextBox>(form, "txt_report_name").Text = name;
                // The right header holds a CR LF pair, so the check below shows that line breaks
                // are saved and read back as typed.
                Ui.Get<TextBox>(form, "txt_header_right").Text = "الشركة\r\nالفرع";
                Ui.Get<TextBox>(form, "txt_footer_middle2").Text = "التوقيع";
                Assert.Equal(new[] { Added }, Click(form, "btn_save_Click"));
                Assert.Contains(name, Column(form, "dgv_headers", 1));

                Pick(form, "dgv_headers", name);
                // Only the left header changes in the edit. The values typed before the add must
                // survive it.
                Ui.Get<TextBox>(form, "txt_header_left").Text = "Company";
                Assert.Equal(new[] { Edited }, Click(form, "btn_save_Click"));
                // The query search_files.print_report runs for the report's header row.
                DataRow header = Db(" select id ,report_name , header_right ,header_left ,footer_right ,footer_middle ,footer_left,footer_middle2 from report_header where id=" + id).Rows[0];
                // The values come from the first row. Comparing object arrays means each column
                // must come back as a string equal to the typed text.
                Assert.Equal(new object[] { name, "الشركة\r\nالفرع", "Company", "التوقيع" },
                    new[] { header["report_name"], header["header_right"], header["header_left"], header["footer_middle2"] });

                Assert.Equal(new[] { Confirm, Deleted }, Click(form, "btn_delete_Click"));
                Assert.Equal(0, Db("select * from report_header where id=@p0", id).Rows.Count);
                Assert.Equal(new[] { "اضافة", "تعديل", "حذف" }, Traced(form.Text, id));
            }
        }

        [Fact]
        public void Categorys_adds_edits_and_deletes_a_category_that_the_archive_screens_offer()
        {
            string name = Unique("تصنيف"), renamed = name + " ب";
            using (categorys form = Open<categorys>())
            {
                // The key is read before the save, as in the other screens.
                string no = Ui.Get<TextBox>(form, "txt_category_no").Text;
                Ui.Get<TextBox>(form, "txt_category_name").Text = name;
                Assert.Equal(new[] { Added }, Click(form, "btn_save_Click"));
                Assert.Contains(name, Column(form, "dgv_categorys", 1));
                // ArchiveFiles_manag, ArchiveFiles_branches and search_files fill cmb_categorys so.
                Assert.Contains(name, Names(Db("select * from arch_file_categorys "), "Name"));

                Pick(form, "dgv_categorys", name);
                Ui.Get<TextBox>(form, "txt_category_name").Text = renamed;
                Assert.Equal(new[] { Edited }, Click(form, "btn_save_Click"));
                // The rename is checked in arch_file_categorys by category_no.
                Assert.Equal(renamed, Db("select Name from arch_file_categorys where category_no=@p0", no).Rows[0][0]);

                Assert.Equal(new[] { Confirm, Deleted }, Click(form, "btn_delete_Click"));
                Assert.Equal(0, Db("select * from arch_file_categorys where category_no=@p0", no).Rows.Count);
                Assert.Equal(new[] { "اضافة", "تعديل", "حذف" }, Traced(form.Text, no));
            }
        }

        [Fact]
        public void Categorys_fields_are_the_ones_the_archive_screens_list_for_the_category()
        {
            using (categorys form = Open<categorys>())
            {
                Ui.Get<TextBox>(form, "txt_field_name").Text = "رقم الحساب";
                // Adding a field before the category is saved shows this message and nothing else.
                Assert.Equal(new[] { "يجب حفظ التصنيف قبل اضافة حقوله" }, Click(form, "btn_add_field_Click"));

                string no = Ui.Get<TextBox>(form, "txt_category_no").Text;
                Ui.Get<TextBox>(form, "txt_category_name").Text = Unique("تصنيف");
                // The message list is not checked here; the save only has to give the category a
                // number for its fields.
                Click(form, "btn_save_Click");
                foreach (string field in new[] { "رقم الحساب", "اسم العميل", "رقم الهاتف" })
                {
                    Ui.Get<TextBox>(form, "txt_field_name").Text = field;
                    // Each accepted field shows no message at all, so an empty list is expected.
                    Assert.Empty(Click(form, "btn_add_field_Click"));
                }
                DataGridView fields = Ui.Get<DataGridView>(form, "dgv_fields");
                // Row 1 is the second of the three fields. Removing it must leave the first and
                // third, in the order they were added.
                fields.CurrentCell = fields.Rows[1].Cells[1];
                // Deleting a field shows only the confirmation, with no result message after it.
                Assert.Equal(new[] { Confirm }, Click(form, "btn_delete_field_Click"));

                // The query the archive screens run when the category is chosen for a file.
                DataTable listed = Db("select fields.field_no,field_name اسم_الحقل,'' نص_قيمة_الحقل from arch_categorys_setting fields,arch_file_categorys cate where fields.category_no=cate.category_no and cate.category_no=" + no);
                // Column 1 is the field name, and the category's key is concatenated into the
                // query. The listed names must match the form's own field grid.
                Assert.Equal(new[] { "رقم الحساب", "رقم الهاتف" }, listed.Rows.Cast<DataRow>().Select(r => r[1].ToString()));
                Assert.Equal(new[] { "رقم الحساب", "رقم الهاتف" }, Column(form, "dgv_fields", 1));

                // Deleting the category also clears its rows in arch_categorys_setting, as the
                // next check shows.
                Assert.Equal(new[] { Confirm, Deleted }, Click(form, "btn_delete_Click"));
                Assert.Equal(0, Db("select * from arch_categorys_setting where category_no=@p0", no).Rows.Count);
            }
        }

        [Fact]
        public void Deleting_a_category_or_financial_kind_that_a_file_uses_is_refused()
        {
            // Two forms are open at once, and each one's key box is read before its save.
            using (categorys cat = Open<categorys>())
            using (financial_doc_type fin = Open<financial_doc_type>())
            {
                string category = Ui.Get<TextBox>(cat, "txt_category_no").Text;
                Ui.Get<TextBox>(cat, "txt_category_name").Text = Unique("تصنيف");
                Click(cat, "btn_save_Click");
                string kind = Ui.Get<TextBox>(fin, "txt_doc_id").Text;
                Ui.Get<TextBox>(fin, "txt_doc_name").Text = Unique("عملية");
                Click(fin, "btn_save_Click");
                string code = Unique("file");
                // One file row refers to both the new category and the new kind, so both deletes
                // meet a link.
                Ui.Db.ExecData("insert into arch_files(file_no,FINANCIAL_DOC_ID,category_no,FILE_CODE) values(0,@p0,@p1,@p2)", kind, category, code);
                try
                {
                    // Each delete confirms and then refuses, and both rows stay, as the counts
                    // below check.
                    Assert.Equal(new[] { Confirm, Refused }, Click(cat, "btn_delete_Click"));
                    Assert.Equal(new[] { Confirm, Refused }, Click(fin, "btn_delete_Click"));
                    Assert.Equal(1, Db("select * from arch_file_categorys where category_no=@p0", category).Rows.Count);
                    Assert.Equal(1, Db("select * from FINANCIAL_DOC_TYPE where DOC_ID=@p0", kind).Rows.Count);
                }
                finally
                {
                    // The file row is removed even when a check fails, so nothing keeps linking to
                    // the two rows.
                    Ui.Db.ExecData("delete from arch_files where FILE_CODE=@p0", code);
                }
                // With the link gone, both deletes go through. These deletes are also what removes
                // the rows this test added.
                Assert.Equal(new[] { Confirm, Deleted }, Click(cat, "btn_delete_Click"));
                Assert.Equal(new[] { Confirm, Deleted }, Click(fin, "btn_delete_Click"));
            }
        }

        // Chooses the department in the SearchForm that employees opens, as a double-click does.
        // Gives the header of the list's number column.
        static string PickDepartment(employees form, string depId)
        {
            // Stays null when no SearchForm appears during the call.
            string header = null;
            // This is a WinForms Timer, so Tick runs on the UI thread and can reach SearchForm
            // while btn_dep_search_Click is still inside its call.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The tick polls every 50 ms; until a SearchForm is open, each tick returns
                // without doing anything.
                SearchForm search = Application.OpenForms.OfType<SearchForm>().FirstOrDefault();
                if (search == null) return;
                // The timer is stopped first, so a later tick does not pick again while the
                // double-click handler runs.
                timer.Stop();
                DataGridView grid = Ui.Get<DataGridView>(search, "dgv_search");
                header = grid.Columns[0].HeaderText;
                // The row is found by its first cell, the department number, and column 1 becomes
                // current, as a click on the shown name would. First throws when the number is not
                // listed.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == depId).Cells[1];
                // Calls the grid's double-click handler; the test checks its effect on employees
                // next.
                Ui.Call(search, "dataGridDiagno_DoubleClick", grid, EventArgs.Empty);
            };
            timer.Start();
            // The timer is started before this call because the pick has to happen while the call
            // is still running. It is disposed even when the call throws.
            try { Ui.Call(form, "btn_dep_search_Click", null, EventArgs.Empty); }
            finally { timer.Dispose(); }
            return header;
        }

        [Fact]
        public void Employees_adds_edits_and_deletes_an_employee_of_a_department_picked_in_SearchForm()
        {
            string name = Unique("موظف"), renamed = name + " ب", department = Unique("قسم");
            // The new number is one above the highest DEPT_ID, so if the highest is 6 this gives
            // 7. The department is one only this test made.
            string dep = Db("select nvl(max(DEPT_ID),0)+1 from DEPARTMENTS").Rows[0][0].ToString();
            Ui.Db.ExecData("insert into DEPARTMENTS(DEPT_ID,DEPT_NAME,BRANCH_ID) values(@p0,@p1,1)", dep, department);
            try
            {
                using (employees form = Open<employees>())
                {
                    string id = Ui.Get<TextBox>(form, "txt_user_id").Text;
                    Ui.Get<TextBox>(form, "txt_user_name").Text = name;
                    // With only the name filled in and no department yet, the save shows this
                    // message.
                    Assert.Equal(new[] { "بعض القيم فارغة يرجى ملئ الحقول" }, Click(form, "btn_save_Click"));

                    // The header of the number column in the SearchForm list must be this text.
                    Assert.Equal("رقم_القسم", PickDepartment(form, dep));
                    // The pick fills the static employees.dep_id, and the two boxes show the
                    // department's number and name.
                    Assert.Equal(dep, employees.dep_id);
                    Assert.Equal(dep, Ui.Get<TextBox>(form, "txt_dep_id").Text);
                    Assert.Equal(department, Ui.Get<TextBox>(form, "txt_dep_name").Text);
                    Assert.Equal(new[] { Added }, Click(form, "btn_save_Click"));
                    // ItemArray is compared as objects, so BRANCH_ID must come back as the int 1
                    // and DEPT_ID as the int the number parses to.
                    Assert.Equal(new object[] { name, 1, int.Parse(dep) }, Db("select user_name,BRANCH_ID,DEPT_ID from users where user_id=@p0", id).Rows[0].ItemArray);
                    // Column 3 of the employees grid shows the department name.
                    Assert.Contains(department, Column(form, "dgv_employees", 3));

                    // users_privilges picks its user in SearchForm(this, "users_privilges", "emp").
                    using (SearchForm search = new SearchForm(null, "users_privilges", "emp"))
                    {
                        // Shown with a null owner; the list must name the new employee in column
                        // 1.
                        search.Show();
                        Assert.Contains(name, Column(search, "dgv_search", 1));
                    }

                    Pick(form, "dgv_employees", name);
                    Ui.Get<TextBox>(form, "txt_user_name").Text = renamed;
                    Assert.Equal(new[] { Edited }, Click(form, "btn_save_Click"));
                    // The rename is checked in users by the key read before the first save.
                    Assert.Equal(renamed, Db("select user_name from users where user_id=@p0", id).Rows[0][0]);

                    Assert.Equal(new[] { Confirm, Deleted }, Click(form, "btn_delete_Click"));
                    Assert.Equal(0, Db("select * from users where user_id=@p0", id).Rows.Count);
                    // The trace must hold the add, edit and delete in that order, counted only
                    // above traceStart.
                    Assert.Equal(new[] { "اضافة", "تعديل", "حذف" }, Traced(form.Text, id));
                }
            }
            finally
            {
                // The department row is removed whatever happened, since no screen step deletes
                // it.
                Ui.Db.ExecData("delete from DEPARTMENTS where DEPT_ID=@p0", dep);
            }
        }
    }
}
