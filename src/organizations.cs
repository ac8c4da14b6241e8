/*
 * Maintains the organizations table through one form. On load it proposes the next number and
 * lists the branch's rows. Picking a grid row copies that row into the text boxes and switches
 * saving to update mode. Save then inserts or updates, records a tracing row and reloads the grid.
 * Delete is refused while any archived file still uses the number. The test_insert_and_update flag
 * carries the choice between insert and update across clicks: btn_new_Click sets it to 0, while a
 * row click or a successful insert sets it to 1.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ARCHIVE_SYS
{
    // Organizations (arch_organizations) of the session's branch: SearchForm lists them by
    // BranchID = the session's branch_id, the archive screens look them up by org_no
    // (arch_files.org_no).
    public class organizations : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        System.Windows.Forms.DataGridView dgv_organizations;
        System.Windows.Forms.Panel panel5;
        System.Windows.Forms.Label label9;
        System.Windows.Forms.TextBox txt_org_name;
        System.Windows.Forms.Label label10;
        System.Windows.Forms.TextBox txt_org_no;
        System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btn_new;
        private DevExpress.XtraEditors.SimpleButton btn_save;
        private DevExpress.XtraEditors.SimpleButton btn_delete;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;

        ARCHIVE_SYS.DAL.dataAccess access = new ARCHIVE_SYS.DAL.dataAccess();
        /// <summary>
        /// 0 means the next save inserts a row with txt_org_no; 1 means it updates the row whose
        /// number txt_org_no holds.
        /// </summary>
        int test_insert_and_update = 0;
        private System.ComponentModel.IContainer components = null;

        public organizations()
        {
            InitializeComponent();
        }

        private void organizations_Load(object sender, EventArgs e)
        {
            // The number is the maximum over the whole table, not only this branch, plus one, and
            // nvl turns an empty table into 0, so the first number is 1; with numbers 1, 2 and 5
            // stored it proposes 6.
            this.txt_org_no.Text = access.SelectData("select nvl(max(org_no),0)+1 from arch_organizations").Rows[0][0].ToString();
            fill_organizations();
        }

        private void fill_organizations()
        {
            dgv_organizations.DataSource = access.SelectData("select org_no,Name as اسم_الجهة from arch_organizations where BranchID=@p0", ARCHIVE_SYS.Properties.Settings.Default.branch_id);
            // Column 0 is org_no because of the select's column order; it is hidden from view but
            // still read by dgv_organizations_CellClick.
            this.dgv_organizations.Columns[0].Visible = false;
        }

        // Writes the Roles_UsersTracing row of a change, as files_types does.
        private void tracing(string action, string details)
        {
            // The form's title serves as the screen name, and the current number in txt_org_no
            // identifies the record being traced.
            access.Tracing(this.Text, action, details, this.txt_org_no.Text);
        }

        private void dgv_organizations_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell click, in either column, selects the whole current row for editing.
            test_insert_and_update = 1;
            this.txt_org_no.Text = this.dgv_organizations.CurrentRow.Cells[0].Value.ToString();
            this.txt_org_name.Text = this.dgv_organizations.CurrentRow.Cells[1].Value.ToString();
            this.btn_delete.Enabled = true;
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            this.txt_org_no.Text = access.SelectData("select nvl(max(org_no),0)+1 from arch_organizations").Rows[0][0].ToString();
            test_insert_and_update = 0;
            this.txt_org_name.Text = "";
            this.btn_delete.Enabled = false;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Only an exactly empty name is rejected; the number needs no check because the user
            // cannot edit it.
            if (txt_org_name.Text == "")
            {
                MessageBox.Show("بعض القيم فارغة يرجى ملئ الحقول");
            }
            else if (test_insert_and_update == 0)
            {
                // The insert has no column list, so its values (number, name, branch) must follow
                // the table's own column order.
                access.ExecData("insert into arch_organizations values(@p0,@p1,@p2)", txt_org_no.Text, txt_org_name.Text, ARCHIVE_SYS.Properties.Settings.Default.branch_id);
                tracing("اضافة", "اضافة جهة");
                MessageBox.Show("تمت الإضافة بنجاح");
                fill_organizations();
                // the saved row stays in the fields as the picked one
                test_insert_and_update = 1;
                this.btn_delete.Enabled = true;
            }
            else
            {
                // The row is matched by org_no alone, and its branch is left unchanged.
                access.ExecData("update arch_organizations set Name=@p0 where org_no=@p1", txt_org_name.Text, txt_org_no.Text);
                tracing("تعديل", "تعديل جهة");
                MessageBox.Show("تم التعديل بنجاح");
                fill_organizations();
            }
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "هل انت متأكد من حذف هذه البيانات", "تأكيد الحذف", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Any arch_files row with this org_no blocks the delete, so no archived file is
                // left pointing at a missing organization.
                if (access.SelectData("select * from arch_files where org_no=@p0", txt_org_no.Text).Rows.Count > 0)
                {
                    MessageBox.Show("لا يمكن عملية الحذف ،هناك ارتباطات اخرى بهذه البيانات");
                }
                else
                {
                    access.ExecData("delete from arch_organizations where org_no=@p0", txt_org_no.Text);
                    tracing("حذف", "حذف جهة");
                    MessageBox.Show("تم الحذف بنجاح");
                    fill_organizations();
                    // Reuses btn_new_Click to clear the name, propose a fresh number, return to
                    // insert mode and disable delete.
                    btn_new_Click(sender, e);
                }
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
            this.dgv_organizations = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_org_name = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_org_no = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_new = new DevExpress.XtraEditors.SimpleButton();
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_organizations)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_organizations
            // 
            this.dgv_organizations.AllowUserToAddRows = false;
            this.dgv_organizations.AllowUserToDeleteRows = false;
            this.dgv_organizations.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_organizations.BackgroundColor = System.Drawing.Color.Ivory;
            this.dgv_organizations.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_organizations.Location = new System.Drawing.Point(9, 97);
            this.dgv_organizations.Name = "dgv_organizations";
            this.dgv_organizations.ReadOnly = true;
            this.dgv_organizations.RowHeadersWidth = 20;
            this.dgv_organizations.Size = new System.Drawing.Size(396, 171);
            this.dgv_organizations.TabIndex = 24;
            this.dgv_organizations.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_organizations_CellClick);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label9);
            this.panel5.Controls.Add(this.txt_org_name);
            this.panel5.Controls.Add(this.label10);
            this.panel5.Controls.Add(this.txt_org_no);
            this.panel5.Location = new System.Drawing.Point(9, 54);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(396, 37);
            this.panel5.TabIndex = 23;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label9.Location = new System.Drawing.Point(305, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 15);
            this.label9.TabIndex = 11;
            this.label9.Text = "رقم الجهة";
            // 
            // txt_org_name
            // 
            this.txt_org_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_org_name.Location = new System.Drawing.Point(8, 8);
            this.txt_org_name.Name = "txt_org_name";
            this.txt_org_name.Size = new System.Drawing.Size(149, 20);
            this.txt_org_name.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label10.Location = new System.Drawing.Point(158, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 15);
            this.label10.TabIndex = 13;
            this.label10.Text = "اسم الجهة";
            // 
            // txt_org_no
            // 
            this.txt_org_no.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_org_no.Enabled = false;
            this.txt_org_no.Location = new System.Drawing.Point(222, 8);
            this.txt_org_no.Name = "txt_org_no";
            this.txt_org_no.Size = new System.Drawing.Size(80, 20);
            this.txt_org_no.TabIndex = 10;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_new);
            this.panel1.Controls.Add(this.btn_save);
            this.panel1.Controls.Add(this.btn_delete);
            this.panel1.Location = new System.Drawing.Point(9, 274);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(396, 47);
            this.panel1.TabIndex = 35;
            // 
            // btn_close
            // 
            this.btn_close.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_close.Appearance.Options.UseFont = true;
            this.btn_close.Image = ARCHIVE_SYS.Properties.Resources.iconfinder_Cancel_27836;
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
            this.btn_new.Image = ARCHIVE_SYS.Properties.Resources.open2_32x32;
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
            this.btn_save.Image = ARCHIVE_SYS.Properties.Resources.iconfinder_Accept_85350;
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
            this.btn_delete.Image = ARCHIVE_SYS.Properties.Resources.delete;
            this.btn_delete.Location = new System.Drawing.Point(86, 5);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(73, 34);
            this.btn_delete.TabIndex = 233;
            this.btn_delete.Text = "حذف";
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 328);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(414, 27);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Size = new System.Drawing.Size(414, 49);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            // 
            // organizations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 355);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgv_organizations);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "organizations";
            this.Ribbon = this.ribbonControl1;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "بيانات الجهات";
            this.Load += new System.EventHandler(this.organizations_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_organizations)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
