/*
 * Drives the boxes and BarCodeTest forms through their private handlers with Ui.Call and Ui.Get,
 * and checks the rows they leave in the database reached through Ui.Db. Each test signs in as
 * administrator in the constructor. Box tests make their own locations and boxes and record their
 * numbers, so Dispose can delete them once the test ends. Pattern tests clean up through the
 * form's own delete or a finally block. Labels are checked by drawing the page while the print
 * dialog is open and decoding the barcode from that bitmap with ZXing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ARCHIVE_SYS.Tests
{
    // boxes (Main_Form's 'انشاء البوكساتق', opened as new boxes("")) creates, edits and prints the
    // barcode label of a box; BarCodeTest designs the label patterns in arch_barcode_setting.
    public class BoxesTests : IDisposable
    {
        /// <summary>
        /// Numbers of the boxes and locations this test instance inserted. xUnit builds a new
        /// instance for each test and disposes it afterwards, so each list only holds one test's
        /// rows.
        /// </summary>
        readonly List<object> madeBoxes = new List<object>(), madeLocations = new List<object>();

        /// <summary>
        /// The expected rows below carry BranchID 1 and UsserID 1, which come from this
        /// administrator session.
        /// </summary>
        public BoxesTests()
        {
            Ui.SignInAdmin();
        }

        public void Dispose()
        {
            // Boxes are deleted before locations, since each box row holds the loc_no of one of
            // them; box numbers are the category_num text, passed as they are.
            foreach (object box in madeBoxes) Ui.Db.ExecData("delete from arch_boxes where box_no=@p0", box);
            foreach (object loc in madeLocations) Ui.Db.ExecData("delete from arch_boxes_locations where loc_no=@p0", loc);
        }

        /// <summary>
        /// Appends the first 8 hex digits of a new GUID, so "رف" becomes something like "رف
        /// 3f2a9c01". Names then differ from rows left by other runs and can be matched exactly.
        /// </summary>
        static string Unique(string name)
        {
            return name + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        // A place of its own for the test's boxes.
        int NewLocation()
        {
            // nvl turns the max of an empty table into 0, so the first location gets 1; otherwise
            // the next free number above the highest.
            int loc = Convert.ToInt32(Ui.Db.SelectData("select nvl(max(loc_no),0)+1 from arch_boxes_locations").Rows[0][0]);
            Ui.Db.ExecData("insert into arch_boxes_locations(loc_no,Name) values(@p0,@p1)", loc, Unique("رف"));
            madeLocations.Add(loc);
            return loc;
        }

        // Opens boxes as Main_Form does, under the box picked as parent, fills it and saves it.
        boxes CreateBox(int parent, string name, int boxState, int location)
        {
            // Assigned before the form is constructed, since the constructor gets only the mode
            // string; 0 makes a main box, a box number makes a sub box of it.
            Properties.Settings.Default.parent = parent;
            boxes form = new boxes("");
            form.Show();
            Ui.Get<TextBox>(form, "category_name").Text = name;
            Ui.Get<TextBox>(form, "txt_box_eng_name").Text = "Box";
            // The Row checks expect index 1 here to be saved as "خارجي" in box_type, and boxState
            // 0 or 1 as "رئيسي" or "فرعي" in box_state.
            Ui.Get<ComboBox>(form, "cmb_boxType").SelectedIndex = 1;          // خارجي
            Ui.Get<ComboBox>(form, "cmb_box_type").SelectedIndex = boxState;  // رئيسي / فرعي
            Ui.Get<ComboBox>(form, "cmb_box_location").SelectedValue = location;
            // Category 3 comes back from the FINANCIAL_DOC_ID column in the Row checks.
            Ui.Get<ComboBox>(form, "cmb_box_categ").SelectedValue = 3;
            // add_Click_1 is the form's save handler, run through Ui.Call; the test fails unless
            // the add message is among what Ui.Answering gives back.
            Assert.Contains("تمت الإضافة بنجاح", Ui.Answering(() => Ui.Call(form, "add_Click_1", null, EventArgs.Empty)));
            // The box's number is read from category_num after the save and kept for Dispose.
            madeBoxes.Add(Ui.Get<TextBox>(form, "category_num").Text);
            return form;
        }

        /// <summary>
        /// Reads one box row as strings in a fixed column order, so tests compare it with a plain
        /// object array. Single fails when the number matches no row or several.
        /// </summary>
        static object[] Row(string boxNo)
        {
            return Ui.Db.SelectData("select BranchID, box_parent_no, Name, EnglishName, box_stop, box_type, box_state, UsserID, loc_no, FINANCIAL_DOC_ID from arch_boxes where box_no=@p0", boxNo)
                .Rows.Cast<DataRow>().Single().ItemArray.Select(v => (object)v.ToString()).ToArray();
        }

        [Fact]
        public void A_main_box_and_a_sub_box_in_it_are_created_with_their_values()
        {
            // Both boxes share one fresh location so the expected loc_no is known.
            int loc = NewLocation();
            string mainName = Unique("بوكس رئيسي"), subName = Unique("بوكس فرعي");
            string main, sub;
            // Parent 0 and state index 0 make the main box; its number becomes the parent of the
            // sub box below.
            using (boxes form = CreateBox(0, mainName, 0, loc))
                main = Ui.Get<TextBox>(form, "category_num").Text;
            using (boxes form = CreateBox(int.Parse(main), subName, 1, loc))
            {
                sub = Ui.Get<TextBox>(form, "category_num").Text;
                // The label button is checked after the save, while the form is still open.
                Assert.True(Ui.Get<DevExpress.XtraEditors.SimpleButton>(form, "btn_barcode").Enabled, "a saved box can have its label printed");
            }
            // Order: BranchID, parent, name, English name, box_stop, box_type, box_state, user,
            // location, category. The sub box differs only in parent, name and state.
            Assert.Equal(new object[] { "1", "0", mainName, "Box", "0", "خارجي", "رئيسي", "1", loc.ToString(), "3" }, Row(main));
            Assert.Equal(new object[] { "1", main, subName, "Box", "0", "خارجي", "فرعي", "1", loc.ToString(), "3" }, Row(sub));
        }

        [Fact]
        public void A_box_without_a_name_is_refused()
        {
            // No name is typed, so the save must stop before any insert.
            Properties.Settings.Default.parent = 0;
            using (boxes form = new boxes(""))
            {
                form.Show();
                // The number the form shows before saving is the one checked for a row afterwards.
                string no = Ui.Get<TextBox>(form, "category_num").Text;
                Assert.Contains("بعض القيم فارغة يرجى ملئ الحقول", Ui.Answering(() => Ui.Call(form, "add_Click_1", null, EventArgs.Empty)));
                Assert.Equal(0, Ui.Db.SelectData("select * from arch_boxes where box_no=@p0", no).Rows.Count);
            }
        }

        [Fact]
        public void A_box_opened_for_update_shows_its_values_and_saves_the_changes()
        {
            // A second location gives the update something to change to.
            int loc = NewLocation(), otherLoc = NewLocation();
            string no;
            using (boxes form = CreateBox(0, Unique("بوكس"), 0, loc))
                no = Ui.Get<TextBox>(form, "category_num").Text;
            // In "update" mode the parent setting holds the number of the box to open, not a
            // parent.
            Properties.Settings.Default.parent = int.Parse(no);
            using (boxes form = new boxes("update"))
            {
                form.Show();
                // The opened form must show the stored location and category before anything is
                // changed.
                Assert.Equal(loc, Ui.Get<ComboBox>(form, "cmb_box_location").SelectedValue);
                Assert.Equal(3, Ui.Get<ComboBox>(form, "cmb_box_categ").SelectedValue);
                string renamed = Unique("بوكس معدل");
                Ui.Get<TextBox>(form, "category_name").Text = renamed;
                Ui.Get<ComboBox>(form, "cmb_box_location").SelectedValue = otherLoc;
                Assert.Contains("تم التعديل بنجاح", Ui.Answering(() => Ui.Call(form, "add_Click_1", null, EventArgs.Empty)));
                // The same row as created, with only the name and location changed.
                Assert.Equal(new object[] { "1", "0", renamed, "Box", "0", "خارجي", "رئيسي", "1", otherLoc.ToString(), "3" }, Row(no));
            }
        }

        // Runs the form's print handler. The print dialog offers no printer here: while it is
        // open, the page is drawn as pd.Print would draw it, then the dialog is cancelled.
        static Bitmap PrintedPage(Form form, string print)
        {
            // The timer ticks every 50 ms on the UI thread, which keeps pumping messages while the
            // modal print dialog is open.
            Bitmap page = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The dialog is found by its type name. The page != null check draws only once
                // even if the dialog is still open on a later tick.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
                if (dialog == null || page != null) return;
                // A 400×300 bitmap serves as both margin and page bounds, so whatever pd_PrintPage
                // draws lands on it for ZXing to read.
                page = new Bitmap(400, 300);
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    Ui.Call(form, "pd_PrintPage", null, new PrintPageEventArgs(g, new Rectangle(0, 0, 400, 300), new Rectangle(0, 0, 400, 300), new PageSettings()));
                }
                // Closing the dialog lets the print handler return; if no dialog ever opens, page
                // stays null and the caller's NotNull check fails.
                dialog.Close();
            };
            timer.Start();
            try { Ui.Answering(() => Ui.Call(form, print, null, EventArgs.Empty)); }
            finally { timer.Stop(); timer.Dispose(); }
            return page;
        }

        [Fact]
        public void The_printed_label_of_a_box_carries_its_number_as_a_barcode()
        {
            using (boxes form = CreateBox(0, Unique("بوكس"), 0, NewLocation()))
            {
                // The label's first title line is filled from this setting, as the check on
                // txt_Title1 shows.
                Properties.Settings.Default.comp_name = "شركة الأرشيف";   // as the sign-in sets it
                Bitmap page = PrintedPage(form, "btn_barcode_Click");

                Assert.NotNull(page);
                Assert.Equal("شركة الأرشيف", Ui.Get<TextBox>(form, "txt_Title1").Text);
                // Decoding the printed bitmap, not the form's fields, proves the barcode itself
                // holds the box number.
                ZXing.Result read = new ZXing.BarcodeReader().Decode(page);
                Assert.NotNull(read);
                Assert.Equal(ZXing.BarcodeFormat.CODE_128, read.BarcodeFormat);   // the seeded pattern: 'Code 128'
                Assert.Equal(Ui.Get<TextBox>(form, "category_num").Text, read.Text);
                page.Dispose();
            }
        }

        /// <summary>
        /// Reads a label pattern row as strings in a fixed column order, like Row does for boxes.
        /// </summary>
        static object[] Pattern(string no)
        {
            return Ui.Db.SelectData("select pattern_name, barcode_type, width, height, category, print_logo, print_comp_name, print_branch_name, print_box_name, print_file_name from arch_barcode_setting where pattern_no=@p0", no)
                .Rows.Cast<DataRow>().Single().ItemArray.Select(v => (object)v.ToString()).ToArray();
        }

        [Fact]
        public void A_label_pattern_is_saved_as_a_new_number_edited_and_deleted()
        {
            using (BarCodeTest form = new BarCodeTest())
            {
                Ui.Answering(() => form.Show());
                // btn_new_Click puts the next pattern number in txt_pattern_id without saving
                // anything.
                Ui.Answering(() => Ui.Call(form, "btn_new_Click", null, EventArgs.Empty));
                string no = Ui.Get<TextBox>(form, "txt_pattern_id").Text;
                // Compared before the save, while the table's max is still the old one, so the new
                // number must be max + 1.
                Assert.Equal(Ui.Db.SelectData("select max(pattern_no)+1 from arch_barcode_setting").Rows[0][0].ToString(), no);

                string name = Unique("نمط الاقسام");
                Ui.Get<TextBox>(form, "txt_pattern_name").Text = name;
                // These changes fire form handlers, so they run under Ui.Answering like every
                // other such step.
                Ui.Answering(() =>
                {
                    Ui.Get<ComboBox>(form, "cbEncodeType").SelectedIndex = 1;     // Code 128
                    Ui.Get<TextBox>(form, "txt_barcode_width").Text = "250";
                    Ui.Get<TextBox>(form, "txt_barcode_Height").Text = "40";
                    Ui.Get<ComboBox>(form, "cmb_category").SelectedIndex = 1;     // قسم
                    Ui.Get<CheckBox>(form, "ch_logo").Checked = false;
                });
                Assert.Contains(" تم الإضافة بنجاح", Ui.Answering(() => Ui.Call(form, "btn_save_Click", null, EventArgs.Empty)));
                // Category index 1 is stored as "1" and the cleared logo box as "0". The other
                // print flags, left untouched, come back as "1".
                Assert.Equal(new object[] { name, "Code 128", "250", "40", "1", "0", "1", "1", "1", "1" }, Pattern(no));

                DataGridView grid = Ui.Get<DataGridView>(form, "dgv_pattern");
                // The new pattern's grid row is found by the number in its first cell. CurrentCell
                // is set as a real click would set it, alongside the event args.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == no);
                grid.CurrentCell = row.Cells[1];
                Ui.Answering(() => Ui.Call(form, "dgv_pattern_CellClick", grid, new DataGridViewCellEventArgs(1, row.Index)));
                Assert.Equal(name, Ui.Get<TextBox>(form, "txt_pattern_name").Text);
                // Index 0 is stored as "Code 93"; every other column must stay as it was.
                Ui.Answering(() => Ui.Get<ComboBox>(form, "cbEncodeType").SelectedIndex = 0);   // Code 93
                Assert.Contains(" تم التعديل بنجاح", Ui.Answering(() => Ui.Call(form, "btn_save_Click", null, EventArgs.Empty)));
                Assert.Equal(new object[] { name, "Code 93", "250", "40", "1", "0", "1", "1", "1", "1" }, Pattern(no));

                // Delete acts on the pattern loaded in the form, which is still the saved one.
                Assert.Contains(" تم الحذف بنجاح", Ui.Answering(() => Ui.Call(form, "btn_delete_Click", null, EventArgs.Empty)));
                Assert.Equal(0, Ui.Db.SelectData("select * from arch_barcode_setting where pattern_no=@p0", no).Rows.Count);
                // The trace rows for this screen (its Text) and this pattern number are ordered by
                // ID. Skip keeps the last three, so older traces of a reused number do not matter.
                DataTable traced = Ui.Db.SelectData("select ActionName from Roles_UsersTracing where ScreenName=@p0 and reference=@p1 order by ID", form.Text, no);
                Assert.Equal(new[] { "إضافة", "تعديل", "حذف" }, traced.Rows.Cast<DataRow>().Skip(traced.Rows.Count - 3).Select(r => r[0].ToString()));
            }
        }

        /// <summary>
        /// A second save of a new pattern must update the row the first save made; the width read
        /// back must be a single "250".
        /// </summary>
        [Fact]
        public void A_new_label_pattern_saved_twice_is_kept_as_one_row()
        {
            using (BarCodeTest form = new BarCodeTest())
            {
                Ui.Answering(() => form.Show());
                // The form shows a pattern number on opening, and that number is the one saved and
                // then deleted in the finally block.
                string no = Ui.Get<TextBox>(form, "txt_pattern_id").Text;
                try
                {
                    Ui.Get<TextBox>(form, "txt_pattern_name").Text = Unique("نمط الاقسام");
                    Ui.Answering(() => Ui.Get<ComboBox>(form, "cmb_category").SelectedIndex = 1);     // قسم
                    Assert.Contains(" تم الإضافة بنجاح", Ui.Answering(() => Ui.Call(form, "btn_save_Click", null, EventArgs.Empty)));
                    Ui.Answering(() => Ui.Get<TextBox>(form, "txt_barcode_width").Text = "250");
                    Ui.Answering(() => Ui.Call(form, "btn_save_Click", null, EventArgs.Empty));
                    DataTable rows = Ui.Db.SelectData("select width from arch_barcode_setting where pattern_no=@p0", no);
                    Assert.Equal(new[] { "250" }, rows.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                }
                finally { Ui.Db.ExecData("delete from arch_barcode_setting where pattern_no=@p0", no); }
            }
        }

        // The spinners beside the branch, box and file lines widen their own line by the change
        // of their value.
        [Fact]
        public void A_title_spinner_widens_its_own_line_by_the_change_of_its_value()
        {
            using (BarCodeTest form = new BarCodeTest())
            {
                Ui.Answering(() => form.Show());
                TextBox branch = Ui.Get<TextBox>(form, "txt_Title2"), box = Ui.Get<TextBox>(form, "txt_Title3");
                NumericUpDown branchSpin = Ui.Get<NumericUpDown>(form, "numericUpDown_widthTxt2"), boxSpin = Ui.Get<NumericUpDown>(form, "numericUpDown_widthTxt3");
                // Widths are taken before any spinner moves, so each check is relative to them.
                int branchWidth = branch.Width, boxWidth = box.Width;
                // 0 → 10 → 12 → 10 applies +10, +2 and −2, leaving the box 10 wider. A width that
                // piled up every step would be 14 wider.
                branchSpin.Value = 10;
                branchSpin.Value = 12;
                branchSpin.Value = 10;
                Assert.Equal(branchWidth + 10, branch.Width);
                // Moving the box spinner must not touch the branch line, which stays at +10.
                boxSpin.Value = 5;
                Assert.Equal(boxWidth + 5, box.Width);
                // Back to 0, the branch line returns to exactly its first width.
                branchSpin.Value = 0;
                Assert.Equal(branchWidth, branch.Width);
            }
        }

        [Fact]
        public void BarCodeTest_prints_the_label_with_its_barcode()
        {
            using (BarCodeTest form = new BarCodeTest())
            {
                Ui.Answering(() => form.Show());
                // simpleButton1_Click prints the label the form shows; its barcode must decode to
                // the pattern number in txt_pattern_id.
                Bitmap page = PrintedPage(form, "simpleButton1_Click");
                ZXing.Result read = new ZXing.BarcodeReader().Decode(page);
                Assert.NotNull(read);
                Assert.Equal(Ui.Get<TextBox>(form, "txt_pattern_id").Text, read.Text);
                page.Dispose();
            }
        }

        [Fact]
        public void A_label_pattern_without_a_name_is_refused()
        {
            using (BarCodeTest form = new BarCodeTest())
            {
                Ui.Answering(() => form.Show());
                string no = Ui.Get<TextBox>(form, "txt_pattern_id").Text;
                // The name is cleared explicitly, whatever the form filled in on opening.
                Ui.Get<TextBox>(form, "txt_pattern_name").Text = "";
                Assert.Contains("اسم النمط يجب ان لا يكون فارغ", Ui.Answering(() => Ui.Call(form, "btn_save_Click", null, EventArgs.Empty)));
                Assert.Equal(0, Ui.Db.SelectData("select * from arch_barcode_setting where pattern_no=@p0", no).Rows.Count);
            }
        }
    }
}
