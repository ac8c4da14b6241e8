/*
 * Lists the attachments of one file and financial document from arch_documents in a grid, with a
 * checkbox column added after the seven query columns. Load fills the grid and reads the file and
 * box details. Typing in the search box re-queries by attachment name and rebinds the grid.
 * Extraction writes each checked attachment to the chosen folder or to a default one, then logs
 * one row in arch_moved. It uses file_state and box_id, which Load must set first. Double-clicking
 * a row writes that attachment next to the program and opens it.
 */
#pragma warning disable CS0108
using ARCHIVE_SYS.DAL;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;

namespace ARCHIVE_SYS
{
    public partial class doc_extracted : RibbonForm
    {

        dataAccess access = new dataAccess();

        /// <summary>
        /// Set from the constructor argument and placed directly into every query on this form.
        /// </summary>
        string file_id;
        /// <summary>
        /// file_state and box_id are filled by Load from the file's row and later written into the
        /// arch_moved log row.
        /// </summary>
        string file_state;
        string box_id;
        string financial_doc_id;
        /// <summary>
        /// An empty string means no folder was picked, so extraction falls back to the default
        /// output folder.
        /// </summary>
        string folder = "";
        /// <summary>
        /// One instance is kept for the form's lifetime so the search handler can remove it and
        /// insert it again after each rebind.
        /// </summary>
        readonly DataGridViewCheckBoxColumn dgvCheck = new DataGridViewCheckBoxColumn();

        /// <summary>
        /// Only stores the two ids; the grid is not filled until the Load event.
        /// </summary>
        public doc_extracted(string file_id , string financial_doc_id)
        {
            InitializeComponent();
            this.file_id = file_id;
            this.financial_doc_id = financial_doc_id;
            try
            {
            }
            catch
            {
            }
        }

        private void btn_extracted_Click(object sender, EventArgs e)
        {

        }
        // this function to exutraction the documents
        private void btn_extracted_doc_Click(object sender, EventArgs e)
        {
            try
            {

                if (dgv_doc.RowCount > 0)
                {
                    string flag = "0";
                    foreach (DataGridViewRow row in dgv_doc.Rows)
                    {
                        // Column 7 is the checkbox column added in Load, after the seven query
                        // columns at indexes 0 to 6.
                        var checkCell = (DataGridViewCheckBoxCell)row.Cells[7];
                        // Convert.ToBoolean turns a null value into false, so a row whose box was
                        // never touched counts as unchecked and is skipped.
                        bool valueIsFalse = !Convert.ToBoolean(checkCell.Value);
                        if (valueIsFalse == false)
                        {

                            // Marks that at least one attachment was written, which decides
                            // between logging the extraction and asking for a selection.
                            flag = "1";
                            // The file name joins the attachment name (column 1) with doc_type
                            // (column 4), so the stored type is used as the extension.
                            string filename = row.Cells[1].Value.ToString();
                            string ext = row.Cells[4].Value.ToString();
                            string file = filename + ext;
                            // show_doc gets the document by its doc_no and its extension column,
                            // which is the doc_type alias.
                            string doc_data = access.show_doc(row.Cells["doc_no"].Value.ToString(), "0", financial_doc_id,row.Cells["الأمتداد"].Value.ToString());
                            if (folder != "")
                                access.WriteFile(doc_data, folder + "\\" + file);
                            else
                            {
                                string user_folder = System.IO.Path.GetDirectoryName(Environment.GetFolderPath(Environment.SpecialFolder.Personal)) + "\\OutputArchiveFiles";
                                if (!System.IO.Directory.Exists(user_folder))
                                {
                                    System.IO.Directory.CreateDirectory(user_folder);
                                }
                                access.WriteFile(doc_data, user_folder + "\\" + file);
                            }
                        }
                    }
                    if (flag == "1")
                    {
                        string reason = "null";
                        // The next move number is the table maximum plus one; with no rows nvl
                        // gives 0, so the first number is 1, and after 41 the next is 42.
                        string moved_no = access.SelectData("select nvl(max(moved_no),0)+1 from arch_moved").Rows[0][0].ToString();
                        DataTable dt = new DataTable();
                        dt = access.SelectData("select cause_file_reject from arch_moved where file_no=" + file_id );
                        // Takes the reject cause from the last row returned for this file; if
                        // there is none, the literal text "null" is written.
                        if (dt.Rows.Count > 0)
                        {
                            reason = dt.Rows[dt.Rows.Count - 1][0].ToString();
                        }
                        // Single quotes in the reason are doubled so the text stays inside its SQL
                        // string literal.
                        string insert = "insert into arch_moved values(" + moved_no + "," + Properties.Settings.Default.branch_id + ",0,'استخراج','" + file_id + "','" + DateTime.Now.Year.ToString() + "','" + DateTime.Now.ToShortDateString() + "',null,null,'" + file_state + "','" + reason.Replace("'", "''") + "'," + file_id + "," + box_id + ",0," + Properties.Settings.Default.user_id + ",'1',0)";
                        access.ExecData(insert);
                        MessageBox.Show("تم استخراج المرفقات بنجاح");
                        // Clears the chosen folder, so the next extraction uses the default folder
                        // unless a folder is picked again.
                        folder = "";
                    }
                    else
                    {

                        MessageBox.Show("يرجى اختيار مرفق واحد على الأقل");
                    }
                }
                else
                {
                    MessageBox.Show("لا يوجد مرفقات من اجل استخراجها");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        // this function to close form
        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        // this function to specify the folder
        private void btn_folder_Click(object sender, EventArgs e)
        {
            var folderBrowserDialog1 = new FolderBrowserDialog();
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                folder = folderBrowserDialog1.SelectedPath;
            }
        }

        private void dgv_doc_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_doc.Rows.Count > 0)
            {
                try
                {
                    DataTable dt = new DataTable();
                    // Cell 0 (doc_no) holds the document's REF_NO.
                    string sqlraw = "select * from arch_documents where file_no=@p0 and ref_no=@p1";
                    // The document is found by the current file and the hidden doc_no of the
                    // selected row.
                    dt = access.SelectData(sqlraw, file_id, dgv_doc.CurrentRow.Cells[0].Value.ToString());
                    string fileName = dt.Rows[0]["Name"].ToString();
                    string doc_ext = dt.Rows[0]["doc_type"].ToString();


                    string file_path = fileName + doc_ext;
                    // access.get_image turns the stored doc_data text into the bytes that are
                    // written out.
                    byte[] byteBLOBData = access.get_image(dt.Rows[0]["doc_data"].ToString());
                    // The relative path puts the file in the process's working directory, and
                    // FileMode.Create overwrites an earlier copy with the same name.
                    System.IO.FileStream stream = new System.IO.FileStream(file_path, System.IO.FileMode.Create);
                    stream.Write(byteBLOBData, 0, byteBLOBData.Length);
                    stream.Close();


                    // Starting a process on the document's path opens it with whatever handles
                    // that extension.
                    System.Diagnostics.Process pro = new System.Diagnostics.Process();
                    pro.StartInfo.FileName = file_path;
                    pro.Start();
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                if (txt_search.Text != "")
                {
                    // Removes the checkbox column before rebinding and adds it back at the end, so
                    // it stays at index 7, where extraction and CellClick look for it.
                    dgv_doc.Columns.RemoveAt(dgv_doc.Columns.Count - 1);
                    // Matches any attachment whose name contains the search text; quotes in the
                    // text are doubled for the SQL literal.
                    dt = access.SelectData("select REF_NO doc_no ,Name اسم_المرفق,EnglishName الاسم_الأجنبي,doc_archive_date تاريخ_الأرشفة,doc_type الأمتداد,doc_path,doc_data from arch_documents where file_no='" + file_id + "' and Name like '%" + txt_search.Text.Replace("'", "''") + "%' and financial_doc_id=" + financial_doc_id);
                    dgv_doc.DataSource = dt;
                    dgv_doc.Columns.Insert(dgv_doc.Columns.Count, dgvCheck);
                }
                else
                {
                    dgv_doc.Columns.RemoveAt(dgv_doc.Columns.Count - 1);
                    dt = access.SelectData("select REF_NO doc_no ,Name اسم_المرفق,EnglishName الاسم_الأجنبي,doc_archive_date تاريخ_الأرشفة,doc_type الأمتداد,doc_path,doc_data from arch_documents where file_no='" + file_id + "' and financial_doc_id=" + financial_doc_id);
                    dgv_doc.DataSource = dt;
                    dgv_doc.Columns.Insert(dgv_doc.Columns.Count, dgvCheck);
                }
                // After each rebind the generated columns become visible again, so doc_no, the
                // archive date, doc_path and doc_data are hidden once more.
                dgv_doc.Columns[0].Visible = dgv_doc.Columns[3].Visible = dgv_doc.Columns[5].Visible = dgv_doc.Columns[6].Visible = false;
            }
            catch { }
        }

        private void doc_extracted_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // The column order of this query sets the indexes the rest of the form uses: doc_no 0,
            // name 1, English name 2, archive date 3, type 4, path 5, data 6.
            dt = access.SelectData("select REF_NO doc_no ,Name اسم_المرفق,EnglishName الاسم_الأجنبي,doc_archive_date تاريخ_الأرشفة,doc_type الأمتداد,doc_path,doc_data from arch_documents where file_no='" + file_id + "' and financial_doc_id=" + financial_doc_id);
            dgv_doc.DataSource = dt;
            dgv_doc.Columns[0].Visible = false;
            dgv_doc.Columns[5].Visible = false;
            dgv_doc.Columns[6].Visible = false;
            dgv_doc.Columns[3].Visible = false;
            dgv_doc.Columns[4].Width = 60;
            dgv_doc.Columns[3].Width = 100;
            dgv_doc.Columns[1].Width = 140;
            dgv_doc.Columns[2].Width = 120;
            dgvCheck.ValueType = typeof(bool);
            dgvCheck.Name = "Check";
            dgvCheck.HeaderText = "تحديد";
            // Inserted after the data is bound, so it lands after the seven bound columns at index
            // 7.
            dgv_doc.Columns.Insert(7, dgvCheck);
            dgv_doc.Columns[7].Width = 26;

            DataTable dt_check = new DataTable();
            // Joins the file with its box to get the file name, the box name, file_arch_check and
            // box_no.
            dt_check = access.SelectData("select arch_files.Name,arch_boxes.Name box_name,file_arch_check,arch_files.box_no from arch_files,arch_boxes where arch_files.box_no=arch_boxes.box_no and arch_files.file_no=" + file_id);
            file_state = dt_check.Rows[0][2].ToString();
            box_id = dt_check.Rows[0][3].ToString();
            txt_box_name.Text = dt_check.Rows[0][1].ToString();
            txt_file_name.Text = dt_check.Rows[0][0].ToString();
        }
        private void btn_add_documents_Click(object sender, EventArgs e)
        {

        }

        private void dgv_doc_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if(dgv_doc.RowCount>0)
            { 
                // The check cell is read from the current row, which is the row that was just
                // clicked.
                var checkCell = (DataGridViewCheckBoxCell)dgv_doc.CurrentRow.Cells[7];

                // Only clicks in the checkbox column change the cell, and an unchecked box is set
                // to true.
                if (!Convert.ToBoolean(checkCell.Value) && dgv_doc.CurrentCell.ColumnIndex.Equals(7))
                    checkCell.Value = true;
                else if (dgv_doc.CurrentCell.ColumnIndex.Equals(7))
                    checkCell.Value = checkCell.TrueValue;

            }
        }

        
    }
}
