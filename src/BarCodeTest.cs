/*
 * Provides a ribbon form for designing barcode label patterns kept in the arch_barcode_setting
 * table. A grid lists the saved patterns, a panel edits one, and a preview group shows the label:
 * up to four title boxes, a logo and a barcode image. The pattern number in txt_pattern_id is the
 * barcode data. Nearly every option handler calls GenerateBarcode, which encodes that number into
 * pictureBox1 using the shared Barcode object bar and the current type. The checkboxes show, hide
 * and re-stack the title boxes and the logo, and print and preview draw the preview group with its
 * visible children. Save, delete and new use test_insert_and_update to choose between INSERT and
 * UPDATE, add a Roles_UsersTracing row after each successful change, and rebind the grid.
 */
using BarcodeLib;
using ARCHIVE_SYS.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using DevExpress.XtraEditors;
using MySqlConnector;
using ARCHIVE_SYS.DAL;

namespace ARCHIVE_SYS
{
    public class BarCodeTest : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region class data
        /// <summary>
        /// Runs the SELECT statements and returns DataTables; the next-number queries read the
        /// first cell of the first row.
        /// </summary>
        ARCHIVE_SYS.DAL.dataAccess access = new ARCHIVE_SYS.DAL.dataAccess();
        /// <summary>
        /// Connection used by the INSERT, UPDATE and DELETE commands and by their tracing rows. It
        /// is opened once in the constructor and disposed in Dispose.
        /// </summary>
        MySqlConnection con;
        /// <summary>
        /// Y positions of the four title boxes as InitializeComponent laid them out, captured in
        /// the constructor.
        /// </summary>
        private int txt1_loc_Y, txt2_loc_Y, txt3_loc_Y, txt4_loc_Y;
        /// <summary>
        /// A value of 0 makes btn_save_Click insert a new row, and 1 makes it update the row whose
        /// pattern_no is in txt_pattern_id. A grid click and a successful insert set it to 1;
        /// btn_new_Click sets it to 0.
        /// </summary>
        private int test_insert_and_update = 0;
        /// <summary>
        /// Shared encoder. The ForeColor, BackColor, RotateFlipType, LabelFont and LabelPosition
        /// set by the handlers stay on this object and apply to every Encode call in
        /// GenerateBarcode.
        /// </summary>
        Barcode bar = new Barcode();
        /// <summary>
        /// Symbology that GenerateBarcode encodes with. UNSPECIFIED makes it skip encoding, so the
        /// picture keeps its last image.
        /// </summary>
        BarcodeLib.TYPE type;
        /// <summary>
        /// Last value seen for each width spinner, read and updated by SetTextWidth. A spinner not
        /// yet in the map counts as 0.
        /// </summary>
        Dictionary<NumericUpDown, decimal> prevValues = new Dictionary<NumericUpDown, decimal>();
        string path;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region form data
        private ComboBox cbLabelLocation;
        private Label label10;
        private ComboBox cbRotateFlip;
        private Label label8;
        private Label label4;
        private ComboBox cbBarcodeAlign;
        private Button btnForeColor;
        private Label label3;
        private ComboBox cbEncodeType;
        private TextBox txt_pattern_id;
        private Label label1;
        private PrintDialog printDialog1;
        private PictureBox pictureBox1;
        private PrintPreviewDialog printPreviewDialog1;
        private TextBox txt_Title2;
        private TextBox txt_Title3;
        private TextBox txt_Title4;
        private TextBox txt_Title1;
        private FontDialog fontDialog1;
        private NumericUpDown numericUpDown_widthTxt2;
        private NumericUpDown numericUpDown_widthTxt3;
        private NumericUpDown numericUpDown_widthTxt4;
        private Label label9;
        private Label label11;
        private Label label12;
        private Button btn_txt1_font;
        private Button btn_txt2_font;
        private Button btn_txt4_font;
        private Button btn_txt3_font;
        private Button btn_Bracode_font;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private OpenFileDialog openFileDialog1;
        private GroupControl groupBox3;
        private CheckBox ch_file_name;
        private CheckBox ch_box_name;
        private CheckBox ch_branch_name;
        private CheckBox ch_comp_name;
        private CheckBox ch_logo;
        private PictureBox logo;
        public GroupControl barcode;
        private DataGridView dgv_pattern;
        private Panel panel3;
        private Label label18;
        private TextBox txt_pattern_name;
        private ComboBox cmb_category;
        private Label label19;
        private Panel panel1;
        private GroupControl groupBox1;
        private GroupControl groupBox2;
        private TextBox txt_barcode_width;
        private Label label6;
        private TextBox txt_barcode_Height;
        private Label label7;

        private SimpleButton new_pattern;
        private SimpleButton add;
        private SimpleButton delete;
        private SimpleButton btnSave;
        private SimpleButton button2;
        private SimpleButton btn_print;
        private SimpleButton btn_close;
        DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        #endregion

        #region class constructor
        public BarCodeTest()
        {
            // The controls must exist before the connection code runs and before their positions
            // are read below.
            InitializeComponent();
            try
            {
                // Both modes create the connection the same way. If Mode matches neither, con
                // stays null and Open throws.
                if (ARCHIVE_SYS.Properties.Settings.Default.Mode == "windows")
                {
                    con = OracleConnectionFactory.CreateConnection();
                }
                else if (ARCHIVE_SYS.Properties.Settings.Default.Mode == "sql")
                {
                    con = OracleConnectionFactory.CreateConnection();
                }
                // Open failures, including a null con, end in the empty catch below, so the form
                // still opens. The save and delete handlers later use con in whatever state it was
                // left.
                con.Open();
            }
            catch
            {
            }
            // Read after InitializeComponent, so these hold the layout positions.
            txt1_loc_Y = txt_Title1.Location.Y;
            txt2_loc_Y = txt_Title2.Location.Y;
            txt3_loc_Y = txt_Title3.Location.Y;
            txt4_loc_Y = txt_Title4.Location.Y;

        }
        #endregion

        #region form load
        private void TestApp_Load(object sender, EventArgs e)
        {
            try
            {
                // The next pattern_no (highest + 1) goes into the id box. Its TextChanged handler
                // encodes that text as the barcode data.
                txt_pattern_id.Text = access.SelectData("select nvl(max(pattern_no),0)+1 from arch_barcode_setting;").Rows[0][0].ToString();
                // Column order matters, because dgv_pattern_CellClick reads cells 0 to 10 by index
                // and the SELECT list must keep this order. Only the two aliased columns stay
                // visible.
                dgv_pattern.DataSource = access.SelectData("select pattern_no as'كود النسخة',pattern_name as'اسم النسخة',barcode_type,width,height,category,print_logo,print_comp_name,print_branch_name,print_box_name,print_file_name from arch_barcode_setting;");
                dgv_pattern.Columns[2].Visible = false;
                dgv_pattern.Columns[3].Visible = false;
                dgv_pattern.Columns[4].Visible = false;
                dgv_pattern.Columns[5].Visible = false;
                dgv_pattern.Columns[6].Visible = false;
                dgv_pattern.Columns[7].Visible = false;
                dgv_pattern.Columns[8].Visible = false;
                dgv_pattern.Columns[9].Visible = false;
                dgv_pattern.Columns[10].Visible = false;
                dgv_pattern.Columns[0].Width = 90;
                // Setting index 0 fires cbEncodeType_SelectedIndexChanged, which sets type and
                // encodes when the id box is filled. type is set to CODE93 again below in case
                // that handler skipped.
                cbEncodeType.SelectedIndex = 0;
                cbBarcodeAlign.SelectedIndex = 0;
                cbLabelLocation.SelectedIndex = 0;
                // Index 0 unchecks and disables the file-name checkbox through
                // cmb_category_SelectedIndexChanged.
                cmb_category.SelectedIndex = 0;
                type = BarcodeLib.TYPE.CODE93;
                // The designer's rotation items are replaced by the RotateFlipType names, which
                // cbRotateFlip_SelectedIndexChanged parses back to the enum.
                cbRotateFlip.DataSource = Enum.GetNames(typeof(RotateFlipType));
                int i = 0;
                // Finds RotateNoneFlipNone by a trimmed, lower-case comparison, so the first
                // selection leaves the barcode unrotated.
                foreach (object item in cbRotateFlip.Items)
                {
                    if (item.ToString().Trim().ToLower() == "rotatenoneflipnone")
                    {
                        break;
                    }
                    i++;
                }
                cbRotateFlip.SelectedIndex = i;
                // The colour button also serves as a swatch showing bar's current bar colour.
                btnForeColor.BackColor = bar.ForeColor;
            }
            catch (Exception ex)
            {
                // Any load failure, such as a failed SELECT, is shown, and the setup steps after
                // it are skipped.
                MessageBox.Show(ex.Message);
            }

        }
        #endregion

        #region barcode function
        #region event encoded
        private void btnEncode_Click(object sender, EventArgs e)
        {
            GenerateBarcode();
        }
        #endregion

        #region save image
        private void btnSave_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #endregion

        #region properties
        #region color selection
        private void btnForeColor_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.AnyColor = true;
            if (cd.ShowDialog() == DialogResult.OK)
            {
                // Stored on bar, so later encodes use the colour even if no image exists yet. The
                // preview is rebuilt only once an image is shown.
                bar.ForeColor = cd.Color;
                btnForeColor.BackColor = cd.Color;
                if (pictureBox1.Image != null)
                {
                    GenerateBarcode();
                }
            }
        }

        private void btnBackColor_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.AnyColor = true;
            if (cd.ShowDialog() == DialogResult.OK)
            {
                // Only bar's background colour changes here; no button shows it as a swatch.
                bar.BackColor = cd.Color;
                if (pictureBox1.Image != null)
                {
                    GenerateBarcode();
                }
            }
        }
        #endregion
        #endregion
        #region print and preview
        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }
        #endregion
        #region print and preview
        private void btn_print_Click(object sender, EventArgs e)
        {
        }

        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            // Renders the preview group at its client size into a 24-bit bitmap, which has no
            // alpha channel.
            Bitmap bm = new Bitmap(barcode.ClientRectangle.Width, barcode.ClientRectangle.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            barcode.DrawToBitmap(bm, barcode.ClientRectangle);
            // Draws only the visible children, each at its own bounds, so title boxes and the logo
            // hidden by the checkboxes stay off the page.
            foreach (Control c in barcode.Controls) if (c.Visible) c.DrawToBitmap(bm, c.Bounds);
            // Changes only the bitmap's resolution metadata. DrawImage into a fixed rectangle
            // scales the bitmap to that rectangle: the client size in page units, which default to
            // hundredths of an inch.
            bm.SetResolution(600, 600);
            ev.Graphics.DrawImage(bm, barcode.ClientRectangle);
            // The bitmap is released once drawn to the page graphics.
            bm.Dispose();
        }
        #endregion

        #region dimension
        private void txtHeight_TextChanged(object sender, EventArgs e)
        {
            // Re-encoding waits until a first image exists, so edits made before then only change
            // the box.
            if (pictureBox1.Image != null)
            {
                GenerateBarcode();
            }
        }
        #endregion
        #region system barcode function 

        /// <summary>
        /// Encodes the trimmed pattern id with the current type into pictureBox1 at the width and
        /// height typed in the size boxes, in the colours picked for the bars and the background.
        /// Both boxes must hold integers. MaxLength 3 caps them at 999. Errors from the parsing
        /// and from Encode are shown as a message.
        /// </summary>
        public void GenerateBarcode()
        {
            try
            {
                // Convert.ToInt32 throws FormatException on empty or non-numeric text, and the
                // catch shows that as a message. For example, "200" and "30" give a 200 by 30
                // image.
                int width = Convert.ToInt32(txt_barcode_width.Text.Trim());
                int height = Convert.ToInt32(txt_barcode_Height.Text.Trim());

                // UNSPECIFIED comes from an encode-type item that matched no case. The picture
                // then keeps its previous image.
                if (type != TYPE.UNSPECIFIED)
                {
                    // IncludeLabel draws the encoded text with the bars, using LabelFont for its
                    // style and LabelPosition for its place.
                    bar.IncludeLabel = true;
                    // Setting a non-null image here is what lets the handlers that test
                    // pictureBox1.Image start re-encoding.
                    pictureBox1.Image = bar.Encode(type, txt_pattern_id.Text.Trim(), bar.ForeColor, bar.BackColor, width, height);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region barcode settings
        private void txtWidth_TextChanged(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null)
            {
                GenerateBarcode();
            }            
        }

        private void cbEncodeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips when nothing is selected or the id box is empty, because there is then no data
            // to encode.
            if (cbEncodeType.SelectedIndex >= 0 && txt_pattern_id.Text != "")
            {
                // Reset first, so an item that matches no case leaves UNSPECIFIED and
                // GenerateBarcode encodes nothing.
                type = TYPE.UNSPECIFIED;

                // Trim lets the item "Code 128-A " with its trailing space match the "Code 128-A"
                // case.
                switch (cbEncodeType.SelectedItem.ToString().Trim())
                {
                    case "Code 93":
                        type = TYPE.CODE93;
                        break;
                    case "Standard 2 of 5":
                        type = TYPE.Standard2of5;
                        break;
                    case "Code 128":
                        type = TYPE.CODE128;
                        break;
                    case "Code 128-A":
                        type = TYPE.CODE128A;
                        break;
                    case "Code 128-B":
                        type = TYPE.CODE128B;
                        break;
                    case "Code 128-C":
                        type = TYPE.CODE128C;
                        break;
                    default:
                        MessageBox.Show("Please specify the encoding type.");
                        break;
                }
                // Runs after the default message too; with UNSPECIFIED it leaves the picture as it
                // is.
                GenerateBarcode();
            }
        }

        private void cbRotateFlip_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRotateFlip.SelectedIndex >= 0 && txt_pattern_id.Text != "")
            {
                // Parses the selected enum name back, ignoring case. For example,
                // "RotateNoneFlipNone" gives RotateFlipType.RotateNoneFlipNone, and the next
                // encode applies it.
                bar.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), cbRotateFlip.SelectedItem.ToString(), true);
                GenerateBarcode();
            }
        }

        private void cbBarcodeAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard as the other combo handlers. The selected text goes into item, and the
            // barcode is re-encoded with the current settings.
            if (cbBarcodeAlign.SelectedIndex >= 0 && txt_pattern_id.Text != "")
            {

                string item = cbBarcodeAlign.SelectedItem.ToString().Trim().ToLower();
                GenerateBarcode();
            }
        }

        private void cbLabelLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbLabelLocation.SelectedIndex >= 0 && txt_pattern_id.Text != "")
            {
                string item = cbLabelLocation.SelectedItem.ToString().Trim().ToUpper();
                // The label is placed at BOTTOMCENTER for whichever item is selected.
                bar.LabelPosition = LabelPositions.BOTTOMCENTER;
                GenerateBarcode();
            }
        }

        private void chkGenerateLabel_CheckedChanged(object sender, EventArgs e)
        {
            // With the company title shown too, the title moves to x=43 with width 159, beside the
            // 35 px logo at x=8. Since 43+159 = 202, its right edge lines up with the other title
            // boxes (8+194).
            if (ch_logo.Checked==true && ch_comp_name.Checked==true)
            {
                logo.Visible = true;
                txt_Title1.Width = 159;
                txt_Title1.Location = new Point(43, 13);
            }
            else if (ch_logo.Checked == true)
            {
                logo.Visible = true;               
            }
            // Without the logo, the company title takes the full row again: x=8, width 194, right
            // edge 202. When the company title is hidden, only the logo's visibility changes.
            if (ch_logo.Checked == false && ch_comp_name.Checked == true)
            {
                logo.Visible = false;
                txt_Title1.Width = 194;
                txt_Title1.Location = new Point(8, 13);
            }
            else if (ch_logo.Checked == false)
            {
                logo.Visible = false;
            }
        }
        #endregion

        #region preview
        private void btn_preview_Click(object sender, EventArgs e)
        {
            Bitmap bm = new Bitmap(barcode.ClientRectangle.Width, barcode.ClientRectangle.Height);
            barcode.DrawToBitmap(bm, barcode.ClientRectangle);
        }
        #endregion

        private void txtData_TextChanged(object sender, EventArgs e)
        {
            // Every change to the id box re-encodes it, including changes made in code by load,
            // new and grid click. An empty box is skipped.
            if (txt_pattern_id.Text != "")
            {
                GenerateBarcode();
            }
        }

        private void btn_font_Click(object sender, EventArgs e)
        {
             DialogResult d = fontDialog1.ShowDialog();
             // Applies one font to all four title boxes. The barcode's own label font is set
             // separately on bar.
             if (d == System.Windows.Forms.DialogResult.OK)
             {
                 txt_Title1.Font = fontDialog1.Font;
                 txt_Title4.Font = fontDialog1.Font;
                 txt_Title3.Font = fontDialog1.Font; 
                 txt_Title2.Font = fontDialog1.Font;
             }
        }

        private void txt_height_ValueChanged(object sender, EventArgs e)
        {
        }

        private void txt_width_ValueChanged(object sender, EventArgs e)
        {
            // This spinner drives the first title box; spinners 2 to 4 use the same SetTextWidth
            // delta logic.
            SetTextWidth(sender, txt_Title1);
        }

        private void txt_height_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void numericUpDown_widthTxt2_ValueChanged(object sender, EventArgs e)
        {
            SetTextWidth(sender, txt_Title2);
        }

        private void numericUpDown_widthTxt3_ValueChanged(object sender, EventArgs e)
        {
            SetTextWidth(sender, txt_Title3);
        }

        private void numericUpDown_widthTxt4_ValueChanged(object sender, EventArgs e)
        {
            SetTextWidth(sender, txt_Title4);
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Grows or shrinks a title box by the difference between the spinner's new value and its
        /// previous one. For example, going from 10 to 12 adds 2 px, and going back from 12 to 10
        /// removes 2 px. prevValues keeps the previous value of each spinner apart (0 before
        /// its first change).
        /// </summary>
        public void SetTextWidth(object sender, TextBox Txt)
        {

            NumericUpDown spinner = (NumericUpDown)sender;
            decimal prev;
            // TryGetValue leaves prev at 0 for a spinner not yet in the map. So a first change
            // from 0 to 15 widens the box by 15.
            prevValues.TryGetValue(spinner, out prev);
            // If the passed sender is smaller than its previous value then its width must be decreased
            if (spinner.Value < prev)
            {
                // The spinners hold whole numbers (no decimal places set, Maximum 500), so the
                // decimal difference prints as an integer string for int.Parse. For example, 12 -
                // 10 prints "2".
                Txt.Width = Txt.Width - int.Parse((prev - spinner.Value).ToString());
            }
            // If the passed sender is bigger than its previous value then its width must be increased
            else if (spinner.Value > prev)
            {
                Txt.Width = Txt.Width + int.Parse((spinner.Value - prev).ToString());
            }
            // Set the previous value of this sender to the current value for any future events
            prevValues[spinner] = spinner.Value;
        }

        private void btn_txt1_font_Click(object sender, EventArgs e)
        {
            DialogResult d = fontDialog1.ShowDialog();
            if (d == System.Windows.Forms.DialogResult.OK)
            {
                txt_Title1.Font = fontDialog1.Font;
            }
        }

        private void btn_txt2_font_Click(object sender, EventArgs e)
        {
            DialogResult d = fontDialog1.ShowDialog();
            if (d == System.Windows.Forms.DialogResult.OK)
            {
                txt_Title2.Font = fontDialog1.Font;
            }
        }

        private void btn_txt3_font_Click(object sender, EventArgs e)
        {
            DialogResult d = fontDialog1.ShowDialog();
            if (d == System.Windows.Forms.DialogResult.OK)
            {
                txt_Title3.Font = fontDialog1.Font;
            }
        }

        private void btn_txt4_font_Click(object sender, EventArgs e)
        {
            DialogResult d = fontDialog1.ShowDialog();
            if (d == System.Windows.Forms.DialogResult.OK)
            {
                txt_Title4.Font = fontDialog1.Font;
            }
        }

        private void btn_Bracode_font_Click(object sender, EventArgs e)
        {
            // Needs an existing image and id text. The barcode is re-encoded even when the dialog
            // is cancelled, which only redraws it with the old font.
            if (pictureBox1.Image != null && txt_pattern_id.Text != "")
            {
                DialogResult d = fontDialog1.ShowDialog();
                if (d == System.Windows.Forms.DialogResult.OK)
                {
                    // LabelFont styles the text line that GenerateBarcode draws because it sets
                    // IncludeLabel.
                    bar.LabelFont = fontDialog1.Font;
                }
                GenerateBarcode();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        private void chkBox_title_1_CheckedChanged(object sender, EventArgs e)
        {
            // Uses the same geometry as chkGenerateLabel_CheckedChanged: next to the logo at x=43
            // with width 159, or alone at x=8 with width 194, both ending at x=202. Unchecking
            // only hides the box, whatever the logo state.
            if (ch_comp_name.Checked == true && ch_logo.Checked == true)
            {
                txt_Title1.Visible = true;
                txt_Title1.Width = 159;
                txt_Title1.Location = new Point(43, 13);
                
            }

            else if (ch_comp_name.Checked == true)
            {
                txt_Title1.Visible = true;
                txt_Title1.Width = 194;
                txt_Title1.Location = new Point(8, 13);                
            }


            if (ch_comp_name.Checked == false && ch_logo.Checked == true)
            {
                txt_Title1.Visible = false;               
            }

            else if (ch_comp_name.Checked == false)
            {
                txt_Title1.Visible = false; 
            }

        }

        private void new_pattern_Click(object sender, EventArgs e)
        {

        }

        private void delete_Click(object sender, EventArgs e)
        {

        }

        private void add_Click(object sender, EventArgs e)
        {

        }

        private void cmb_category_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 unchecks and locks the file-name checkbox. That uncheck fires
            // chkBox_title_4_CheckedChanged, which hides txt_Title4 and re-stacks the other
            // titles. Any other index checks and unlocks it.
            if (cmb_category.SelectedIndex == 0)
            {
                ch_file_name.Checked = false;
                ch_file_name.Enabled = false;
            }
            else
            {
                ch_file_name.Checked = true;
                ch_file_name.Enabled = true;
            }
        }

        private void dgv_pattern_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgv_pattern_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // CurrentRow is null when the grid has no rows, for example when the table is empty.
            if (dgv_pattern.CurrentRow == null)
            {
                return;
            }
            // Switches save to update mode for this pattern and allows deleting it.
            test_insert_and_update = 1;
            delete.Enabled = true;
            // Setting the id fires txtData_TextChanged, which re-encodes this number.
            txt_pattern_id.Text = dgv_pattern.CurrentRow.Cells[0].Value.ToString();
            txt_pattern_name.Text = dgv_pattern.CurrentRow.Cells[1].Value.ToString();
            // Setting Text on the drop-down list selects the item with the same text and fires the
            // encode-type handler. The stored value came from cbEncodeType.Text in btn_save_Click,
            // so it matches an item.
            cbEncodeType.Text = dgv_pattern.CurrentRow.Cells[2].Value.ToString();
            // Width and height are copied as text; GenerateBarcode parses them on the next encode.
            txt_barcode_width.Text = dgv_pattern.CurrentRow.Cells[3].Value.ToString();
            txt_barcode_Height.Text = dgv_pattern.CurrentRow.Cells[4].Value.ToString();
            // The stored category is the combo index saved by btn_save_Click. It is set before the
            // checkboxes, so the file-name flag read last overrides the check state that
            // cmb_category_SelectedIndexChanged forces.
            cmb_category.SelectedIndex = Convert.ToInt16(dgv_pattern.CurrentRow.Cells[5].Value);
            // Flags are stored as "1" or "0"; any other text, including an empty cell, means
            // unchecked. Each actual change fires that checkbox's handler, which re-lays out the
            // titles from all the boxes' current states.
            ch_logo.Checked = dgv_pattern.CurrentRow.Cells[6].Value.ToString() == "1" ? true : false; ;
            ch_comp_name.Checked = dgv_pattern.CurrentRow.Cells[7].Value.ToString() == "1" ? true : false;
            ch_branch_name.Checked = dgv_pattern.CurrentRow.Cells[8].Value.ToString() == "1" ? true : false;
            ch_box_name.Checked = dgv_pattern.CurrentRow.Cells[9].Value.ToString() == "1" ? true : false;
            ch_file_name.Checked = dgv_pattern.CurrentRow.Cells[10].Value.ToString() == "1" ? true : false;
        }

        private void btn_new_Click(object sender, EventArgs e)
        {           
            // nvl(max,0)+1 gives 1 on an empty table, and 8 when the highest pattern_no is 7. The
            // new id also re-encodes through txtData_TextChanged.
            txt_pattern_id.Text = access.SelectData("select nvl(max(pattern_no),0)+1 from arch_barcode_setting;").Rows[0][0].ToString();
            // The next save inserts instead of updating.
            test_insert_and_update = 0;
            txt_pattern_name.Text = "";
            // These defaults match the designer values of the size boxes.
            txt_barcode_width.Text = "200";
            txt_barcode_Height.Text = "30";
            // The category is set before the checkboxes, so the check of the file-name box below
            // wins over the uncheck that index 0 causes.
            cmb_category.SelectedIndex = 0;
            cbEncodeType.SelectedIndex = 0;
            ch_logo.Checked = true;
            ch_comp_name.Checked = true;
            ch_branch_name.Checked = true;
            ch_file_name.Checked = true;
            ch_box_name.Checked = true;
            // No row is selected any more, so delete stays blocked until a grid click.
            delete.Enabled = false;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // An empty name stops the save before any database call. The name is not trimmed, so a
            // name made only of spaces passes.
            if (txt_pattern_name.Text == "")
            {
                MessageBox.Show("اسم النمط يجب ان لا يكون فارغ");
                return;
            }
            // Each flag becomes "1" or "0", the form that dgv_pattern_CellClick reads back.
            string logo = ch_logo.Checked ? "1" : "0";
            string comp_name = ch_comp_name.Checked ? "1" : "0";
            string branch_name = ch_branch_name.Checked ? "1" : "0";
            string box_name = ch_box_name.Checked ? "1" : "0";
            string file_name = ch_file_name.Checked ? "1" : "0";
            // A value of 0 inserts a new row, and 1 updates the row with this pattern_no.
            if (test_insert_and_update == 0)
            {
                // The VALUES list names no columns, so the parameters must follow the table's
                // column order: number, name, type, width, height, category, then the five print
                // flags.
                string query = "insert into arch_barcode_setting values(@pattern_no,@pattern_name,@barcode_type," +
                    "@width,@height,@category,@print_logo,@print_comp_name,@print_branch_name,@print_box_name,@print_file_name);";
                MySqlCommand cm = OracleConnectionFactory.CreateCommand(query, con);
                cm.Parameters.AddWithValue("@pattern_no", txt_pattern_id.Text);
                cm.Parameters.AddWithValue("@pattern_name", txt_pattern_name.Text);
                // The combo text is stored, not the symbology enum; a grid click restores it by
                // selecting the item with that text.
                cm.Parameters.AddWithValue("@barcode_type", cbEncodeType.Text);
                cm.Parameters.AddWithValue("@width", txt_barcode_width.Text);
                cm.Parameters.AddWithValue("@height", txt_barcode_Height.Text);
                // Category is stored as the combo index, for example "1" for the second item.
                cm.Parameters.AddWithValue("@category", cmb_category.SelectedIndex.ToString());
                cm.Parameters.AddWithValue("@print_logo", logo);
                cm.Parameters.AddWithValue("@print_comp_name", comp_name);
                cm.Parameters.AddWithValue("@print_branch_name", branch_name);
                cm.Parameters.AddWithValue("@print_box_name", box_name);
                cm.Parameters.AddWithValue("@print_file_name", file_name);
                // A positive count means the row was inserted. Only then are the tracing row
                // written and the grid refreshed.
                if (cm.ExecuteNonQuery() > 0)
                {
                    // insert In user Tracing --------------
                    string userTracing = "insert into Roles_UsersTracing values( " + ARCHIVE_SYS.Properties.Settings.Default.branch_id + "," + access.SelectData("select nvl(max(ID),0)+1 from Roles_UsersTracing;")?.Rows[0][0].ToString() + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + this.Text + "','إضافة','تم إضافة نمط جديد',@pattern_no," + ARCHIVE_SYS.Properties.Settings.Default.user_id + ",'');";
                    // The tracing row gets the next ID from max(ID)+1, the branch and user ids
                    // from settings, and the time as yyyy-MM-dd HH:mm:ss. It also holds the form
                    // caption, an add action word and a description. Only pattern_no is bound as a
                    // parameter.
                    cm = OracleConnectionFactory.CreateCommand(userTracing, con);
                    cm.Parameters.AddWithValue("@pattern_no", txt_pattern_id.Text);
                    // The tracing insert's result changes nothing; the success message shows
                    // either way.
                    if (cm.ExecuteNonQuery() > 0)
                    {

                    } // end User Tracing --------------------

                    MessageBox.Show(" تم الإضافة بنجاح");
                    // The pattern is saved under the number in the id box: a further save updates it.
                    test_insert_and_update = 1;
                    // Rebinding refreshes the list from the table and regenerates its columns, so
                    // indexes 2 to 10 are hidden again as in TestApp_Load.
                    dgv_pattern.DataSource = access.SelectData("select pattern_no as'كود النسخة',pattern_name as'اسم النسخة',barcode_type,width,height,category,print_logo,print_comp_name,print_branch_name,print_box_name,print_file_name from arch_barcode_setting;");
                    for (int c = 2; c <= 10; c++) dgv_pattern.Columns[c].Visible = false;
                }
                else
                {
                    // When zero rows are affected, a generic error is shown and the mode stays at
                    // insert.
                    MessageBox.Show(" حدث خطأ");
                }
            }
            else
            {
                // Updates every editable column of the row keyed by pattern_no; the number itself
                // is not changed.
                string query = "update arch_barcode_setting set pattern_name=@pattern_name" +
                    ",barcode_type=@barcode_type,width=" +
                    "@width,height=@height,category=@category" +
                    ",print_logo=@print_logo,print_comp_name=@print_comp_name,print_branch_name=@print_branch_name" +
                    ",print_box_name=@print_box_name,print_file_name=@print_file_name where pattern_no=" +
                    "@pattern_no;";
                MySqlCommand cm = OracleConnectionFactory.CreateCommand(query, con);
                cm.Parameters.AddWithValue("@pattern_name", txt_pattern_name.Text);
                cm.Parameters.AddWithValue("@barcode_type", cbEncodeType.Text);
                cm.Parameters.AddWithValue("@width", txt_barcode_width.Text);
                cm.Parameters.AddWithValue("@height", txt_barcode_Height.Text);
                cm.Parameters.AddWithValue("@category", cmb_category.SelectedIndex.ToString());
                cm.Parameters.AddWithValue("@print_logo", logo);
                cm.Parameters.AddWithValue("@print_comp_name", comp_name);
                cm.Parameters.AddWithValue("@print_branch_name", branch_name);
                cm.Parameters.AddWithValue("@print_box_name", box_name);
                cm.Parameters.AddWithValue("@print_file_name", file_name);
                // MySqlConnector matches parameters by name, so @pattern_no can be added last even
                // though the WHERE clause uses it.
                cm.Parameters.AddWithValue("@pattern_no", txt_pattern_id.Text);
                // Zero rows means no row has this pattern_no, for example one deleted since the
                // grid was loaded.
                if (cm.ExecuteNonQuery() > 0)
                {
                    // insert In user Tracing --------------
                    string userTracing = "insert into Roles_UsersTracing values( " + ARCHIVE_SYS.Properties.Settings.Default.branch_id + "," + access.SelectData("select nvl(max(ID),0)+1 from Roles_UsersTracing;")?.Rows[0][0].ToString() + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + this.Text + "','تعديل','تم تعديل نمط',@pattern_no," + ARCHIVE_SYS.Properties.Settings.Default.user_id + ",'');";
                    // Same tracing row as for an insert, with the edit action and its description.
                    cm = OracleConnectionFactory.CreateCommand(userTracing, con);
                    cm.Parameters.AddWithValue("@pattern_no", txt_pattern_id.Text);
                    if (cm.ExecuteNonQuery() > 0)
                    {

                    } // end User Tracing --------------------

                    MessageBox.Show(" تم التعديل بنجاح");
                    dgv_pattern.DataSource = access.SelectData("select pattern_no as'كود النسخة',pattern_name as'اسم النسخة',barcode_type,width,height,category,print_logo,print_comp_name,print_branch_name,print_box_name,print_file_name from arch_barcode_setting;");
                    // The rebind regenerates the columns, so the hidden ones are hidden again.
                    for (int c = 2; c <= 10; c++) dgv_pattern.Columns[c].Visible = false;
                }
                else
                {
                    txt_pattern_name.Text = query;
                    MessageBox.Show(" خطأ فالتعديل");
                }
            }

        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            // Deletes by the number in the id box, which a grid click filled; the delete button
            // stays disabled until such a click.
            string query = "delete from arch_barcode_setting where pattern_no=@pattern_no;";
            MySqlCommand cm = OracleConnectionFactory.CreateCommand(query, con);
            cm.Parameters.AddWithValue("@pattern_no", txt_pattern_id.Text);
            if (cm.ExecuteNonQuery() > 0)
            {
                // insert In user Tracing --------------
                string userTracing = "insert into Roles_UsersTracing values( " + ARCHIVE_SYS.Properties.Settings.Default.branch_id + "," + access.SelectData("select nvl(max(ID),0)+1 from Roles_UsersTracing;")?.Rows[0][0].ToString() + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + this.Text + "','حذف','تم حذف نمط',@pattern_no," + ARCHIVE_SYS.Properties.Settings.Default.user_id + ",'');";
                // Same tracing row as for insert and update, with the delete action.
                cm = OracleConnectionFactory.CreateCommand(userTracing, con);
                cm.Parameters.AddWithValue("@pattern_no", txt_pattern_id.Text);
                if (cm.ExecuteNonQuery() > 0)
                {

                } // end User Tracing --------------------

                MessageBox.Show(" تم الحذف بنجاح");
                // Only the grid is refreshed; the edit fields and the mode still hold the deleted
                // pattern.
                dgv_pattern.DataSource = access.SelectData("select pattern_no as'كود النسخة',pattern_name as'اسم النسخة',barcode_type,width,height,category,print_logo,print_comp_name,print_branch_name,print_box_name,print_file_name from arch_barcode_setting;");
                for (int c = 2; c <= 10; c++) dgv_pattern.Columns[c].Visible = false;
            }
            else
            {
                MessageBox.Show(" حدث خطأ");
            }

        }

        /// <summary>
        /// Print button. It prints one page through pd_PrintPage after the user confirms the print
        /// dialog. Any exception is shown as a message.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                printDialog1.Document = pd;
                // The handler is attached before Print, so the page is drawn from the live preview
                // group. HasMorePages stays false, so one page prints.
                pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pd_PrintPage);
                DialogResult result = printDialog1.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    pd.Print();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            // FilterIndex is 1-based in filter order, so 2 preselects GIF, and the switch below
            // maps the chosen index to a SaveTypes value.
            sfd.Filter = "BMP (*.bmp)|*.bmp|GIF (*.gif)|*.gif|JPG (*.jpg)|*.jpg|PNG (*.png)|*.png|TIFF (*.tif)|*.tif";
            sfd.FilterIndex = 2;
            sfd.AddExtension = true;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                SaveTypes savetype = SaveTypes.UNSPECIFIED;
                switch (sfd.FilterIndex)
                {
                    case 1: //bmp
                        savetype = SaveTypes.BMP;
                        break;
                    case 2: //gif
                        savetype = SaveTypes.GIF;
                        break;
                    case 3: //jpg
                        savetype = SaveTypes.JPG;
                        break;
                    case 4: //png
                        savetype = SaveTypes.PNG;
                        break;
                    case 5: //tif
                        savetype = SaveTypes.TIFF;
                        break;
                }
                // Writes only the barcode bar last encoded. Unlike printing, the titles and the
                // logo are not included.
                bar.SaveImage(sfd.FileName, savetype);
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            try
            {
                PrintPreviewDialog ppvw = new PrintPreviewDialog();
                System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                // Preview uses the same pd_PrintPage, so it shows exactly what printing draws.
                pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pd_PrintPage);
                ppvw.Document = pd;
                ppvw.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void chkBox_title_2_CheckedChanged(object sender, EventArgs e)
        {
            // Packs the visible boxes among titles 2 to 4 into rows at y=36, 59 and 82 (23 px
            // apart), in that order. The first chain covers the cases with the branch box checked
            // and the second those with it unchecked, so all eight combinations are handled. For
            // example, branch off with box and file on puts txt_Title3 at 36 and txt_Title4 at 59.
            // Hidden boxes keep their old location.
            if (ch_branch_name.Checked == true && ch_box_name.Checked == true && ch_file_name.Checked == true)
            {
                txt_Title2.Visible = true;
                txt_Title3.Visible = true;
                txt_Title4.Visible = true;
                txt_Title2.Location = new Point(8, 36);
                txt_Title3.Location = new Point(8, 59);
                txt_Title4.Location = new Point(8, 82);
            }
            else if (ch_branch_name.Checked == true && ch_box_name.Checked == true && ch_file_name.Checked == false)
            {
                txt_Title2.Visible = true;
                txt_Title3.Visible = true;
                txt_Title4.Visible = false;
                txt_Title2.Location = new Point(8, 36);
                txt_Title3.Location = new Point(8, 59);
            }
            else if (ch_branch_name.Checked == true && ch_box_name.Checked == false && ch_file_name.Checked == true)
            {
                txt_Title2.Visible = true;
                txt_Title3.Visible = false;
                txt_Title4.Visible = true;
                txt_Title2.Location = new Point(8, 36);
                txt_Title4.Location = new Point(8, 59);
            }
            else if (ch_branch_name.Checked == true && ch_box_name.Checked == false && ch_file_name.Checked == false)
            {
                txt_Title2.Visible = true;
                txt_Title3.Visible = false;
                txt_Title4.Visible = false;
                txt_Title2.Location = new Point(8, 36);
            }

            // With the branch row hidden, the remaining visible boxes move up so the first one
            // starts at y=36.
            if (ch_branch_name.Checked == false && ch_box_name.Checked == true && ch_file_name.Checked == true)
            {
                txt_Title2.Visible = false;
                txt_Title3.Visible = true;
                txt_Title4.Visible = true;
                txt_Title3.Location = new Point(8, 36);
                txt_Title4.Location = new Point(8, 59);
            }
            else if (ch_branch_name.Checked == false && ch_box_name.Checked == true && ch_file_name.Checked == false)
            {
                txt_Title2.Visible = false;
                txt_Title3.Visible = true;
                txt_Title4.Visible = false;
                txt_Title3.Location = new Point(8, 36);
            }
            else if (ch_branch_name.Checked == false && ch_box_name.Checked == false && ch_file_name.Checked == true)
            {
                txt_Title2.Visible = false;
                txt_Title3.Visible = false;
                txt_Title4.Visible = true;
                txt_Title4.Location = new Point(8, 36);
            }
            else if (ch_branch_name.Checked == false && ch_box_name.Checked == false && ch_file_name.Checked == false)
            {
                txt_Title2.Visible = false;
                txt_Title3.Visible = false;
                txt_Title4.Visible = false;
            }
        }

        private void chkBox_title_3_CheckedChanged(object sender, EventArgs e)
        {
            // Same layout table as chkBox_title_2_CheckedChanged, with the conditions written from
            // the storage-box checkbox's side. For the same three check states, both produce the
            // same positions and visibility.
            if (ch_box_name.Checked == true && ch_branch_name.Checked == true && ch_file_name.Checked == true)
            {
                txt_Title2.Visible = true;
                txt_Title3.Visible = true;
                txt_Title4.Visible = true;
                txt_Title2.Location = new Point(8, 36);
                txt_Title3.Location = new Point(8, 59);
                txt_Title4.Location = new Point(8, 82);
            }
            else if (ch_box_name.Checked == true && ch_branch_name.Checked == true && ch_file_name.Checked == false)
            {
                txt_Title2.Visible = true;
                txt_Title3.Visible = true;
                txt_Title4.Visible = false;
                txt_Title2.Location = new Point(8, 36);
                txt_Title3.Location = new Point(8, 59);
            }
            else if (ch_box_name.Checked == true && ch_branch_name.Checked == false && ch_file_name.Checked == true)
            {
                txt_Title2.Visible = false;
                txt_Title3.Visible = true;
                txt_Title4.Visible = true;
                txt_Title3.Location = new Point(8, 36);
                txt_Title4.Location = new Point(8, 59);
            }
            else if (ch_box_name.Checked == true && ch_branch_name.Checked == false && ch_file_name.Checked == false)
            {
                txt_Title2.Visible = false;
                txt_Title3.Visible = true;
                txt_Title4.Visible = false;
                txt_Title3.Location = new Point(8, 36);
            }

            // With the storage-box row hidden, the branch and file rows close the gap, starting at
            // y=36.
            if (ch_box_name.Checked == false && ch_branch_name.Checked == true && ch_file_name.Checked == true)
            {
                txt_Title2.Visible = true;
                txt_Title3.Visible = false;
                txt_Title4.Visible = true;
                txt_Title2.Location = new Point(8, 36);
                txt_Title4.Location = new Point(8, 59);
            }
            else if (ch_box_name.Checked == false && ch_branch_name.Checked == true && ch_file_name.Checked == false)
            {
                txt_Title2.Visible = true;
                txt_Title3.Visible = false;
                txt_Title4.Visible = false;
                txt_Title2.Location = new Point(8, 36);
            }
            else if (ch_box_name.Checked == false && ch_branch_name.Checked == false && ch_file_name.Checked == true)
            {
                txt_Title2.Visible = false;
                txt_Title3.Visible = false;
                txt_Title4.Visible = true;
                txt_Title4.Location = new Point(8, 36);
            }
            else if (ch_box_name.Checked == false && ch_branch_name.Checked == false && ch_file_name.Checked == false)
            {
                txt_Title2.Visible = false;
                txt_Title3.Visible = false;
                txt_Title4.Visible = false;
            }
        }

        private void chkBox_title_4_CheckedChanged(object sender, EventArgs e)
        {
            // The same table again, from the file-name checkbox's side. It also runs when
            // cmb_category_SelectedIndexChanged or a grid click changes that checkbox in code.
            if (ch_file_name.Checked == true && ch_box_name.Checked == true && ch_branch_name.Checked == true)
            {
                txt_Title2.Visible = true;
                txt_Title3.Visible = true;
                txt_Title4.Visible = true;
                txt_Title2.Location = new Point(8, 36);
                txt_Title3.Location = new Point(8, 59);
                txt_Title4.Location = new Point(8, 82);
            }
            else if (ch_file_name.Checked == true && ch_box_name.Checked == true && ch_branch_name.Checked == false)
            {
                txt_Title2.Visible = false;
                txt_Title3.Visible = true;
                txt_Title4.Visible = true;
                txt_Title3.Location = new Point(8, 36);
                txt_Title4.Location = new Point(8, 59);
            }
            else if (ch_file_name.Checked == true && ch_box_name.Checked == false && ch_branch_name.Checked == true)
            {
                txt_Title2.Visible = true;
                txt_Title3.Visible = false;
                txt_Title4.Visible = true;
                txt_Title2.Location = new Point(8, 36);
                txt_Title4.Location = new Point(8, 59);
            }
            else if (ch_file_name.Checked == true && ch_box_name.Checked == false && ch_branch_name.Checked == false)
            {
                txt_Title2.Visible = false;
                txt_Title3.Visible = false;
                txt_Title4.Visible = true;
                txt_Title4.Location = new Point(8, 36);
            }

            // With the file row hidden, only titles 2 and 3 are stacked from y=36.
            if (ch_file_name.Checked == false && ch_box_name.Checked == true && ch_branch_name.Checked == true)
            {
                txt_Title2.Visible = true;
                txt_Title3.Visible = true;
                txt_Title4.Visible = false;
                txt_Title2.Location = new Point(8, 36);
                txt_Title3.Location = new Point(8, 59);
            }
            else if (ch_file_name.Checked == false && ch_box_name.Checked == true && ch_branch_name.Checked == false)
            {
                txt_Title2.Visible = false;
                txt_Title3.Visible = true;
                txt_Title4.Visible = false;
                txt_Title3.Location = new Point(8, 36);
            }
            else if (ch_file_name.Checked == false && ch_box_name.Checked == false && ch_branch_name.Checked == true)
            {
                txt_Title2.Visible = true;
                txt_Title3.Visible = false;
                txt_Title4.Visible = false;
                txt_Title2.Location = new Point(8, 36);
            }
            else if (ch_file_name.Checked == false && ch_box_name.Checked == false && ch_branch_name.Checked == false)
            {
                txt_Title2.Visible = false;
                txt_Title3.Visible = false;
                txt_Title4.Visible = false;
            }
        }

        #region Windows Form Designer generated code

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Releases the write connection together with the form; con may be null if the
            // constructor never created it.
            if (disposing && con != null)
            {
                con.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls and wires their events. In panel3, add calls btn_save_Click,
        /// new_pattern calls btn_new_Click, delete calls btn_delete_Click, and btn_close closes the
        /// form. In the preview group, btnSave saves the image file, button2 previews, and
        /// btn_print prints. txt_pattern_id's TextChanged drives re-encoding, and each checkbox is
        /// tied to its own title handler. Only the width spinners for titles 2 to 4 are wired.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarCodeTest));
            this.barcode = new DevExpress.XtraEditors.GroupControl();
            this.logo = new System.Windows.Forms.PictureBox();
            this.txt_Title2 = new System.Windows.Forms.TextBox();
            this.txt_Title3 = new System.Windows.Forms.TextBox();
            this.txt_Title4 = new System.Windows.Forms.TextBox();
            this.txt_Title1 = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cbLabelLocation = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbRotateFlip = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbBarcodeAlign = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbEncodeType = new System.Windows.Forms.ComboBox();
            this.txt_pattern_id = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.numericUpDown_widthTxt2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_widthTxt3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_widthTxt4 = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.btn_Bracode_font = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.btn_txt3_font = new System.Windows.Forms.Button();
            this.btn_txt4_font = new System.Windows.Forms.Button();
            this.btn_txt2_font = new System.Windows.Forms.Button();
            this.btn_txt1_font = new System.Windows.Forms.Button();
            this.btnForeColor = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox3 = new DevExpress.XtraEditors.GroupControl();
            this.ch_file_name = new System.Windows.Forms.CheckBox();
            this.ch_box_name = new System.Windows.Forms.CheckBox();
            this.ch_branch_name = new System.Windows.Forms.CheckBox();
            this.ch_comp_name = new System.Windows.Forms.CheckBox();
            this.ch_logo = new System.Windows.Forms.CheckBox();
            this.dgv_pattern = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.new_pattern = new DevExpress.XtraEditors.SimpleButton();
            this.add = new DevExpress.XtraEditors.SimpleButton();
            this.delete = new DevExpress.XtraEditors.SimpleButton();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_pattern_name = new System.Windows.Forms.TextBox();
            this.cmb_category = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.button2 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_print = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
            this.txt_barcode_width = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_barcode_Height = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            ((System.ComponentModel.ISupportInitialize)(this.barcode)).BeginInit();
            this.barcode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_widthTxt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_widthTxt3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_widthTxt4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_pattern)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // barcode
            // 
            this.barcode.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(244)))), ((int)(((byte)(226)))));
            this.barcode.Appearance.Options.UseBackColor = true;
            this.barcode.Controls.Add(this.logo);
            this.barcode.Controls.Add(this.txt_Title2);
            this.barcode.Controls.Add(this.txt_Title3);
            this.barcode.Controls.Add(this.txt_Title4);
            this.barcode.Controls.Add(this.txt_Title1);
            this.barcode.Controls.Add(this.pictureBox1);
            this.barcode.Location = new System.Drawing.Point(19, 24);
            this.barcode.Name = "barcode";
            this.barcode.Size = new System.Drawing.Size(212, 154);
            this.barcode.TabIndex = 36;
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
            this.txt_Title2.Text = "اسم الفرع";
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
            this.txt_Title3.Text = "مكان التخزين";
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
            this.txt_Title4.Text = "عنوان الملف او القسم";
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
            // cbLabelLocation
            // 
            this.cbLabelLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLabelLocation.FormattingEnabled = true;
            this.cbLabelLocation.Items.AddRange(new object[] {
            "شمال اعلى",
            "شمال اعلى",
            "شمال اسفل",
            "شمال اعلى",
            "شمال اعلى",
            "شمال اسفل"});
            this.cbLabelLocation.Location = new System.Drawing.Point(105, 294);
            this.cbLabelLocation.Name = "cbLabelLocation";
            this.cbLabelLocation.Size = new System.Drawing.Size(131, 21);
            this.cbLabelLocation.TabIndex = 0;
            this.cbLabelLocation.SelectedIndexChanged += new System.EventHandler(this.cbLabelLocation_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(209, 319);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 14);
            this.label10.TabIndex = 76;
            this.label10.Text = "موضع";
            // 
            // cbRotateFlip
            // 
            this.cbRotateFlip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRotateFlip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.cbRotateFlip.FormattingEnabled = true;
            this.cbRotateFlip.Items.AddRange(new object[] {
            "لاشىء",
            "أفقي",
            "عمودي"});
            this.cbRotateFlip.Location = new System.Drawing.Point(9, 273);
            this.cbRotateFlip.Name = "cbRotateFlip";
            this.cbRotateFlip.Size = new System.Drawing.Size(194, 22);
            this.cbRotateFlip.TabIndex = 75;
            this.cbRotateFlip.SelectedIndexChanged += new System.EventHandler(this.cbRotateFlip_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(209, 350);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 14);
            this.label8.TabIndex = 74;
            this.label8.Text = "الاتجاه";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(88, 231);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 14);
            this.label4.TabIndex = 68;
            this.label4.Text = "لون الباركود ";
            // 
            // cbBarcodeAlign
            // 
            this.cbBarcodeAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBarcodeAlign.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.cbBarcodeAlign.FormattingEnabled = true;
            this.cbBarcodeAlign.Items.AddRange(new object[] {
            "لاشىء",
            "أفقي",
            "عمودي"});
            this.cbBarcodeAlign.Location = new System.Drawing.Point(9, 304);
            this.cbBarcodeAlign.Name = "cbBarcodeAlign";
            this.cbBarcodeAlign.Size = new System.Drawing.Size(194, 22);
            this.cbBarcodeAlign.TabIndex = 73;
            this.cbBarcodeAlign.SelectedIndexChanged += new System.EventHandler(this.cbBarcodeAlign_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(208, 111);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 17);
            this.label3.TabIndex = 65;
            this.label3.Text = "ترميز النمط";
            // 
            // cbEncodeType
            // 
            this.cbEncodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEncodeType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEncodeType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.cbEncodeType.FormattingEnabled = true;
            this.cbEncodeType.ItemHeight = 15;
            this.cbEncodeType.Items.AddRange(new object[] {
            "Code 93",
            "Code 128",
            "Code 128-A ",
            "Code 128-B",
            "Code 128-C"});
            this.cbEncodeType.Location = new System.Drawing.Point(10, 109);
            this.cbEncodeType.Name = "cbEncodeType";
            this.cbEncodeType.Size = new System.Drawing.Size(194, 23);
            this.cbEncodeType.TabIndex = 59;
            this.cbEncodeType.SelectedIndexChanged += new System.EventHandler(this.cbEncodeType_SelectedIndexChanged);
            // 
            // txt_pattern_id
            // 
            this.txt_pattern_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_pattern_id.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.txt_pattern_id.Location = new System.Drawing.Point(97, 19);
            this.txt_pattern_id.Name = "txt_pattern_id";
            this.txt_pattern_id.Size = new System.Drawing.Size(107, 21);
            this.txt_pattern_id.TabIndex = 58;
            this.txt_pattern_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_pattern_id.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(208, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 17);
            this.label1.TabIndex = 63;
            this.label1.Text = "كود النمط";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // numericUpDown_widthTxt2
            // 
            this.numericUpDown_widthTxt2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.numericUpDown_widthTxt2.Location = new System.Drawing.Point(123, 253);
            this.numericUpDown_widthTxt2.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDown_widthTxt2.Name = "numericUpDown_widthTxt2";
            this.numericUpDown_widthTxt2.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_widthTxt2.TabIndex = 83;
            this.numericUpDown_widthTxt2.ValueChanged += new System.EventHandler(this.numericUpDown_widthTxt2_ValueChanged);
            // 
            // numericUpDown_widthTxt3
            // 
            this.numericUpDown_widthTxt3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.numericUpDown_widthTxt3.Location = new System.Drawing.Point(123, 277);
            this.numericUpDown_widthTxt3.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDown_widthTxt3.Name = "numericUpDown_widthTxt3";
            this.numericUpDown_widthTxt3.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_widthTxt3.TabIndex = 84;
            this.numericUpDown_widthTxt3.ValueChanged += new System.EventHandler(this.numericUpDown_widthTxt3_ValueChanged);
            // 
            // numericUpDown_widthTxt4
            // 
            this.numericUpDown_widthTxt4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.numericUpDown_widthTxt4.Location = new System.Drawing.Point(123, 302);
            this.numericUpDown_widthTxt4.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDown_widthTxt4.Name = "numericUpDown_widthTxt4";
            this.numericUpDown_widthTxt4.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_widthTxt4.TabIndex = 85;
            this.numericUpDown_widthTxt4.ValueChanged += new System.EventHandler(this.numericUpDown_widthTxt4_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(179, 298);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 14);
            this.label9.TabIndex = 87;
            this.label9.Text = "العرض ف2";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(177, 322);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 14);
            this.label11.TabIndex = 88;
            this.label11.Text = "العرض ف3";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(177, 347);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 14);
            this.label12.TabIndex = 89;
            this.label12.Text = "العرض ف4";
            // 
            // btn_Bracode_font
            // 
            this.btn_Bracode_font.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Bracode_font.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_Bracode_font.Location = new System.Drawing.Point(9, 229);
            this.btn_Bracode_font.Name = "btn_Bracode_font";
            this.btn_Bracode_font.Size = new System.Drawing.Size(154, 23);
            this.btn_Bracode_font.TabIndex = 94;
            this.btn_Bracode_font.UseVisualStyleBackColor = true;
            this.btn_Bracode_font.Click += new System.EventHandler(this.btn_Bracode_font_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(149, 289);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(114, 14);
            this.label13.TabIndex = 95;
            this.label13.Text = "خط نص الباركود";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(93, 259);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 14);
            this.label14.TabIndex = 96;
            this.label14.Text = "خط ف1";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(91, 284);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 14);
            this.label15.TabIndex = 97;
            this.label15.Text = "خط ف2";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(91, 313);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(54, 14);
            this.label16.TabIndex = 98;
            this.label16.Text = "خط ف3";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(91, 339);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(54, 14);
            this.label17.TabIndex = 99;
            this.label17.Text = "خط ف4";
            // 
            // btn_txt3_font
            // 
            this.btn_txt3_font.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_txt3_font.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_txt3_font.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_txt3_font.Location = new System.Drawing.Point(53, 308);
            this.btn_txt3_font.Name = "btn_txt3_font";
            this.btn_txt3_font.Size = new System.Drawing.Size(31, 23);
            this.btn_txt3_font.TabIndex = 93;
            this.btn_txt3_font.UseVisualStyleBackColor = true;
            this.btn_txt3_font.Click += new System.EventHandler(this.btn_txt3_font_Click);
            // 
            // btn_txt4_font
            // 
            this.btn_txt4_font.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_txt4_font.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_txt4_font.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_txt4_font.Location = new System.Drawing.Point(53, 333);
            this.btn_txt4_font.Name = "btn_txt4_font";
            this.btn_txt4_font.Size = new System.Drawing.Size(31, 23);
            this.btn_txt4_font.TabIndex = 92;
            this.btn_txt4_font.UseVisualStyleBackColor = true;
            this.btn_txt4_font.Click += new System.EventHandler(this.btn_txt4_font_Click);
            // 
            // btn_txt2_font
            // 
            this.btn_txt2_font.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_txt2_font.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_txt2_font.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_txt2_font.Location = new System.Drawing.Point(53, 282);
            this.btn_txt2_font.Name = "btn_txt2_font";
            this.btn_txt2_font.Size = new System.Drawing.Size(31, 23);
            this.btn_txt2_font.TabIndex = 91;
            this.btn_txt2_font.UseVisualStyleBackColor = true;
            this.btn_txt2_font.Click += new System.EventHandler(this.btn_txt2_font_Click);
            // 
            // btn_txt1_font
            // 
            this.btn_txt1_font.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_txt1_font.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_txt1_font.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_txt1_font.Location = new System.Drawing.Point(53, 256);
            this.btn_txt1_font.Name = "btn_txt1_font";
            this.btn_txt1_font.Size = new System.Drawing.Size(31, 23);
            this.btn_txt1_font.TabIndex = 90;
            this.btn_txt1_font.UseVisualStyleBackColor = true;
            this.btn_txt1_font.Click += new System.EventHandler(this.btn_txt1_font_Click);
            // 
            // btnForeColor
            // 
            this.btnForeColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnForeColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnForeColor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnForeColor.Location = new System.Drawing.Point(53, 226);
            this.btnForeColor.Name = "btnForeColor";
            this.btnForeColor.Size = new System.Drawing.Size(31, 23);
            this.btnForeColor.TabIndex = 66;
            this.btnForeColor.UseVisualStyleBackColor = true;
            this.btnForeColor.Click += new System.EventHandler(this.btnForeColor_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // groupBox3
            // 
            this.groupBox3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.groupBox3.Appearance.Options.UseForeColor = true;
            this.groupBox3.Controls.Add(this.ch_file_name);
            this.groupBox3.Controls.Add(this.ch_box_name);
            this.groupBox3.Controls.Add(this.ch_branch_name);
            this.groupBox3.Controls.Add(this.ch_comp_name);
            this.groupBox3.Controls.Add(this.ch_logo);
            this.groupBox3.Location = new System.Drawing.Point(322, 47);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox3.Size = new System.Drawing.Size(247, 127);
            this.groupBox3.TabIndex = 77;
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            // 
            // ch_file_name
            // 
            this.ch_file_name.AutoSize = true;
            this.ch_file_name.BackColor = System.Drawing.Color.Transparent;
            this.ch_file_name.Enabled = false;
            this.ch_file_name.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ch_file_name.Location = new System.Drawing.Point(81, 107);
            this.ch_file_name.Name = "ch_file_name";
            this.ch_file_name.Size = new System.Drawing.Size(131, 21);
            this.ch_file_name.TabIndex = 44;
            this.ch_file_name.Text = "أظهر الكود الخاص باسم الملف";
            this.ch_file_name.UseVisualStyleBackColor = false;
            this.ch_file_name.CheckedChanged += new System.EventHandler(this.chkBox_title_4_CheckedChanged);
            // 
            // ch_box_name
            // 
            this.ch_box_name.AutoSize = true;
            this.ch_box_name.BackColor = System.Drawing.Color.Transparent;
            this.ch_box_name.Checked = true;
            this.ch_box_name.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch_box_name.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ch_box_name.Location = new System.Drawing.Point(82, 85);
            this.ch_box_name.Name = "ch_box_name";
            this.ch_box_name.Size = new System.Drawing.Size(130, 21);
            this.ch_box_name.TabIndex = 43;
            this.ch_box_name.Text = "أظهر الكود الخاص بالكرتونة";
            this.ch_box_name.UseVisualStyleBackColor = false;
            this.ch_box_name.CheckedChanged += new System.EventHandler(this.chkBox_title_3_CheckedChanged);
            // 
            // ch_branch_name
            // 
            this.ch_branch_name.AutoSize = true;
            this.ch_branch_name.BackColor = System.Drawing.Color.Transparent;
            this.ch_branch_name.Checked = true;
            this.ch_branch_name.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch_branch_name.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ch_branch_name.Location = new System.Drawing.Point(75, 62);
            this.ch_branch_name.Name = "ch_branch_name";
            this.ch_branch_name.Size = new System.Drawing.Size(137, 21);
            this.ch_branch_name.TabIndex = 42;
            this.ch_branch_name.Text = "أظهر الكود الخاص بالفرع";
            this.ch_branch_name.UseVisualStyleBackColor = false;
            this.ch_branch_name.CheckedChanged += new System.EventHandler(this.chkBox_title_2_CheckedChanged);
            // 
            // ch_comp_name
            // 
            this.ch_comp_name.AutoSize = true;
            this.ch_comp_name.BackColor = System.Drawing.Color.Transparent;
            this.ch_comp_name.Checked = true;
            this.ch_comp_name.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch_comp_name.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ch_comp_name.Location = new System.Drawing.Point(84, 40);
            this.ch_comp_name.Name = "ch_comp_name";
            this.ch_comp_name.Size = new System.Drawing.Size(128, 21);
            this.ch_comp_name.TabIndex = 41;
            this.ch_comp_name.Text = "أظهر الكود الخاص بالشركة";
            this.ch_comp_name.UseVisualStyleBackColor = false;
            this.ch_comp_name.CheckedChanged += new System.EventHandler(this.chkBox_title_1_CheckedChanged);
            // 
            // ch_logo
            // 
            this.ch_logo.AutoSize = true;
            this.ch_logo.BackColor = System.Drawing.Color.Transparent;
            this.ch_logo.Checked = true;
            this.ch_logo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch_logo.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ch_logo.Location = new System.Drawing.Point(72, 18);
            this.ch_logo.Name = "ch_logo";
            this.ch_logo.Size = new System.Drawing.Size(140, 21);
            this.ch_logo.TabIndex = 40;
            this.ch_logo.Text = "أظهر الشعار الخاص بالشركة";
            this.ch_logo.UseVisualStyleBackColor = false;
            this.ch_logo.CheckedChanged += new System.EventHandler(this.chkGenerateLabel_CheckedChanged);
            // 
            // dgv_pattern
            // 
            this.dgv_pattern.AllowUserToAddRows = false;
            this.dgv_pattern.AllowUserToDeleteRows = false;
            this.dgv_pattern.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_pattern.BackgroundColor = System.Drawing.Color.Ivory;
            this.dgv_pattern.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_pattern.Location = new System.Drawing.Point(9, 256);
            this.dgv_pattern.Name = "dgv_pattern";
            this.dgv_pattern.ReadOnly = true;
            this.dgv_pattern.RowHeadersVisible = false;
            this.dgv_pattern.RowHeadersWidth = 20;
            this.dgv_pattern.Size = new System.Drawing.Size(307, 194);
            this.dgv_pattern.TabIndex = 103;
            this.dgv_pattern.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_pattern_CellClick);
            this.dgv_pattern.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_pattern_CellContentClick);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btn_close);
            this.panel3.Controls.Add(this.new_pattern);
            this.panel3.Controls.Add(this.add);
            this.panel3.Controls.Add(this.delete);
            this.panel3.Location = new System.Drawing.Point(9, 210);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(307, 45);
            this.panel3.TabIndex = 102;
            // 
            // btn_close
            // 
            this.btn_close.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_close.Appearance.Options.UseFont = true;
            this.btn_close.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.Image")));
            this.btn_close.Location = new System.Drawing.Point(3, 5);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(74, 34);
            this.btn_close.TabIndex = 239;
            this.btn_close.Text = "إلغاء";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // new_pattern
            // 
            this.new_pattern.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.new_pattern.Appearance.Options.UseFont = true;
            this.new_pattern.Image = ((System.Drawing.Image)(resources.GetObject("new_pattern.Image")));
            this.new_pattern.Location = new System.Drawing.Point(232, 5);
            this.new_pattern.Name = "new_pattern";
            this.new_pattern.Size = new System.Drawing.Size(70, 34);
            this.new_pattern.TabIndex = 238;
            this.new_pattern.Text = "جديد";
            this.new_pattern.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // add
            // 
            this.add.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.add.Appearance.Options.UseFont = true;
            this.add.Image = ((System.Drawing.Image)(resources.GetObject("add.Image")));
            this.add.Location = new System.Drawing.Point(157, 5);
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(70, 34);
            this.add.TabIndex = 237;
            this.add.Text = "حفظ";
            this.add.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // delete
            // 
            this.delete.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.delete.Appearance.Options.UseFont = true;
            this.delete.Enabled = false;
            this.delete.Image = ((System.Drawing.Image)(resources.GetObject("delete.Image")));
            this.delete.Location = new System.Drawing.Point(82, 5);
            this.delete.Name = "delete";
            this.delete.Size = new System.Drawing.Size(70, 34);
            this.delete.TabIndex = 236;
            this.delete.Text = "حذف";
            this.delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(208, 81);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(64, 17);
            this.label18.TabIndex = 105;
            this.label18.Text = "اسم النمط";
            // 
            // txt_pattern_name
            // 
            this.txt_pattern_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_pattern_name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.txt_pattern_name.Location = new System.Drawing.Point(10, 79);
            this.txt_pattern_name.Name = "txt_pattern_name";
            this.txt_pattern_name.Size = new System.Drawing.Size(194, 21);
            this.txt_pattern_name.TabIndex = 104;
            this.txt_pattern_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmb_category
            // 
            this.cmb_category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_category.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_category.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.cmb_category.FormattingEnabled = true;
            this.cmb_category.ItemHeight = 15;
            this.cmb_category.Items.AddRange(new object[] {
            "ملف",
            "قسم"});
            this.cmb_category.Location = new System.Drawing.Point(97, 48);
            this.cmb_category.Name = "cmb_category";
            this.cmb_category.Size = new System.Drawing.Size(107, 23);
            this.cmb_category.TabIndex = 106;
            this.cmb_category.SelectedIndexChanged += new System.EventHandler(this.cmb_category_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(208, 49);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(81, 17);
            this.label19.TabIndex = 107;
            this.label19.Text = "نوع الصفحة";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txt_pattern_name);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmb_category);
            this.panel1.Controls.Add(this.cbEncodeType);
            this.panel1.Controls.Add(this.txt_pattern_id);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Location = new System.Drawing.Point(9, 54);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(307, 150);
            this.panel1.TabIndex = 108;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSave);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.btn_print);
            this.groupBox1.Controls.Add(this.barcode);
            this.groupBox1.Location = new System.Drawing.Point(322, 225);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(247, 225);
            this.groupBox1.TabIndex = 109;
            this.groupBox1.Text = "شكل النموذج النهائي";
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(86, 186);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 34);
            this.btnSave.TabIndex = 241;
            this.btnSave.Text = "حفظ";
            this.btnSave.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // button2
            // 
            this.button2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.button2.Appearance.Options.UseFont = true;
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Location = new System.Drawing.Point(7, 186);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(76, 34);
            this.button2.TabIndex = 240;
            this.button2.Text = "معاينة";
            this.button2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // btn_print
            // 
            this.btn_print.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_print.Appearance.Options.UseFont = true;
            this.btn_print.Image = ((System.Drawing.Image)(resources.GetObject("btn_print.Image")));
            this.btn_print.Location = new System.Drawing.Point(161, 186);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(76, 34);
            this.btn_print.TabIndex = 239;
            this.btn_print.Text = "طباعة";
            this.btn_print.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txt_barcode_width);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txt_barcode_Height);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Location = new System.Drawing.Point(322, 176);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(247, 45);
            this.groupBox2.TabIndex = 110;
            this.groupBox2.Text = "حجم الباركود";
            // 
            // txt_barcode_width
            // 
            this.txt_barcode_width.ForeColor = System.Drawing.Color.Blue;
            this.txt_barcode_width.Location = new System.Drawing.Point(12, 21);
            this.txt_barcode_width.MaxLength = 3;
            this.txt_barcode_width.Name = "txt_barcode_width";
            this.txt_barcode_width.Size = new System.Drawing.Size(35, 20);
            this.txt_barcode_width.TabIndex = 47;
            this.txt_barcode_width.Text = "200";
            this.txt_barcode_width.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(51, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 15);
            this.label6.TabIndex = 46;
            this.label6.Text = "العرض";
            // 
            // txt_barcode_Height
            // 
            this.txt_barcode_Height.ForeColor = System.Drawing.Color.Blue;
            this.txt_barcode_Height.Location = new System.Drawing.Point(116, 21);
            this.txt_barcode_Height.MaxLength = 3;
            this.txt_barcode_Height.Name = "txt_barcode_Height";
            this.txt_barcode_Height.Size = new System.Drawing.Size(35, 20);
            this.txt_barcode_Height.TabIndex = 48;
            this.txt_barcode_Height.Text = "30";
            this.txt_barcode_Height.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(155, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 15);
            this.label7.TabIndex = 45;
            this.label7.Text = "الطول";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 460);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(578, 27);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Size = new System.Drawing.Size(578, 49);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            // 
            // BarCodeTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 487);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.dgv_pattern);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.cbLabelLocation);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cbRotateFlip);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbBarcodeAlign);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.btn_Bracode_font);
            this.Controls.Add(this.btn_txt3_font);
            this.Controls.Add(this.btn_txt4_font);
            this.Controls.Add(this.btn_txt2_font);
            this.Controls.Add(this.btn_txt1_font);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.numericUpDown_widthTxt4);
            this.Controls.Add(this.numericUpDown_widthTxt3);
            this.Controls.Add(this.numericUpDown_widthTxt2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnForeColor);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BarCodeTest";
            this.Ribbon = this.ribbonControl1;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "تصميم نمط الباركود";
            this.Load += new System.EventHandler(this.TestApp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barcode)).EndInit();
            this.barcode.ResumeLayout(false);
            this.barcode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_widthTxt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_widthTxt3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_widthTxt4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_pattern)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
