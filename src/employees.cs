/*
 * Lists the users of the signed-in branch with their department, and adds, edits or deletes one
 * user at a time. On load and on New, the id field gets one more than the highest numeric user_id.
 * A grid click loads a user into the fields and switches Save from insert to update through
 * test_insert_and_update. The department is picked in SearchForm, which hands its choice back
 * through the static dep_id. Each write is logged with trace and followed by a grid refresh.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ARCHIVE_SYS.SEC_FORM
{
    // Employees (users): the list that users_privilges picks a user from through SearchForm, each of
    // the signed-in branch and of one of its DEPARTMENTS.
    public class employees : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        // Written by SearchForm (opened as SearchForm(this, "employees", "")) when a department is
        // double-clicked; read back here once it closes.
        public static string dep_id;

        System.Windows.Forms.DataGridView dgv_employees;
        System.Windows.Forms.Panel panel5;
        System.Windows.Forms.Label label9;
        System.Windows.Forms.TextBox txt_user_id;
        System.Windows.Forms.Label label10;
        System.Windows.Forms.TextBox txt_user_name;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.TextBox txt_dep_id;
        System.Windows.Forms.TextBox txt_dep_name;
        private DevExpress.XtraEditors.SimpleButton btn_dep_search;
        System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btn_new;
        private DevExpress.XtraEditors.SimpleButton btn_save;
        private DevExpress.XtraEditors.SimpleButton btn_delete;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;

        ARCHIVE_SYS.DAL.dataAccess access = new ARCHIVE_SYS.DAL.dataAccess();
        /// <summary>
        /// 0 means Save inserts a new user with the id shown. 1 means Save updates the user with
        /// that id. A grid click or a successful insert sets it to 1, and New sets it back to 0.
        /// </summary>
        int test_insert_and_update = 0;
        private System.ComponentModel.IContainer components = null;

        public employees()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any exception is swallowed, so a failed query leaves the form open with an empty id and
        /// grid. The cast makes the maximum numeric: with ids '9' and '10' it picks 10 and shows
        /// '11', and with no users nvl gives 0 and the field shows '1'.
        /// </summary>
        private void employees_Load(object sender, EventArgs e)
        {
            try
            {
                this.txt_user_id.Text = access.SelectData("select nvl(max(cast(user_id as int)),0)+1 from users").Rows[0][0].ToString();
                fill_grid();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The left join keeps users whose DEPT_ID matches no department, showing them with an
        /// empty department. The column order user_id, name, DEPT_ID, DEPT_NAME is what CellClick
        /// reads by index 0 to 3.
        /// </summary>
        private void fill_grid()
        {
            dgv_employees.DataSource = access.SelectData("select u.user_id,u.user_name as اسم_الموظف,u.DEPT_ID,d.DEPT_NAME as القسم from users u left join DEPARTMENTS d on d.DEPT_ID=u.DEPT_ID "
                + "where u.BRANCH_ID=@p0 order by cast(u.user_id as int)", ARCHIVE_SYS.Properties.Settings.Default.branch_id);
            // The two id columns are only hidden. They stay in the rows so CellClick can still
            // read them.
            this.dgv_employees.Columns[0].Visible = false;
            this.dgv_employees.Columns[2].Visible = false;
        }

        /// <summary>
        /// Logs against the form title and the id currently in txt_user_id, so callers run it
        /// before the fields are reset.
        /// </summary>
        private void trace(string action, string details)
        {
            access.Tracing(this.Text, action, details, this.txt_user_id.Text);
        }

        private void btn_dep_search_Click(object sender, EventArgs e)
        {
            // Seeding dep_id with the current value means that if SearchForm leaves it untouched,
            // the field keeps its old department.
            dep_id = txt_dep_id.Text;
            SearchForm search = new SearchForm(this, "employees", "");
            search.ShowDialog();
            txt_dep_id.Text = dep_id;
            DataTable dep = access.SelectData("select DEPT_NAME from DEPARTMENTS where DEPT_ID=@p0", dep_id);
            // An id with no matching department, including an empty one, gives an empty name.
            txt_dep_name.Text = dep.Rows.Count > 0 ? dep.Rows[0][0].ToString() : "";
        }

        private void dgv_employees_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A user stored without a department yields an empty txt_dep_id, and Save then refuses
            // until one is picked.
            if (this.dgv_employees.CurrentRow == null) return;
            test_insert_and_update = 1;
            this.txt_user_id.Text = this.dgv_employees.CurrentRow.Cells[0].Value.ToString();
            this.txt_user_name.Text = this.dgv_employees.CurrentRow.Cells[1].Value.ToString();
            this.txt_dep_id.Text = this.dgv_employees.CurrentRow.Cells[2].Value.ToString();
            this.txt_dep_name.Text = this.dgv_employees.CurrentRow.Cells[3].Value.ToString();
            this.btn_delete.Enabled = true;
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            this.txt_user_id.Text = access.SelectData("select nvl(max(cast(user_id as int)),0)+1 from users").Rows[0][0].ToString();
            test_insert_and_update = 0;
            this.txt_user_name.Text = "";
            this.txt_dep_id.Text = "";
            this.txt_dep_name.Text = "";
            this.btn_delete.Enabled = false;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Only the name is trimmed. The department id is read-only and can only be filled by
            // the search button or a grid click.
            if (txt_user_name.Text.Trim() == "" || txt_dep_id.Text == "")
            {
                MessageBox.Show("بعض القيم فارغة يرجى ملئ الحقول");
            }
            else if (test_insert_and_update == 0)
            {
                access.ExecData("insert into users(user_id,user_name,BRANCH_ID,DEPT_ID) values(@p0,@p1,@p2,@p3)",
                    txt_user_id.Text, txt_user_name.Text, ARCHIVE_SYS.Properties.Settings.Default.branch_id, txt_dep_id.Text);
                trace("اضافة", "اضافة موظف");
                MessageBox.Show("تمت الإضافة بنجاح");
                fill_grid();
                // Switching to update mode here means a second Save on the same fields updates
                // this user instead of inserting the same id again.
                test_insert_and_update = 1;
                this.btn_delete.Enabled = true;
            }
            else
            {
                // BRANCH_ID is left as it is, so an edit never moves a user to another branch.
                access.ExecData("update users set user_name=@p0,DEPT_ID=@p1 where user_id=@p2", txt_user_name.Text, txt_dep_id.Text, txt_user_id.Text);
                trace("تعديل", "تعديل موظف");
                MessageBox.Show("تم التعديل بنجاح");
                fill_grid();
            }
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "هل انت متأكد من حذف هذه البيانات", "تأكيد الحذف", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                access.ExecData("delete from users where user_id=@p0", txt_user_id.Text);
                trace("حذف", "حذف موظف");
                MessageBox.Show("تم الحذف بنجاح");
                fill_grid();
                // Resets the fields, proposes a fresh id and disables Delete. It comes after trace
                // so the log records the deleted id.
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
        /// txt_user_id is disabled and txt_dep_id is read-only, so both change only through code.
        /// Delete starts disabled until a row is clicked or an insert succeeds.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgv_employees = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_user_id = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_user_name = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_dep_id = new System.Windows.Forms.TextBox();
            this.btn_dep_search = new DevExpress.XtraEditors.SimpleButton();
            this.txt_dep_name = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_new = new DevExpress.XtraEditors.SimpleButton();
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_employees)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_employees
            // 
            this.dgv_employees.AllowUserToAddRows = false;
            this.dgv_employees.AllowUserToDeleteRows = false;
            this.dgv_employees.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_employees.BackgroundColor = System.Drawing.Color.Ivory;
            this.dgv_employees.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_employees.Location = new System.Drawing.Point(9, 126);
            this.dgv_employees.Name = "dgv_employees";
            this.dgv_employees.ReadOnly = true;
            this.dgv_employees.RowHeadersWidth = 20;
            this.dgv_employees.Size = new System.Drawing.Size(480, 160);
            this.dgv_employees.TabIndex = 24;
            this.dgv_employees.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_employees_CellClick);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label9);
            this.panel5.Controls.Add(this.txt_user_id);
            this.panel5.Controls.Add(this.label10);
            this.panel5.Controls.Add(this.txt_user_name);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.txt_dep_id);
            this.panel5.Controls.Add(this.btn_dep_search);
            this.panel5.Controls.Add(this.txt_dep_name);
            this.panel5.Location = new System.Drawing.Point(9, 54);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(480, 64);
            this.panel5.TabIndex = 23;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label9.Location = new System.Drawing.Point(395, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 15);
            this.label9.TabIndex = 11;
            this.label9.Text = "رقم الموظف";
            // 
            // txt_user_id
            // 
            this.txt_user_id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_user_id.Enabled = false;
            this.txt_user_id.Location = new System.Drawing.Point(290, 8);
            this.txt_user_id.Name = "txt_user_id";
            this.txt_user_id.Size = new System.Drawing.Size(100, 20);
            this.txt_user_id.TabIndex = 10;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label10.Location = new System.Drawing.Point(206, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 15);
            this.label10.TabIndex = 13;
            this.label10.Text = "اسم الموظف";
            // 
            // txt_user_name
            // 
            this.txt_user_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_user_name.Location = new System.Drawing.Point(8, 8);
            this.txt_user_name.Name = "txt_user_name";
            this.txt_user_name.Size = new System.Drawing.Size(195, 20);
            this.txt_user_name.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label1.Location = new System.Drawing.Point(395, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 15);
            this.label1.TabIndex = 14;
            this.label1.Text = "القسم";
            // 
            // txt_dep_id
            // 
            this.txt_dep_id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_dep_id.Location = new System.Drawing.Point(290, 36);
            this.txt_dep_id.Name = "txt_dep_id";
            this.txt_dep_id.ReadOnly = true;
            this.txt_dep_id.Size = new System.Drawing.Size(100, 20);
            this.txt_dep_id.TabIndex = 15;
            // 
            // btn_dep_search
            // 
            this.btn_dep_search.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_dep_search.Appearance.Options.UseFont = true;
            this.btn_dep_search.Location = new System.Drawing.Point(260, 35);
            this.btn_dep_search.Name = "btn_dep_search";
            this.btn_dep_search.Size = new System.Drawing.Size(26, 22);
            this.btn_dep_search.TabIndex = 1;
            this.btn_dep_search.Text = "...";
            this.btn_dep_search.Click += new System.EventHandler(this.btn_dep_search_Click);
            // 
            // txt_dep_name
            // 
            this.txt_dep_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_dep_name.Location = new System.Drawing.Point(8, 36);
            this.txt_dep_name.Name = "txt_dep_name";
            this.txt_dep_name.ReadOnly = true;
            this.txt_dep_name.Size = new System.Drawing.Size(248, 20);
            this.txt_dep_name.TabIndex = 16;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_new);
            this.panel1.Controls.Add(this.btn_save);
            this.panel1.Controls.Add(this.btn_delete);
            this.panel1.Location = new System.Drawing.Point(9, 292);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(480, 47);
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
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 346);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(498, 27);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Size = new System.Drawing.Size(498, 49);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            // 
            // employees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 373);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgv_employees);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "employees";
            this.Ribbon = this.ribbonControl1;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "واجهة الموظفين";
            this.Load += new System.EventHandler(this.employees_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_employees)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
