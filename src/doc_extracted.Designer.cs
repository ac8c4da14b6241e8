using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using System.Drawing;

namespace ARCHIVE_SYS
{
    public partial class doc_extracted : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(doc_extracted));
            this.dgv_doc = new DataGridView();
            this.GroupBox2 = new DevExpress.XtraEditors.GroupControl();
            this.txt_box_name = new TextBox();
            this.Label4 = new Label();
            this.txt_file_name = new TextBox();
            this.Label3 = new Label();
            this.btn_close = new SimpleButton();
            this.btn_extracted_doc = new SimpleButton();
            this.btn_folder = new SimpleButton();
            this.ribbonStatusBar1 = new RibbonStatusBar();
            this.ribbonControl1 = new RibbonControl();
            this.txt_search = new TextBox();
            this.btn_search = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)this.dgv_doc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.GroupBox2).BeginInit();
            this.GroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.ribbonControl1).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_doc
            // 
            this.dgv_doc.AllowUserToAddRows = false;
            this.dgv_doc.AllowUserToDeleteRows = false;
            this.dgv_doc.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_doc.BackgroundColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_doc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_doc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_doc.GridColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dgv_doc.Location = new System.Drawing.Point(7, 99);
            this.dgv_doc.Name = "dgv_doc";
            this.dgv_doc.ReadOnly = true;
            this.dgv_doc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgv_doc.RowHeadersVisible = false;
            this.dgv_doc.Size = new System.Drawing.Size(536, 205);
            this.dgv_doc.TabIndex = 46;
            this.dgv_doc.CellClick += new DataGridViewCellEventHandler(this.dgv_doc_CellClick);
            this.dgv_doc.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_doc_CellDoubleClick);

            
            // 
            // GroupBox2
            // 
            this.GroupBox2.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GroupBox2.Appearance.Options.UseBackColor = true;
            this.GroupBox2.Controls.Add(this.txt_box_name);
            this.GroupBox2.Controls.Add(this.Label4);
            this.GroupBox2.Controls.Add(this.txt_file_name);
            this.GroupBox2.Controls.Add(this.Label3);
            this.GroupBox2.Location = new System.Drawing.Point(7, 54);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(536, 39);
            this.GroupBox2.TabIndex = 76;
            // 
            // txt_box_name
            // 
            this.txt_box_name.Font = new System.Drawing.Font("Times New Roman", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.txt_box_name.ForeColor = System.Drawing.Color.Blue;
            this.txt_box_name.Location = new System.Drawing.Point(233, 12);
            this.txt_box_name.Name = "txt_box_name";
            this.txt_box_name.ReadOnly = true;
            this.txt_box_name.Size = new System.Drawing.Size(161, 21);
            this.txt_box_name.TabIndex = 5;
            this.txt_box_name.TextAlign = HorizontalAlignment.Center;

            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.Label4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.Label4.Location = new System.Drawing.Point(398, 15);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(40, 15);
            this.Label4.TabIndex = 4;
            this.Label4.Text = "البوكس";
            // 
            // txt_file_name
            // 
            this.txt_file_name.Font = new System.Drawing.Font("Times New Roman", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.txt_file_name.ForeColor = System.Drawing.Color.Blue;
            this.txt_file_name.Location = new System.Drawing.Point(15, 12);
            this.txt_file_name.Name = "txt_file_name";
            this.txt_file_name.ReadOnly = true;
            this.txt_file_name.Size = new System.Drawing.Size(168, 21);
            this.txt_file_name.TabIndex = 7;
            this.txt_file_name.TextAlign = HorizontalAlignment.Center;
            //
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.Label3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.Label3.Location = new System.Drawing.Point(187, 15);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(36, 15);
            this.Label3.TabIndex = 6;
            this.Label3.Text = "الوثيقة";

            // 
            // btn_close
            // 
            this.btn_close.Appearance.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Bold);
            this.btn_close.Appearance.Options.UseFont = true;
            this.btn_close.Image = (System.Drawing.Image)resources.GetObject("btn_close.Image");
            this.btn_close.Location = new System.Drawing.Point(473, 308);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(74, 32);
            this.btn_close.TabIndex = 245;
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_extracted_doc
            // 
            this.btn_extracted_doc.Appearance.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Bold);
            this.btn_extracted_doc.Appearance.Options.UseFont = true;
            this.btn_extracted_doc.Image = (System.Drawing.Image)resources.GetObject("btn_extracted_doc.Image");
            this.btn_extracted_doc.Location = new System.Drawing.Point(326, 308);
            this.btn_extracted_doc.Name = "btn_extracted_doc";
            this.btn_extracted_doc.Size = new System.Drawing.Size(141, 32);
            this.btn_extracted_doc.TabIndex = 246;
            this.btn_extracted_doc.Text = "استخراج مرفقات";
            this.btn_extracted_doc.Click += new System.EventHandler(this.btn_extracted_doc_Click);
            // 
            // btn_folder
            // 
            this.btn_folder.Appearance.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Bold);
            this.btn_folder.Appearance.Options.UseFont = true;
            this.btn_folder.Image = (System.Drawing.Image)resources.GetObject("btn_folder.Image");
            this.btn_folder.Location = new System.Drawing.Point(207, 308);
            this.btn_folder.Name = "btn_folder";
            this.btn_folder.Size = new System.Drawing.Size(113, 32);
            this.btn_folder.TabIndex = 247;
            this.btn_folder.Text = "تحديد مجلد";
            this.btn_folder.Click += new System.EventHandler(this.btn_folder_Click);
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 348);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(555, 27);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Size = new System.Drawing.Size(555, 49);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            // 
            // txt_search
            // 
            this.txt_search.BorderStyle = BorderStyle.FixedSingle;
            this.txt_search.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.txt_search.ForeColor = Color.DarkRed;
            this.txt_search.Location = new Point(39, 313);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new Size(163, 25);
            this.txt_search.TabIndex = 342;           
            this.txt_search.TextAlign = HorizontalAlignment.Center;
            this.txt_search.TextChanged += new EventHandler(this.txt_search_TextChanged);
           
            // 
            // btn_search
            // 
            this.btn_search.Appearance.BackColor = Color.Transparent;
            this.btn_search.Appearance.Font = new Font("Times New Roman", 11F, FontStyle.Bold);
            this.btn_search.Appearance.Options.UseBackColor = true;
            this.btn_search.Appearance.Options.UseFont = true;
            this.btn_search.BackgroundImageLayout = ImageLayout.Zoom;
            this.btn_search.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btn_search.Image = (Image)resources.GetObject("btn_search.Image");       
            this.btn_search.Location = new Point(7, 313);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new Size(37, 25);
            this.btn_search.TabIndex = 341;            
            this.btn_search.ToolTip = "بحث";
            // 
            // doc_extracted
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(555, 375);
            this.Controls.Add(this.txt_search);
            this.Controls.Add(this.btn_search);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.btn_folder);
            this.Controls.Add(this.btn_extracted_doc);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.dgv_doc);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "doc_extracted";
            this.Ribbon = this.ribbonControl1;
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "واجهة استخراج الوثائق";
            this.Load += new EventHandler(doc_extracted_Load);
            ((System.ComponentModel.ISupportInitialize)this.dgv_doc).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.GroupBox2).EndInit();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.ribbonControl1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal DataGridView dgv_doc;
        internal GroupControl GroupBox2;
        internal TextBox txt_box_name;
        internal Label Label4;
        internal TextBox txt_file_name;
        internal Label Label3;
        private SimpleButton btn_close;
        private SimpleButton btn_extracted_doc;
        private SimpleButton btn_folder;
        private RibbonStatusBar ribbonStatusBar1;
        private RibbonControl ribbonControl1;
        private TextBox txt_search;
        private SimpleButton btn_search;
    }
}
