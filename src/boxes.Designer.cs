namespace ARCHIVE_SYS
{
    partial class boxes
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
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(boxes));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_barcode = new DevExpress.XtraEditors.SimpleButton();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.add = new DevExpress.XtraEditors.SimpleButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
            this.cmb_box_categ = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmb_date_creation = new System.Windows.Forms.DateTimePicker();
            this.cmb_box_location = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_box_eng_name = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_box_type = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cmb_boxType = new System.Windows.Forms.ComboBox();
            this.category_name = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_par_num = new System.Windows.Forms.TextBox();
            this.category_num = new System.Windows.Forms.TextBox();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.txt_cause_stoping = new System.Windows.Forms.TextBox();
            this.txt_stoping_person = new System.Windows.Forms.TextBox();
            this.check_deal_stoping = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmb_stoping_date = new System.Windows.Forms.DateTimePicker();
            this.barcode = new DevExpress.XtraEditors.GroupControl();
            this.logo = new System.Windows.Forms.PictureBox();
            this.txt_Title2 = new System.Windows.Forms.TextBox();
            this.txt_Title3 = new System.Windows.Forms.TextBox();
            this.txt_Title4 = new System.Windows.Forms.TextBox();
            this.txt_Title1 = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barcode)).BeginInit();
            this.barcode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.btn_barcode);
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.add);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 49);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(357, 386);
            this.panel1.TabIndex = 0;
            // 
            // btn_barcode
            // 
            this.btn_barcode.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_barcode.Appearance.Options.UseFont = true;
            this.btn_barcode.Image = ((System.Drawing.Image)(resources.GetObject("btn_barcode.Image")));
            this.btn_barcode.Location = new System.Drawing.Point(179, 318);
            this.btn_barcode.Name = "btn_barcode";
            this.btn_barcode.Size = new System.Drawing.Size(167, 34);
            this.btn_barcode.TabIndex = 244;
            this.btn_barcode.Text = "طباعة باركود البوكس";
            this.btn_barcode.Click += new System.EventHandler(this.btn_barcode_Click);
            // 
            // btn_close
            // 
            this.btn_close.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_close.Appearance.Options.UseFont = true;
            this.btn_close.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.Image")));
            this.btn_close.Location = new System.Drawing.Point(14, 318);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(74, 34);
            this.btn_close.TabIndex = 238;
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // add
            // 
            this.add.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.add.Appearance.Options.UseFont = true;
            this.add.Image = ((System.Drawing.Image)(resources.GetObject("add.Image")));
            this.add.Location = new System.Drawing.Point(97, 318);
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(76, 34);
            this.add.TabIndex = 9;
            this.add.Text = "حفظ";
            this.add.Click += new System.EventHandler(this.add_Click_1);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.groupBox2);
            this.panel5.Controls.Add(this.groupBox1);
            this.panel5.Controls.Add(this.barcode);
            this.panel5.Location = new System.Drawing.Point(14, 12);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(332, 300);
            this.panel5.TabIndex = 17;
            this.panel5.Paint += new System.Windows.Forms.PaintEventHandler(this.panel5_Paint);
            // 
            // groupBox2
            // 
            this.groupBox2.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.groupBox2.Appearance.Options.UseBackColor = true;
            this.groupBox2.Controls.Add(this.cmb_box_categ);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.cmb_date_creation);
            this.groupBox2.Controls.Add(this.cmb_box_location);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txt_box_eng_name);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.cmb_box_type);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.cmb_boxType);
            this.groupBox2.Controls.Add(this.category_name);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txt_par_num);
            this.groupBox2.Controls.Add(this.category_num);
            this.groupBox2.Location = new System.Drawing.Point(10, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(312, 195);
            this.groupBox2.TabIndex = 38;
            // 
            // cmb_box_categ
            // 
            this.cmb_box_categ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_box_categ.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_box_categ.FormattingEnabled = true;
            this.cmb_box_categ.Location = new System.Drawing.Point(6, 83);
            this.cmb_box_categ.Name = "cmb_box_categ";
            this.cmb_box_categ.Size = new System.Drawing.Size(234, 21);
            this.cmb_box_categ.TabIndex = 31;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label12.Location = new System.Drawing.Point(242, 85);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 15);
            this.label12.TabIndex = 30;
            this.label12.Text = "نو ع البوكس";
            // 
            // cmb_date_creation
            // 
            this.cmb_date_creation.CustomFormat = "dd/MM/yyyy";
            this.cmb_date_creation.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_date_creation.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cmb_date_creation.Location = new System.Drawing.Point(6, 134);
            this.cmb_date_creation.Name = "cmb_date_creation";
            this.cmb_date_creation.Size = new System.Drawing.Size(137, 20);
            this.cmb_date_creation.TabIndex = 3;
            // 
            // cmb_box_location
            // 
            this.cmb_box_location.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_box_location.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_box_location.FormattingEnabled = true;
            this.cmb_box_location.Location = new System.Drawing.Point(6, 159);
            this.cmb_box_location.Name = "cmb_box_location";
            this.cmb_box_location.Size = new System.Drawing.Size(137, 21);
            this.cmb_box_location.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label6.Location = new System.Drawing.Point(84, 110);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 15);
            this.label6.TabIndex = 26;
            this.label6.Text = "نو ع البوكس";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label4.Location = new System.Drawing.Point(148, 161);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 15);
            this.label4.TabIndex = 23;
            this.label4.Text = "الموقع لفعلي للبوكس";
            // 
            // txt_box_eng_name
            // 
            this.txt_box_eng_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_box_eng_name.Location = new System.Drawing.Point(6, 60);
            this.txt_box_eng_name.Name = "txt_box_eng_name";
            this.txt_box_eng_name.Size = new System.Drawing.Size(234, 20);
            this.txt_box_eng_name.TabIndex = 27;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label3.Location = new System.Drawing.Point(150, 137);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 15);
            this.label3.TabIndex = 21;
            this.label3.Text = "تاريخ انشاء البوكس";
            // 
            // cmb_box_type
            // 
            this.cmb_box_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_box_type.FormattingEnabled = true;
            this.cmb_box_type.Items.AddRange(new object[] {
            "رئيسي",
            "فرعي"});
            this.cmb_box_type.Location = new System.Drawing.Point(6, 107);
            this.cmb_box_type.Name = "cmb_box_type";
            this.cmb_box_type.Size = new System.Drawing.Size(75, 21);
            this.cmb_box_type.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(243, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 15);
            this.label1.TabIndex = 20;
            this.label1.Text = "نوع الأرشيف";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label11.Location = new System.Drawing.Point(243, 61);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 15);
            this.label11.TabIndex = 28;
            this.label11.Text = "الإسم الأجنبي";
            // 
            // cmb_boxType
            // 
            this.cmb_boxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_boxType.FormattingEnabled = true;
            this.cmb_boxType.Items.AddRange(new object[] {
            "داخلي",
            "خارجي"});
            this.cmb_boxType.Location = new System.Drawing.Point(153, 107);
            this.cmb_boxType.Name = "cmb_boxType";
            this.cmb_boxType.Size = new System.Drawing.Size(87, 21);
            this.cmb_boxType.TabIndex = 0;
            // 
            // category_name
            // 
            this.category_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.category_name.Location = new System.Drawing.Point(6, 37);
            this.category_name.Name = "category_name";
            this.category_name.Size = new System.Drawing.Size(234, 20);
            this.category_name.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label10.Location = new System.Drawing.Point(243, 38);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 15);
            this.label10.TabIndex = 13;
            this.label10.Text = "اسم البوكس";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label9.Location = new System.Drawing.Point(241, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 15);
            this.label9.TabIndex = 11;
            this.label9.Text = "رقم البوكس";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label5.Location = new System.Drawing.Point(102, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 15);
            this.label5.TabIndex = 20;
            this.label5.Text = "رقم الأب";
            // 
            // txt_par_num
            // 
            this.txt_par_num.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_par_num.Enabled = false;
            this.txt_par_num.Location = new System.Drawing.Point(6, 12);
            this.txt_par_num.Name = "txt_par_num";
            this.txt_par_num.Size = new System.Drawing.Size(93, 20);
            this.txt_par_num.TabIndex = 24;
            // 
            // category_num
            // 
            this.category_num.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.category_num.Enabled = false;
            this.category_num.Location = new System.Drawing.Point(150, 12);
            this.category_num.Name = "category_num";
            this.category_num.Size = new System.Drawing.Size(90, 20);
            this.category_num.TabIndex = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Appearance.Options.UseBackColor = true;
            this.groupBox1.Controls.Add(this.txt_cause_stoping);
            this.groupBox1.Controls.Add(this.txt_stoping_person);
            this.groupBox1.Controls.Add(this.check_deal_stoping);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cmb_stoping_date);
            this.groupBox1.Location = new System.Drawing.Point(25, 211);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(279, 87);
            this.groupBox1.TabIndex = 34;
            // 
            // txt_cause_stoping
            // 
            this.txt_cause_stoping.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_cause_stoping.Location = new System.Drawing.Point(9, 37);
            this.txt_cause_stoping.Name = "txt_cause_stoping";
            this.txt_cause_stoping.Size = new System.Drawing.Size(179, 20);
            this.txt_cause_stoping.TabIndex = 6;
            // 
            // txt_stoping_person
            // 
            this.txt_stoping_person.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_stoping_person.Location = new System.Drawing.Point(9, 61);
            this.txt_stoping_person.Name = "txt_stoping_person";
            this.txt_stoping_person.Size = new System.Drawing.Size(179, 20);
            this.txt_stoping_person.TabIndex = 8;
            // 
            // check_deal_stoping
            // 
            this.check_deal_stoping.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.check_deal_stoping.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.check_deal_stoping.Location = new System.Drawing.Point(187, 14);
            this.check_deal_stoping.Name = "check_deal_stoping";
            this.check_deal_stoping.Size = new System.Drawing.Size(85, 19);
            this.check_deal_stoping.TabIndex = 5;
            this.check_deal_stoping.Text = "ايقاف التعامل                            ";
            this.check_deal_stoping.UseVisualStyleBackColor = false;
            this.check_deal_stoping.CheckedChanged += new System.EventHandler(this.check_deal_stoping_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label8.Location = new System.Drawing.Point(192, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 15);
            this.label8.TabIndex = 33;
            this.label8.Text = "الشخص الموقف";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label2.Location = new System.Drawing.Point(193, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 15);
            this.label2.TabIndex = 29;
            this.label2.Text = "سبب الإيقاف";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label7.Location = new System.Drawing.Point(113, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 15);
            this.label7.TabIndex = 31;
            this.label7.Text = "تاريخ الإيقاف";
            // 
            // cmb_stoping_date
            // 
            this.cmb_stoping_date.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_stoping_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cmb_stoping_date.Location = new System.Drawing.Point(9, 12);
            this.cmb_stoping_date.Name = "cmb_stoping_date";
            this.cmb_stoping_date.Size = new System.Drawing.Size(100, 20);
            this.cmb_stoping_date.TabIndex = 7;
            // 
            // barcode
            // 
            this.barcode.Controls.Add(this.logo);
            this.barcode.Controls.Add(this.txt_Title2);
            this.barcode.Controls.Add(this.txt_Title3);
            this.barcode.Controls.Add(this.txt_Title4);
            this.barcode.Controls.Add(this.txt_Title1);
            this.barcode.Controls.Add(this.pictureBox1);
            this.barcode.Location = new System.Drawing.Point(66, 209);
            this.barcode.Name = "barcode";
            this.barcode.Size = new System.Drawing.Size(212, 154);
            this.barcode.TabIndex = 37;
            this.barcode.Visible = false;
            // 
            // logo
            // 
            this.logo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.logo.Location = new System.Drawing.Point(8, 13);
            this.logo.Name = "logo";
            this.logo.Size = new System.Drawing.Size(35, 24);
            this.logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logo.TabIndex = 5;
            this.logo.TabStop = false;
            // 
            // txt_Title2
            // 
            this.txt_Title2.BackColor = System.Drawing.Color.White;
            this.txt_Title2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Title2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txt_Title2.Location = new System.Drawing.Point(8, 36);
            this.txt_Title2.Name = "txt_Title2";
            this.txt_Title2.Size = new System.Drawing.Size(194, 24);
            this.txt_Title2.TabIndex = 4;
            this.txt_Title2.Text = "فرع صنعاء";
            this.txt_Title2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Title3
            // 
            this.txt_Title3.BackColor = System.Drawing.Color.White;
            this.txt_Title3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Title3.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txt_Title3.Location = new System.Drawing.Point(8, 59);
            this.txt_Title3.Name = "txt_Title3";
            this.txt_Title3.Size = new System.Drawing.Size(194, 24);
            this.txt_Title3.TabIndex = 3;
            this.txt_Title3.Text = "المناقصات والمزايدات";
            this.txt_Title3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Title4
            // 
            this.txt_Title4.BackColor = System.Drawing.Color.White;
            this.txt_Title4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Title4.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txt_Title4.Location = new System.Drawing.Point(8, 82);
            this.txt_Title4.Name = "txt_Title4";
            this.txt_Title4.Size = new System.Drawing.Size(194, 24);
            this.txt_Title4.TabIndex = 2;
            this.txt_Title4.Text = "عنوان المشروع";
            this.txt_Title4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Title1
            // 
            this.txt_Title1.BackColor = System.Drawing.Color.White;
            this.txt_Title1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Title1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txt_Title1.Location = new System.Drawing.Point(43, 13);
            this.txt_Title1.Name = "txt_Title1";
            this.txt_Title1.Size = new System.Drawing.Size(159, 24);
            this.txt_Title1.TabIndex = 1;
            this.txt_Title1.Text = "اسم الشركة";
            this.txt_Title1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(8, 107);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(194, 40);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 408);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(357, 27);
            // 
            // ribbonControl1
            // 
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Size = new System.Drawing.Size(357, 49);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            // 
            // boxes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 435);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "boxes";
            this.Ribbon = this.ribbonControl1;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "واجهة البوكسات";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sections_FormClosing);
            this.Load += new System.EventHandler(this.file_category_Load);
            this.panel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barcode)).EndInit();
            this.barcode.ResumeLayout(false);
            this.barcode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox category_name;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox category_num;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb_boxType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmb_box_location;
        private System.Windows.Forms.DateTimePicker cmb_date_creation;
        private System.Windows.Forms.TextBox txt_par_num;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmb_box_type;
        private System.Windows.Forms.TextBox txt_stoping_person;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker cmb_stoping_date;
        private System.Windows.Forms.TextBox txt_cause_stoping;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox check_deal_stoping;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private System.Windows.Forms.PrintDialog printDialog1;
        public  DevExpress.XtraEditors.GroupControl barcode;
        private System.Windows.Forms.PictureBox logo;
        private System.Windows.Forms.TextBox txt_Title2;
        private System.Windows.Forms.TextBox txt_Title3;
        private System.Windows.Forms.TextBox txt_Title4;
        private System.Windows.Forms.TextBox txt_Title1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.GroupControl groupBox2;
        private DevExpress.XtraEditors.SimpleButton add;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraEditors.SimpleButton btn_barcode;
        private System.Windows.Forms.TextBox txt_box_eng_name;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private System.Windows.Forms.ComboBox cmb_box_categ;
        private System.Windows.Forms.Label label12;
    }
}
