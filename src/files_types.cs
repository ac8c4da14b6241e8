/*
 * Maintains the document types in arch_doc_type: a grid lists them, clicking a row loads it into
 * the editor, and Save inserts or updates depending on a mode flag. Delete is refused while any
 * arch_files row uses the type. Each successful change writes a Roles_UsersTracing row and reloads
 * the grid. On load, any user whose user_id is not "0" must have a non-zero GetUserPrivi(10, 0).
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ARCHIVE_SYS
{
    public class files_types : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        System.Windows.Forms.DataGridView dgv_files_type;
        System.Windows.Forms.Panel panel5;
        System.Windows.Forms.Label label9;
        System.Windows.Forms.TextBox txt_files_type_name;
        System.Windows.Forms.Label label10;
        System.Windows.Forms.TextBox txt_file_type_id;
        System.Windows.Forms.TextBox txt_files_type_eng_name;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btn_new;
        private DevExpress.XtraEditors.SimpleButton btn_save;
        private DevExpress.XtraEditors.SimpleButton btn_delete;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;

        /// <summary>
        /// Load replaces this instance, and every handler uses the same field.
        /// </summary>
        ARCHIVE_SYS.DAL.dataAccess access = new ARCHIVE_SYS.DAL.dataAccess();
        /// <summary>
        /// 0 makes Save insert a new type; 1 makes Save update the type whose number is in
        /// txt_file_type_id. New sets it to 0, and a grid click or a successful insert sets it to
        /// 1.
        /// </summary>
        int test_insert_and_update = 0;
        private System.ComponentModel.IContainer components = null;

        public files_types()
        {
            InitializeComponent();
            try
            {
                
            }
            catch
            {

            }
        }

        private void save_Click(object sender, EventArgs e)
        {
         
        }

        private void delete_Click(object sender, EventArgs e)
        {
           
            
        
        }
        private void files_types_Load(object sender, EventArgs e)
        {
            try
            {
                access = new ARCHIVE_SYS.DAL.dataAccess();

                // A user_id of "0" skips the privilege check entirely.
                if (ARCHIVE_SYS.Properties.Settings.Default.user_id != "0")
                {
                    if (access.GetUserPrivi(10, 0) == 0)
                    {
                        MessageBox.Show("ليس لديك صلاحية هذة الشاشة");
                        this.Close();
                    }
                }

                // Proposes the next number as max+1, or 1 when the table is empty. The box is
                // disabled, so the user cannot change it.
                this.txt_file_type_id.Text = access.SelectData("select nvl(max(doc_type_no),0)+1 from arch_doc_type").Rows[0][0].ToString();
                DataTable filetypes = new DataTable();
                // The aliases become the grid's column headers. Column 0 holds doc_type_no; it is
                // hidden below, but the cell click handler still reads it.
                dgv_files_type.DataSource = filetypes = access.SelectData("select doc_type_no,Name as اسم_النوع,EnglishName  as الأسم_الأجنبي  from arch_doc_type");

                this.dgv_files_type.Columns[0].Visible = false;
            }
            
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void new_file_type_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Copies cell 0 (number), cell 1 (name) and cell 2 (English name) into the editor,
        /// switches to update mode and enables Delete.
        /// </summary>
        private void dgv_files_type_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv_files_type.CurrentRow == null)
                return;
            test_insert_and_update = 1;
            this.txt_file_type_id.Text = this.dgv_files_type.CurrentRow.Cells[0].Value.ToString();
            this.txt_files_type_name.Text = this.dgv_files_type.CurrentRow.Cells[1].Value.ToString();
            this.txt_files_type_eng_name.Text = this.dgv_files_type.CurrentRow.Cells[2].Value.ToString();
            this.btn_delete.Enabled = true;
        }

        /// <summary>
        /// Returns to insert mode with a fresh proposed number and empty name boxes. Delete is
        /// disabled until a row is clicked.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            this.txt_file_type_id.Text = access.SelectData("select nvl(max(doc_type_no),0)+1 from arch_doc_type").Rows[0][0].ToString();
            test_insert_and_update = 0;
            this.txt_files_type_name.Text = "";
            this.txt_files_type_eng_name.Text = "";
            this.btn_delete.Enabled = false;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Only exact empty text is rejected, so names made of spaces pass.
            if (txt_files_type_name.Text == "" || txt_files_type_eng_name.Text == "")
            {
                MessageBox.Show("بعض القيم فارغة يرجى ملئ الحقول");
            }
            else
            {
                if (test_insert_and_update == 0)
                {
                    // The number goes in unquoted and both names have their quotes doubled. The
                    // column order is number, name, English name.
                    string sql = "insert into arch_doc_type values(" + txt_file_type_id.Text + ",'" + txt_files_type_name.Text.Replace("'", "''") + "','" + this.txt_files_type_eng_name.Text.Replace("'", "''") + "')";

                    if (!access.ExecData(sql))
                        return;
                    // Switching to update mode means a second Save on the same record updates it
                    // instead of inserting it again.
                    test_insert_and_update = 1;
                    // Builds the same tracing row as dataAccess.Tracing, but as literal SQL with
                    // the time formatted yyyy-MM-dd HH:mm:ss. Its result is not checked, so the
                    // success message appears either way.
                    string s2 = "insert into Roles_UsersTracing values( " + ARCHIVE_SYS.Properties.Settings.Default.branch_id + "," + access.SelectData("select nvl(max(ID),0)+1 from Roles_UsersTracing").Rows[0][0].ToString() + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + this.Text + "','اضافة','اضافة نوع وثيقة','" + this.txt_file_type_id.Text+ "'," + ARCHIVE_SYS.Properties.Settings.Default.user_id + ",'')";
                    access.ExecData(s2);
                    MessageBox.Show("تمت الإضافة بنجاح");

                    
                    DataTable filetypes = new DataTable();
                    dgv_files_type.DataSource = filetypes = access.SelectData("select doc_type_no,Name as اسم_النوع ,EnglishName  as الأسم_الأجنبي   from arch_doc_type");
                }
                else
                {
                    // Updates the row keyed by the number that the last grid click or insert left
                    // in txt_file_type_id.
                    string sql = "update arch_doc_type set Name='" + txt_files_type_name.Text.Replace("'", "''") + "',EnglishName='" + txt_files_type_eng_name.Text.Replace("'", "''") + "' where doc_type_no=" + txt_file_type_id.Text;
                    if (!access.ExecData(sql))
                        return;
                    string s2 = "insert into Roles_UsersTracing values( " + ARCHIVE_SYS.Properties.Settings.Default.branch_id + "," + access.SelectData("select nvl(max(ID),0)+1 from Roles_UsersTracing").Rows[0][0].ToString() + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + this.Text + "','تعديل','تعديل نوع وثيقة','" + this.txt_file_type_id.Text + "'," + ARCHIVE_SYS.Properties.Settings.Default.user_id + ",'')";
                    access.ExecData(s2);
                    MessageBox.Show("تم التعديل بنجاح");

                    DataTable filetypes = new DataTable();
                    dgv_files_type.DataSource = filetypes = access.SelectData("select doc_type_no,Name  as اسم_النوع,EnglishName  as الأسم_الأجنبي from arch_doc_type");
                }
            }
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            // The SQL is built before the confirmation, using the number shown at that moment.
            string strsql = "delete from arch_doc_type where doc_type_no=" + txt_file_type_id.Text;
            if (MessageBox.Show(this, "هل انت متأكد من حذف هذه البيانات", "تأكيد الحذف", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Any arch_files row with this type blocks the delete.
                DataTable files_of_type = access.SelectData("select * from arch_files where doc_type_no=" + txt_file_type_id.Text);
                if (files_of_type.Rows.Count > 0)
                {
                    MessageBox.Show("لا يمكن عملية الحذف ،هناك ارتباطات اخرى بهذه البيانات");
                }
                else
                {
                    if (!access.ExecData(strsql))
                        return;
                    string s2 = "insert into Roles_UsersTracing values( " + ARCHIVE_SYS.Properties.Settings.Default.branch_id + "," + access.SelectData("select nvl(max(ID),0)+1 from Roles_UsersTracing").Rows[0][0].ToString() + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + this.Text + "','حذف','حذف نوع وثيقة','" + this.txt_file_type_id.Text + "'," + ARCHIVE_SYS.Properties.Settings.Default.user_id + ",'')";
                    access.ExecData(s2);
                    MessageBox.Show("تم الحذف بنجاح");
                    DataTable filetypes = new DataTable();
                    dgv_files_type.DataSource = filetypes = access.SelectData("select doc_type_no,Name  as اسم_النوع,EnglishName  as الأسم_الأجنبي from arch_doc_type");
                    // Reuses the New handler to clear the editor, fetch the next number and
                    // disable Delete.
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
        /// Lays out the form right to left and wires Load, the grid's CellClick and the New, Save,
        /// Delete and Close buttons to their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(files_types));
            this.dgv_files_type = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txt_files_type_eng_name = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_files_type_name = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_file_type_id = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_new = new DevExpress.XtraEditors.SimpleButton();
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_files_type)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_files_type
            // 
            this.dgv_files_type.AllowUserToAddRows = false;
            this.dgv_files_type.AllowUserToDeleteRows = false;
            this.dgv_files_type.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_files_type.BackgroundColor = System.Drawing.Color.Ivory;
            this.dgv_files_type.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_files_type.Location = new System.Drawing.Point(9, 125);
            this.dgv_files_type.Name = "dgv_files_type";
            this.dgv_files_type.ReadOnly = true;
            this.dgv_files_type.RowHeadersWidth = 20;
            this.dgv_files_type.Size = new System.Drawing.Size(396, 143);
            this.dgv_files_type.TabIndex = 24;
            this.dgv_files_type.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_files_type_CellClick);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.txt_files_type_eng_name);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.label9);
            this.panel5.Controls.Add(this.txt_files_type_name);
            this.panel5.Controls.Add(this.label10);
            this.panel5.Controls.Add(this.txt_file_type_id);
            this.panel5.Location = new System.Drawing.Point(9, 54);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(396, 63);
            this.panel5.TabIndex = 23;
            // 
            // txt_files_type_eng_name
            // 
            this.txt_files_type_eng_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_files_type_eng_name.Location = new System.Drawing.Point(8, 34);
            this.txt_files_type_eng_name.Name = "txt_files_type_eng_name";
            this.txt_files_type_eng_name.Size = new System.Drawing.Size(314, 20);
            this.txt_files_type_eng_name.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label1.Location = new System.Drawing.Point(325, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 15);
            this.label1.TabIndex = 15;
            this.label1.Text = "الأسم_الأجنبي";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label9.Location = new System.Drawing.Point(325, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 15);
            this.label9.TabIndex = 11;
            this.label9.Text = "رقم النوع";
            // 
            // txt_files_type_name
            // 
            this.txt_files_type_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_files_type_name.Location = new System.Drawing.Point(8, 8);
            this.txt_files_type_name.Name = "txt_files_type_name";
            this.txt_files_type_name.Size = new System.Drawing.Size(149, 20);
            this.txt_files_type_name.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label10.Location = new System.Drawing.Point(158, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 15);
            this.label10.TabIndex = 13;
            this.label10.Text = "اسم النوع ";
            // 
            // txt_file_type_id
            // 
            this.txt_file_type_id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_file_type_id.Enabled = false;
            this.txt_file_type_id.Location = new System.Drawing.Point(222, 8);
            this.txt_file_type_id.Name = "txt_file_type_id";
            this.txt_file_type_id.Size = new System.Drawing.Size(100, 20);
            this.txt_file_type_id.TabIndex = 10;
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
            this.btn_close.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.Image")));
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
            this.btn_new.Image = ((System.Drawing.Image)(resources.GetObject("btn_new.Image")));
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
            this.btn_save.Image = ((System.Drawing.Image)(resources.GetObject("btn_save.Image")));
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
            this.btn_delete.Image = ((System.Drawing.Image)(resources.GetObject("btn_delete.Image")));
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
            // files_types
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 355);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgv_files_type);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "files_types";
            this.Ribbon = this.ribbonControl1;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "واجهة انواع الوثائق";
            this.Load += new System.EventHandler(this.files_types_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_files_type)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
