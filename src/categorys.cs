/*
 * Maintains document categories and their field names in the database through dataAccess. The left
 * grid lists categories, and the right grid lists the fields of whatever category number is in
 * txt_category_no. A new category or field number is the current maximum plus one.
 * test_insert_and_update records whether txt_category_no holds a saved category or a fresh,
 * unsaved number: picking a row, saving or deleting changes it, and both save and add-field branch
 * on it. Every insert, update and delete is logged through trace.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ARCHIVE_SYS
{
    // Categories of files (arch_file_categorys) and the names of each category's fields
    // (arch_categorys_setting). The archive screens list a category's fields for a file and keep the
    // file's values of them in arch_categorys_data, which they look up by file_no and field_no alone:
    // field numbers are therefore taken over all categories, not per category.
    public class categorys : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        System.Windows.Forms.DataGridView dgv_categorys;
        System.Windows.Forms.Panel panel5;
        System.Windows.Forms.Label label9;
        System.Windows.Forms.TextBox txt_category_name;
        System.Windows.Forms.Label label10;
        System.Windows.Forms.TextBox txt_category_no;
        System.Windows.Forms.Panel panel2;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.TextBox txt_field_name;
        System.Windows.Forms.DataGridView dgv_fields;
        private DevExpress.XtraEditors.SimpleButton btn_add_field;
        private DevExpress.XtraEditors.SimpleButton btn_delete_field;
        System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btn_new;
        private DevExpress.XtraEditors.SimpleButton btn_save;
        private DevExpress.XtraEditors.SimpleButton btn_delete;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;

        /// <summary>
        /// One data-access object serves every query, write and trace entry of this form.
        /// </summary>
        ARCHIVE_SYS.DAL.dataAccess access = new ARCHIVE_SYS.DAL.dataAccess();
        /// <summary>
        /// Is 0 while txt_category_no holds a number not yet in arch_file_categorys, and 1 once it
        /// names a saved row; save chooses insert or update by it, and adding a field requires 1.
        /// </summary>
        int test_insert_and_update = 0;
        private System.ComponentModel.IContainer components = null;

        public categorys()
        {
            InitializeComponent();
        }

        private void categorys_Load(object sender, EventArgs e)
        {
            try
            {
                // nvl turns an empty table's null maximum into 0, so the first category gets 1;
                // with categories 1, 2 and 5 the next is 6.
                this.txt_category_no.Text = access.SelectData("select nvl(max(category_no),0)+1 from arch_file_categorys").Rows[0][0].ToString();
                fill_grid();
                fill_fields();
            }
            catch (Exception)
            {
            }
        }

        private void fill_grid()
        {
            // The Arabic alias is the header the grid shows; column 0 carries category_no for the
            // click handler and is hidden next.
            dgv_categorys.DataSource = access.SelectData("select category_no,Name as اسم_التصنيف from arch_file_categorys order by category_no");
            this.dgv_categorys.Columns[0].Visible = false;
        }

        private void fill_fields()
        {
            // Reads the category number from txt_category_no, so callers must set that box first;
            // each call rebinds the grid.
            dgv_fields.DataSource = access.SelectData("select field_no,field_name as اسم_الحقل from arch_categorys_setting where category_no=@p0 order by field_no", txt_category_no.Text);
            this.dgv_fields.Columns[0].Visible = false;
        }

        private void trace(string action, string details, string key)
        {
            // Logs under the form's title with the action, a description and the affected key,
            // which is a category or field number.
            access.Tracing(this.Text, action, details, key);
        }

        private void dgv_categorys_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // An empty grid has no current row to read.
            if (this.dgv_categorys.CurrentRow == null) return;
            // The row comes from arch_file_categorys, so it is a saved category and later saves
            // update it.
            test_insert_and_update = 1;
            this.txt_category_no.Text = this.dgv_categorys.CurrentRow.Cells[0].Value.ToString();
            this.txt_category_name.Text = this.dgv_categorys.CurrentRow.Cells[1].Value.ToString();
            this.btn_delete.Enabled = true;
            fill_fields();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            // Uses the same max-plus-one numbering as on load, returns to insert mode and
            // refreshes the fields grid for the new number.
            this.txt_category_no.Text = access.SelectData("select nvl(max(category_no),0)+1 from arch_file_categorys").Rows[0][0].ToString();
            test_insert_and_update = 0;
            this.txt_category_name.Text = "";
            this.txt_field_name.Text = "";
            this.btn_delete.Enabled = false;
            fill_fields();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (txt_category_name.Text.Trim() == "")
            {
                MessageBox.Show("بعض القيم فارغة يرجى ملئ الحقول");
            }
            else if (test_insert_and_update == 0)
            {
                // Inserts the number already shown in the box, which was computed on load or on
                // New, not at this moment.
                access.ExecData("insert into arch_file_categorys(category_no,Name) values(@p0,@p1)", txt_category_no.Text, txt_category_name.Text);
                trace("اضافة", "اضافة تصنيف وثائق", txt_category_no.Text);
                MessageBox.Show("تمت الإضافة بنجاح");
                fill_grid();
                // Switching to 1 makes a second save update this row instead of inserting it
                // again, and allows fields to be added to it.
                test_insert_and_update = 1;
                this.btn_delete.Enabled = true;
            }
            else
            {
                // Only the name changes; the number stays fixed because its box is disabled.
                access.ExecData("update arch_file_categorys set Name=@p0 where category_no=@p1", txt_category_name.Text, txt_category_no.Text);
                trace("تعديل", "تعديل تصنيف وثائق", txt_category_no.Text);
                MessageBox.Show("تم التعديل بنجاح");
                fill_grid();
            }
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "هل انت متأكد من حذف هذه البيانات", "تأكيد الحذف", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Refuses deletion while any archived file still uses this category.
                if (access.SelectData("select * from arch_files where category_no=@p0", txt_category_no.Text).Rows.Count > 0)
                {
                    MessageBox.Show("لا يمكن عملية الحذف ،هناك ارتباطات اخرى بهذه البيانات");
                }
                else
                {
                    // Field definitions are removed before the category row they belong to.
                    access.ExecData("delete from arch_categorys_setting where category_no=@p0", txt_category_no.Text);
                    access.ExecData("delete from arch_file_categorys where category_no=@p0", txt_category_no.Text);
                    trace("حذف", "حذف تصنيف وثائق", txt_category_no.Text);
                    MessageBox.Show("تم الحذف بنجاح");
                    fill_grid();
                    // Reuses New to take a fresh number, return to insert mode and clear the
                    // inputs.
                    btn_new_Click(sender, e);
                }
            }
        }

        // A field belongs to a saved category: the one picked in the grid or just saved.
        private void btn_add_field_Click(object sender, EventArgs e)
        {
            if (test_insert_and_update == 0)
            {
                MessageBox.Show("يجب حفظ التصنيف قبل اضافة حقوله");
            }
            else if (txt_field_name.Text.Trim() == "")
            {
                MessageBox.Show("بعض القيم فارغة يرجى ملئ الحقول");
            }
            else
            {
                // Numbers fields across the whole settings table, not per category: if fields 1 to
                // 7 are spread over several categories, the next field of any category is 8.
                string field_no = access.SelectData("select nvl(max(field_no),0)+1 from arch_categorys_setting").Rows[0][0].ToString();
                access.ExecData("insert into arch_categorys_setting(category_no,field_no,field_name) values(@p0,@p1,@p2)", txt_category_no.Text, field_no, txt_field_name.Text);
                trace("اضافة", "اضافة حقل تصنيف", field_no);
                this.txt_field_name.Text = "";
                // Refreshes the grid so the new field appears with its number in the hidden
                // column.
                fill_fields();
            }
        }

        private void btn_delete_field_Click(object sender, EventArgs e)
        {
            // With no row selected in the fields grid there is nothing to delete.
            if (this.dgv_fields.CurrentRow == null) return;
            string field_no = this.dgv_fields.CurrentRow.Cells[0].Value.ToString();
            if (MessageBox.Show(this, "هل انت متأكد من حذف هذه البيانات", "تأكيد الحذف", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Matches on both category and field number, so only a field of the category being
                // shown is removed.
                access.ExecData("delete from arch_categorys_setting where category_no=@p0 and field_no=@p1", txt_category_no.Text, field_no);
                trace("حذف", "حذف حقل تصنيف", field_no);
                fill_fields();
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgv_categorys = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_category_name = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_category_no = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_field_name = new System.Windows.Forms.TextBox();
            this.btn_add_field = new DevExpress.XtraEditors.SimpleButton();
            this.btn_delete_field = new DevExpress.XtraEditors.SimpleButton();
            this.dgv_fields = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_new = new DevExpress.XtraEditors.SimpleButton();
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_categorys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_fields)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_categorys
            // 
            this.dgv_categorys.AllowUserToAddRows = false;
            this.dgv_categorys.AllowUserToDeleteRows = false;
            this.dgv_categorys.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_categorys.BackgroundColor = System.Drawing.Color.Ivory;
            this.dgv_categorys.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_categorys.Location = new System.Drawing.Point(9, 100);
            this.dgv_categorys.Name = "dgv_categorys";
            this.dgv_categorys.ReadOnly = true;
            this.dgv_categorys.RowHeadersWidth = 20;
            this.dgv_categorys.Size = new System.Drawing.Size(296, 220);
            this.dgv_categorys.TabIndex = 24;
            this.dgv_categorys.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_categorys_CellClick);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label9);
            this.panel5.Controls.Add(this.txt_category_name);
            this.panel5.Controls.Add(this.label10);
            this.panel5.Controls.Add(this.txt_category_no);
            this.panel5.Location = new System.Drawing.Point(9, 54);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(600, 38);
            this.panel5.TabIndex = 23;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label9.Location = new System.Drawing.Point(520, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 15);
            this.label9.TabIndex = 11;
            this.label9.Text = "رقم التصنيف";
            // 
            // txt_category_name
            // 
            this.txt_category_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_category_name.Location = new System.Drawing.Point(8, 8);
            this.txt_category_name.Name = "txt_category_name";
            this.txt_category_name.Size = new System.Drawing.Size(300, 20);
            this.txt_category_name.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label10.Location = new System.Drawing.Point(312, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 15);
            this.label10.TabIndex = 13;
            this.label10.Text = "اسم التصنيف";
            // 
            // txt_category_no
            // 
            this.txt_category_no.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_category_no.Enabled = false;
            this.txt_category_no.Location = new System.Drawing.Point(414, 8);
            this.txt_category_no.Name = "txt_category_no";
            this.txt_category_no.Size = new System.Drawing.Size(100, 20);
            this.txt_category_no.TabIndex = 10;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.txt_field_name);
            this.panel2.Controls.Add(this.btn_add_field);
            this.panel2.Controls.Add(this.btn_delete_field);
            this.panel2.Controls.Add(this.dgv_fields);
            this.panel2.Location = new System.Drawing.Point(313, 100);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(296, 220);
            this.panel2.TabIndex = 25;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label1.Location = new System.Drawing.Point(205, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 15);
            this.label1.TabIndex = 14;
            this.label1.Text = "حقول التصنيف";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label2.Location = new System.Drawing.Point(225, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 15);
            this.label2.TabIndex = 15;
            this.label2.Text = "اسم الحقل";
            // 
            // txt_field_name
            // 
            this.txt_field_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_field_name.Location = new System.Drawing.Point(8, 30);
            this.txt_field_name.Name = "txt_field_name";
            this.txt_field_name.Size = new System.Drawing.Size(212, 20);
            this.txt_field_name.TabIndex = 1;
            // 
            // btn_add_field
            // 
            this.btn_add_field.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_add_field.Appearance.Options.UseFont = true;
            this.btn_add_field.Location = new System.Drawing.Point(140, 56);
            this.btn_add_field.Name = "btn_add_field";
            this.btn_add_field.Size = new System.Drawing.Size(80, 26);
            this.btn_add_field.TabIndex = 2;
            this.btn_add_field.Text = "اضافة حقل";
            this.btn_add_field.Click += new System.EventHandler(this.btn_add_field_Click);
            // 
            // btn_delete_field
            // 
            this.btn_delete_field.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_delete_field.Appearance.Options.UseFont = true;
            this.btn_delete_field.Location = new System.Drawing.Point(56, 56);
            this.btn_delete_field.Name = "btn_delete_field";
            this.btn_delete_field.Size = new System.Drawing.Size(80, 26);
            this.btn_delete_field.TabIndex = 3;
            this.btn_delete_field.Text = "حذف حقل";
            this.btn_delete_field.Click += new System.EventHandler(this.btn_delete_field_Click);
            // 
            // dgv_fields
            // 
            this.dgv_fields.AllowUserToAddRows = false;
            this.dgv_fields.AllowUserToDeleteRows = false;
            this.dgv_fields.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_fields.BackgroundColor = System.Drawing.Color.Ivory;
            this.dgv_fields.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_fields.Location = new System.Drawing.Point(8, 88);
            this.dgv_fields.Name = "dgv_fields";
            this.dgv_fields.ReadOnly = true;
            this.dgv_fields.RowHeadersWidth = 20;
            this.dgv_fields.Size = new System.Drawing.Size(278, 124);
            this.dgv_fields.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_new);
            this.panel1.Controls.Add(this.btn_save);
            this.panel1.Controls.Add(this.btn_delete);
            this.panel1.Location = new System.Drawing.Point(9, 326);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 47);
            this.panel1.TabIndex = 35;
            // 
            // btn_close
            // 
            this.btn_close.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_close.Appearance.Options.UseFont = true;
            this.btn_close.Location = new System.Drawing.Point(9, 5);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(74, 34);
            this.btn_close.TabIndex = 237;
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_new
            // 
            this.btn_new.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_new.Appearance.Options.UseFont = true;
            this.btn_new.Location = new System.Drawing.Point(241, 5);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(73, 34);
            this.btn_new.TabIndex = 235;
            this.btn_new.Text = "جديد";
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_save
            // 
            this.btn_save.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_save.Appearance.Options.UseFont = true;
            this.btn_save.Location = new System.Drawing.Point(163, 5);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(74, 34);
            this.btn_save.TabIndex = 234;
            this.btn_save.Text = "حفظ";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_delete.Appearance.Options.UseFont = true;
            this.btn_delete.Enabled = false;
            this.btn_delete.Location = new System.Drawing.Point(86, 5);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(73, 34);
            this.btn_delete.TabIndex = 233;
            this.btn_delete.Text = "حذف";
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 380);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(618, 27);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Size = new System.Drawing.Size(618, 49);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            // 
            // categorys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 407);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgv_categorys);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "categorys";
            this.Ribbon = this.ribbonControl1;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "واجهة تصنيفات الوثائق";
            this.Load += new System.EventHandler(this.categorys_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_categorys)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_fields)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
