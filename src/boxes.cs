/*
 * Edits one archive box record on a form that runs in one of three modes, chosen by the
 * constructor's string: "update", "update_plus", or any other value for a new box. The constructor
 * fills the location and document-type lists from the database. It then either loads the existing
 * box whose number is held in the saved parent setting, or proposes the next box number. Saving
 * inserts or updates the arch_boxes row through dataAccess with positional @p parameters; for a
 * new box the barcode button is enabled only after that save. Printing shows the hidden label
 * group, lays out its titles from the arch_barcode_setting row, encodes the box number and paints
 * the group onto the page.
 */
using System;
using System.Windows.Forms;
using ARCHIVE_SYS.DAL;
using System.Drawing.Printing;
using System.Drawing;
using System.Data;
using BarcodeLib;
using System.Drawing.Imaging;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;

namespace ARCHIVE_SYS
{
    public partial class boxes : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// One encoder instance is kept for the form and reused on every barcode print.
        /// </summary>
        Barcode bar = new Barcode();
        dataAccess access = new dataAccess();
        /// <summary>
        /// Mode string fixed at construction and read again by the save handler: "update" and
        /// "update_plus" edit an existing row, anything else inserts a new one.
        /// </summary>
        string test;
        /// <summary>
        /// Kept as a field, so a later call to GenerateBarcode starts from the value the previous
        /// call left.
        /// </summary>
        BarcodeLib.TYPE type;
        public boxes(string test)
        {
            // Stored before anything else so the save handler can tell the two modes apart later.
            this.test = test;
            // Controls must exist before any list binding below, because every later step writes
            // into them.
            InitializeComponent();
            try
            {
            }
            catch { }
            try
            {
                // DisplayMember and ValueMember are set before DataSource, so the list shows Name
                // and SelectedValue returns loc_no from the first binding onward.
                cmb_box_location.DisplayMember = "Name";
                cmb_box_location.ValueMember = "loc_no";
                System.Data.DataTable dt = new System.Data.DataTable();

                dt = access.SelectData("select * from arch_boxes_locations ");
                cmb_box_location.DataSource = dt;

                string sql = "select DOC_ID,DOC_NAME from FINANCIAL_DOC_TYPE order by DOC_ID";
                cmb_box_categ.DisplayMember = "DOC_NAME";
                cmb_box_categ.ValueMember = "DOC_ID";
                cmb_box_categ.DataSource = access.SelectData(sql);

                // Each list starts on its first entry. If a list is empty, setting index 0 throws,
                // and the empty catch below skips every later assignment in this block.
                cmb_box_categ.SelectedIndex = 0;
                cmb_boxType.SelectedIndex = 0;
                cmb_box_type.SelectedIndex = 0;

                cmb_box_location.SelectedIndex = 0;

            }
            catch { }
             try
             {
                // Both edit modes load the same row. They differ only in whether the archive-state
                // list (main or sub) may be changed: it is locked for "update" and open for
                // "update_plus".
                if (test == "update" || test == "update_plus")
                {
                    if (test == "update")
                    {
                        cmb_box_type.Enabled = false;
                    }
                    else
                    {
                        cmb_box_type.Enabled = true;
                    }
                    // In edit modes the parent setting holds the number of the box to edit, not a
                    // parent number.
                    category_num.Text = Properties.Settings.Default.parent.ToString();

                    System.Data.DataTable dt = new System.Data.DataTable();
                    // The query takes its value through @p0 from the disabled number box filled
                    // just above. If no row comes back, Rows[0] throws and the catch shows the
                    // message with the form half filled.
                    dt = access.SelectData("select * from arch_boxes where box_no =@p0  ", category_num.Text);

                    // Columns are read by position: 2 parent, 3 name, 4 English name, 5 creation
                    // date, 6 stop flag, 7 stop date, 8 cause, 9 person, 10 archive type, 11 box
                    // state, 13 location. This matches the order the save handler writes them.
                    category_name.Text = dt.Rows[0][3].ToString();
                    txt_box_eng_name.Text = dt.Rows[0][4].ToString();
                    txt_par_num.Text = dt.Rows[0][2].ToString();
                    cmb_date_creation.Value = Convert.ToDateTime(dt.Rows[0][5]);
                    // Only the text "0" counts as not stopped; any other value, including an empty
                    // one, checks the box. Changing Checked raises the handler that enables or
                    // disables the stop fields.
                    check_deal_stoping.Checked = dt.Rows[0][6].ToString() == "0" ? false : true;

                    // A row with no stop date leaves the picker on its own default instead of
                    // failing in Convert.ToDateTime.
                    if (!string.IsNullOrEmpty(dt.Rows[0][7].ToString()))
                    {
                        cmb_stoping_date.Value = Convert.ToDateTime(dt.Rows[0][7]);
                    }
                    txt_cause_stoping.Text = dt.Rows[0][8].ToString();
                    txt_stoping_person.Text = dt.Rows[0][9].ToString();
                    cmb_boxType.Text = dt.Rows[0][10].ToString();
                    cmb_box_type.Text = dt.Rows[0][11].ToString();
                    // Matched against loc_no. A value not in the list leaves the selection
                    // unchanged.
                    cmb_box_location.SelectedValue = dt.Rows[0][13];

                    // The document type is the one column read by name.
                    cmb_box_categ.SelectedValue = dt.Rows[0]["FINANCIAL_DOC_ID"];
                }
                else
                {
                    // A new box has no saved row yet, so its barcode cannot be printed until the
                    // save handler enables this button.
                    btn_barcode.Enabled = false;
                    cmb_boxType.Text = Properties.Settings.Default.archive_type;

                    txt_par_num.Text = Properties.Settings.Default.parent.ToString();
                    // Proposes the highest existing number plus one. For example, with max(box_no)
                    // 41 the new box gets 42; with an empty table nvl turns null into 0, giving 1.
                    category_num.Text = access.SelectData("select nvl(max(box_no),0)+1 from arch_boxes").Rows[0][0].ToString();
                }
            }
             catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Doubles single quotes for use inside a SQL literal, so O'Neil becomes O''Neil; null
        /// stays null.
        /// </summary>
        private static string Sql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void add_Click(object sender, EventArgs e)
        {
        }
        #region generate barcode
        /// <summary>
        /// Reads the first barcode settings row with category '0' and uses it to size the code,
        /// show or hide the logo and four title boxes, and choose the symbology. It then renders
        /// the box number into pictureBox1. If no settings row exists, it shows a message and
        /// returns before encoding.
        /// </summary>
        public void GenerateBarcode()
            {
                // Fallback size. It is overwritten from columns 3 and 4 whenever a settings row
                // exists, so it is only the initial value.
                int Width = 200;
                int Height = 30;
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = access.SelectData("select * from arch_barcode_setting where category='0'");
                if (dt.Rows.Count > 0)
                {
                
                    Width = Convert.ToInt32(dt.Rows[0][3]);
                    Height = Convert.ToInt32(dt.Rows[0][4]);
                    // Columns 6 to 10 are "1"/"0" flags for the logo and titles 1 to 4. A value
                    // that is neither "1" nor "0" matches none of the branches below, so that
                    // control keeps its previous state.
                    string logo_val = dt.Rows[0][6].ToString();
                    string title_va1 = dt.Rows[0][7].ToString();
                    string title_va2= dt.Rows[0][8].ToString();
                    string title_va3 = dt.Rows[0][9].ToString();
                    string title_va4= dt.Rows[0][10].ToString();
                        // With both the logo and title 1 on, title 1 sits beside the logo: x 43,
                        // width 159. With the logo off, it takes the full line at x 8, width 194.
                        if(logo_val=="1" && title_va1=="1") 
                        {
                               logo.Visible = true; 
                           
                            txt_Title1.Width = 159;
                            txt_Title1.Location = new Point(43, 13);
                        }
                        else if(logo_val=="1")
                        {
                         logo.Visible = true; 
                        }
                  
                    if (logo_val == "0" && title_va1 == "1")
                    {
                        logo.Visible = false;
                        txt_Title1.Width = 194;
                        txt_Title1.Location = new Point(8, 13);
                    }
                    else if (logo_val =="0")
                    {
                        logo.Visible = false;
                    }
                   // Repeats the title 1 placement from the logo check above, and also sets title
                   // 1's visibility, which the logo block does not touch.
                   if(title_va1=="1" && logo_val== "1") 
                        {
                               txt_Title1.Visible = true; 
                           
                            txt_Title1.Width = 159;
                            txt_Title1.Location = new Point(43, 13);
                        }
                        else if(title_va1=="1")
                        {
                         txt_Title1.Visible = true; 
                            txt_Title1.Width = 194;
                            txt_Title1.Location = new Point(8, 13);
                    
                        }
                  
                    if (title_va1 == "0" && logo_val == "1")
                    {
                        txt_Title1.Visible = false;
                     
                    }
                    else if (title_va1 == "0")
                    {
                        txt_Title1.Visible = false;
                     
                    }

                    // Visible titles 2 to 4 are packed downward from y 36 in steps of 23, in their
                    // fixed order. For example, flags 0,1,1 hide title 2 and put title 3 at 36 and
                    // title 4 at 59. The three later blocks keyed on title 3 and title 4 reach the
                    // same result for "0"/"1" flags.
                    if (title_va2 == "1" && title_va3 == "1" && title_va4 == "1")
                    {
                        txt_Title2.Visible = true;
                        txt_Title3.Visible = true;
                        txt_Title4.Visible = true;

                        txt_Title2.Location = new Point(8, 36);
                        txt_Title3.Location = new Point(8, 59);
                        txt_Title4.Location = new Point(8, 82);
                    }

                    else if (title_va2 == "1" && title_va3 == "1" && title_va4 == "0")
                    {
                        txt_Title2.Visible = true;
                        txt_Title3.Visible = true;
                        txt_Title4.Visible = false;

                        txt_Title2.Location = new Point(8, 36);
                        txt_Title3.Location = new Point(8, 59);
                    }

                    else if (title_va2 == "1" && title_va3 == "0" && title_va4 == "1")
                    {

                        txt_Title2.Visible = true;
                        txt_Title3.Visible = false;
                        txt_Title4.Visible = true;

                        txt_Title2.Location = new Point(8, 36);
                        txt_Title4.Location = new Point(8, 59);
                    }
                    else if (title_va2 == "1" && title_va3 == "0" && title_va4 == "0")
                    {
                        txt_Title2.Visible = true;
                        txt_Title3.Visible = false;
                        txt_Title4.Visible = false;

                        txt_Title2.Location = new Point(8, 36);
                    }


                    if (title_va2 == "0" && title_va3 == "1" && title_va4 == "1")
                    {
                        txt_Title2.Visible = false;
                        txt_Title3.Visible = true;
                        txt_Title4.Visible = true;

                        txt_Title3.Location = new Point(8, 36);
                        txt_Title4.Location = new Point(8, 59);
                    }
                    else if (title_va2 == "0" && title_va3 == "1" && title_va4 == "0")
                    {
                        txt_Title2.Visible = false;
                        txt_Title3.Visible = true;
                        txt_Title4.Visible = false;

                        txt_Title3.Location = new Point(8, 36);
                    }
                    else if (title_va2 == "0" && title_va3 == "0" && title_va4 == "1")
                    {
                        txt_Title2.Visible = false;
                        txt_Title3.Visible = false;
                        txt_Title4.Visible = true;

                        txt_Title4.Location = new Point(8, 36);
                    }
                    else if (title_va2 == "0" && title_va3 == "0" && title_va4 == "0")
                    {
                        txt_Title2.Visible = false;
                        txt_Title3.Visible = false;
                        txt_Title4.Visible = false;

                    }
                    if (title_va3 == "1" && title_va2 == "1" && title_va4 == "1")
                    {
                        txt_Title2.Visible = true;
                        txt_Title3.Visible = true;
                        txt_Title4.Visible = true;

                        txt_Title2.Location = new Point(8, 36);
                        txt_Title3.Location = new Point(8, 59);
                        txt_Title4.Location = new Point(8, 82);
                    }

                    else if (title_va3 == "1" && title_va2 == "1" && title_va4 == "0")
                    {
                        txt_Title2.Visible = true;
                        txt_Title3.Visible = true;
                        txt_Title4.Visible = false;

                        txt_Title2.Location = new Point(8, 36);
                        txt_Title3.Location = new Point(8, 59);
                    }

                    else if (title_va3 == "1" && title_va2 == "0" && title_va4 == "1")
                    {
                        txt_Title2.Visible = false;
                        txt_Title3.Visible = true;
                        txt_Title4.Visible = true;

                        txt_Title3.Location = new Point(8, 36);
                        txt_Title4.Location = new Point(8, 59);
                    }
                    else if (title_va3 == "1" && title_va2 == "0" && title_va4 == "0")
                    {
                        txt_Title2.Visible = false;
                        txt_Title3.Visible = true;
                        txt_Title4.Visible = false;

                        txt_Title3.Location = new Point(8, 36);
                    }


                    if (title_va3 == "0" && title_va2 == "1" && title_va4 == "1")
                    {
                        txt_Title2.Visible = true;
                        txt_Title3.Visible = false;
                        txt_Title4.Visible = true;

                        txt_Title2.Location = new Point(8, 36);
                        txt_Title4.Location = new Point(8, 59);
                    }
                    else if (title_va3 == "0" && title_va2 == "1" && title_va4 == "0")
                    {
                        txt_Title2.Visible = true;
                        txt_Title3.Visible = false;
                        txt_Title4.Visible = false;

                        txt_Title2.Location = new Point(8, 36);
                    }
                    else if (title_va3 == "0" && title_va2 == "0" && title_va4 == "1")
                    {
                        txt_Title2.Visible = false;
                        txt_Title3.Visible = false;
                        txt_Title4.Visible = true;

                        txt_Title4.Location = new Point(8, 36);
                    }
                    else if (title_va3 == "0" && title_va2 == "0" && title_va4 == "0")
                    {
                        txt_Title2.Visible = false;
                        txt_Title3.Visible = false;
                        txt_Title4.Visible = false;

                    }

                    if (title_va4 == "1" && title_va3 == "1" && title_va2 == "1")
                    {
                        txt_Title2.Visible = true;
                        txt_Title3.Visible = true;
                        txt_Title4.Visible = true;

                        txt_Title2.Location = new Point(8, 36);
                        txt_Title3.Location = new Point(8, 59);
                        txt_Title4.Location = new Point(8, 82);
                    }

                    else if (title_va4 == "1" && title_va3 == "1" && title_va2 == "0")
                    {
                        txt_Title2.Visible = false;
                        txt_Title3.Visible = true;
                        txt_Title4.Visible = true;

                        txt_Title3.Location = new Point(8, 36);
                        txt_Title4.Location = new Point(8, 59);
                    }

                    else if (title_va4 == "1" && title_va3 == "0" && title_va2 == "1")
                    {
                        txt_Title2.Visible = true;
                        txt_Title3.Visible = false;
                        txt_Title4.Visible = true;

                        txt_Title2.Location = new Point(8, 36);
                        txt_Title4.Location = new Point(8, 59);
                    }
                    else if (title_va4 == "1" && title_va3 == "0" && title_va2 == "0")
                    {
                        txt_Title2.Visible = false;
                        txt_Title3.Visible = false;
                        txt_Title4.Visible = true;

                        txt_Title4.Location = new Point(8, 36);
                    }


                    if (title_va4 == "0" && title_va3 == "1" && title_va2 == "1")
                    {
                        txt_Title2.Visible = true;
                        txt_Title3.Visible = true;
                        txt_Title4.Visible = false;

                        txt_Title2.Location = new Point(8, 36);
                        txt_Title3.Location = new Point(8, 59);
                    }
                    else if (title_va4 == "0" && title_va3 == "1" && title_va2 == "0")
                    {
                        txt_Title2.Visible = false;
                        txt_Title3.Visible = true;
                        txt_Title4.Visible = false;

                        txt_Title3.Location = new Point(8, 36);
                    }
                    else if (title_va4 == "0" && title_va3 == "0" && title_va2 == "1")
                    {
                        txt_Title2.Visible = true;
                        txt_Title3.Visible = false;
                        txt_Title4.Visible = false;

                        txt_Title2.Location = new Point(8, 36);
                    }
                    else if (title_va4 == "0" && title_va3 == "0" && title_va2 == "0")
                    {
                        txt_Title2.Visible = false;
                        txt_Title3.Visible = false;
                        txt_Title4.Visible = false;

                    }

                    // Maps the stored symbology name, after trimming, to a BarcodeLib type. An
                    // unknown name only shows a message, and type keeps whatever it held before.
                    switch (dt.Rows[0][2].ToString().Trim())
                    {
                        case "Code 93": type = BarcodeLib.TYPE.CODE93; break;
                        case "Standard 2 of 5": type = BarcodeLib.TYPE.Standard2of5; break;
                        case "Code 128": type = BarcodeLib.TYPE.CODE128; break;
                        case "Code 128-A": type = BarcodeLib.TYPE.CODE128A; break;
                        case "Code 128-B": type = BarcodeLib.TYPE.CODE128B; break;
                        case "Code 128-C": type = BarcodeLib.TYPE.CODE128C; break;
                        default: MessageBox.Show("Please specify the encoding type."); break;
                    }


                }
                else
                {
                    MessageBox.Show("يرجى ضبط اعدادات الباركود الخاصة بالبوكسات اولا");
                    return;
                }

                try
                {
                    // Encoding runs only when a type other than UNSPECIFIED is set. The label
                    // under the bars shows the trimmed box number being encoded.
                    if (type != BarcodeLib.TYPE.UNSPECIFIED)
                    {
                        bar.IncludeLabel = true;
                        pictureBox1.Image = bar.Encode(type, category_num.Text.Trim(), Color.Black, Color.White, Width, Height);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            /// <summary>
            /// Print handler. It snapshots the barcode group at its client size into a 24-bit
            /// bitmap and draws that onto the page in the same rectangle.
            /// </summary>
            private void pd_PrintPage(object sender, PrintPageEventArgs ev)
            {
                Bitmap b = new Bitmap(this.barcode.ClientRectangle.Width, this.barcode.ClientRectangle.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                this.barcode.DrawToBitmap(b, this.barcode.ClientRectangle);
                // Mono's DrawToBitmap paints the group alone, not the titles and barcode in it
                foreach (Control c in this.barcode.Controls) if (c.Visible) c.DrawToBitmap(b, c.Bounds);
                // Changes only the bitmap's resolution metadata. DrawImage is given an explicit
                // destination rectangle, so the printed size still comes from ClientRectangle.
                b.SetResolution(600, 600);
                ev.Graphics.DrawImage(b, this.barcode.ClientRectangle);
                // The bitmap is freed once drawn, because a new one is created for every printed
                // page.
                b.Dispose();

            }

            private void file_category_Load(object sender, EventArgs e)
            {
                // Clears the stop-date picker's check state when the form loads.
                this.cmb_stoping_date.Checked = false;
            }
        #endregion 

        private void timer1_Tick(object sender, EventArgs e)
        {

        }

        private void rdi_topic_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdi_time_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdi_place_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the current box name in the namepox setting and saves it; the save handler does
        /// the same after every click.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.namepox = category_name.Text;
            Properties.Settings.Default.Save();
        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btn_barcode_printing_Click(object sender, EventArgs e)
        {
        }

        private void btn_closing_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves the form as a new arch_boxes row or updates the existing one, depending on the
        /// mode from the constructor. In both cases an empty box name only shows a warning and
        /// writes nothing to the database.
        /// </summary>
        private void add_Click_1(object sender, EventArgs e)
        {
            if (test != "update" && test != "update_plus")
            {
                if (category_name.Text == "")
                {
                    MessageBox.Show("بعض القيم فارغة يرجى ملئ الحقول");
                }
                else
                {
                    string ins;
                    // The stop flag is written as a literal '1' or '0'. When the box is not
                    // stopped, the stop date is written as null instead of the picker value.
                    if (check_deal_stoping.Checked == true)
                    {
                        ins = "insert into arch_boxes values(@p0,@p1,@p2,@p3,@p4,@p5,'1',@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13)";
                    }
                    else
                    {
                        ins = "insert into arch_boxes values(@p0,@p1,@p2,@p3,@p4,@p5,'0',null,@p7,@p8,@p9,@p10,@p11,@p12,@p13)";
                    }
                    // Values bind by position to @p0..@p13 in column order: number, branch,
                    // parent, name, English name, creation date, stop date, cause, person, archive
                    // type, box state, user, location, document type. Dates are sent as yyyy-MM-dd
                    // HH:mm:ss text.
                    access.ExecData(ins, category_num.Text, Properties.Settings.Default.branch_id, txt_par_num.Text, category_name.Text, txt_box_eng_name.Text, cmb_date_creation.Value.ToString("yyyy-MM-dd HH:mm:ss"), cmb_stoping_date.Value.ToString("yyyy-MM-dd HH:mm:ss"), txt_cause_stoping.Text, txt_stoping_person.Text, cmb_boxType.Text, cmb_box_type.Text, Properties.Settings.Default.user_id, cmb_box_location.SelectedValue, cmb_box_categ.SelectedValue);

                    MessageBox.Show("تمت الإضافة بنجاح");
                    btn_barcode.Enabled = true;
                    // Disabling save after an insert keeps a second click from inserting the same
                    // box number again, while the now-enabled barcode button allows printing.
                    add.Enabled = false;

                }
            }
            else
            {
                if (category_name.Text == "")
                {
                    MessageBox.Show("بعض القيم فارغة يرجى ملئ الحقول");
                }
                else
                {
                    string up;
                    if (check_deal_stoping.Checked == true)
                    {
                        // Same bindings as the insert. @p0 is used only in the where clause, so
                        // the box number itself is never changed.
                        up = "update arch_boxes set BranchID=@p1,box_parent_no=@p2,Name=@p3,EnglishName=@p4,box_date_creation=@p5,box_stop='1',box_stop_date=@p6,box_stop_cause=@p7,box_stop_person=@p8,box_type=@p9,box_state=@p10,UsserID=@p11,loc_no=@p12,FINANCIAL_DOC_ID = @p13 where box_no=@p0";
                    }
                    else
                    {
                        up = "update arch_boxes set BranchID=@p1,box_parent_no=@p2,Name=@p3,EnglishName=@p4,box_date_creation=@p5,box_stop='0',box_stop_date=null,box_stop_cause=@p7,box_stop_person=@p8,box_type=@p9,box_state=@p10,UsserID=@p11,loc_no=@p12,FINANCIAL_DOC_ID = @p13 where box_no=@p0";
                    }
                    access.ExecData(up, category_num.Text, Properties.Settings.Default.branch_id, txt_par_num.Text, category_name.Text, txt_box_eng_name.Text, cmb_date_creation.Value.ToString("yyyy-MM-dd HH:mm:ss"), cmb_stoping_date.Value.ToString("yyyy-MM-dd HH:mm:ss"), txt_cause_stoping.Text, txt_stoping_person.Text, cmb_boxType.Text, cmb_box_type.Text, Properties.Settings.Default.user_id, cmb_box_location.SelectedValue, cmb_box_categ.SelectedValue);

                    MessageBox.Show("تم التعديل بنجاح");
                    btn_barcode.Enabled = true;
                }
            }
            // Runs on every click, including when validation failed, so namepox always holds
            // whatever name is in the box.
            Properties.Settings.Default.namepox = category_name.Text;
            Properties.Settings.Default.Save();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the label titles from the company and branch settings and the box name. It then
        /// renders the barcode and, if the print dialog returns OK, prints through pd_PrintPage.
        /// The label group is visible only for the length of this call.
        /// </summary>
        private void btn_barcode_Click(object sender, EventArgs e)
        {
            try
            {
                barcode.Visible = true;
                txt_Title1.Text = Properties.Settings.Default.comp_name;
                txt_Title2.Text = Properties.Settings.Default.branch_name;
                // Title 3 shows the box name here, replacing its designer text. Title 4 keeps its
                // designer text.
                txt_Title3.Text = category_name.Text;
                // Layout and encoding must finish before printing, because pd_PrintPage only
                // copies what the group currently shows.
                GenerateBarcode();
                PrintDocument pd = new PrintDocument();
                printDialog1.Document = pd;
                // A new PrintDocument is created on each click, so the page handler is attached
                // once per print job.
                pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
                DialogResult result = printDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    pd.Print();
                }
                barcode.Visible = false;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Stop details can be edited only while the box is marked stopped.
        /// </summary>
        private void check_deal_stoping_CheckedChanged(object sender, EventArgs e)
        {
            if (check_deal_stoping.Checked == true)
            {
                txt_cause_stoping.Enabled = true;
                txt_stoping_person.Enabled = true;
                cmb_stoping_date.Enabled = true;
            }
            else
            {
                txt_cause_stoping.Enabled = false;
                txt_stoping_person.Enabled = false;
                cmb_stoping_date.Enabled = false;
                // Unchecking clears the cause and person but leaves the date as it was. The save
                // handler writes null for the date in that case anyway.
                txt_cause_stoping.Text = "";
                txt_stoping_person.Text = "";
            }
        }

        private void sections_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
