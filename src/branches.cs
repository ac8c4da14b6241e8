/*
 * Maintains the Roles_Branches table through a grid and four text fields. A flag chooses between
 * insert and update: it is 0 for a new branch whose id is the next free number, and 1 once a grid
 * row is clicked or a new branch is saved. Save checks the fields, writes them, logs the change
 * through tracing and reloads the grid. Delete refuses while any arch_files row carries the
 * branch's code; otherwise it removes the row and resets the form to a new entry.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ARCHIVE_SYS
{
    // Branches (Roles_Branches): the branch lists of observation_screen and report_files_moved
    // (BranchID, BranchName), inbox_moved's sending branch (BranchName), and the session's
    // branch_code / comp_name (BranchCode, CompanyName). arch_files.BranchID holds the code.
    public class branches : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        System.Windows.Forms.DataGridView dgv_branches;
        System.Windows.Forms.Panel panel5;
        System.Windows.Forms.Label label9;
        System.Windows.Forms.TextBox txt_branch_name;
        System.Windows.Forms.Label label10;
        System.Windows.Forms.TextBox txt_branch_id;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.TextBox txt_branch_code;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.TextBox txt_comp_name;
        System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btn_new;
        private DevExpress.XtraEditors.SimpleButton btn_save;
        private DevExpress.XtraEditors.SimpleButton btn_delete;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;

        ARCHIVE_SYS.DAL.dataAccess access = new ARCHIVE_SYS.DAL.dataAccess();
        /// <summary>
        /// 0 means btn_save_Click inserts, and 1 means it updates the row whose id is in
        /// txt_branch_id.
        /// </summary>
        int test_insert_and_update = 0;
        private System.ComponentModel.IContainer components = null;

        public branches()
        {
            InitializeComponent();
        }

        private void branches_Load(object sender, EventArgs e)
        {
            // The next id is one above the largest, and nvl makes it 1 on an empty table; with ids
            // 1, 2 and 5 it is 6.
            this.txt_branch_id.Text = access.SelectData("select nvl(max(BranchID),0)+1 from Roles_Branches").Rows[0][0].ToString();
            fill_branches();
        }

        private void fill_branches()
        {
            dgv_branches.DataSource = access.SelectData("select BranchID,BranchName as اسم_الفرع,BranchCode as رمز_الفرع,CompanyName as اسم_الشركة from Roles_Branches");
            // The id column stays in the grid but hidden, because dgv_branches_CellClick reads it
            // from cell 0.
            this.dgv_branches.Columns[0].Visible = false;
        }

        // Writes the Roles_UsersTracing row of a change, as files_types does.
        private void tracing(string action, string details)
        {
            access.Tracing(this.Text, action, details, this.txt_branch_id.Text);
        }

        private void dgv_branches_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            test_insert_and_update = 1;
            // Cells are read by position in the order of fill_branches' select: id, name, code,
            // company.
            this.txt_branch_id.Text = this.dgv_branches.CurrentRow.Cells[0].Value.ToString();
            this.txt_branch_name.Text = this.dgv_branches.CurrentRow.Cells[1].Value.ToString();
            this.txt_branch_code.Text = this.dgv_branches.CurrentRow.Cells[2].Value.ToString();
            this.txt_comp_name.Text = this.dgv_branches.CurrentRow.Cells[3].Value.ToString();
            this.btn_delete.Enabled = true;
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            // The id is queried again rather than incremented, so it reflects every row now in the
            // table.
            this.txt_branch_id.Text = access.SelectData("select nvl(max(BranchID),0)+1 from Roles_Branches").Rows[0][0].ToString();
            test_insert_and_update = 0;
            this.txt_branch_name.Text = "";
            this.txt_branch_code.Text = "";
            this.txt_comp_name.Text = "";
            this.btn_delete.Enabled = false;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Name and code are required; company name may be left empty.
            if (txt_branch_name.Text == "" || txt_branch_code.Text == "")
            {
                MessageBox.Show("بعض القيم فارغة يرجى ملئ الحقول");
            }
            else if (test_insert_and_update == 0)
            {
                // No column list is given, so the four values must follow the table's column order
                // of id, name, code and company.
                access.ExecData("insert into Roles_Branches values(@p0,@p1,@p2,@p3)", txt_branch_id.Text, txt_branch_name.Text, txt_branch_code.Text, txt_comp_name.Text);
                tracing("اضافة", "اضافة فرع");
                MessageBox.Show("تمت الإضافة بنجاح");
                fill_branches();
                // the saved row stays in the fields as the picked one
                test_insert_and_update = 1;
                this.btn_delete.Enabled = true;
            }
            else
            {
                // The id field is disabled, so an update can change every value but the id.
                access.ExecData("update Roles_Branches set BranchName=@p0,BranchCode=@p1,CompanyName=@p2 where BranchID=@p3", txt_branch_name.Text, txt_branch_code.Text, txt_comp_name.Text, txt_branch_id.Text);
                tracing("تعديل", "تعديل فرع");
                MessageBox.Show("تم التعديل بنجاح");
                fill_branches();
            }
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "هل انت متأكد من حذف هذه البيانات", "تأكيد الحذف", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Files store the branch code, not its id, so the subquery maps the id to its code
                // before checking for links.
                if (access.SelectData("select * from arch_files where BranchID=(select BranchCode from Roles_Branches where BranchID=@p0)", txt_branch_id.Text).Rows.Count > 0)
                {
                    MessageBox.Show("لا يمكن عملية الحذف ،هناك ارتباطات اخرى بهذه البيانات");
                }
                else
                {
                    access.ExecData("delete from Roles_Branches where BranchID=@p0", txt_branch_id.Text);
                    tracing("حذف", "حذف فرع");
                    MessageBox.Show("تم الحذف بنجاح");
                    fill_branches();
                    // Reusing the New handler clears the fields, disables delete and picks a fresh
                    // id.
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

        /// <summary>
        /// Designer layout; it starts the delete button and the id field disabled, and wires Load,
        /// CellClick and the button clicks.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgv_branches = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_branch_name = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_branch_id = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_branch_code = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_comp_name = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_new = new DevExpress.XtraEditors.SimpleButton();
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_branches)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_branches
            // 
            this.dgv_branches.AllowUserToAddRows = false;
            this.dgv_branches.AllowUserToDeleteRows = false;
            this.dgv_branches.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_branches.BackgroundColor = System.Drawing.Color.Ivory;
            this.dgv_branches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_branches.Location = new System.Drawing.Point(9, 125);
            this.dgv_branches.Name = "dgv_branches";
            this.dgv_branches.ReadOnly = true;
            this.dgv_branches.RowHeadersWidth = 20;
            this.dgv_branches.Size = new System.Drawing.Size(396, 143);
            this.dgv_branches.TabIndex = 24;
            this.dgv_branches.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_branches_CellClick);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label9);
            this.panel5.Controls.Add(this.txt_branch_name);
            this.panel5.Controls.Add(this.label10);
            this.panel5.Controls.Add(this.txt_branch_id);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.txt_branch_code);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.txt_comp_name);
            this.panel5.Location = new System.Drawing.Point(9, 54);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(396, 63);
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
            this.label9.Text = "رقم الفرع";
            // 
            // txt_branch_name
            // 
            this.txt_branch_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_branch_name.Location = new System.Drawing.Point(8, 8);
            this.txt_branch_name.Name = "txt_branch_name";
            this.txt_branch_name.Size = new System.Drawing.Size(149, 20);
            this.txt_branch_name.TabIndex = 0;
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
            this.label10.Text = "اسم الفرع";
            // 
            // txt_branch_id
            // 
            this.txt_branch_id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_branch_id.Enabled = false;
            this.txt_branch_id.Location = new System.Drawing.Point(222, 8);
            this.txt_branch_id.Name = "txt_branch_id";
            this.txt_branch_id.Size = new System.Drawing.Size(80, 20);
            this.txt_branch_id.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label1.Location = new System.Drawing.Point(305, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 15);
            this.label1.TabIndex = 14;
            this.label1.Text = "رمز الفرع";
            // 
            // txt_branch_code
            // 
            this.txt_branch_code.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_branch_code.Location = new System.Drawing.Point(222, 34);
            this.txt_branch_code.Name = "txt_branch_code";
            this.txt_branch_code.Size = new System.Drawing.Size(80, 20);
            this.txt_branch_code.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label2.Location = new System.Drawing.Point(148, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 15);
            this.label2.TabIndex = 15;
            this.label2.Text = "اسم الشركة";
            // 
            // txt_comp_name
            // 
            this.txt_comp_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_comp_name.Location = new System.Drawing.Point(8, 34);
            this.txt_comp_name.Name = "txt_comp_name";
            this.txt_comp_name.Size = new System.Drawing.Size(139, 20);
            this.txt_comp_name.TabIndex = 2;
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
            // branches
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 355);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgv_branches);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "branches";
            this.Ribbon = this.ribbonControl1;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "بيانات الفروع";
            this.Load += new System.EventHandler(this.branches_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_branches)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
