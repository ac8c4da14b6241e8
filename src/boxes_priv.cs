/*
 * Edits one user's box permissions as a whole set. Loading fills the user list, and each change of
 * user rebuilds the grid from every box in arch_boxes plus that user's arch_boxes_priv rows,
 * merged into a leading tick column. Saving deletes all of the user's permission rows and inserts
 * one row per ticked grid row, so it depends on the column positions that the load step builds.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ARCHIVE_SYS
{
    /// <summary>
    /// The boxes each user may use: a row of arch_boxes_priv (UserID, box_no, the box's BranchID)
    /// per ticked box. search_files, report_files_moved and the archive screens show a user only
    /// these boxes.
    /// </summary>
    public class boxes_priv : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        System.Windows.Forms.DataGridView dgv_boxes;
        System.Windows.Forms.Panel panel5;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.ComboBox cmb_users;
        System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btn_save;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;

        ARCHIVE_SYS.DAL.dataAccess access = new ARCHIVE_SYS.DAL.dataAccess();
        private System.ComponentModel.IContainer components = null;

        public boxes_priv()
        {
            InitializeComponent();
        }

        private void boxes_priv_Load(object sender, EventArgs e)
        {
            // Display and value members are set before DataSource so that the selection change
            // raised during binding already yields an ID from SelectedValue, and the grid loads
            // for the first user.
            cmb_users.DisplayMember = "RealName";
            cmb_users.ValueMember = "ID";
            cmb_users.DataSource = access.SelectData("select ID, RealName from Roles_Users order by ID");
        }

        // The boxes, each ticked when the chosen user may use it.
        private void cmb_users_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_users.SelectedValue == null) return;
            DataTable boxes = access.SelectData("select box_no as رقم_البوكس, Name as اسم_البوكس, BranchID as رقم_الفرع, box_state as نوع_البوكس from arch_boxes order by box_no");
            DataTable priv = access.SelectData("select box_no from arch_boxes_priv where UserID=@p0", cmb_users.SelectedValue);
            // The tick column moves to position 0, which leaves box number at 1 and BranchID at 3;
            // btn_save_Click reads those cells by index.
            boxes.Columns.Add("تحديد", typeof(bool)).SetOrdinal(0);
            foreach (DataRow box in boxes.Rows)
                box["تحديد"] = priv.Select("box_no=" + box["رقم_البوكس"]).Length > 0;
            dgv_boxes.DataSource = boxes;
            // Every column after the tick is read-only, so only the permission can be changed.
            for (int i = 1; i < dgv_boxes.Columns.Count; i++)
                dgv_boxes.Columns[i].ReadOnly = true;
        }

        // The user's boxes become the ticked ones.
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (cmb_users.SelectedValue == null)
            {
                MessageBox.Show("يرجى اختيار المستخدم");
                return;
            }
            // Commits a checkbox that is still being edited, so the last click is counted.
            dgv_boxes.EndEdit();
            // The save replaces the whole set: rows are cleared first, so unticking every box
            // leaves the user with none.
            access.ExecData("delete from arch_boxes_priv where UserID=@p0", cmb_users.SelectedValue);
            foreach (DataGridViewRow row in dgv_boxes.Rows)
            {
                if ((bool)row.Cells[0].Value)
                    access.ExecData("insert into arch_boxes_priv(UserID, box_no, BranchID) values(@p0,@p1,@p2)", cmb_users.SelectedValue, row.Cells[1].Value, row.Cells[3].Value);
            }
            access.Tracing(this.Text, "تعديل", "تعديل صلاحيات البوكسات", cmb_users.SelectedValue.ToString());
            MessageBox.Show("تم الحفظ بنجاح");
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
        /// Designer layout; it also attaches Load, SelectedIndexChanged and the button clicks to
        /// the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgv_boxes = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_users = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_boxes)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_boxes
            // 
            this.dgv_boxes.AllowUserToAddRows = false;
            this.dgv_boxes.AllowUserToDeleteRows = false;
            this.dgv_boxes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_boxes.BackgroundColor = System.Drawing.Color.Ivory;
            this.dgv_boxes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_boxes.Location = new System.Drawing.Point(9, 100);
            this.dgv_boxes.Name = "dgv_boxes";
            this.dgv_boxes.RowHeadersWidth = 20;
            this.dgv_boxes.Size = new System.Drawing.Size(456, 240);
            this.dgv_boxes.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.cmb_users);
            this.panel5.Location = new System.Drawing.Point(9, 54);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(456, 40);
            this.panel5.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label1.Location = new System.Drawing.Point(380, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 15);
            this.label1.TabIndex = 10;
            this.label1.Text = "المستخدم";
            // 
            // cmb_users
            // 
            this.cmb_users.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_users.Location = new System.Drawing.Point(8, 8);
            this.cmb_users.Name = "cmb_users";
            this.cmb_users.Size = new System.Drawing.Size(360, 21);
            this.cmb_users.TabIndex = 0;
            this.cmb_users.SelectedIndexChanged += new System.EventHandler(this.cmb_users_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_save);
            this.panel1.Location = new System.Drawing.Point(9, 346);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(456, 47);
            this.panel1.TabIndex = 2;
            // 
            // btn_close
            // 
            this.btn_close.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_close.Appearance.Options.UseFont = true;
            this.btn_close.Image = global::ARCHIVE_SYS.Properties.Resources.iconfinder_Cancel_27836;
            this.btn_close.Location = new System.Drawing.Point(9, 5);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(80, 34);
            this.btn_close.TabIndex = 4;
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_save
            // 
            this.btn_save.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_save.Appearance.Options.UseFont = true;
            this.btn_save.Image = global::ARCHIVE_SYS.Properties.Resources.iconfinder_Accept_85350;
            this.btn_save.Location = new System.Drawing.Point(365, 5);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(80, 34);
            this.btn_save.TabIndex = 3;
            this.btn_save.Text = "حفظ";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 400);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(474, 27);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Size = new System.Drawing.Size(474, 49);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            // 
            // boxes_priv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 427);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgv_boxes);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "boxes_priv";
            this.Ribbon = this.ribbonControl1;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "صلاحيات البوكسات";
            this.Load += new System.EventHandler(this.boxes_priv_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_boxes)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
