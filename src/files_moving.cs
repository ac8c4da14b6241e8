/*
 * Fills the file grid, either from the passed table or, when that is null, from arch_files for the
 * one file_no and financial_doc_id. It fixes or frees the move type, then loads branches with the
 * signed-in one preselected. Picking a branch reloads that branch's sub boxes and users, and Save
 * checks that all three are chosen. Save then inserts one row per grid row, all sharing one
 * package number. Each row carries the file's archive check and the most recent rejection cause
 * from earlier moves, and each is traced. The form closes afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ARCHIVE_SYS
{
    /// <summary>
    /// Sends files to a box of a branch (search_files: نسخ, نقل, and تعديل for one file with the
    /// details of the move): writes one pending arch_moved row (moved_state '0') per file, which
    /// inbox_moved lists for the receiving user and branch and, once accepted, copies or moves.
    /// </summary>
    public class files_moving : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        System.Windows.Forms.DataGridView dgv_files;
        System.Windows.Forms.Panel panel5;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.ComboBox cmb_moved_type;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.ComboBox cmb_branch;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.ComboBox cmb_box;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.ComboBox cmb_user;
        System.Windows.Forms.Label label5;
        System.Windows.Forms.TextBox txt_details;
        System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btn_save;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;

        ARCHIVE_SYS.DAL.dataAccess access = new ARCHIVE_SYS.DAL.dataAccess();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// financial_doc_id is used for the single-file load and again for every row's
        /// archive-check lookup in Save.
        /// </summary>
        string operation, file_no, financial_doc_id;
        // One row per file: رقم_العملية, box_no, شكل_الوثيقه (the shape when its original goes too).
        DataTable files;

        public files_moving(string operation, string file_no, DataTable files, string financial_doc_id)
        {
            InitializeComponent();
            this.operation = operation;
            this.file_no = file_no;
            this.files = files;
            this.financial_doc_id = financial_doc_id;
        }

        private void files_moving_Load(object sender, EventArgs e)
        {
            if (files == null)
            {
                // This query yields the same three columns, in the same order, that Save reads as
                // row[0], row[1] and row[2].
                files = access.SelectData("select file_no رقم_العملية,box_no,file_shape شكل_الوثيقه from arch_files where file_no=@p0 and financial_doc_id=@p1", file_no, financial_doc_id);
            }
            dgv_files.DataSource = files;
            // تعديل lets the user choose the kind of move and write its details; نسخ and نقل
            // carry each file's shape as the details, which inbox_moved's copy keeps.
            if (operation == "تعديل")
            {
                // Index 0 is نسخ, the first of the two items added in InitializeComponent.
                cmb_moved_type.SelectedIndex = 0;
            }
            else
            {
                // For نسخ or نقل this selects the matching item. It then locks both the type and
                // the details, because Save takes each row's shape as the details instead.
                cmb_moved_type.Text = operation;
                cmb_moved_type.Enabled = false;
                txt_details.Enabled = false;
            }
            cmb_branch.DisplayMember = "BranchName";
            cmb_branch.ValueMember = "BranchID";
            cmb_branch.DataSource = access.SelectData("select BranchID,BranchName from Roles_Branches order by BranchID");
            // The setting is converted to int before being compared with the bound BranchID
            // values. A non-numeric setting makes Convert.ToInt32 throw here.
            cmb_branch.SelectedValue = Convert.ToInt32(ARCHIVE_SYS.Properties.Settings.Default.branch_id);
            // The handler runs once directly for the preselected branch and is only subscribed
            // afterwards. Binding DataSource and setting SelectedValue above therefore never
            // trigger a reload against a half-set selection.
            cmb_branch_SelectedIndexChanged(null, EventArgs.Empty);
            cmb_branch.SelectedIndexChanged += new System.EventHandler(this.cmb_branch_SelectedIndexChanged);
        }

        // The sub boxes of the chosen branch and the users who receive there.
        private void cmb_branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_branch.SelectedValue == null) return;
            string branch = cmb_branch.SelectedValue.ToString();
            cmb_box.DisplayMember = "Name";
            cmb_box.ValueMember = "box_no";
            cmb_box.DataSource = access.SelectData("select box_no,Name from arch_boxes where box_state='فرعي' and BranchID=@p0 order by box_no", branch);
            // Clearing the automatic first-row pick forces the user to choose a box, and likewise
            // a user below. Save rejects the send while either is unset.
            cmb_box.SelectedIndex = -1;
            cmb_user.DisplayMember = "RealName";
            cmb_user.ValueMember = "ID";
            cmb_user.DataSource = access.SelectData("select ID,RealName from Roles_Users where BranchID=@p0 order by ID", branch);
            cmb_user.SelectedIndex = -1;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // An empty files table covers the case where the single-file query found nothing.
            if (cmb_branch.SelectedValue == null || cmb_box.SelectedValue == null || cmb_user.SelectedValue == null || files.Rows.Count == 0)
            {
                MessageBox.Show("بعض القيم فارغة يرجى ملئ الحقول");
                return;
            }
            // The package number is computed once, before the loop, so every row of this send
            // shares it. For example, if the highest is 7, all rows get 8.
            string moved_package_no = access.SelectData("select nvl(max(moved_package_no),0)+1 from arch_moved").Rows[0][0].ToString();
            foreach (DataRow row in files.Rows)
            {
                string file = row[0].ToString();
                // This is recomputed inside the loop, after the previous insert, so ids run on.
                // With a highest moved_no of 20, three files get 21, 22 and 23.
                string moved_no = access.SelectData("select nvl(max(moved_no),0)+1 from arch_moved").Rows[0][0].ToString();
                // If no arch_files row matches, null is passed as the archive check.
                DataTable state = access.SelectData("select file_arch_check from arch_files where file_no=@p0 and financial_doc_id=@p1", file, financial_doc_id);
                // Ordered by moved_no ascending, so the last row holds the cause from the file's
                // latest move. A file with no earlier moves passes null.
                DataTable causes = access.SelectData("select cause_file_reject from arch_moved where file_no=@p0 order by moved_no", file);
                // @p4 fills both moved_ref_no and file_no with the file number. row[1] is the
                // sender box, and moved_state is always the literal '0'.
                access.ExecData("insert into arch_moved(moved_no,SBranchID,RBranchID,moved_type,moved_ref_no,moved_year,moved_date,RUserID,moved_detailes,moved_arch_check,cause_file_reject,file_no,box_sender_no,box_receiver_no,UserID,moved_state,moved_package_no) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p4,@p11,@p12,@p13,'0',@p14)",
                    moved_no, ARCHIVE_SYS.Properties.Settings.Default.branch_id, cmb_branch.SelectedValue, cmb_moved_type.Text, file, DateTime.Now.Year,
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), cmb_user.SelectedValue, (operation == "تعديل") ? txt_details.Text : row[2].ToString(),
                    (state.Rows.Count > 0) ? state.Rows[0][0] : null, (causes.Rows.Count > 0) ? causes.Rows[causes.Rows.Count - 1][0] : null,
                    row[1], cmb_box.SelectedValue, ARCHIVE_SYS.Properties.Settings.Default.user_id, moved_package_no);
                // Each move is traced under its own moved_no, not under the package number.
                access.Tracing(this.Text, "اضافة", cmb_moved_type.Text + " وثيقة", moved_no);
            }
            MessageBox.Show("تم ارسال الوثائق بنجاح");
            this.Close();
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
        /// Builds a field label for InitializeComponent. The x position is fixed at 300, and each
        /// row's y is passed in.
        /// </summary>
        private static System.Windows.Forms.Label NewLabel(string name, string text, int y)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.AutoSize = true;
            label.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            label.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            label.Location = new System.Drawing.Point(300, y);
            label.Name = name;
            label.Text = text;
            return label;
        }

        /// <summary>
        /// DropDownList limits each combo to its listed or bound items, so typed text cannot stand
        /// in for a selection.
        /// </summary>
        private static System.Windows.Forms.ComboBox NewCombo(string name, int y)
        {
            System.Windows.Forms.ComboBox combo = new System.Windows.Forms.ComboBox();
            combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            combo.Location = new System.Drawing.Point(8, y);
            combo.Name = name;
            combo.Size = new System.Drawing.Size(285, 21);
            return combo;
        }

        private void InitializeComponent()
        {
            this.dgv_files = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label1 = NewLabel("label1", "نوع الحركة", 10);
            this.cmb_moved_type = NewCombo("cmb_moved_type", 8);
            this.label2 = NewLabel("label2", "الفرع المستلم", 37);
            this.cmb_branch = NewCombo("cmb_branch", 35);
            this.label3 = NewLabel("label3", "البوكس المستلم", 64);
            this.cmb_box = NewCombo("cmb_box", 62);
            this.label4 = NewLabel("label4", "المستخدم المستلم", 91);
            this.cmb_user = NewCombo("cmb_user", 89);
            this.label5 = NewLabel("label5", "تفاصيل الحركة", 118);
            this.txt_details = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_files)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmb_moved_type
            // 
            this.cmb_moved_type.Items.AddRange(new object[] {
            "نسخ",
            "نقل"});
            // 
            // txt_details
            // 
            this.txt_details.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_details.Location = new System.Drawing.Point(8, 116);
            this.txt_details.Multiline = true;
            this.txt_details.Name = "txt_details";
            this.txt_details.Size = new System.Drawing.Size(285, 50);
            this.txt_details.TabIndex = 4;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.cmb_moved_type);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.cmb_branch);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.cmb_box);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.cmb_user);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.txt_details);
            this.panel5.Location = new System.Drawing.Point(9, 54);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(426, 175);
            this.panel5.TabIndex = 0;
            // 
            // dgv_files
            // 
            this.dgv_files.AllowUserToAddRows = false;
            this.dgv_files.AllowUserToDeleteRows = false;
            this.dgv_files.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_files.BackgroundColor = System.Drawing.Color.Ivory;
            this.dgv_files.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_files.Location = new System.Drawing.Point(9, 235);
            this.dgv_files.Name = "dgv_files";
            this.dgv_files.ReadOnly = true;
            this.dgv_files.RowHeadersWidth = 20;
            this.dgv_files.Size = new System.Drawing.Size(426, 120);
            this.dgv_files.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_save);
            this.panel1.Location = new System.Drawing.Point(9, 361);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(426, 47);
            this.panel1.TabIndex = 2;
            // 
            // btn_save
            // 
            this.btn_save.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_save.Appearance.Options.UseFont = true;
            this.btn_save.Image = global::ARCHIVE_SYS.Properties.Resources.iconfinder_Accept_85350;
            this.btn_save.Location = new System.Drawing.Point(86, 5);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(74, 34);
            this.btn_save.TabIndex = 0;
            this.btn_save.Text = "حفظ";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_close
            // 
            this.btn_close.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_close.Appearance.Options.UseFont = true;
            this.btn_close.Image = global::ARCHIVE_SYS.Properties.Resources.iconfinder_Cancel_27836;
            this.btn_close.Location = new System.Drawing.Point(9, 5);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(74, 34);
            this.btn_close.TabIndex = 1;
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 414);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(444, 27);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Size = new System.Drawing.Size(444, 49);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            // 
            // files_moving
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 441);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgv_files);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "files_moving";
            this.Ribbon = this.ribbonControl1;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "حركة الوثائق";
            this.Load += new System.EventHandler(this.files_moving_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_files)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
