/*
 * Displays a document handed in as base64 text. The constructor only stores the text. Load writes
 * it to a new .pdf file in the user's temp folder, shows that path and launches it. Launching goes
 * through the operating system's file association, so viewing happens outside this form, which
 * stays open to relaunch the same file or to close.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ARCHIVE_SYS
{
    /// <summary>
    /// Shows a stored PDF document (the base64 text that dataAccess.show_doc returns): it is
    /// written to a temporary .pdf and opened with the system's PDF viewer, as the other screens
    /// open documents (no PDF viewer control runs under Mono).
    /// </summary>
    public class pdf_browsing_form : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        System.Windows.Forms.Panel panel5;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.TextBox txt_pdf_path;
        System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btn_open;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;

        ARCHIVE_SYS.DAL.dataAccess access = new ARCHIVE_SYS.DAL.dataAccess();
        private System.ComponentModel.IContainer components = null;
        string base64;

        public pdf_browsing_form(string base64)
        {
            InitializeComponent();
            this.base64 = base64;
        }

        private void pdf_browsing_form_Load(object sender, EventArgs e)
        {
            // The file name is built from access.get_guid() plus ".pdf", and the text box then
            // holds the path that both open_pdf calls use.
            txt_pdf_path.Text = Path.Combine(Path.GetTempPath(), access.get_guid() + ".pdf");
            // The file has to be written before open_pdf runs; otherwise Process.Start would have
            // no file to open.
            access.WriteFile(base64, txt_pdf_path.Text);
            open_pdf();
        }

        private void open_pdf()
        {
            try
            {
                // Starting a path instead of a program hands the file to whatever the system
                // associates with .pdf.
                System.Diagnostics.Process.Start(txt_pdf_path.Text);
            }
            catch (Exception ex)
            {
                // A failed launch only shows a message, so the user can still press the open
                // button to try again.
                MessageBox.Show("تعذر فتح الملف بعارض PDF: " + ex.Message);
            }
        }

        private void btn_open_Click(object sender, EventArgs e)
        {
            // Relaunches the file written at load without decoding the base64 text again.
            open_pdf();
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
            this.txt_pdf_path = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_open = new DevExpress.XtraEditors.SimpleButton();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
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
            this.panel5.Controls.Add(this.txt_pdf_path);
            this.panel5.Location = new System.Drawing.Point(9, 54);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(496, 40);
            this.panel5.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label1.Location = new System.Drawing.Point(430, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "مسار الملف";
            // 
            // txt_pdf_path
            // 
            this.txt_pdf_path.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_pdf_path.Location = new System.Drawing.Point(8, 9);
            this.txt_pdf_path.Name = "txt_pdf_path";
            this.txt_pdf_path.ReadOnly = true;
            this.txt_pdf_path.Size = new System.Drawing.Size(410, 20);
            this.txt_pdf_path.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_open);
            this.panel1.Location = new System.Drawing.Point(9, 100);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(496, 47);
            this.panel1.TabIndex = 1;
            // 
            // btn_open
            // 
            this.btn_open.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_open.Appearance.Options.UseFont = true;
            this.btn_open.Image = global::ARCHIVE_SYS.Properties.Resources.Open_256x256;
            this.btn_open.Location = new System.Drawing.Point(86, 5);
            this.btn_open.Name = "btn_open";
            this.btn_open.Size = new System.Drawing.Size(74, 34);
            this.btn_open.TabIndex = 0;
            this.btn_open.Text = "فتح";
            this.btn_open.Click += new System.EventHandler(this.btn_open_Click);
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
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 153);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(514, 27);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Size = new System.Drawing.Size(514, 49);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            // 
            // pdf_browsing_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 180);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "pdf_browsing_form";
            this.Ribbon = this.ribbonControl1;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "استعراض ملف PDF";
            this.Load += new System.EventHandler(this.pdf_browsing_form_Load);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
