/*
 * Loads the files of the signed-in user's permitted boxes that are still unchecked and in state
 * '0' into a grid, adds a tick column on the client side, and approves the ticked rows one by one.
 * For each ticked row, approval updates the file and its documents, inserts a review movement, and
 * writes a trace entry. The grid is then rebuilt, so approved files, whose file_arch_check is now
 * 1, no longer match the query.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ARCHIVE_SYS
{
    /// <summary>
    /// Review and approval (Main_Form 'المراجعة والاعتماد'): lists the files of the user's boxes
    /// that are under review (file_arch_check 0, the state search_files shows as 'تحت المراجعة')
    /// and approves the ticked ones: file_arch_check 1 ('تم ارشفتها') and is_arch 1, which
    /// search_files and the archive screens read as archived.
    /// </summary>
    public class Review_files : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        System.Windows.Forms.DataGridView dgv_files;
        System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btn_approve;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;

        /// <summary>
        /// Each statement below is a separate call on access, four of them for every ticked row.
        /// </summary>
        ARCHIVE_SYS.DAL.dataAccess access = new ARCHIVE_SYS.DAL.dataAccess();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Replaced by fill_files on load and after approval; btn_approve filters this table, not
        /// the grid, to find the ticked rows.
        /// </summary>
        DataTable files = new DataTable();

        public Review_files()
        {
            InitializeComponent();
        }

        private void Review_files_Load(object sender, EventArgs e)
        {
            fill_files();
        }

        private void fill_files()
        {
            // The Arabic aliases become the grid headers, and btn_approve reads رقم_العملية by
            // that name. The row-value IN keeps only files whose pair of box_no and BranchID has a
            // privilege row for user_id.
            files = access.SelectData("select arch_files.file_no رقم_العملية,arch_files.Name اسم_العملية,DOC_NAME نوع_العملية,arch_boxes.Name اسم_البوكس,file_archive_date تاريخ_الأرشفة,arch_files.box_no,arch_files.financial_doc_id" +
                " from arch_files,FINANCIAL_DOC_TYPE,arch_boxes where arch_files.FINANCIAL_DOC_ID=FINANCIAL_DOC_TYPE.DOC_ID and arch_boxes.box_no=arch_files.box_no" +
                " and arch_files.file_arch_check=0 and arch_files.file_state='0' and (arch_files.box_no,arch_files.BranchID) in(select box_no,BranchID from arch_boxes_priv where UserID=@p0) order by arch_files.file_no",
                ARCHIVE_SYS.Properties.Settings.Default.user_id);
            // DefaultValue only reaches rows added later, and the loaded rows already exist, so
            // the next line sets each one to false; otherwise a row would start as DBNull instead
            // of unticked.
            files.Columns.Add("تحديد", typeof(bool)).DefaultValue = false;
            foreach (DataRow row in files.Rows) row["تحديد"] = false;
            dgv_files.DataSource = files;
            // Everything except the tick column is read-only, so the user can only tick rows and
            // cannot alter the keys used by the updates.
            foreach (DataGridViewColumn col in dgv_files.Columns) col.ReadOnly = col.Name != "تحديد";
            // box_no and financial_doc_id stay in the table for the approve statements and are
            // hidden only in the grid.
            dgv_files.Columns["box_no"].Visible = false;
            dgv_files.Columns["financial_doc_id"].Visible = false;
        }

        private void btn_approve_Click(object sender, EventArgs e)
        {
            // Commits the edit in the current cell, so a tick that was clicked last is not lost.
            dgv_files.EndEdit();
            dgv_files.BindingContext[files].EndCurrentEdit();   // the tick of the row the grid is on
            DataRow[] chosen = files.Select("تحديد = true");
            // Nothing ticked: the user is warned and nothing is written to the database.
            if (chosen.Length == 0)
            {
                MessageBox.Show("يرجى اختيار وثيقة واحدة على الأقل");
                return;
            }
            foreach (DataRow row in chosen)
            {
                object file_no = row["رقم_العملية"], financial_doc_id = row["financial_doc_id"];
                // The update matches file_no and financial_doc_id together, the pair that the row
                // carries.
                access.ExecData("update arch_files set file_arch_check=1,is_arch=1 where file_no=@p0 and financial_doc_id=@p1", file_no, financial_doc_id);
                // The file's documents are marked archived with the same key pair.
                access.ExecData("update arch_documents set is_arch=1 where file_no=@p0 and financial_doc_id=@p1", file_no, financial_doc_id);
                // A review is a movement of the file as extraction is (report_files_moved lists 'مراجعة').
                access.ExecData("insert into arch_moved(moved_no,SBranchID,RBranchID,moved_type,moved_ref_no,moved_year,moved_date,moved_arch_check,file_no,box_sender_no,box_receiver_no,UserID,moved_state,moved_package_no) values(@p6,@p0,0,'مراجعة',@p1,@p2,@p3,'1',@p1,@p4,0,@p5,'1',0)",
                    ARCHIVE_SYS.Properties.Settings.Default.branch_id, file_no, DateTime.Now.Year, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), row["box_no"], ARCHIVE_SYS.Properties.Settings.Default.user_id,
                    access.SelectData("select nvl(max(moved_no),0)+1 from arch_moved").Rows[0][0].ToString());
                // The trace records the file number as its key.
                access.Tracing(this.Text, "تعديل", "اعتماد وثيقة", file_no.ToString());
            }
            MessageBox.Show("تم الاعتماد بنجاح");
            // Reloads the list so the approved rows drop out and every remaining row starts
            // unticked again.
            fill_files();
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
            this.dgv_files = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_approve = new DevExpress.XtraEditors.SimpleButton();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_files)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_files
            // 
            this.dgv_files.AllowUserToAddRows = false;
            this.dgv_files.AllowUserToDeleteRows = false;
            this.dgv_files.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_files.BackgroundColor = System.Drawing.Color.Ivory;
            this.dgv_files.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_files.Location = new System.Drawing.Point(9, 54);
            this.dgv_files.Name = "dgv_files";
            this.dgv_files.RowHeadersWidth = 20;
            this.dgv_files.Size = new System.Drawing.Size(676, 330);
            this.dgv_files.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_approve);
            this.panel1.Location = new System.Drawing.Point(9, 390);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(676, 47);
            this.panel1.TabIndex = 1;
            // 
            // btn_approve
            // 
            this.btn_approve.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_approve.Appearance.Options.UseFont = true;
            this.btn_approve.Image = global::ARCHIVE_SYS.Properties.Resources.iconfinder_Accept_85350;
            this.btn_approve.Location = new System.Drawing.Point(86, 5);
            this.btn_approve.Name = "btn_approve";
            this.btn_approve.Size = new System.Drawing.Size(74, 34);
            this.btn_approve.TabIndex = 0;
            this.btn_approve.Text = "اعتماد";
            this.btn_approve.Click += new System.EventHandler(this.btn_approve_Click);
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
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 443);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(694, 27);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Size = new System.Drawing.Size(694, 49);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            // 
            // Review_files
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 470);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgv_files);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Review_files";
            this.Ribbon = this.ribbonControl1;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "المراجعة والاعتماد";
            this.Load += new System.EventHandler(this.Review_files_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_files)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
