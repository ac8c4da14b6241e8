/*
 * Edits the rows of report_header: the grid lists every row, clicking one copies it into the text
 * boxes, and Save writes them back. test_insert_and_update decides whether Save inserts a new row
 * under the id in txt_id or updates the row with that id. New and Load set txt_id to one more than
 * the largest stored id. Every insert, update and delete is logged through access.Tracing with the
 * id in txt_id, then fill_grid reloads the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ARCHIVE_SYS
{
    // Headers and footers of the printed reports (report_header): a screen's report reads the row
    // whose id is the screen's forms.rep_id (search_files.print_report, users_privilges.print_report1).
    public class reports_header : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        System.Windows.Forms.DataGridView dgv_headers;
        System.Windows.Forms.Panel panel5;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.TextBox txt_id;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.TextBox txt_report_name;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.TextBox txt_header_right;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.TextBox txt_header_left;
        System.Windows.Forms.Label label5;
        System.Windows.Forms.TextBox txt_footer_right;
        System.Windows.Forms.Label label6;
        System.Windows.Forms.TextBox txt_footer_left;
        System.Windows.Forms.Label label7;
        System.Windows.Forms.TextBox txt_footer_middle;
        System.Windows.Forms.Label label8;
        System.Windows.Forms.TextBox txt_footer_middle2;
        System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btn_new;
        private DevExpress.XtraEditors.SimpleButton btn_save;
        private DevExpress.XtraEditors.SimpleButton btn_delete;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;

        ARCHIVE_SYS.DAL.dataAccess access = new ARCHIVE_SYS.DAL.dataAccess();
        /// <summary>
        /// 0 while txt_id holds a fresh id not yet stored, so Save inserts. 1 after a row is picked
        /// or inserted, so Save updates that id.
        /// </summary>
        int test_insert_and_update = 0;
        private System.ComponentModel.IContainer components = null;

        public reports_header()
        {
            InitializeComponent();
        }

        private void reports_header_Load(object sender, EventArgs e)
        {
            try
            {
                // nvl turns the null maximum of an empty table into 0, so the first id is 1; with
                // ids 1, 2 and 5 the next is 6. Any exception here is caught and ignored, which
                // can leave txt_id and the grid empty.
                this.txt_id.Text = access.SelectData("select nvl(max(id),0)+1 from report_header").Rows[0][0].ToString();
                fill_grid();
            }
            catch (Exception)
            {
            }
        }

        private void fill_grid()
        {
            dgv_headers.DataSource = access.SelectData("select id,report_name as اسم_التقرير,header_right as الترويسة_اليمنى,header_left as الترويسة_اليسرى,"
                + "footer_right as التذييل_الأيمن,footer_middle as التذييل_الأوسط,footer_left as التذييل_الأيسر,footer_middle2 as التذييل_الأوسط2 from report_header order by id");
            // The id column is hidden but kept, because the cell click handler reads it from
            // cells[0]. The cell indexes follow the order of the select list.
            this.dgv_headers.Columns[0].Visible = false;
        }

        private void trace(string action, string details)
        {
            // Logs the current txt_id, so a caller must trace before txt_id is replaced.
            access.Tracing(this.Text, action, details, this.txt_id.Text);
        }

        private void dgv_headers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv_headers.CurrentRow == null) return;
            // Picking a row switches Save to update mode for that row's id.
            test_insert_and_update = 1;
            DataGridViewCellCollection cells = this.dgv_headers.CurrentRow.Cells;
            // Null columns arrive from the DataTable as DBNull, whose ToString gives an empty
            // string.
            this.txt_id.Text = cells[0].Value.ToString();
            this.txt_report_name.Text = cells[1].Value.ToString();
            this.txt_header_right.Text = cells[2].Value.ToString();
            this.txt_header_left.Text = cells[3].Value.ToString();
            this.txt_footer_right.Text = cells[4].Value.ToString();
            this.txt_footer_middle.Text = cells[5].Value.ToString();
            this.txt_footer_left.Text = cells[6].Value.ToString();
            this.txt_footer_middle2.Text = cells[7].Value.ToString();
            this.btn_delete.Enabled = true;
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            // Uses the same max plus one as Load. The id is only computed, not reserved, until
            // Save inserts it.
            this.txt_id.Text = access.SelectData("select nvl(max(id),0)+1 from report_header").Rows[0][0].ToString();
            test_insert_and_update = 0;
            this.txt_report_name.Text = "";
            this.txt_header_right.Text = "";
            this.txt_header_left.Text = "";
            this.txt_footer_right.Text = "";
            this.txt_footer_middle.Text = "";
            this.txt_footer_left.Text = "";
            this.txt_footer_middle2.Text = "";
            this.btn_delete.Enabled = false;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Only the report name is required; the header and footer fields may stay empty.
            if (txt_report_name.Text.Trim() == "")
            {
                MessageBox.Show("بعض القيم فارغة يرجى ملئ الحقول");
            }
            else if (test_insert_and_update == 0)
            {
                // Placeholders follow the argument order: the id is @p0 here but @p7 in the update
                // below.
                access.ExecData("insert into report_header(id,report_name,header_right,header_left,footer_right,footer_middle,footer_left,footer_middle2) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7)",
                    txt_id.Text, txt_report_name.Text, txt_header_right.Text, txt_header_left.Text, txt_footer_right.Text, txt_footer_middle.Text, txt_footer_left.Text, txt_footer_middle2.Text);
                trace("اضافة", "اضافة ترويسة تقرير");
                MessageBox.Show("تمت الإضافة بنجاح");
                fill_grid();
                // Switching to update mode makes a second Save update this row instead of
                // inserting the same id again.
                test_insert_and_update = 1;
                this.btn_delete.Enabled = true;
            }
            else
            {
                access.ExecData("update report_header set report_name=@p0,header_right=@p1,header_left=@p2,footer_right=@p3,footer_middle=@p4,footer_left=@p5,footer_middle2=@p6 where id=@p7",
                    txt_report_name.Text, txt_header_right.Text, txt_header_left.Text, txt_footer_right.Text, txt_footer_middle.Text, txt_footer_left.Text, txt_footer_middle2.Text, txt_id.Text);
                trace("تعديل", "تعديل ترويسة تقرير");
                MessageBox.Show("تم التعديل بنجاح");
                fill_grid();
            }
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "هل انت متأكد من حذف هذه البيانات", "تأكيد الحذف", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Deletes by the id shown. trace runs before btn_new_Click replaces txt_id, so the
                // log keeps the deleted id.
                access.ExecData("delete from report_header where id=@p0", txt_id.Text);
                trace("حذف", "حذف ترويسة تقرير");
                MessageBox.Show("تم الحذف بنجاح");
                fill_grid();
                // Clears the fields, fetches a new id, returns to insert mode and disables delete.
                btn_new_Click(sender, e);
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

        /// <summary>
        /// txt_id is disabled, so the id comes only from code. Delete starts disabled until a row
        /// is picked or saved.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgv_headers = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_id = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_report_name = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_header_right = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_header_left = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_footer_right = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_footer_left = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_footer_middle = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_footer_middle2 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_new = new DevExpress.XtraEditors.SimpleButton();
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_headers)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_headers
            // 
            this.dgv_headers.AllowUserToAddRows = false;
            this.dgv_headers.AllowUserToDeleteRows = false;
            this.dgv_headers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_headers.BackgroundColor = System.Drawing.Color.Ivory;
            this.dgv_headers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_headers.Location = new System.Drawing.Point(9, 248);
            this.dgv_headers.Name = "dgv_headers";
            this.dgv_headers.ReadOnly = true;
            this.dgv_headers.RowHeadersWidth = 20;
            this.dgv_headers.Size = new System.Drawing.Size(640, 160);
            this.dgv_headers.TabIndex = 24;
            this.dgv_headers.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_headers_CellClick);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.txt_id);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.txt_report_name);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.txt_header_right);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.txt_header_left);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.txt_footer_right);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.txt_footer_left);
            this.panel5.Controls.Add(this.label7);
            this.panel5.Controls.Add(this.txt_footer_middle);
            this.panel5.Controls.Add(this.label8);
            this.panel5.Controls.Add(this.txt_footer_middle2);
            this.panel5.Location = new System.Drawing.Point(9, 54);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(640, 186);
            this.panel5.TabIndex = 23;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label1.Location = new System.Drawing.Point(514, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 15);
            this.label1.TabIndex = 20;
            this.label1.Text = "رقم الترويسة";
            // 
            // txt_id
            // 
            this.txt_id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_id.Enabled = false;
            this.txt_id.Location = new System.Drawing.Point(410, 8);
            this.txt_id.Name = "txt_id";
            this.txt_id.Size = new System.Drawing.Size(100, 20);
            this.txt_id.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label2.Location = new System.Drawing.Point(202, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 15);
            this.label2.TabIndex = 21;
            this.label2.Text = "اسم التقرير";
            // 
            // txt_report_name
            // 
            this.txt_report_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_report_name.Location = new System.Drawing.Point(8, 8);
            this.txt_report_name.Name = "txt_report_name";
            this.txt_report_name.Size = new System.Drawing.Size(190, 20);
            this.txt_report_name.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label3.Location = new System.Drawing.Point(514, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 15);
            this.label3.TabIndex = 22;
            this.label3.Text = "الترويسة اليمنى";
            // 
            // txt_header_right
            // 
            this.txt_header_right.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_header_right.Location = new System.Drawing.Point(320, 36);
            this.txt_header_right.Multiline = true;
            this.txt_header_right.Name = "txt_header_right";
            this.txt_header_right.Size = new System.Drawing.Size(190, 50);
            this.txt_header_right.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label4.Location = new System.Drawing.Point(202, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 15);
            this.label4.TabIndex = 23;
            this.label4.Text = "الترويسة اليسرى";
            // 
            // txt_header_left
            // 
            this.txt_header_left.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_header_left.Location = new System.Drawing.Point(8, 36);
            this.txt_header_left.Multiline = true;
            this.txt_header_left.Name = "txt_header_left";
            this.txt_header_left.Size = new System.Drawing.Size(190, 50);
            this.txt_header_left.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label5.Location = new System.Drawing.Point(514, 94);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 15);
            this.label5.TabIndex = 24;
            this.label5.Text = "التذييل الأيمن";
            // 
            // txt_footer_right
            // 
            this.txt_footer_right.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_footer_right.Location = new System.Drawing.Point(320, 92);
            this.txt_footer_right.Multiline = true;
            this.txt_footer_right.Name = "txt_footer_right";
            this.txt_footer_right.Size = new System.Drawing.Size(190, 40);
            this.txt_footer_right.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label6.Location = new System.Drawing.Point(202, 94);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 15);
            this.label6.TabIndex = 25;
            this.label6.Text = "التذييل الأيسر";
            // 
            // txt_footer_left
            // 
            this.txt_footer_left.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_footer_left.Location = new System.Drawing.Point(8, 92);
            this.txt_footer_left.Multiline = true;
            this.txt_footer_left.Name = "txt_footer_left";
            this.txt_footer_left.Size = new System.Drawing.Size(190, 40);
            this.txt_footer_left.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label7.Location = new System.Drawing.Point(514, 140);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 15);
            this.label7.TabIndex = 26;
            this.label7.Text = "التذييل الأوسط";
            // 
            // txt_footer_middle
            // 
            this.txt_footer_middle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_footer_middle.Location = new System.Drawing.Point(320, 138);
            this.txt_footer_middle.Multiline = true;
            this.txt_footer_middle.Name = "txt_footer_middle";
            this.txt_footer_middle.Size = new System.Drawing.Size(190, 40);
            this.txt_footer_middle.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label8.Location = new System.Drawing.Point(202, 140);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 15);
            this.label8.TabIndex = 27;
            this.label8.Text = "التذييل الأوسط 2";
            // 
            // txt_footer_middle2
            // 
            this.txt_footer_middle2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_footer_middle2.Location = new System.Drawing.Point(8, 138);
            this.txt_footer_middle2.Multiline = true;
            this.txt_footer_middle2.Name = "txt_footer_middle2";
            this.txt_footer_middle2.Size = new System.Drawing.Size(190, 40);
            this.txt_footer_middle2.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_new);
            this.panel1.Controls.Add(this.btn_save);
            this.panel1.Controls.Add(this.btn_delete);
            this.panel1.Location = new System.Drawing.Point(9, 414);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 47);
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
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 468);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(658, 27);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Size = new System.Drawing.Size(658, 49);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            // 
            // reports_header
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 495);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgv_headers);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "reports_header";
            this.Ribbon = this.ribbonControl1;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "واجهة ترويسة التقارير";
            this.Load += new System.EventHandler(this.reports_header_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_headers)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
