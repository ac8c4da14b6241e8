/*
 * Fills a read-only box with this machine's serial when the form loads. On save, it checks the
 * typed key against the same product class and database type before storing anything. An accepted
 * key goes into the application settings, is persisted, and an audit entry is written through
 * dataAccess. A rejected key, or any thrown exception, ends in a message box.
 */
using System;
using System.Windows.Forms;

namespace ARCHIVE_SYS
{
    /// <summary>
    /// Shows this machine's serial and registers a licence key: only a key that
    /// SaveConfig.CheckSerialKey accepts is kept as the license_key setting that Main_Form reads.
    /// </summary>
    public class license : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        System.Windows.Forms.Panel panel5;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.TextBox txt_serial;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.TextBox txt_key;
        System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btn_save;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;

        // The product class and database type that the serial and the key are made for.
        const string SysProdectClass = "ARCHIVE_SYS";
        const string SysProdectdbType = "ORACLE";
        /// <summary>
        /// The load and save handlers share one dataAccess and one SaveConfig instance for the life
        /// of the form.
        /// </summary>
        ARCHIVE_SYS.DAL.dataAccess access = new ARCHIVE_SYS.DAL.dataAccess();
        ARCHIVE_SYS.DAL.SaveConfig config = new ARCHIVE_SYS.DAL.SaveConfig();
        private System.ComponentModel.IContainer components = null;

        public license()
        {
            InitializeComponent();
        }

        private void license_Load(object sender, EventArgs e)
        {
            // The serial is worked out again on each load; txt_serial is read-only, so the user
            // can copy it but not edit it.
            txt_serial.Text = config.GetSerialPrpodect(SysProdectClass, SysProdectdbType);
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // The key is checked against the same class and type pair that produced the shown
                // serial, so the two constants must change together. A rejected key returns before
                // any setting is touched.
                if (!config.CheckSerialKey(txt_key.Text, SysProdectClass, SysProdectdbType))
                {
                    MessageBox.Show("مفتاح الترخيص غير صحيح");
                    return;
                }
                ARCHIVE_SYS.Properties.Settings.Default.license_key = txt_key.Text;
                // Save writes the setting to the user's configuration; without it the key would
                // last only until the program exits.
                ARCHIVE_SYS.Properties.Settings.Default.Save();
                // The audit entry is written after saving, so if Tracing throws, the catch shows
                // its message although the key is already stored.
                access.Tracing(this.Text, "اضافة", "تسجيل ترخيص النظام", txt_serial.Text);
                MessageBox.Show("تم ترخيص النظام بنجاح");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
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
        /// The key box has tab index 0, so typing starts there. The Load handler that fills the
        /// serial is attached near the end of this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel5 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_serial = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_key = new System.Windows.Forms.TextBox();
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
            this.panel5.Controls.Add(this.txt_serial);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.txt_key);
            this.panel5.Location = new System.Drawing.Point(9, 54);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(396, 70);
            this.panel5.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label1.Location = new System.Drawing.Point(290, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 15);
            this.label1.TabIndex = 10;
            this.label1.Text = "الرقم التسلسلي";
            // 
            // txt_serial
            // 
            this.txt_serial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_serial.Location = new System.Drawing.Point(8, 8);
            this.txt_serial.Name = "txt_serial";
            this.txt_serial.ReadOnly = true;
            this.txt_serial.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_serial.Size = new System.Drawing.Size(270, 20);
            this.txt_serial.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label2.Location = new System.Drawing.Point(290, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 15);
            this.label2.TabIndex = 11;
            this.label2.Text = "مفتاح الترخيص";
            // 
            // txt_key
            // 
            this.txt_key.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_key.Location = new System.Drawing.Point(8, 36);
            this.txt_key.Name = "txt_key";
            this.txt_key.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_key.Size = new System.Drawing.Size(270, 20);
            this.txt_key.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_save);
            this.panel1.Location = new System.Drawing.Point(9, 130);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(396, 47);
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
            this.btn_close.TabIndex = 4;
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_save
            // 
            this.btn_save.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_save.Appearance.Options.UseFont = true;
            this.btn_save.Image = global::ARCHIVE_SYS.Properties.Resources.iconfinder_Accept_85350;
            this.btn_save.Location = new System.Drawing.Point(305, 5);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(80, 34);
            this.btn_save.TabIndex = 3;
            this.btn_save.Text = "حفظ";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 184);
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
            // license
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 211);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "license";
            this.Ribbon = this.ribbonControl1;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "ترخيص النظام";
            this.Load += new System.EventHandler(this.license_Load);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
