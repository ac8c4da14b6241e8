/*
 * Restores a database from a SQL script the user picks, then records the restore through the
 * data-access tracing call. The browse handler only fills the read-only path box. The restore
 * handler reads that path and checks the file has content. It then runs the script in groups on
 * one opened connection and reports either success or the first error.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ARCHIVE_SYS.DAL;

namespace ARCHIVE_SYS
{
    /// <summary>
    /// Restores the database from a backup file that the user picks: a SQL script of statements,
    /// as mariadb-dump writes it, run through the program's own connection.
    /// </summary>
    public class restore_form : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        System.Windows.Forms.Panel panel5;
        System.Windows.Forms.Label label1;
        /// <summary>
        /// Read-only, so its text comes only from the browse dialog; if nothing was picked it stays
        /// empty, and reading it fails into the first catch.
        /// </summary>
        System.Windows.Forms.TextBox txt_path;
        private DevExpress.XtraEditors.SimpleButton btn_browse;
        System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btn_restore;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;

        ARCHIVE_SYS.DAL.dataAccess access = new ARCHIVE_SYS.DAL.dataAccess();
        private System.ComponentModel.IContainer components = null;

        public restore_form()
        {
            InitializeComponent();
        }

        private void btn_browse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "SQL (*.sql)|*.sql|All files (*.*)|*.*" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    txt_path.Text = dialog.FileName;
                }
            }
        }

        private void btn_restore_Click(object sender, EventArgs e)
        {
            string script;
            try
            {
                script = File.ReadAllText(txt_path.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("ملف النسخة الاحتياطية غير موجود او لا يمكن قراءته");
                return;
            }
            // A file holding only whitespace is rejected before any connection opens.
            if (script.Trim() == "")
            {
                MessageBox.Show("ملف النسخة الاحتياطية فارغ");
                return;
            }
            try
            {
                using (System.Data.Common.DbConnection cn = OracleConnectionFactory.CreateConnection())
                {
                    cn.Open();
                    // The script runs as the client would run it: the text between DELIMITER lines
                    // (mariadb-dump writes them around triggers) is cut at the delimiter in force.
                    string delimiter = ";";
                    StringBuilder chunk = new StringBuilder();
                    // The appended final "DELIMITER ;" line makes the loop flush the text after
                    // the last DELIMITER line, so the end of the script needs no separate case.
                    foreach (string line in (script + "\nDELIMITER ;").Split('\n'))
                    {
                        if (!line.Trim().StartsWith("DELIMITER ", StringComparison.OrdinalIgnoreCase))
                        {
                            chunk.AppendLine(line);
                            continue;
                        }
                        // Under ";" the whole chunk goes out as one command; under any other
                        // delimiter it is cut there. Example: "DELIMITER ;;", a trigger ending
                        // "END ;;", then "DELIMITER ;" sends the earlier text whole, then splits
                        // the trigger chunk into its body and an empty tail, which is skipped.
                        foreach (string statement in delimiter == ";" ? new[] { chunk.ToString() } : chunk.ToString().Split(new[] { delimiter }, StringSplitOptions.None))
                        {
                            if (statement.Trim() == "") continue;
                            using (System.Data.Common.DbCommand cmd = OracleConnectionFactory.CreateCommand(statement, cn))
                            {
                                // Zero sets no command time limit.
                                cmd.CommandTimeout = 0;
                                cmd.ExecuteNonQuery();
                            }
                        }
                        chunk.Clear();
                        // Trim also drops the '\r' that Split leaves on CRLF lines, so ";;\r"
                        // becomes ";;".
                        delimiter = line.Trim().Substring("DELIMITER ".Length).Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                // The tracing call below runs only when every group has executed.
                MessageBox.Show("فشل استرجاع النسخة الاحتياطية: " + ex.Message);
                return;
            }
            // Logs only the file name, without its folder.
            access.Tracing(this.Text, "تعديل", "استرجاع نسخة احتياطية", Path.GetFileName(txt_path.Text));
            MessageBox.Show("تم استرجاع النسخة الاحتياطية بنجاح");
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
            this.txt_path = new System.Windows.Forms.TextBox();
            this.btn_browse = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_restore = new DevExpress.XtraEditors.SimpleButton();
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
            this.panel5.Controls.Add(this.txt_path);
            this.panel5.Controls.Add(this.btn_browse);
            this.panel5.Location = new System.Drawing.Point(9, 54);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(456, 46);
            this.panel5.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label1.Location = new System.Drawing.Point(372, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 15);
            this.label1.TabIndex = 10;
            this.label1.Text = "ملف النسخة";
            // 
            // txt_path
            // 
            this.txt_path.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_path.Location = new System.Drawing.Point(88, 11);
            this.txt_path.Name = "txt_path";
            this.txt_path.ReadOnly = true;
            this.txt_path.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_path.Size = new System.Drawing.Size(278, 20);
            this.txt_path.TabIndex = 1;
            // 
            // btn_browse
            // 
            this.btn_browse.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_browse.Appearance.Options.UseFont = true;
            this.btn_browse.Image = global::ARCHIVE_SYS.Properties.Resources.lookup_reference_16x16;
            this.btn_browse.Location = new System.Drawing.Point(6, 5);
            this.btn_browse.Name = "btn_browse";
            this.btn_browse.Size = new System.Drawing.Size(76, 32);
            this.btn_browse.TabIndex = 0;
            this.btn_browse.Text = "استعراض";
            this.btn_browse.Click += new System.EventHandler(this.btn_browse_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_restore);
            this.panel1.Location = new System.Drawing.Point(9, 106);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(456, 47);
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
            this.btn_close.TabIndex = 3;
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_restore
            // 
            this.btn_restore.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_restore.Appearance.Options.UseFont = true;
            this.btn_restore.Image = global::ARCHIVE_SYS.Properties.Resources.iconfinder_Accept_85350;
            this.btn_restore.Location = new System.Drawing.Point(355, 5);
            this.btn_restore.Name = "btn_restore";
            this.btn_restore.Size = new System.Drawing.Size(90, 34);
            this.btn_restore.TabIndex = 2;
            this.btn_restore.Text = "استرجاع";
            this.btn_restore.Click += new System.EventHandler(this.btn_restore_Click);
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 160);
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
            // restore_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 187);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "restore_form";
            this.Ribbon = this.ribbonControl1;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "استرجاع نسخة احتياطية";
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
