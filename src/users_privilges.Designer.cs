namespace ARCHIVE_SYS
{
    partial class users_privilges
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(users_privilges));
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.chk_return = new System.Windows.Forms.CheckBox();
            this.chk_search_all = new System.Windows.Forms.CheckBox();
            this.chk_search = new System.Windows.Forms.CheckBox();
            this.chk_conf = new System.Windows.Forms.CheckBox();
            this.chk_print = new System.Windows.Forms.CheckBox();
            this.chk_del = new System.Windows.Forms.CheckBox();
            this.chk_edit = new System.Windows.Forms.CheckBox();
            this.chk_add = new System.Windows.Forms.CheckBox();
            this.btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.dgv_forms = new System.Windows.Forms.DataGridView();
            this.txt_emp_id = new System.Windows.Forms.TextBox();
            this.txt_emp_name = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.btn_privReport = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_forms)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.groupBox1.Appearance.Options.UseBackColor = true;
            this.groupBox1.Controls.Add(this.chk_return);
            this.groupBox1.Controls.Add(this.chk_search_all);
            this.groupBox1.Controls.Add(this.chk_search);
            this.groupBox1.Controls.Add(this.chk_conf);
            this.groupBox1.Controls.Add(this.chk_print);
            this.groupBox1.Controls.Add(this.chk_del);
            this.groupBox1.Controls.Add(this.chk_edit);
            this.groupBox1.Controls.Add(this.chk_add);
            this.groupBox1.Location = new System.Drawing.Point(6, 538);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(547, 54);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.Text = "قائمة الصلاحيات";
            // 
            // chk_return
            // 
            this.chk_return.AccessibleName = "8";
            this.chk_return.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chk_return.Location = new System.Drawing.Point(13, 25);
            this.chk_return.Name = "chk_return";
            this.chk_return.Size = new System.Drawing.Size(58, 23);
            this.chk_return.TabIndex = 7;
            this.chk_return.Text = "ارجاع";
            this.chk_return.UseVisualStyleBackColor = true;
            // 
            // chk_search_all
            // 
            this.chk_search_all.AccessibleName = "5";
            this.chk_search_all.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chk_search_all.Location = new System.Drawing.Point(77, 25);
            this.chk_search_all.Name = "chk_search_all";
            this.chk_search_all.Size = new System.Drawing.Size(111, 23);
            this.chk_search_all.TabIndex = 6;
            this.chk_search_all.Text = "بحث في كل الفروع";
            this.chk_search_all.UseVisualStyleBackColor = true;
            // 
            // chk_search
            // 
            this.chk_search.AccessibleName = "6";
            this.chk_search.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chk_search.Location = new System.Drawing.Point(256, 25);
            this.chk_search.Name = "chk_search";
            this.chk_search.Size = new System.Drawing.Size(48, 23);
            this.chk_search.TabIndex = 5;
            this.chk_search.Text = "بحث";
            this.chk_search.UseVisualStyleBackColor = true;
            // 
            // chk_conf
            // 
            this.chk_conf.AccessibleName = "7";
            this.chk_conf.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chk_conf.Location = new System.Drawing.Point(194, 25);
            this.chk_conf.Name = "chk_conf";
            this.chk_conf.Size = new System.Drawing.Size(57, 23);
            this.chk_conf.TabIndex = 4;
            this.chk_conf.Text = "تحقيق";
            this.chk_conf.UseVisualStyleBackColor = true;
            // 
            // chk_print
            // 
            this.chk_print.AccessibleName = "4";
            this.chk_print.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chk_print.Location = new System.Drawing.Point(310, 25);
            this.chk_print.Name = "chk_print";
            this.chk_print.Size = new System.Drawing.Size(58, 23);
            this.chk_print.TabIndex = 3;
            this.chk_print.Text = "طباعة";
            this.chk_print.UseVisualStyleBackColor = true;
            // 
            // chk_del
            // 
            this.chk_del.AccessibleName = "2";
            this.chk_del.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chk_del.Location = new System.Drawing.Point(431, 25);
            this.chk_del.Name = "chk_del";
            this.chk_del.Size = new System.Drawing.Size(48, 23);
            this.chk_del.TabIndex = 2;
            this.chk_del.Text = "الغاء";
            this.chk_del.UseVisualStyleBackColor = true;
            // 
            // chk_edit
            // 
            this.chk_edit.AccessibleName = "3";
            this.chk_edit.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chk_edit.Location = new System.Drawing.Point(374, 25);
            this.chk_edit.Name = "chk_edit";
            this.chk_edit.Size = new System.Drawing.Size(52, 23);
            this.chk_edit.TabIndex = 1;
            this.chk_edit.Text = "تعديل";
            this.chk_edit.UseVisualStyleBackColor = true;
            // 
            // chk_add
            // 
            this.chk_add.AccessibleName = "1";
            this.chk_add.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chk_add.Location = new System.Drawing.Point(485, 25);
            this.chk_add.Name = "chk_add";
            this.chk_add.Size = new System.Drawing.Size(56, 23);
            this.chk_add.TabIndex = 0;
            this.chk_add.Text = "اضافة";
            this.chk_add.UseVisualStyleBackColor = true;
            // 
            // btn_ok
            // 
            this.btn_ok.Appearance.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_ok.Appearance.Options.UseFont = true;
            this.btn_ok.Image = ((System.Drawing.Image)(resources.GetObject("btn_ok.Image")));
            this.btn_ok.Location = new System.Drawing.Point(330, 597);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(81, 33);
            this.btn_ok.TabIndex = 3;
            this.btn_ok.Text = "حفظ";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_close
            // 
            this.btn_close.Appearance.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_close.Appearance.Options.UseFont = true;
            this.btn_close.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.Image")));
            this.btn_close.Location = new System.Drawing.Point(417, 597);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(83, 33);
            this.btn_close.TabIndex = 4;
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 635);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(565, 27);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Size = new System.Drawing.Size(565, 49);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            // 
            // dgv_forms
            // 
            this.dgv_forms.AllowUserToAddRows = false;
            this.dgv_forms.AllowUserToDeleteRows = false;
            this.dgv_forms.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_forms.BackgroundColor = System.Drawing.Color.Ivory;
            this.dgv_forms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_forms.Location = new System.Drawing.Point(6, 85);
            this.dgv_forms.Name = "dgv_forms";
            this.dgv_forms.ReadOnly = true;
            this.dgv_forms.RowHeadersWidth = 20;
            this.dgv_forms.Size = new System.Drawing.Size(547, 447);
            this.dgv_forms.TabIndex = 28;
            this.dgv_forms.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_forms_CellClick);
            // 
            // txt_emp_id
            // 
            this.txt_emp_id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_emp_id.Location = new System.Drawing.Point(59, 58);
            this.txt_emp_id.Name = "txt_emp_id";
            this.txt_emp_id.Size = new System.Drawing.Size(112, 20);
            this.txt_emp_id.TabIndex = 33;
            this.txt_emp_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_emp_id_KeyDown);
            // 
            // txt_emp_name
            // 
            this.txt_emp_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_emp_name.Location = new System.Drawing.Point(172, 58);
            this.txt_emp_name.Name = "txt_emp_name";
            this.txt_emp_name.Size = new System.Drawing.Size(381, 20);
            this.txt_emp_name.TabIndex = 32;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.label4.Location = new System.Drawing.Point(12, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 15);
            this.label4.TabIndex = 31;
            this.label4.Text = "المستخدم";
            // 
            // txt_search
            // 
            this.txt_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_search.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_search.ForeColor = System.Drawing.Color.DarkRed;
            this.txt_search.Location = new System.Drawing.Point(58, 604);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(163, 25);
            this.txt_search.TabIndex = 342;
            this.txt_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            // 
            // btn_search
            // 
            this.btn_search.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_search.Appearance.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_search.Appearance.Options.UseBackColor = true;
            this.btn_search.Appearance.Options.UseFont = true;
            this.btn_search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_search.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_search.Image = ((System.Drawing.Image)(resources.GetObject("btn_search.Image")));
            this.btn_search.Location = new System.Drawing.Point(23, 604);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(37, 25);
            this.btn_search.TabIndex = 341;
            this.btn_search.ToolTip = "بحث";
            // 
            // btn_privReport
            // 
            this.btn_privReport.Appearance.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_privReport.Appearance.Options.UseFont = true;
            this.btn_privReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_privReport.Location = new System.Drawing.Point(240, 597);
            this.btn_privReport.Name = "btn_privReport";
            this.btn_privReport.Size = new System.Drawing.Size(84, 33);
            this.btn_privReport.TabIndex = 364;
            this.btn_privReport.Text = "طباعة ";
            this.btn_privReport.Click += new System.EventHandler(this.btn_privReport_Click);
            // 
            // users_privilges
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 662);
            this.Controls.Add(this.btn_privReport);
            this.Controls.Add(this.txt_search);
            this.Controls.Add(this.btn_search);
            this.Controls.Add(this.txt_emp_id);
            this.Controls.Add(this.txt_emp_name);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dgv_forms);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "users_privilges";
            this.Ribbon = this.ribbonControl1;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "صلاحيات المستخدمين";
            this.Load += new System.EventHandler(this.users_privilges_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_forms)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.GroupControl groupBox1;
        private System.Windows.Forms.CheckBox chk_print;
        private System.Windows.Forms.CheckBox chk_del;
        private System.Windows.Forms.CheckBox chk_edit;
        private System.Windows.Forms.CheckBox chk_add;
        private DevExpress.XtraEditors.SimpleButton btn_ok;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private System.Windows.Forms.DataGridView dgv_forms;
        public System.Windows.Forms.TextBox txt_emp_id;
        public System.Windows.Forms.TextBox txt_emp_name;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_search;
        private DevExpress.XtraEditors.SimpleButton btn_search;
        private System.Windows.Forms.CheckBox chk_return;
        private System.Windows.Forms.CheckBox chk_search_all;
        private System.Windows.Forms.CheckBox chk_search;
        private System.Windows.Forms.CheckBox chk_conf;
        private DevExpress.XtraEditors.SimpleButton btn_privReport;
    }
}
