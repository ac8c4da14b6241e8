namespace ARCHIVE_SYS
{
    partial class observation_screen
    {
    
        private System.ComponentModel.IContainer components = null;

    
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

   
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(observation_screen));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
            this.cmb_users_name = new System.Windows.Forms.ComboBox();
            this.cmb_branch = new System.Windows.Forms.ComboBox();
            this.chk_branch = new System.Windows.Forms.CheckBox();
            this.chk_user_name = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new DevExpress.XtraEditors.GroupControl();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_print = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox4 = new DevExpress.XtraEditors.GroupControl();
            this.cmb_operation_type = new System.Windows.Forms.ComboBox();
            this.cmb_to_date = new System.Windows.Forms.DateTimePicker();
            this.chk_operation_type = new System.Windows.Forms.CheckBox();
            this.cmb_from_date = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dgv_users_observ = new System.Windows.Forms.DataGridView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox5)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox4)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_users_observ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.dgv_users_observ);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 49);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(740, 466);
            this.panel1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.groupBox2.Appearance.Options.UseBackColor = true;
            this.groupBox2.Controls.Add(this.cmb_users_name);
            this.groupBox2.Controls.Add(this.cmb_branch);
            this.groupBox2.Controls.Add(this.chk_branch);
            this.groupBox2.Controls.Add(this.chk_user_name);
            this.groupBox2.Location = new System.Drawing.Point(274, 73);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(454, 59);
            this.groupBox2.TabIndex = 91;
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // cmb_users_name
            // 
            this.cmb_users_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_users_name.Enabled = false;
            this.cmb_users_name.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmb_users_name.ForeColor = System.Drawing.Color.Blue;
            this.cmb_users_name.FormattingEnabled = true;
            this.cmb_users_name.Location = new System.Drawing.Point(11, 25);
            this.cmb_users_name.Name = "cmb_users_name";
            this.cmb_users_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_users_name.Size = new System.Drawing.Size(138, 23);
            this.cmb_users_name.TabIndex = 90;
            this.cmb_users_name.SelectedIndexChanged += new System.EventHandler(this.cmb_users_name_SelectedIndexChanged);
            // 
            // cmb_branch
            // 
            this.cmb_branch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_branch.Enabled = false;
            this.cmb_branch.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmb_branch.ForeColor = System.Drawing.Color.Blue;
            this.cmb_branch.FormattingEnabled = true;
            this.cmb_branch.Location = new System.Drawing.Point(233, 25);
            this.cmb_branch.Name = "cmb_branch";
            this.cmb_branch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_branch.Size = new System.Drawing.Size(151, 23);
            this.cmb_branch.TabIndex = 88;
            this.cmb_branch.SelectedIndexChanged += new System.EventHandler(this.cmb_branch_SelectedIndexChanged);
            // 
            // chk_branch
            // 
            this.chk_branch.AutoSize = true;
            this.chk_branch.Enabled = false;
            this.chk_branch.Font = new System.Drawing.Font("Times New Roman", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chk_branch.Location = new System.Drawing.Point(389, 27);
            this.chk_branch.Name = "chk_branch";
            this.chk_branch.Size = new System.Drawing.Size(49, 19);
            this.chk_branch.TabIndex = 89;
            this.chk_branch.Text = "الفرع";
            this.chk_branch.UseVisualStyleBackColor = true;
            this.chk_branch.CheckedChanged += new System.EventHandler(this.chk_branch_CheckedChanged);
            // 
            // chk_user_name
            // 
            this.chk_user_name.AutoSize = true;
            this.chk_user_name.Font = new System.Drawing.Font("Times New Roman", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chk_user_name.Location = new System.Drawing.Point(154, 27);
            this.chk_user_name.Name = "chk_user_name";
            this.chk_user_name.Size = new System.Drawing.Size(65, 19);
            this.chk_user_name.TabIndex = 84;
            this.chk_user_name.Text = "المستخدم";
            this.chk_user_name.UseVisualStyleBackColor = true;
            this.chk_user_name.CheckedChanged += new System.EventHandler(this.chk_user_name_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupBox5.Appearance.Options.UseBackColor = true;
            this.groupBox5.Controls.Add(this.btn_close);
            this.groupBox5.Controls.Add(this.btn_print);
            this.groupBox5.Location = new System.Drawing.Point(12, 73);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox5.Size = new System.Drawing.Size(256, 61);
            this.groupBox5.TabIndex = 89;
            // 
            // btn_close
            // 
            this.btn_close.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_close.Appearance.Options.UseFont = true;
            this.btn_close.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.Image")));
            this.btn_close.Location = new System.Drawing.Point(6, 22);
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
            this.btn_print.Location = new System.Drawing.Point(130, 22);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(121, 36);
            this.btn_print.TabIndex = 243;
            this.btn_print.Text = "طباعة التقرير";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.groupBox4.Appearance.Options.UseBackColor = true;
            this.groupBox4.Controls.Add(this.cmb_operation_type);
            this.groupBox4.Controls.Add(this.cmb_to_date);
            this.groupBox4.Controls.Add(this.chk_operation_type);
            this.groupBox4.Controls.Add(this.cmb_from_date);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Location = new System.Drawing.Point(12, 9);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox4.Size = new System.Drawing.Size(716, 58);
            this.groupBox4.TabIndex = 87;
            // 
            // cmb_operation_type
            // 
            this.cmb_operation_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_operation_type.Enabled = false;
            this.cmb_operation_type.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmb_operation_type.ForeColor = System.Drawing.Color.Blue;
            this.cmb_operation_type.FormattingEnabled = true;
            this.cmb_operation_type.Items.AddRange(new object[] {
            "اضافة",
            "تعديل",
            "نسخ",
            "نقل",
            "استخراج",
            "رفض",
            "قبول",
            "حذف",
            "استرجاع",
            "طباعة",
            "دخول النظام",
            "الخروج من النظام",
            "انشاء نسخة",
            "استرجاع"});
            this.cmb_operation_type.Location = new System.Drawing.Point(18, 26);
            this.cmb_operation_type.Name = "cmb_operation_type";
            this.cmb_operation_type.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_operation_type.Size = new System.Drawing.Size(133, 23);
            this.cmb_operation_type.TabIndex = 90;
            this.cmb_operation_type.SelectedIndexChanged += new System.EventHandler(this.cmb_operation_type_SelectedIndexChanged);
            // 
            // cmb_to_date
            // 
            this.cmb_to_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cmb_to_date.Location = new System.Drawing.Point(273, 28);
            this.cmb_to_date.Name = "cmb_to_date";
            this.cmb_to_date.ShowCheckBox = true;
            this.cmb_to_date.Size = new System.Drawing.Size(135, 20);
            this.cmb_to_date.TabIndex = 39;
            this.cmb_to_date.ValueChanged += new System.EventHandler(this.cmb_to_date_ValueChanged);
            // 
            // chk_operation_type
            // 
            this.chk_operation_type.AutoSize = true;
            this.chk_operation_type.Font = new System.Drawing.Font("Times New Roman", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chk_operation_type.Location = new System.Drawing.Point(158, 28);
            this.chk_operation_type.Name = "chk_operation_type";
            this.chk_operation_type.Size = new System.Drawing.Size(57, 19);
            this.chk_operation_type.TabIndex = 85;
            this.chk_operation_type.Text = "الإجراء";
            this.chk_operation_type.UseVisualStyleBackColor = true;
            this.chk_operation_type.CheckedChanged += new System.EventHandler(this.chk_operation_type_CheckedChanged);
            // 
            // cmb_from_date
            // 
            this.cmb_from_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cmb_from_date.Location = new System.Drawing.Point(495, 28);
            this.cmb_from_date.Name = "cmb_from_date";
            this.cmb_from_date.ShowCheckBox = true;
            this.cmb_from_date.Size = new System.Drawing.Size(129, 20);
            this.cmb_from_date.TabIndex = 38;
            this.cmb_from_date.ValueChanged += new System.EventHandler(this.cmb_from_date_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label4.Location = new System.Drawing.Point(634, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 15);
            this.label4.TabIndex = 37;
            this.label4.Text = "من تاريخ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label5.Location = new System.Drawing.Point(418, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 15);
            this.label5.TabIndex = 30;
            this.label5.Text = "الى تاريخ";
            // 
            // dgv_users_observ
            // 
            this.dgv_users_observ.AllowUserToAddRows = false;
            this.dgv_users_observ.AllowUserToDeleteRows = false;
            this.dgv_users_observ.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_users_observ.BackgroundColor = System.Drawing.Color.Beige;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_users_observ.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_users_observ.Location = new System.Drawing.Point(12, 138);
            this.dgv_users_observ.Name = "dgv_users_observ";
            this.dgv_users_observ.ReadOnly = true;
            this.dgv_users_observ.RowHeadersWidth = 20;
            this.dgv_users_observ.Size = new System.Drawing.Size(716, 292);
            this.dgv_users_observ.TabIndex = 11;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 484);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(740, 31);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Size = new System.Drawing.Size(740, 49);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            // 
            // observation_screen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 515);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "observation_screen";
            this.Ribbon = this.ribbonControl1;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "مراقبة الحركات";
            this.Load += new System.EventHandler(this.observation_screen_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox5)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox4)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_users_observ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgv_users_observ;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.GroupControl groupBox5;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraEditors.SimpleButton btn_print;
        private DevExpress.XtraEditors.GroupControl groupBox4;
        internal System.Windows.Forms.ComboBox cmb_operation_type;
        private System.Windows.Forms.DateTimePicker cmb_to_date;
        private System.Windows.Forms.CheckBox chk_operation_type;
        private System.Windows.Forms.DateTimePicker cmb_from_date;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chk_user_name;
        private DevExpress.XtraEditors.GroupControl groupBox2;
        internal System.Windows.Forms.ComboBox cmb_branch;
        private System.Windows.Forms.CheckBox chk_branch;
        internal System.Windows.Forms.ComboBox cmb_users_name;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
    }
}
