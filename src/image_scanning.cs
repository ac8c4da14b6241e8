/*
 * Gathers the documents of one archive file before they are stored. Each chosen file is copied
 * into a private temp work folder and listed in docs. The hidden work_path column points at that
 * copy, and straightening and merging replace it with their output. Straighten and the two merges
 * act on the grid's current row and pick their behaviour from the index chosen in cmb_doc_kind.
 * Save reads the work_path of every row and inserts one arch_documents row for each, and closing
 * the form deletes the work folder with everything in it.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ARCHIVE_SYS.DAL;

namespace ARCHIVE_SYS
{
    /// <summary>
    /// Attaches document images (the scanner's output: image or PDF files) to a file. Each chosen
    /// file is copied to a work folder and listed; an ID card or passport image can be straightened
    /// and sized, two listed images merged, and حفظ stores every listed document as a row of
    /// arch_documents (doc_data = base64 of the bytes, ref_no = a new guid).
    /// </summary>
    public class image_scanning : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        System.Windows.Forms.Panel panel5;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.TextBox txt_file_id;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.TextBox txt_file_name;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.TextBox txt_cust_name;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.TextBox txt_ID_no;
        System.Windows.Forms.Label label5;
        System.Windows.Forms.TextBox txt_cust_phone;
        System.Windows.Forms.Panel panel2;
        System.Windows.Forms.Label label6;
        System.Windows.Forms.ComboBox cmb_doc_kind;
        private DevExpress.XtraEditors.SimpleButton btn_browse;
        private DevExpress.XtraEditors.SimpleButton btn_straighten;
        private DevExpress.XtraEditors.SimpleButton btn_merge_back;
        private DevExpress.XtraEditors.SimpleButton btn_merge_doc;
        System.Windows.Forms.DataGridView dgv_docs;
        System.Windows.Forms.PictureBox picb_doc;
        System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btn_new;
        private DevExpress.XtraEditors.SimpleButton btn_save;
        private DevExpress.XtraEditors.SimpleButton btn_delete;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;

        ARCHIVE_SYS.DAL.dataAccess access = new ARCHIVE_SYS.DAL.dataAccess();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// file_id, file_name and financial_doc_id are written into every saved row, and the
        /// customer values are only shown in read-only boxes.
        /// </summary>
        string file_id, operation, financial_doc_id, ref_no, file_name, cust_id, cust_name, ID_no, cust_phone;
        /// <summary>
        /// Each form instance gets its own subfolder named by a new guid, so two open forms never
        /// share copies. Load creates it and FormClosed deletes it.
        /// </summary>
        string work_folder;
        // The listed documents: the name and extension stored, the kind, the chosen file and the
        // image that is stored (the chosen file's copy, or what straightening or merging made).
        DataTable docs = new DataTable();

        public image_scanning(string file_id, string operation, string doc_no, string financial_doc_id, string ref_no, string file_name, string cust_id, string cust_name, string ID_no, string cust_phone)
        {
            InitializeComponent();
            this.file_id = file_id;
            this.operation = operation;
            this.financial_doc_id = financial_doc_id;
            this.ref_no = ref_no;
            this.file_name = file_name;
            this.cust_id = cust_id;
            this.cust_name = cust_name;
            this.ID_no = ID_no;
            this.cust_phone = cust_phone;
            work_folder = Path.Combine(Path.GetTempPath(), "ARCHIVE_SYS_scan", access.get_guid());
            // The column order matters: Load hides and locks columns by index 1-4. Only column 0,
            // the name, stays editable so the user can rename a document before saving.
            docs.Columns.Add("اسم_المرفق");
            docs.Columns.Add("الأمتداد");
            docs.Columns.Add("نوع_الصورة");
            docs.Columns.Add("doc_path");
            docs.Columns.Add("work_path");
        }

        private void image_scanning_Load(object sender, EventArgs e)
        {
            txt_file_id.Text = file_id;
            txt_file_name.Text = file_name;
            txt_cust_name.Text = cust_name;
            txt_ID_no.Text = ID_no;
            txt_cust_phone.Text = cust_phone;
            // The four kinds are referred to by index 0-3 in the order added in
            // InitializeComponent, both here and in the straighten and merge code.
            cmb_doc_kind.SelectedIndex = 0;
            Directory.CreateDirectory(work_folder);
            dgv_docs.DataSource = docs;
            // The grid itself is not read-only, so locking the extension and kind columns and
            // hiding both paths leaves only the name editable.
            dgv_docs.Columns[1].ReadOnly = true;
            dgv_docs.Columns[2].ReadOnly = true;
            dgv_docs.Columns[3].Visible = false;
            dgv_docs.Columns[4].Visible = false;
        }

        private void btn_browse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Multiselect = true;
            dialog.Filter = "الصور وملفات PDF|*.jpg;*.jpeg;*.png;*.bmp;*.tif;*.tiff;*.pdf|كل الملفات|*.*";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                add_files(dialog.FileNames);
            }
        }

        // Lists the chosen files, each copied to the work folder so that the croppers, which
        // write beside their input (PassportCropper even over it), never touch the scan itself.
        private void add_files(string[] paths)
        {
            foreach (string path in paths)
            {
                // The guid prefix keeps two same-named files from different folders from
                // overwriting each other's copy, and overwrite=true cannot then hit an earlier
                // copy.
                string copy = Path.Combine(work_folder, access.get_guid() + "_" + Path.GetFileName(path));
                File.Copy(path, copy, true);
                // doc_path keeps the original location, which is saved as is, and work_path the
                // copy. The kind recorded is whatever the combo box shows at the moment of adding.
                docs.Rows.Add(Path.GetFileNameWithoutExtension(path), Path.GetExtension(path), cmb_doc_kind.Text, path, copy);
            }
            if (dgv_docs.Rows.Count > 0)
            {
                // Makes the last added row current and shows it.
                dgv_docs.CurrentCell = dgv_docs.Rows[dgv_docs.Rows.Count - 1].Cells[0];
                show_current();
            }
        }

        private void show_current()
        {
            // Cleared first, so an empty grid or a PDF row leaves the picture empty.
            picb_doc.Image = null;
            if (dgv_docs.CurrentRow == null) return;
            string path = dgv_docs.CurrentRow.Cells["work_path"].Value.ToString();
            if (is_pdf(path)) return;
            // The bytes are read into memory and copied into a new Bitmap, so no lock stays on the
            // file. This lets the croppers later write over it and lets FormClosed delete the
            // folder.
            using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(path)))
            {
                picb_doc.Image = new Bitmap(Image.FromStream(stream));
            }
        }

        private static bool is_pdf(string path)
        {
            // ToLower makes ".PDF" count as well.
            return Path.GetExtension(path).ToLower() == ".pdf";
        }

        private void dgv_docs_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            show_current();
        }

        // The current row's image becomes the stored one, with its extension.
        private void set_current(string path, string kind)
        {
            // Takes the grid row's index as the index into docs, which the grid is bound to.
            DataRow row = docs.Rows[dgv_docs.CurrentRow.Index];
            row["work_path"] = path;
            // The extension is refreshed because the output may differ in format. A .png card that
            // is resized becomes .jpg, and this column is saved as doc_type.
            row["الأمتداد"] = Path.GetExtension(path);
            row["نوع_الصورة"] = kind;
            show_current();
        }

        // A copy of the image at the given size, as JPEG beside it.
        private static string resize(string path, int width, int height)
        {
            // For an input abc.png with width 1000 and height 600, this writes abc_1000x600.jpg in
            // the same folder.
            string output = Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + "_" + width + "x" + height + ".jpg");
            // Image.FromFile keeps the file open until disposed; the using blocks release both
            // images before the path is returned.
            using (Image source = Image.FromFile(path))
            using (Bitmap sized = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(sized))
                {
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    // Stretches to exactly width x height without keeping the aspect ratio.
                    g.DrawImage(source, 0, 0, width, height);
                }
                sized.Save(output, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            return output;
        }

        // Straightens the current image as the chosen kind: a card is cropped and sized to
        // Program.width_pixel x height_pixel, a page sized to Program.w_pixel x h_pixel, a passport
        // cropped. The croppers tell the user themselves when they find nothing.
        private void btn_straighten_Click(object sender, EventArgs e)
        {
            if (dgv_docs.CurrentRow == null)
            {
                MessageBox.Show("يرجى اختيار صورة");
                return;
            }
            string path = dgv_docs.CurrentRow.Cells["work_path"].Value.ToString();
            if (is_pdf(path))
            {
                MessageBox.Show("لا يمكن تقويم ملف PDF");
                return;
            }
            string kind = cmb_doc_kind.Text;
            // Index 0 (document) is only resized to the page size, with no cropping.
            if (cmb_doc_kind.SelectedIndex == 0)
            {
                set_current(resize(path, Program.w_pixel, Program.h_pixel), kind);
            }
            else if (cmb_doc_kind.SelectedIndex == 1)
            {
                string card = DocumentCropper.AutoCropCard(path);
                // Only a path different from the input counts as a found card; otherwise the row
                // is left unchanged.
                if (card != path)
                    set_current(resize(card, Program.width_pixel, Program.height_pixel), kind);
            }
            else if (cmb_doc_kind.SelectedIndex == 2)
            {
                string passport = DocumentCropper.AutoCropPassport(path);
                if (passport != path)
                    set_current(passport, kind);
            }
            else
            {
                // Index 3 takes the result unconditionally. If it is the same path overwritten,
                // set_current still reloads the picture.
                set_current(PassportCropper.AutoCropPassportDataPage(path), kind);
            }
        }

        // Merges the current image with the next listed one, which leaves the list.
        private void merge_with_next(Func<string, string, string> merge, string kind)
        {
            // Needs both a current row and a row after it. With three rows and the last one
            // current (index 2), the merge is refused.
            if (dgv_docs.CurrentRow == null || dgv_docs.CurrentRow.Index + 1 >= docs.Rows.Count)
            {
                MessageBox.Show("يرجى اختيار صورة تليها الصورة المراد دمجها");
                return;
            }
            int index = dgv_docs.CurrentRow.Index;
            string first = docs.Rows[index]["work_path"].ToString();
            string second = docs.Rows[index + 1]["work_path"].ToString();
            if (is_pdf(first) || is_pdf(second))
            {
                MessageBox.Show("لا يمكن دمج ملف PDF");
                return;
            }
            string merged = merge(first, second);
            // null means the merge failed. The button's lambda returns null after showing the
            // error, and the list stays as it was.
            if (merged == null) return;
            // Removing the row after index leaves index pointing at the first image, which then
            // receives the merged result.
            docs.Rows.RemoveAt(index + 1);
            // Resets the current cell because removing a row can move the grid's current row.
            dgv_docs.CurrentCell = dgv_docs.Rows[index].Cells[0];
            set_current(merged, kind);
        }

        // The current image is an ID card's front, the next one its back.
        private void btn_merge_back_Click(object sender, EventArgs e)
        {
            // The merged row is always recorded with kind Items[1], whatever the combo box shows.
            merge_with_next((front, back) =>
            {
                try
                {
                    return DocumentCropper.MergeCardFrontBack(front, back);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return null;
                }
            }, cmb_doc_kind.Items[1].ToString());
        }

        // The shown image (e.g. a straightened card) goes above the next one, a scanned page.
        private void btn_merge_doc_Click(object sender, EventArgs e)
        {
            // Merges picb_doc.Image, the picture show_current loaded for the current row, and
            // ignores the lambda's first path. The result is recorded with kind Items[0].
            merge_with_next((shown, page) => DocumentCropper.MergePictureBoxWithScannedDocument(picb_doc.Image, page, ""), cmb_doc_kind.Items[0].ToString());
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            // Only the list is cleared; the copies stay in the work folder until the form closes.
            docs.Rows.Clear();
            picb_doc.Image = null;
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (dgv_docs.CurrentRow != null)
            {
                // The removed row's copy stays on disk until the folder is deleted on close.
                docs.Rows.RemoveAt(dgv_docs.CurrentRow.Index);
                show_current();
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Commits a name still being edited in the grid before the checks read it.
            dgv_docs.EndEdit();
            if (docs.Rows.Count == 0)
            {
                MessageBox.Show("يرجى اختيار الملفات");
                return;
            }
            foreach (DataRow row in docs.Rows)
            {
                // Every name is checked before any insert, so one blank name stops the save with
                // nothing stored.
                if (row["اسم_المرفق"].ToString().Trim() == "")
                {
                    MessageBox.Show("بعض القيم فارغة يرجى ملئ الحقول");
                    return;
                }
            }
            foreach (DataRow row in docs.Rows)
            {
                // The next doc_no is read again for each row. With a current max of 40, two rows
                // get 41 and 42.
                string doc_no = access.SelectData("select nvl(max(doc_no),0)+1 from arch_documents").Rows[0][0].ToString();
                // Stores the work copy, which may be straightened or merged, while doc_path
                // records the original file.
                string doc_data = Convert.ToBase64String(File.ReadAllBytes(row["work_path"].ToString()));
                // Each row gets is_arch 0, the time as text, the signed-in user's id and a fresh
                // guid as ref_no.
                access.ExecData("insert into arch_documents(doc_no,Name,doc_archive_date,doc_type,doc_path,doc_data,file_no,UserID,file_name,ref_no,is_arch,financial_doc_id) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,0,@p10)",
                    doc_no, row["اسم_المرفق"].ToString().Trim(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), row["الأمتداد"].ToString(), row["doc_path"].ToString(), doc_data,
                    file_id, ARCHIVE_SYS.Properties.Settings.Default.user_id, file_name, access.get_guid(), financial_doc_id);
                // Each row is traced with its own doc_no.
                access.Tracing(this.Text, "اضافة", "اضافة مرفق", doc_no);
            }
            MessageBox.Show("تمت الإضافة بنجاح");
            // OK tells the form's opener that documents were stored.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void image_scanning_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The shown image is cleared before the folder is deleted. Errors from the delete are
            // swallowed so closing always completes.
            picb_doc.Image = null;
            try
            {
                Directory.Delete(work_folder, true);
            }
            catch
            {
            }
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
        /// Builds each caption label with the shared font and colour, placed at the given point.
        /// </summary>
        private static System.Windows.Forms.Label NewLabel(string name, string text, int x, int y)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.AutoSize = true;
            label.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            label.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            label.Location = new System.Drawing.Point(x, y);
            label.Name = name;
            label.Text = text;
            return label;
        }

        /// <summary>
        /// Header boxes are read-only because they only show the values passed to the constructor.
        /// </summary>
        private static System.Windows.Forms.TextBox NewTextBox(string name, int x, int y, int width)
        {
            System.Windows.Forms.TextBox box = new System.Windows.Forms.TextBox();
            box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            box.Location = new System.Drawing.Point(x, y);
            box.Name = name;
            box.ReadOnly = true;
            box.Size = new System.Drawing.Size(width, 20);
            return box;
        }

        /// <summary>
        /// Every button sits 5 pixels from the top of its panel, with the shared font and height
        /// 34.
        /// </summary>
        private static DevExpress.XtraEditors.SimpleButton NewButton(string name, string text, int x, int width, System.Drawing.Image image)
        {
            DevExpress.XtraEditors.SimpleButton button = new DevExpress.XtraEditors.SimpleButton();
            button.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            button.Appearance.Options.UseFont = true;
            button.Image = image;
            button.Location = new System.Drawing.Point(x, 5);
            button.Name = name;
            button.Size = new System.Drawing.Size(width, 34);
            button.Text = text;
            return button;
        }

        private void InitializeComponent()
        {
            this.panel5 = new System.Windows.Forms.Panel();
            this.label1 = NewLabel("label1", "رقم العملية", 760, 10);
            this.txt_file_id = NewTextBox("txt_file_id", 650, 8, 100);
            this.label2 = NewLabel("label2", "اسم العملية", 560, 10);
            this.txt_file_name = NewTextBox("txt_file_name", 250, 8, 300);
            this.label3 = NewLabel("label3", "اسم العميل", 760, 36);
            this.txt_cust_name = NewTextBox("txt_cust_name", 450, 34, 300);
            this.label4 = NewLabel("label4", "رقم الهوية", 360, 36);
            this.txt_ID_no = NewTextBox("txt_ID_no", 200, 34, 150);
            this.label5 = NewLabel("label5", "الهاتف", 140, 36);
            this.txt_cust_phone = NewTextBox("txt_cust_phone", 8, 34, 125);
            this.panel2 = new System.Windows.Forms.Panel();
            this.label6 = NewLabel("label6", "نوع الصورة", 760, 14);
            this.cmb_doc_kind = new System.Windows.Forms.ComboBox();
            this.btn_browse = NewButton("btn_browse", "اختيار الملفات", 485, 120, global::ARCHIVE_SYS.Properties.Resources.folder_orange_open_icon);
            this.btn_straighten = NewButton("btn_straighten", "تقويم الصورة", 360, 120, global::ARCHIVE_SYS.Properties.Resources.lookup_reference_16x16);
            this.btn_merge_back = NewButton("btn_merge_back", "دمج مع الوجه الخلفي", 195, 160, null);
            this.btn_merge_doc = NewButton("btn_merge_doc", "دمج مع المستند التالي", 30, 160, null);
            this.dgv_docs = new System.Windows.Forms.DataGridView();
            this.picb_doc = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_close = NewButton("btn_close", "اغلاق", 9, 74, global::ARCHIVE_SYS.Properties.Resources.iconfinder_Cancel_27836);
            this.btn_delete = NewButton("btn_delete", "حذف", 86, 73, global::ARCHIVE_SYS.Properties.Resources.delete);
            this.btn_save = NewButton("btn_save", "حفظ", 163, 74, global::ARCHIVE_SYS.Properties.Resources.iconfinder_Accept_85350);
            this.btn_new = NewButton("btn_new", "جديد", 241, 73, global::ARCHIVE_SYS.Properties.Resources.open2_32x32);
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_docs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picb_doc)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.txt_file_id);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.txt_file_name);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.txt_cust_name);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.txt_ID_no);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.txt_cust_phone);
            this.panel5.Location = new System.Drawing.Point(9, 54);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(836, 62);
            this.panel5.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.cmb_doc_kind);
            this.panel2.Controls.Add(this.btn_browse);
            this.panel2.Controls.Add(this.btn_straighten);
            this.panel2.Controls.Add(this.btn_merge_back);
            this.panel2.Controls.Add(this.btn_merge_doc);
            this.panel2.Location = new System.Drawing.Point(9, 122);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(836, 47);
            this.panel2.TabIndex = 1;
            // 
            // cmb_doc_kind
            // 
            this.cmb_doc_kind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_doc_kind.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmb_doc_kind.Items.AddRange(new object[] {
            "مستند",
            "بطاقة شخصية",
            "جواز سفر",
            "صفحة بيانات الجواز"});
            this.cmb_doc_kind.Location = new System.Drawing.Point(610, 11);
            this.cmb_doc_kind.Name = "cmb_doc_kind";
            this.cmb_doc_kind.Size = new System.Drawing.Size(140, 23);
            this.cmb_doc_kind.TabIndex = 0;
            this.btn_browse.Click += new System.EventHandler(this.btn_browse_Click);
            this.btn_straighten.Click += new System.EventHandler(this.btn_straighten_Click);
            this.btn_merge_back.Click += new System.EventHandler(this.btn_merge_back_Click);
            this.btn_merge_doc.Click += new System.EventHandler(this.btn_merge_doc_Click);
            // 
            // dgv_docs
            // 
            this.dgv_docs.AllowUserToAddRows = false;
            this.dgv_docs.AllowUserToDeleteRows = false;
            this.dgv_docs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_docs.BackgroundColor = System.Drawing.Color.Ivory;
            this.dgv_docs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_docs.Location = new System.Drawing.Point(445, 175);
            this.dgv_docs.MultiSelect = false;
            this.dgv_docs.Name = "dgv_docs";
            this.dgv_docs.RowHeadersWidth = 20;
            this.dgv_docs.Size = new System.Drawing.Size(400, 340);
            this.dgv_docs.TabIndex = 2;
            this.dgv_docs.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_docs_CellClick);
            // 
            // picb_doc
            // 
            this.picb_doc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picb_doc.Location = new System.Drawing.Point(9, 175);
            this.picb_doc.Name = "picb_doc";
            this.picb_doc.Size = new System.Drawing.Size(430, 340);
            this.picb_doc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picb_doc.TabIndex = 3;
            this.picb_doc.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_delete);
            this.panel1.Controls.Add(this.btn_save);
            this.panel1.Controls.Add(this.btn_new);
            this.panel1.Location = new System.Drawing.Point(9, 521);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(836, 47);
            this.panel1.TabIndex = 4;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 575);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(854, 27);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Size = new System.Drawing.Size(854, 49);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            // 
            // image_scanning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 602);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.picb_doc);
            this.Controls.Add(this.dgv_docs);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "image_scanning";
            this.Ribbon = this.ribbonControl1;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "ادراج المرفقات";
            this.Load += new System.EventHandler(this.image_scanning_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.image_scanning_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_docs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picb_doc)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
