/*
 * The save handler runs a local comparison first and then the database check, stopping with a
 * message at the first failure. It logs the change and clears the password boxes only after both
 * checks pass.
 */
using System;
using System.Windows.Forms;

namespace ARCHIVE_SYS
{
    /// <summary>
    /// Changes a user's password through dataAccess.ChangePassword: the old password must be right
    /// and the new one typed twice alike.
    /// </summary>
    public class change_password : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        System.Windows.Forms.Panel panel5;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.TextBox txt_user_name;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.TextBox txt_old_password;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.TextBox txt_new_password;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.TextBox txt_confirm_password;
        System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btn_save;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;

        /// <summary>
        /// Used both for the password change and for its trace entry.
        /// </summary>
        ARCHIVE_SYS.DAL.dataAccess access = new ARCHIVE_SYS.DAL.dataAccess();
        private System.ComponentModel.IContainer components = null;

        public change_password()
        {
            InitializeComponent();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Compared exactly as typed, so case or trailing spaces make the two differ; on a
            // mismatch the database is not contacted.
            if (txt_new_password.Text != txt_confirm_password.Text)
            {
                MessageBox.Show("كلمة المرور الجديدة وتأكيدها غير متطابقين");
                return;
            }
            // A false return covers both an unknown user and a wrong old password, and one message
            // is shown for either.
            if (!access.ChangePassword(txt_user_name.Text, txt_old_password.Text, txt_new_password.Text))
            {
                MessageBox.Show("اسم المستخدم او كلمة المرور القديمة غير صحيحة");
                return;
            }
            // Logged only after a successful change, keyed by the user name.
            access.Tracing(this.Text, "تعديل", "تغيير كلمة المرور", txt_user_name.Text);
            MessageBox.Show("تم تغيير كلمة المرور بنجاح");
            // The chained assignment empties all three password boxes but keeps the user name for
            // another attempt.
            txt_old_password.Text = txt_new_password.Text = txt_confirm_password.Text = "";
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
            this.panel5 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_user_name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_old_password = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_new_password = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_confirm_password = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.txt_user_name);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.txt_old_password);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.txt_new_password);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.txt_confirm_password);
            this.panel5.Location = new System.Drawing.Point(9, 54);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(356, 124);
            this.panel5.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label1.Location = new System.Drawing.Point(218, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 15);
            this.label1.TabIndex = 10;
            this.label1.Text = "اسم المستخدم";
            // 
            // txt_user_name
            // 
            this.txt_user_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_user_name.Location = new System.Drawing.Point(8, 8);
            this.txt_user_name.Name = "txt_user_name";
            this.txt_user_name.Size = new System.Drawing.Size(200, 20);
            this.txt_user_name.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label2.Location = new System.Drawing.Point(218, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 15);
            this.label2.TabIndex = 11;
            this.label2.Text = "كلمة المرور القديمة";
            // 
            // txt_old_password
            // 
            this.txt_old_password.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_old_password.Location = new System.Drawing.Point(8, 36);
            this.txt_old_password.Name = "txt_old_password";
            this.txt_old_password.PasswordChar = '*';
            this.txt_old_password.Size = new System.Drawing.Size(200, 20);
            this.txt_old_password.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label3.Location = new System.Drawing.Point(218, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 15);
            this.label3.TabIndex = 12;
            this.label3.Text = "كلمة المرور الجديدة";
            // 
            // txt_new_password
            // 
            this.txt_new_password.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_new_password.Location = new System.Drawing.Point(8, 64);
            this.txt_new_password.Name = "txt_new_password";
            this.txt_new_password.PasswordChar = '*';
            this.txt_new_password.Size = new System.Drawing.Size(200, 20);
            this.txt_new_password.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label4.Location = new System.Drawing.Point(218, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 15);
            this.label4.TabIndex = 13;
            this.label4.Text = "تأكيد كلمة المرور";
            // 
            // txt_confirm_password
            // 
            this.txt_confirm_password.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_confirm_password.Location = new System.Drawing.Point(8, 92);
            this.txt_confirm_password.Name = "txt_confirm_password";
            this.txt_confirm_password.PasswordChar = '*';
            this.txt_confirm_password.Size = new System.Drawing.Size(200, 20);
            this.txt_confirm_password.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_save);
            this.panel1.Location = new System.Drawing.Point(9, 184);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(356, 47);
            this.panel1.TabIndex = 1;
            // 
            // btn_close
            // 
            this.btn_close.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_close.Appearance.Options.UseFont = true;
            this.btn_close.Image = global::ARCHIVE_SYS.Properties.Resources.iconfinder_Cancel_27836;
            this.btn_close.Location = new System.Drawing.Point(9, 5);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(80, 34);
            this.btn_close.TabIndex = 5;
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_save
            // 
            this.btn_save.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_save.Appearance.Options.UseFont = true;
            this.btn_save.Image = global::ARCHIVE_SYS.Properties.Resources.iconfinder_Accept_85350;
            this.btn_save.Location = new System.Drawing.Point(265, 5);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(80, 34);
            this.btn_save.TabIndex = 4;
            this.btn_save.Text = "حفظ";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 238);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(374, 27);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Size = new System.Drawing.Size(374, 49);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            // 
            // change_password
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 265);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "change_password";
            this.Ribbon = this.ribbonControl1;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "تغير كلمة المرور";
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
