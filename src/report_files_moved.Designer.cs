namespace ARCHIVE_SYS
{
    partial class report_files_moved
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (con != null))
            {
                con.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_files_moved));
            this.groupBox4 = new DevExpress.XtraEditors.GroupControl();
            this.cmb_moved_type = new System.Windows.Forms.ComboBox();
            this.chk_move_type = new System.Windows.Forms.CheckBox();
            this.cmb_to_date = new System.Windows.Forms.DateTimePicker();
            this.cmb_from_date = new System.Windows.Forms.DateTimePicker();
            this.chk_file_name = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_file_name = new System.Windows.Forms.TextBox();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.cmb_branch = new System.Windows.Forms.ComboBox();
            this.chk_branch = new System.Windows.Forms.CheckBox();
            this.chk_box = new System.Windows.Forms.CheckBox();
            this.cmb_boxes = new System.Windows.Forms.ComboBox();
            this.dgv_moved = new System.Windows.Forms.DataGridView();
            this.groupBox5 = new DevExpress.XtraEditors.GroupControl();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_print = new DevExpress.XtraEditors.SimpleButton();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox4)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_moved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox5)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupBox4.Appearance.Options.UseBackColor = true;
            this.groupBox4.Controls.Add(this.cmb_moved_type);
            this.groupBox4.Controls.Add(this.chk_move_type);
            this.groupBox4.Controls.Add(this.cmb_to_date);
            this.groupBox4.Controls.Add(this.cmb_from_date);
            this.groupBox4.Controls.Add(this.chk_file_name);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.txt_file_name);
            this.groupBox4.Location = new System.Drawing.Point(9, 54);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox4.Size = new System.Drawing.Size(816, 57);
            this.groupBox4.TabIndex = 83;
            // 
            // cmb_moved_type
            // 
            this.cmb_moved_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_moved_type.Enabled = false;
            this.cmb_moved_type.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_moved_type.ForeColor = System.Drawing.Color.Blue;
            this.cmb_moved_type.FormattingEnabled = true;
            this.cmb_moved_type.Items.AddRange(new object[] {
            "نسخ",
            "نقل",
            "استخراج",
            "مراجعة",
            "حذف",
            "استرجاع"});
            this.cmb_moved_type.Location = new System.Drawing.Point(11, 28);
            this.cmb_moved_type.Name = "cmb_moved_type";
            this.cmb_moved_type.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_moved_type.Size = new System.Drawing.Size(87, 23);
            this.cmb_moved_type.TabIndex = 90;
            this.cmb_moved_type.SelectedIndexChanged += new System.EventHandler(this.cmb_moved_type_SelectedIndexChanged);
            // 
            // chk_move_type
            // 
            this.chk_move_type.AutoSize = true;
            this.chk_move_type.Font = new System.Drawing.Font("Times New Roman", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_move_type.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.chk_move_type.Location = new System.Drawing.Point(104, 30);
            this.chk_move_type.Name = "chk_move_type";
            this.chk_move_type.Size = new System.Drawing.Size(75, 19);
            this.chk_move_type.TabIndex = 85;
            this.chk_move_type.Text = "نوع الحركة";
            this.chk_move_type.UseVisualStyleBackColor = true;
            this.chk_move_type.CheckedChanged += new System.EventHandler(this.chk_move_type_CheckedChanged);
            // 
            // cmb_to_date
            // 
            this.cmb_to_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cmb_to_date.Location = new System.Drawing.Point(454, 28);
            this.cmb_to_date.Name = "cmb_to_date";
            this.cmb_to_date.ShowCheckBox = true;
            this.cmb_to_date.Size = new System.Drawing.Size(114, 20);
            this.cmb_to_date.TabIndex = 39;
            this.cmb_to_date.ValueChanged += new System.EventHandler(this.cmb_to_date_ValueChanged);
            // 
            // cmb_from_date
            // 
            this.cmb_from_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cmb_from_date.Location = new System.Drawing.Point(637, 28);
            this.cmb_from_date.Name = "cmb_from_date";
            this.cmb_from_date.ShowCheckBox = true;
            this.cmb_from_date.Size = new System.Drawing.Size(114, 20);
            this.cmb_from_date.TabIndex = 38;
            this.cmb_from_date.ValueChanged += new System.EventHandler(this.cmb_from_date_ValueChanged);
            // 
            // chk_file_name
            // 
            this.chk_file_name.AutoSize = true;
            this.chk_file_name.Font = new System.Drawing.Font("Times New Roman", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_file_name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.chk_file_name.Location = new System.Drawing.Point(363, 30);
            this.chk_file_name.Name = "chk_file_name";
            this.chk_file_name.Size = new System.Drawing.Size(74, 19);
            this.chk_file_name.TabIndex = 84;
            this.chk_file_name.Text = "اسم الوثيقة";
            this.chk_file_name.UseVisualStyleBackColor = true;
            this.chk_file_name.CheckedChanged += new System.EventHandler(this.chk_file_name_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label4.Location = new System.Drawing.Point(758, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 15);
            this.label4.TabIndex = 37;
            this.label4.Text = "من تاريخ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label5.Location = new System.Drawing.Point(576, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 15);
            this.label5.TabIndex = 30;
            this.label5.Text = "الى تاريخ";
            // 
            // txt_file_name
            // 
            this.txt_file_name.Enabled = false;
            this.txt_file_name.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_file_name.ForeColor = System.Drawing.Color.Blue;
            this.txt_file_name.Location = new System.Drawing.Point(202, 28);
            this.txt_file_name.Name = "txt_file_name";
            this.txt_file_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_file_name.Size = new System.Drawing.Size(156, 21);
            this.txt_file_name.TabIndex = 35;
            this.txt_file_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_file_name.TextChanged += new System.EventHandler(this.txt_file_name_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.groupBox1.Appearance.Options.UseBackColor = true;
            this.groupBox1.Controls.Add(this.cmb_branch);
            this.groupBox1.Controls.Add(this.chk_branch);
            this.groupBox1.Controls.Add(this.chk_box);
            this.groupBox1.Controls.Add(this.cmb_boxes);
            this.groupBox1.Location = new System.Drawing.Point(9, 115);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(554, 63);
            this.groupBox1.TabIndex = 84;
            // 
            // cmb_branch
            // 
            this.cmb_branch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_branch.Enabled = false;
            this.cmb_branch.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_branch.ForeColor = System.Drawing.Color.Blue;
            this.cmb_branch.FormattingEnabled = true;
            this.cmb_branch.Location = new System.Drawing.Point(28, 29);
            this.cmb_branch.Name = "cmb_branch";
            this.cmb_branch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_branch.Size = new System.Drawing.Size(181, 23);
            this.cmb_branch.TabIndex = 88;
            this.cmb_branch.SelectedIndexChanged += new System.EventHandler(this.cmb_branch_SelectedIndexChanged);
            // 
            // chk_branch
            // 
            this.chk_branch.AutoSize = true;
            this.chk_branch.Enabled = false;
            this.chk_branch.Font = new System.Drawing.Font("Times New Roman", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_branch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.chk_branch.Location = new System.Drawing.Point(214, 32);
            this.chk_branch.Name = "chk_branch";
            this.chk_branch.Size = new System.Drawing.Size(49, 19);
            this.chk_branch.TabIndex = 89;
            this.chk_branch.Text = "الفرع";
            this.chk_branch.UseVisualStyleBackColor = true;
            this.chk_branch.CheckedChanged += new System.EventHandler(this.chk_branch_CheckedChanged);
            // 
            // chk_box
            // 
            this.chk_box.AutoSize = true;
            this.chk_box.Font = new System.Drawing.Font("Times New Roman", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_box.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.chk_box.Location = new System.Drawing.Point(476, 32);
            this.chk_box.Name = "chk_box";
            this.chk_box.Size = new System.Drawing.Size(59, 19);
            this.chk_box.TabIndex = 37;
            this.chk_box.Text = "البوكس";
            this.chk_box.UseVisualStyleBackColor = true;
            this.chk_box.CheckedChanged += new System.EventHandler(this.chk_box_CheckedChanged);
            // 
            // cmb_boxes
            // 
            this.cmb_boxes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_boxes.Enabled = false;
            this.cmb_boxes.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_boxes.ForeColor = System.Drawing.Color.Blue;
            this.cmb_boxes.FormattingEnabled = true;
            this.cmb_boxes.Location = new System.Drawing.Point(290, 29);
            this.cmb_boxes.Name = "cmb_boxes";
            this.cmb_boxes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_boxes.Size = new System.Drawing.Size(181, 23);
            this.cmb_boxes.TabIndex = 34;
            this.cmb_boxes.SelectedIndexChanged += new System.EventHandler(this.cmb_boxes_SelectedIndexChanged);
            // 
            // dgv_moved
            // 
            this.dgv_moved.AccessibleDescription = "";
            this.dgv_moved.AllowUserToAddRows = false;
            this.dgv_moved.AllowUserToDeleteRows = false;
            this.dgv_moved.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_moved.BackgroundColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_moved.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_moved.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_moved.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_moved.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgv_moved.Location = new System.Drawing.Point(9, 182);
            this.dgv_moved.Name = "dgv_moved";
            this.dgv_moved.ReadOnly = true;
            this.dgv_moved.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_moved.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_moved.RowHeadersVisible = false;
            this.dgv_moved.Size = new System.Drawing.Size(816, 258);
            this.dgv_moved.TabIndex = 85;
            // 
            // groupBox5
            // 
            this.groupBox5.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupBox5.Appearance.Options.UseBackColor = true;
            this.groupBox5.Controls.Add(this.btn_close);
            this.groupBox5.Controls.Add(this.btn_print);
            this.groupBox5.Location = new System.Drawing.Point(569, 115);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox5.Size = new System.Drawing.Size(256, 63);
            this.groupBox5.TabIndex = 86;
            // 
            // btn_close
            // 
            this.btn_close.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_close.Appearance.Options.UseFont = true;
            this.btn_close.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.Image")));
            this.btn_close.Location = new System.Drawing.Point(11, 23);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(99, 36);
            this.btn_close.TabIndex = 244;
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_print
            // 
            this.btn_print.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_print.Appearance.Options.UseFont = true;
            this.btn_print.Image = ((System.Drawing.Image)(resources.GetObject("btn_print.Image")));
            this.btn_print.Location = new System.Drawing.Point(130, 23);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(121, 36);
            this.btn_print.TabIndex = 243;
            this.btn_print.Text = "طباعة التقرير";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 449);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(834, 27);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Size = new System.Drawing.Size(834, 49);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            // 
            // report_files_moved
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 476);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.dgv_moved);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "report_files_moved";
            this.Ribbon = this.ribbonControl1;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "تقرير حركة الملفات";
            this.Load += new System.EventHandler(this.report_files_moved_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox4)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_moved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox5)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupBox4;
        private System.Windows.Forms.DateTimePicker cmb_to_date;
        private System.Windows.Forms.DateTimePicker cmb_from_date;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private System.Windows.Forms.CheckBox chk_file_name;
        private System.Windows.Forms.CheckBox chk_box;
        internal System.Windows.Forms.TextBox txt_file_name;
        internal System.Windows.Forms.ComboBox cmb_boxes;
        internal System.Windows.Forms.ComboBox cmb_moved_type;
        private System.Windows.Forms.CheckBox chk_move_type;
        internal System.Windows.Forms.ComboBox cmb_branch;
        private System.Windows.Forms.CheckBox chk_branch;
        internal System.Windows.Forms.DataGridView dgv_moved;
        private DevExpress.XtraEditors.GroupControl groupBox5;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraEditors.SimpleButton btn_print;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
    }
}
