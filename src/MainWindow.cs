/*
 * Shows recipe records one at a time from a list of database ids. Each ingredient amount and each
 * quantity in the method text is scaled to the yield chosen in the spin box, and quantities are
 * coloured by unit kind. The form moves between viewing, editing and search states by pairing a
 * windowState method with a buttonState method and then calling viewEntry, which refills every
 * control from the record at index current. The fields mainEntryArray, current, editing and
 * convMode are read by most handlers, and the text of the position box doubles as a marker that
 * Save and the File menu read. Printing copies the grid into a list at BeginPrint and then
 * consumes it across PrintPage calls, carrying its progress in fields between pages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Collections;
using System.Diagnostics;
using System.Drawing.Printing;

namespace chefCalc
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// Kinds a unit prefix or suffix can fall into; checkType picks one, and both materialColor
        /// and the scaling switches branch on it.
        /// </summary>
        public enum MaterialType
        {
            LENGTH,
            TEMPERATURE,
            WEIGHT,
            MASS,
            QUANTITY,
            UNKNOWN
        }
        /// <summary>
        /// Width of the ingredient-name column when printing; the volume column starts this far
        /// right of the materials column and runs to the right margin.
        /// </summary>
        private const int xOffset = 250;
        /// <summary>
        /// Integer or decimal number, spliced between parentheses into the unit patterns. For "1.5"
        /// followed by a unit, the integer branch first takes "1", the unit then fails on ".", and
        /// backtracking tries the decimal branch.
        /// </summary>
        private const string NumPattern = @"[0-9]+|[0-9]+\.[0-9]+";

        /// <summary>
        /// Ingredient rows still to be printed; BeginPrint fills it and PrintPage removes each row
        /// once drawn, so its count carries the progress from one page to the next.
        /// </summary>
        private List<material_s> materials;
        /// <summary>
        /// At 1, the next PrintPage call draws the title block, picture and materials heading;
        /// after the first page it only grows.
        /// </summary>
        private int pageNumber;
        /// <summary>
        /// Index into the normalised how-to text of the next character to print; 0 also tells
        /// PrintPage that the method heading has not been drawn yet.
        /// </summary>
        private int printingPosition;
        /// <summary>
        /// Runs once per print or preview job before the first page, resetting page state and
        /// snapshotting the grid so every job starts from the first ingredient. Null cells become
        /// empty strings, so lineCount and outLine never see DBNull. The grid must be bound to the
        /// DataTable that viewEntry builds.
        /// </summary>
        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            pageNumber = 1;
            printingPosition = 0;
            materials = new List<material_s>();
            DataTable dt = (DataTable)material.DataSource;
            foreach (DataRow dr in dt.Rows)
            {
                material_s m = new material_s();
                if (dr["MATERIAL"] != DBNull.Value)
                {
                    m.name = (string)dr["MATERIAL"];
                }
                else
                {
                    m.name = "";
                }
                if (dr["VOLUME"] != DBNull.Value)
                {
                    m.Volume = (string)dr["VOLUME"];
                }
                else
                {
                    m.Volume = "";
                }
                materials.Add(m);
            }
        }
        /// <summary>
        /// Counts the printed lines outLine will use for the same text, font and width, so the
        /// caller can check the height before drawing. It follows the same rule: a '\n' ends a
        /// line, and a line also ends right after the character that pushes the measured width past
        /// the limit. Example with a wide column: "ab\ncd" gives 2, "ab\n" gives 1 and an empty
        /// string gives 0.
        /// </summary>
        private int lineCount(PrintPageEventArgs e, Font f, int width, string line)
        {
            int n = 0;
            int i;
            string temp = "";
            for (i = 0;i < line.Length;i++)
            {
                if(line[i] == '\n')
                {
                    n++;
                    temp = "";
                }
                else
                {
                    temp += line[i];
                    if (e.Graphics.MeasureString(temp, f).Width > width)
                    {
                        n++;
                        temp = "";
                    }
                }
            }
            // A trailing partial line counts as one more line.
            if(temp.Length > 0)
            {
                n++;
            }
            return n;
        }
        /// <summary>
        /// Draws the text wrapped exactly as lineCount counts it, moving down by the font height
        /// plus 2 per line; the caller has already checked that all of these lines fit.
        /// </summary>
        private void outLine(PrintPageEventArgs e, Font f, int x, int y, int width, string line)
        {
            int i;
            string temp = "";
            for (i = 0; i < line.Length; i++)
            {
                if (line[i] == '\n')
                {
                    e.Graphics.DrawString(temp, f, Brushes.Black, x, y);
                    y += (int)f.GetHeight(e.Graphics) + 2;
                    temp = "";
                }
                else
                {
                    temp += line[i];
                    if (e.Graphics.MeasureString(temp, f).Width > width)
                    {
                        e.Graphics.DrawString(temp, f, Brushes.Black, x, y);
                        y += (int)f.GetHeight(e.Graphics) +2;
                        temp = "";
                    }
                }
            }
            if (temp.Length > 0)
            {
                e.Graphics.DrawString(temp, f, Brushes.Black, x, y);
            }
        }
        /// <summary>
        /// Draws one page and sets HasMorePages when the page fills, relying on materials,
        /// pageNumber and printingPosition to resume on the next call. Page one carries the title,
        /// a rule, the category and yield line, the picture at up to 40% of the margin box, and the
        /// materials heading at mid-page. Ingredients follow in a right-hand column, then the
        /// method text wrapped to the margin width, then the source line.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int x, y;
            int imgHeight = 0;
            int sizeHeight = 0;
            int i,j;
            int pageWidth;
            float s;
            string text;

            Font normalFont = new Font("ＭＳ Ｐゴシック", 16, FontStyle.Regular);
            Font smallFont = new Font("ＭＳ Ｐゴシック", 12, FontStyle.Regular);
            Pen p = new Pen(Color.Black, 1);

            // Fonts and pen are released in finally whether the page returns early with
            // HasMorePages or runs to the end; the black pen is swapped for a gray one partway,
            // and whichever pen is held at that point is disposed.
            try
            {
                Rectangle MarginBounds = e.MarginBounds;

                x = MarginBounds.Left;
                y = MarginBounds.Top;
                Rectangle PageBounds = e.PageBounds;

                // The materials column begins at half the physical page width, not half the margin
                // width.
                pageWidth = PageBounds.Width / 2;

                text = howto.Text;

                imgHeight = 0;
                sizeHeight = 0;

                // Normalising both CRLF and a lone CR to '\n' lets the character loop below treat
                // '\n' as the only line break.
                text = text.Replace("\r\n", "\n");
                text = text.Replace("\r", "\n");

                if (pageNumber == 1)
                {
                    e.Graphics.DrawString(title.Text, normalFont, Brushes.Black, x, y);
                    y += (int)normalFont.GetHeight(e.Graphics);
                    e.Graphics.DrawLine(p, x, y, e.MarginBounds.Right, y);
                    y += 5;
                    e.Graphics.DrawString("カテゴリ：" + category.Text, smallFont, Brushes.Black, x, y);
                    // The yield is drawn at a fixed x of 410, independent of the margins.
                    e.Graphics.DrawString("出来上がり量：" + numericUpDown1.Value.ToString() + " " + textBox2.Text, smallFont, Brushes.Black, 410, y);
                    y += (int)smallFont.GetHeight(e.Graphics);
                    y += 5;
                    if (pictureBox1.Image != null)
                    {
                        float resizeWidth = 0;
                        float resizeHeight = 0;
                        resizeWidth = e.MarginBounds.Width * 0.4f;
                        resizeHeight = e.MarginBounds.Height * 0.4f;
                        // Scales to fit a box of 40% of the margin width and height while keeping
                        // the aspect ratio; when height is the limit, the image is centred
                        // horizontally in the box. Example: a 260 by 360 box and a 300 by 600
                        // image compare 0.867 with 0.6, so s is 0.6, the drawn size is 180 by 360
                        // and x moves right by 40. A 400 by 300 image gives s = 0.65 and 260 by
                        // 195.
                        if (resizeWidth / pictureBox1.Image.Width > resizeHeight / pictureBox1.Image.Height)
                        {
                            s = resizeHeight / pictureBox1.Image.Height;
                            x += (int)((resizeWidth - pictureBox1.Image.Width * s) / 2);
                        }
                        else
                        {
                            s = resizeWidth / pictureBox1.Image.Width;
                        }
                        e.Graphics.DrawImage(pictureBox1.Image, x, y, pictureBox1.Image.Width * s, pictureBox1.Image.Height * s);
                        // imgHeight is later compared with the materials height so the method text
                        // starts below whichever is taller.
                        imgHeight = (int)(pictureBox1.Image.Height * s);
                        imgHeight += 2;
                    }
                    e.Graphics.DrawString("材料", smallFont, Brushes.Black, pageWidth, y);
                    // sizeHeight tracks the height used below y by the materials column; it starts
                    // at the heading height on page one and at 0 on later pages.
                    sizeHeight = (int)smallFont.GetHeight(e.Graphics);
                    sizeHeight += 2;
                }
                // Incremented on every page, so only the first call draws the title block.
                pageNumber++;
                p.Dispose();
                p = new Pen(Brushes.Gray);
                x = pageWidth;
                // Each pass prints the first remaining ingredient and removes it; returning with
                // HasMorePages keeps the rest for the next page.
                while (materials.Count > 0)
                {
                    // Quick check that at least one more line fits below what has already been
                    // drawn.
                    if (e.MarginBounds.Bottom < y + sizeHeight + smallFont.Height)
                    {
                        e.HasMorePages = true;
                        return;
                    }
                    if(materials.Count == 0)
                    {
                        break;
                    }
                    // Name and volume wrap in separate columns, so the row height is the larger of
                    // the two line counts times the line height plus 2. An ingredient whose name
                    // and volume are both empty counts 0 lines and adds no height.
                    i = lineCount(e, smallFont, xOffset, materials[0].name);
                    j = lineCount(e, smallFont, e.MarginBounds.Right - xOffset - pageWidth, materials[0].Volume);
                    // A row that does not fit as a whole moves to the next page rather than being
                    // split.
                    if (y + sizeHeight + (i>j?i:j) * ((int)smallFont.GetHeight(e.Graphics)+2) > e.MarginBounds.Bottom)
                    {
                        e.HasMorePages = true;
                        return;
                    }
                    outLine(e, smallFont, pageWidth, y + sizeHeight, xOffset, materials[0].name);
                    outLine(e, smallFont, pageWidth + xOffset, y + sizeHeight, e.MarginBounds.Right - xOffset - pageWidth, materials[0].Volume);
                    materials.Remove(materials[0]);
                    sizeHeight += (i > j ? i : j) * ((int)smallFont.GetHeight(e.Graphics)+ 2);
                }
                x = MarginBounds.Left;
                // The heading is printed only before any method text, and it starts below the
                // taller of the picture and the materials drawn on this page; on later pages
                // imgHeight is 0.
                if (printingPosition == 0)
                {
                    y += imgHeight>sizeHeight?imgHeight:sizeHeight;
                    y += 5;
                    e.Graphics.DrawString("作り方", smallFont, Brushes.Black, x, y);
                }
                // Each outer pass prints one line: it checks that the line fits, steps y down,
                // then gathers characters up to the next '\n' or the margin width.
                while (printingPosition < text.Length)
                {
                    string temp = "";
                    if (e.MarginBounds.Bottom < y + smallFont.Height)
                    {
                        e.HasMorePages = true;
                        return;
                    }
                    y += (int)smallFont.GetHeight(e.Graphics);
                    y += 2;
                    while (printingPosition < text.Length)
                    {
                        // The '\n' is consumed here, so the next line starts after it; an empty
                        // source line prints as a blank line.
                        if (text[printingPosition] == '\n')
                        {
                            printingPosition++;
                            break;
                        }
                        temp += text[printingPosition];
                        // The character that overflows is dropped from this line and
                        // printingPosition is not advanced, so it begins the next line. Example:
                        // if "abcd" fits and "abcde" does not, "abcd" is drawn and 'e' starts the
                        // next pass.
                        if (e.Graphics.MeasureString(temp, smallFont).Width > e.MarginBounds.Width)
                        {
                            temp = temp.Substring(0, temp.Length - 1);
                            break;
                        }
                        printingPosition++;
                    }
                    e.Graphics.DrawString(temp, smallFont, Brushes.Black, x, y);
                }
                y += (int)smallFont.GetHeight(e.Graphics);
                y += 5;
                // Drawn after all method text, on the page that holds its last line.
                e.Graphics.DrawString("出展：" + refs.Text, smallFont, Brushes.Black, x, y);
                e.HasMorePages = false;
            }
            finally
            {
                normalFont.Dispose();
                smallFont.Dispose();
                p.Dispose();
            }
        }


        /// <summary>
        /// Created on first use and again whenever the earlier instance has been disposed.
        /// </summary>
        private About about;
        private CategoryEdit catEdit;
        private Converter conv;

        /// <summary>
        /// Table helpers used for searches, counts, table creation and vacuum; loading and saving
        /// single records go through mainEntry, categoryEntry and materialEntry instead.
        /// </summary>
        private mainData mainDB;
        private categoryData categoryDB;
        private materialData materialDB;
        /// <summary>
        /// Ids of the records in the current result set, in browsing order; every use casts an
        /// element to int. It shrinks to search results and is reloaded in full by the All button
        /// or when a delete empties it.
        /// </summary>
        private ArrayList mainEntryArray;
        /// <summary>
        /// Passed to viewEntry as isconv and to unit.ToString when rewriting the method text;
        /// flipped by the convert-mode button.
        /// </summary>
        private Boolean convMode;
        /// <summary>
        /// Index into mainEntryArray of the record shown; -1 when the list is empty.
        /// </summary>
        private int current;
        /// <summary>
        /// True between newEntry or editEntry and Save or Cancel. It is checked by the spin-box
        /// handler, the search handlers, the File, Edit and Data menus, the volume-cell colouring
        /// and FormClosing.
        /// </summary>
        private Boolean editing;
        /// <summary>
        /// Colour mapping used by both the grid and the method text: BaseString resets a line,
        /// ValueUnitString marks mass, weight and length when the converter's isConvLen is set,
        /// ValueString marks quantity, and UnitString marks temperature and unconverted length.
        /// </summary>
        private Color BaseString = Color.Black;
        private Color ValueUnitString = Color.Blue;
        private Color ValueString = Color.Green;
        private Color UnitString = Color.Red;
        /// <summary>
        /// Starts true so TextChanged raised while the form is being built returns early;
        /// MakeColorSyntaxForAllText holds it true while it runs and leaves it false when it
        /// finishes.
        /// </summary>
        private Boolean populating = true;

        /// <summary>
        /// Tables are created before InitializeComponent when isExistDatabase reports no database,
        /// and before the first search below.
        /// </summary>
        public MainWindow()
        {
            mainDB = new mainData();
            categoryDB = new categoryData();
            materialDB = new materialData();
            if (!DataBase.isExistDatabase())
            {
                mainDB.create();
                categoryDB.create();
                materialDB.create();
            }
            InitializeComponent();
            // Keeps the top panel at least as tall as the bottom edge of toolStrip1, which sits
            // below the menu strip.
            toolStripContainer1.TopToolStripPanel.MinimumSize = new Size(0, toolStrip1.Bottom);
            catEdit = new CategoryEdit();
            conv = new Converter();
            // Conversion mode starts on, matching the icon and text set next.
            convMode = true;
            toolStripButtonConvMode.Image = global::chefCalc.Properties.Resources.repeat_1.ToBitmap();
            toolStripButtonConvMode.Text = "convert mode is enable";
            mainEntryArray = mainDB.search();
            // current stays -1 for an empty database; MainWindow_Shown then switches to new-entry
            // mode.
            if (mainEntryArray.Count != 0)
            {
                current = 0;
            }
            else
            {
                current = -1;
            }
        }
        /// <summary>
        /// Doubles single quotes so text can sit inside a quoted SQL literal; every user string put
        /// into a search or category clause passes through it.
        /// </summary>
        private static string sqlEscape(string s)
        {
            return s.Replace("'", "''");
        }
        /// <summary>
        /// Picks a cell colour from the unit kind with the same mapping as the method-text
        /// colouring; UNKNOWN stays black.
        /// </summary>
        private Color materialColor(string pre,string post)
        {
            switch (checkType(pre, post))
            {
                case MaterialType.LENGTH:
                    if (conv.isConvLen)
                    {
                        return ValueUnitString;
                    }
                    else
                    {
                        return UnitString;
                    }
                case MaterialType.TEMPERATURE:
                    return UnitString;
                case MaterialType.WEIGHT:
                    return ValueUnitString;
                case MaterialType.MASS:
                    return ValueUnitString;
                case MaterialType.QUANTITY:
                    return ValueString;
                default:
                    return Color.Black;
            }
        }

        /// <summary>
        /// Refills every control from the record at index selected, or clears them for -1, scaling
        /// ingredient volumes by viewvolume over the stored yield. viewvolume -1 means show the
        /// stored yield; isconv chooses whether method-text quantities are rewritten and units
        /// converted. It does not change button states, so callers that need the navigation buttons
        /// updated use the two-argument overload.
        /// </summary>
        private void viewEntry(int selected,int viewvolume,Boolean isconv)
        {
            int row = 0;
            mainEntry me = new mainEntry();
            categoryEntry ce = new categoryEntry();
            DataTable dt = new DataTable();
            DataRow dr;
            ArrayList materialArray;
            string materialSQL = "where id={0} order by position";
            // For -1 the material list stays empty, so the scaling loop never divides by the
            // cleared volume, and the position box keeps whatever marker the caller set.
            if(selected != -1)
            {
                me.get((int)mainEntryArray[selected]);
                ce.get(me.CategoryID);
                // Materials in stored position order, which is also the order rows are bound and
                // coloured below.
                materialArray = materialDB.search(string.Format(materialSQL, (int)mainEntryArray[selected]));
                toolStripTextBox1.Text = (selected + 1).ToString();
            }
            else
            {
                me.clear();
                materialArray = new ArrayList();
            }
            title.Text = me.Title;
            category.Text = ce.Name;
            textBox1.Text = ce.Name;
            amount.Text = me.Volume.ToString() + me.VolumeUnit;
            // Setting Value raises ValueChanged, whose handler calls viewEntry again; detaching
            // the handler around the assignment stops that recursion.
            numericUpDown1.ValueChanged -= numericUpDown1_ValueChanged;
            if (viewvolume == -1)
            {
                numericUpDown1.Value = me.Volume;
            }
            else
            {
                numericUpDown1.Value = viewvolume;
            }
            numericUpDown1.ValueChanged += numericUpDown1_ValueChanged;
            textBox2.Text = me.VolumeUnit;
            if (isconv)
            {
                // Quantities in the text are scaled by the spin-box value over the stored yield
                // for display only; the record is not written back.
                me.HowTo = ConvertForAllText(me.HowTo, numericUpDown1.Value, me.Volume);
            }
            howto.Text = me.HowTo;
            refs.Text = me.Refs;
            if (refs.Text.StartsWith("http://"))
            {
                refs.ForeColor = Color.Blue;
                refs.Cursor = Cursors.Hand;
            }
            else
            {
                refs.ForeColor = Color.Black;
                refs.Cursor = Cursors.IBeam;
            }
            pictureBox1.Image = me.Photo;
            // The placeholder background shows only when there is no photo.
            if (me.Photo != null)
            {
                pictureBox1.BackgroundImage = null;
            }
            else
            {
                pictureBox1.BackgroundImage = Properties.Resources.no_photo;
            }

            // The flag is cleared while the selection moves through the text for colouring and set
            // again afterwards. Each later pass colours its matches over earlier ones, and the
            // mass-prefix pattern puts the unit before the number.
            Extentions.FlickerFreeRichEditTextBox._Paint = false;
            MakeColorSyntaxForAllText(howto.Text, "(" + NumPattern + ")(" + Properties.Resources.mass_unit + ")", ValueUnitString);
            MakeColorSyntaxForAllText(howto.Text, "(" + Properties.Resources.mass_pre_unit + ")(" + NumPattern + ")", ValueUnitString);
            MakeColorSyntaxForAllText(howto.Text, "(" + NumPattern + ")(" + Properties.Resources.len_unit + ")", conv.isConvLen ? ValueUnitString:UnitString);
            MakeColorSyntaxForAllText(howto.Text, "(" + NumPattern + ")(" + Properties.Resources.temp_unit + ")", UnitString);
            MakeColorSyntaxForAllText(howto.Text, "(" + NumPattern + ")(" + Properties.Resources.weight_unit + ")", ValueUnitString);
            MakeColorSyntaxForAllText(howto.Text, "(" + NumPattern + ")(" + Properties.Resources.quantity_unit + ")", ValueString);
            Extentions.FlickerFreeRichEditTextBox._Paint = true;

            // Column names must match the grid columns' DataPropertyName values and the names that
            // BeginPrint, Save and the search read.
            dt.Columns.Add("POSITION", typeof(int));
            dt.Columns.Add("MATERIAL", typeof(string));
            dt.Columns.Add("VOLUME", typeof(string));
            Unit unit;
            decimal number;
            foreach (materialEntry mat in materialArray)
            {
                // Example: stored yield 4, spin box 6 and an ingredient volume of 200 give 300.
                // Length keeps the stored volume unless the converter's isConvLen is set.
                number = mat.Volume * numericUpDown1.Value / me.Volume;
                switch (checkType(mat.UnitPre, mat.UnitPost))
                {
                    case MaterialType.LENGTH:
                        if (conv.isConvLen)
                        {
                            unit = new Length(mat.UnitPre, mat.UnitPost, number);
                        }
                        else
                        {
                            unit = new Length(mat.UnitPre, mat.UnitPost, mat.Volume);
                        }
                        break;
                    case MaterialType.TEMPERATURE:
                        unit = new Temperature(mat.UnitPre, mat.UnitPost, number);
                        break;
                    case MaterialType.WEIGHT:
                        unit = new Weight(mat.UnitPre, mat.UnitPost, number);
                        break;
                    case MaterialType.MASS:
                        unit = new Mass(mat.UnitPre, mat.UnitPost, number);
                        break;
                    default:
                        unit = new Unit(mat.UnitPre, mat.UnitPost, number);
                        break;
                }
                dr = dt.NewRow();
                dr["POSITION"] = mat.Position;
                dr["MATERIAL"] = mat.Material;
                // When the scaled amount is not positive, the stored prefix and suffix are shown
                // as they are; Save puts volume text without a number into UnitPost, so such text
                // reappears unchanged.
                if (number > 0)
                {
                    dr["VOLUME"] = unit.ToString(isconv);
                }
                else
                {
                    dr["VOLUME"] = mat.UnitPre + mat.UnitPost;
                }
                dt.Rows.Add(dr);
            }
            // Marking the rows unchanged means a later Delete keeps them as Deleted rows, which
            // Save skips, instead of removing them outright.
            dt.AcceptChanges();
            material.DataSource = dt;
            // Grid row indices follow materialArray order; the columns are not sortable, so the
            // two stay aligned.
            foreach (materialEntry mat in materialArray)
            {
                material[volume.Index, row++].Style.ForeColor = materialColor(mat.UnitPre, mat.UnitPost);
            }
        }

        /// <summary>
        /// Normal display path: renders with the current conversion mode, then enables or disables
        /// the four navigation buttons for current.
        /// </summary>
        private void viewEntry(int selected, int viewvolume)
        {
            viewEntry(selected, viewvolume, convMode);
            this.buttonState();
        }
        /// <summary>
        /// Editable state: the category combo and free-text amount box replace the read-only
        /// category text, spin box and unit text. The combo list is refilled only when categories
        /// exist; otherwise the previous items stay.
        /// </summary>
        void windowStateEdit()
        {
            ArrayList catArray = categoryDB.search();
            title.ReadOnly = false;
            category.Enabled = true;
            amount.ReadOnly = false;
            pictureBox1.Enabled = true;
            material.ReadOnly = false;
            howto.ReadOnly = false;
            refs.ReadOnly = false;
            refs.ForeColor = Color.Black;
            refs.Cursor = Cursors.IBeam;

            textBox1.Visible = false;
            category.Visible = true;
            numericUpDown1.Visible = false;
            textBox2.Visible = false;
            amount.Visible = true;

            
            if (catArray.Count != 0)
            {
                category.BeginUpdate();
                category.Items.Clear();
                foreach (categoryEntry ce in catArray)
                {
                    category.Items.Add(ce.Name);
                }
                category.EndUpdate();
            }
        }
        /// <summary>
        /// Read-only browsing state; the spin box and unit box replace the amount text so the yield
        /// can be changed for scaling.
        /// </summary>
        void windowStateView()
        {

            title.ReadOnly = true;
            title.BackColor = SystemColors.Window;
            category.Enabled = false;
            category.BackColor = SystemColors.Window;
            amount.ReadOnly = true;
            amount.BackColor = SystemColors.Window;
            pictureBox1.Enabled = false;
            material.ReadOnly = true;
            howto.ReadOnly = true;
            refs.ReadOnly = true;
            refs.BackColor = SystemColors.Window;

            textBox1.Visible = true;
            category.Visible = false;
            numericUpDown1.Visible = true;
            textBox2.Visible = true;
            amount.Visible = false;
        }
        /// <summary>
        /// Search state: title, category, sources and material names can be typed as search terms,
        /// while amounts, the method and the picture stay locked and the volume column is
        /// read-only.
        /// </summary>
        void windowStateSearch()
        {
            ArrayList catArray = categoryDB.search();
            title.ReadOnly = false;
            category.Enabled = true;
            amount.ReadOnly = true;
            pictureBox1.Enabled = false;
            material.ReadOnly = false;
            volume.ReadOnly = true;
            howto.ReadOnly = true;
            refs.ReadOnly = false;
            refs.ForeColor = Color.Black;
            refs.Cursor = Cursors.IBeam;

            textBox1.Visible = false;
            category.Visible = true;
            numericUpDown1.Visible = false;
            textBox2.Visible = false;
            amount.Visible = true;

            if (catArray.Count != 0)
            {
                category.BeginUpdate();
                category.Items.Clear();
                foreach (categoryEntry ce in catArray)
                {
                    category.Items.Add(ce.Name);
                }
                category.EndUpdate();
            }
        }
        /// <summary>
        /// Refines the navigation buttons for current. Example with 25 records and current 20:
        /// previous and -10 are on, next is on, and +10 is off because 20 is not below 15. With an
        /// empty list, current -1 turns next and +10 off. It must run after buttonStateView, which
        /// turns them all on.
        /// </summary>
        private void buttonState()
        {
            if (current < 1)
            {
                toolStripButtonPrev.Enabled = false;
            }
            else
            {
                toolStripButtonPrev.Enabled = true;
            }
            if (current < 10)
            {
                toolStripButtonTop.Enabled = false;
            }
            else
            {
                toolStripButtonTop.Enabled = true;
            }
            if (current == mainEntryArray.Count - 1)
            {
                toolStripButtonNext.Enabled = false;
            }
            else
            {
                toolStripButtonNext.Enabled = true;
            }
            if (current >= mainEntryArray.Count - 10)
            {
                toolStripButtonLast.Enabled = false;
            }
            else
            {
                toolStripButtonLast.Enabled = true;
            }
        }
        /// <summary>
        /// Only Save and, when the list has records, Cancel stay usable while editing, so
        /// navigation cannot move current away from the record being edited.
        /// </summary>
        private void buttonStateEdit()
        {
            toolStripButtonAll.Enabled = false;
            if (mainEntryArray.Count == 0)
            {
                toolStripButtonCancel.Enabled = false;
            }
            else
            {
                toolStripButtonCancel.Enabled = true;
            }
            toolStripButtonEdit.Enabled = false;
            toolStripButtonFind.Enabled = false;
            toolStripButtonFindTitle.Enabled = false;
            toolStripButtonLast.Enabled = false;
            toolStripButtonNew.Enabled = false;
            toolStripButtonNext.Enabled = false;
            toolStripButtonPrev.Enabled = false;
            toolStripButtonSave.Enabled = true;
            toolStripButtonTop.Enabled = false;
            toolStripButtonTrash.Enabled = false;
            toolStripButtonExecute.Enabled = false;
            toolStripButtonConvMode.Enabled = false;
        }
        /// <summary>
        /// Execute stays off outside search state.
        /// </summary>
        private void buttonStateView()
        {
            toolStripButtonAll.Enabled = true;
            toolStripButtonCancel.Enabled = false;
            toolStripButtonEdit.Enabled = true;
            toolStripButtonFind.Enabled = true;
            toolStripButtonFindTitle.Enabled = true;
            toolStripButtonLast.Enabled = true;
            toolStripButtonNew.Enabled = true;
            toolStripButtonNext.Enabled = true;
            toolStripButtonPrev.Enabled = true;
            toolStripButtonSave.Enabled = false;
            toolStripButtonTop.Enabled = true;
            toolStripButtonTrash.Enabled = true;
            toolStripButtonExecute.Enabled = false;
            toolStripButtonConvMode.Enabled = true;
        }
        /// <summary>
        /// Only title search, Execute and Cancel are enabled; Cancel returns to view through
        /// toolStripButtonCancel_Click.
        /// </summary>
        private void buttonStateSearch()
        {
            toolStripButtonAll.Enabled = false;
            toolStripButtonCancel.Enabled = true;
            toolStripButtonEdit.Enabled = false;
            toolStripButtonFind.Enabled = false;
            toolStripButtonFindTitle.Enabled = true;
            toolStripButtonLast.Enabled = false;
            toolStripButtonNew.Enabled = false;
            toolStripButtonNext.Enabled = false;
            toolStripButtonPrev.Enabled = false;
            toolStripButtonSave.Enabled = false;
            toolStripButtonTop.Enabled = false;
            toolStripButtonTrash.Enabled = false;
            toolStripButtonExecute.Enabled = true;
            toolStripButtonConvMode.Enabled = false;
        }

        private void toolStripButtonNew_Click(object sender, EventArgs e)
        {
            newEntry();
        }

        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            editEntry();
        }

        /// <summary>
        /// Validates the form, stores the record and its ingredient rows, then returns to view
        /// state. The title must be non-empty and the amount must yield a non-zero volume; either
        /// failure warns and stays in edit state.
        /// </summary>
        private void toolStripButtonSave_Click(object sender, EventArgs e)
        {
            mainEntry me = new mainEntry();
            ArrayList catArray;
            int allRows;
            int localRows;
            int row;
            // Splits text into prefix, number and suffix. Example: "4 servings" gives "", "4" and
            // " servings"; "about 200 g" gives "about ", "200" and " g".
            Regex rex = new Regex(@"([^0-9]*)([0-9]+(?:\.[0-9]+)?)([^0-9]*)");
            if (title.Text == "")
            {
                MessageBox.Show("タイトルは省略できません。", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            me.Title = title.Text;
            // A category name not yet stored is added first and its new id used; an empty combo
            // leaves CategoryID as the fresh entry holds it.
            if (category.Text != "")
            {
                catArray = categoryDB.search("where name='" + sqlEscape(category.Text) + "';");
                if (catArray.Count == 0)
                {
                    categoryEntry ce = new categoryEntry();
                    ce.Name = category.Text;
                    me.CategoryID = ce.add();
                }
                else
                {
                    me.CategoryID = ((categoryEntry)catArray[0]).ID;
                }
            }
            MatchCollection matches;
            // No match (matches[0] throws) or a decimal number (int.Parse throws) lands in the
            // catch, which keeps the whole text as the unit; the zero check below then decides
            // whether the volume is usable.
            try
            {
                matches = rex.Matches(amount.Text);
                me.Volume = int.Parse(matches[0].Groups[2].Value);
                me.VolumeUnit = matches[0].Groups[3].Value;
            }
            catch
            {
                me.VolumeUnit = amount.Text;
            }
            if (me.Volume == 0)
            {
                MessageBox.Show("出来上がり量を省略または出来上がり量を0にすることはできません。", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The marker "new" set by newEntry means no id is taken from current, so the ID check
            // below adds rather than updates.
            if (toolStripTextBox1.Text != "new")
            {
                me.ID = (int)mainEntryArray[current];
            }
            me.Photo = pictureBox1.Image;
            me.HowTo = howto.Text;
            me.Refs = refs.Text;
            // An ID of 0 is treated as a record not yet stored. A new record is appended to the
            // browsing list, becomes current, and the counter label is rewritten.
            if (me.ID != 0)
            {
                me.update();

            }
            else
            {
                me.ID = me.add();
                mainEntryArray.Add(me.ID);
                allRows = mainDB.entryCount();
                localRows = mainEntryArray.Count;
                current = mainEntryArray.Count - 1;
                toolStripLabel1.Text = "/" + localRows.ToString() + "/" + allRows.ToString();
            }
            row = 1;

            DataTable dt = (DataTable)material.DataSource;
            // All ingredient rows for the record are deleted and written again in grid order, so
            // positions are renumbered from 1 with no gaps.
            materialEntry.Del("id=" + me.ID.ToString());
            foreach (DataRow drr in dt.Rows)
            {
                materialEntry matme = new materialEntry();
                matme.ID = me.ID;
                matme.Position = row;
                // Rows marked Deleted cannot be read; they are skipped and take no position
                // number.
                if (drr.RowState != DataRowState.Deleted)
                {
                    if (drr["MATERIAL"] != DBNull.Value)
                    {
                        matme.Material = (string)drr["MATERIAL"];
                    }
                    if (drr["VOLUME"] != DBNull.Value)
                    {
                        matches = rex.Matches((string)drr["VOLUME"]);
                        try
                        {
                            
                            matme.Volume = decimal.Parse(matches[0].Groups[2].Value);
                            matme.UnitPre = matches[0].Groups[1].Value;
                            matme.UnitPost = matches[0].Groups[3].Value;
                        }
                        catch
                        {
                            matme.UnitPost = (string)drr["VOLUME"];
                        }
                    }
                    matme.add();
                    row++;
                }
            }
            // Order matters: buttonStateView turns every button on, and viewEntry then turns off
            // the navigation buttons that would move past either end.
            editing = false;
            material.ContextMenuStrip = null;
            buttonStateView();
            windowStateView();
            viewEntry(current, -1);
        }

        /// <summary>
        /// Drops unsaved changes by re-reading the record at current; it also leaves search state
        /// and shows the volume column that search state hid.
        /// </summary>
        private void toolStripButtonCancel_Click(object sender, EventArgs e)
        {
            buttonStateView();
            windowStateView();
            editing = false;
            volume.Visible = true;
            material.ContextMenuStrip = null;
            viewEntry(current, -1);
        }

        /// <summary>
        /// Re-renders at the current spin-box yield so a renamed category shows at once.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            catEdit.ShowDialog();
            viewEntry(current, (int)numericUpDown1.Value);
        }

        /// <summary>
        /// Also serves as a refresh after deletes and searches: it rewrites the counter as listed
        /// count over total count and redraws the current record. With no records at all it opens
        /// new-entry mode instead.
        /// </summary>
        private void MainWindow_Shown(object sender, EventArgs e)
        {
            int allRows = mainDB.entryCount();
            int localRows = mainEntryArray.Count;
            toolStripLabel1.Text = "/" + localRows.ToString() + "/" + allRows.ToString();
            if (allRows == 0)
            {
                toolStripButtonNew_Click(sender, e);
                return;
            }

            this.buttonStateView();
            this.windowStateView();
            viewEntry(current, -1);

        }

        private void toolStripButtonTrash_Click(object sender, EventArgs e)
        {
            deleteEntry(sender, e);           
        }

        /// <summary>
        /// Clamps to the last index, so clicking at the end redraws the same record.
        /// </summary>
        private void toolStripButtonNext_Click(object sender, EventArgs e)
        {
            this.current++;
            if (this.current >= mainEntryArray.Count)
            {
                this.current = mainEntryArray.Count - 1;
            }
            viewEntry(current, -1);
        }

        private void toolStripButtonPrev_Click(object sender, EventArgs e)
        {
            this.current--;
            if (this.current < 0)
            {
                this.current = 0;
            }
            viewEntry(current, -1);
        }

        /// <summary>
        /// Moves forward ten, clamped to the last index; the -10 handler below mirrors it with a
        /// floor of 0.
        /// </summary>
        private void toolStripButtonLast_Click(object sender, EventArgs e)
        {
            this.current += 10;
            if (this.current >= mainEntryArray.Count)
            {
                this.current = mainEntryArray.Count - 1;
            }
            viewEntry(current, -1);
        }

        private void toolStripButtonTop_Click(object sender, EventArgs e)
        {
            this.current -= 10;
            if (this.current < 0)
            {
                this.current = 0;
            }
            viewEntry(current, -1);
        }

        /// <summary>
        /// Giving the picture focus lets FindFocus report it, so the Edit menu copies, cuts or
        /// pastes the image.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (pictureBox1.CanFocus)
            {
                pictureBox1.Focus();
            }
        }

        /// <summary>
        /// Depth-first search for the control that holds focus: it returns a focused child
        /// directly, descends into the child that contains focus, and returns null when none does.
        /// </summary>
        Control FindFocus(Control c)
        {
            foreach (Control n in c.Controls)
            {
                if (n.Focused)
                    return n;
                if (n.ContainsFocus)
                    return FindFocus(n);
            }
            return null;
        }

        /// <summary>
        /// Printing is off while editing and in search state; the marker "search" in the position
        /// box identifies the latter.
        /// </summary>
        private void ファイルToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            if (editing || toolStripTextBox1.Text == "search")
            {
                pagePreview.Enabled = false;
                pageSetup.Enabled = false;
                print.Enabled = false;
            }
            else
            {
                pagePreview.Enabled = true;
                pageSetup.Enabled = true;
                print.Enabled = true;
            }
        }

        /// <summary>
        /// Enables Edit items from the focused control and the clipboard. Cut and paste need
        /// editing state, and copy needs a selection, an image control or a grid. The no-focus and
        /// picture cases return early, so the final text-paste check applies only to the other
        /// kinds.
        /// </summary>
        private void 編集ToolStripMenuItem_Opening(object sender, EventArgs e)
        {
            IDataObject data = Clipboard.GetDataObject() ?? new DataObject();
            Control focused = FindFocus(this);
            if (focused == null)
            {
                元に戻すtoolStripMenuItem.Enabled = false;
                切り取りToolStripMenuItem.Enabled = false;
                コピーToolStripMenuItem.Enabled = false;
                貼り付けToolStripMenuItem.Enabled = false;
                return;
            }
            else if (focused is PictureBox)
            {
                元に戻すtoolStripMenuItem.Enabled = false;
                切り取りToolStripMenuItem.Enabled = false;
                コピーToolStripMenuItem.Enabled = false;
                貼り付けToolStripMenuItem.Enabled = false;
                // The picture always allows copy; cut and bitmap paste are allowed only while
                // editing.
                コピーToolStripMenuItem.Enabled = true;
                if (editing)
                {
                    切り取りToolStripMenuItem.Enabled = true;
                    if (data.GetDataPresent(DataFormats.Bitmap))
                    {
                        貼り付けToolStripMenuItem.Enabled = true;
                    }
                }
                return;
            }
            else if (focused is TextBox || focused is RichTextBox)
            {
                元に戻すtoolStripMenuItem.Enabled = false;
                切り取りToolStripMenuItem.Enabled = false;
                コピーToolStripMenuItem.Enabled = false;
                貼り付けToolStripMenuItem.Enabled = false;
                TextBoxBase f = focused as TextBoxBase;
                if (f.SelectionLength > 0)
                {
                    if (editing)
                    {
                        切り取りToolStripMenuItem.Enabled = true;
                    }
                    コピーToolStripMenuItem.Enabled = true;
                }
                if (f.CanUndo)
                {
                    元に戻すtoolStripMenuItem.Enabled = true;
                }
            }
            else if (focused is ComboBox)
            {
                元に戻すtoolStripMenuItem.Enabled = false;
                切り取りToolStripMenuItem.Enabled = false;
                コピーToolStripMenuItem.Enabled = false;
                貼り付けToolStripMenuItem.Enabled = false;
                ComboBox f = focused as ComboBox;
                if (f.SelectionLength > 0)
                {
                    if (editing)
                    {
                        切り取りToolStripMenuItem.Enabled = true;
                    }
                    コピーToolStripMenuItem.Enabled = true;
                }
            }
            else if (focused is DataGridView)
            {
                元に戻すtoolStripMenuItem.Enabled = false;
                切り取りToolStripMenuItem.Enabled = false;
                コピーToolStripMenuItem.Enabled = false;
                貼り付けToolStripMenuItem.Enabled = false;
                DataGridView f = focused as DataGridView;
                if (f.SelectedCells != null)
                {
                    コピーToolStripMenuItem.Enabled = true;
                }
            }
            else
            {
                元に戻すtoolStripMenuItem.Enabled = false;
                切り取りToolStripMenuItem.Enabled = false;
                コピーToolStripMenuItem.Enabled = false;
                貼り付けToolStripMenuItem.Enabled = false;
            }
            // Text on the clipboard allows paste into text boxes, the combo and the grid only in
            // editing state.
            if (data.GetDataPresent(DataFormats.Text))
            {
                if (editing)
                {
                    貼り付けToolStripMenuItem.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The clear-search item is on only when the listed count differs from the database count,
        /// as after a search.
        /// </summary>
        private void データToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            if (editing)
            {
                新規ToolStripMenuItem.Enabled = false;
                toolStripMenuItem2.Enabled = false;
                削除ToolStripMenuItem.Enabled = false;
                toolStripMenuItem1.Enabled = false;
                検索ToolStripMenuItem.Enabled = false;
                すべてを選択ToolStripMenuItem.Enabled = false;
            }
            else
            {
                新規ToolStripMenuItem.Enabled = true;
                toolStripMenuItem2.Enabled = true;
                削除ToolStripMenuItem.Enabled = true;
                検索ToolStripMenuItem.Enabled = true;
                toolStripMenuItem1.Enabled = true;
                if (mainEntryArray.Count != mainDB.entryCount())
                {
                    すべてを選択ToolStripMenuItem.Enabled = true;
                }
                else
                {
                    すべてを選択ToolStripMenuItem.Enabled = false;
                }

            }
        }

        /// <summary>
        /// Undo is followed by ClearUndo because calling Undo twice on a TextBox redoes the change;
        /// clearing limits it to one step.
        /// </summary>
        private void 元に戻すtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control focused = FindFocus(this);
            if (focused == null)
            {
                return;
            }
            if (focused is TextBox || focused is RichTextBox)
            {
                TextBoxBase t = focused as TextBoxBase;
                if (t.CanUndo)
                {
                    t.Undo();
                    t.ClearUndo();
                }
            }
        }

        /// <summary>
        /// Copies by focused kind: the picture's image, the text selection, the combo's selected
        /// text, or the grid's selected cells in the grid's own clipboard formats.
        /// </summary>
        private void コピーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control focused = FindFocus(this);
            if (focused == null)
            {
                return;
            }

            if (focused is PictureBox)
            {
                PictureBox p = focused as PictureBox;
                if (p.Image != null)
                {
                    Clipboard.SetImage(p.Image);
                }
            }
            else if (focused is TextBox || focused is RichTextBox)
            {
                TextBoxBase t = focused as TextBoxBase;
                if (t.SelectionLength > 0)
                {
                    t.Copy();
                }
            }
            else if (focused is ComboBox)
            {
                ComboBox c = focused as ComboBox;
                if (c.SelectionLength > 0)
                {
                    Clipboard.SetText(c.SelectedText);
                }
            }
            else if (focused is DataGridView)
            {
                DataGridView d = focused as DataGridView;
                if (d.SelectedCells.Count > 0)
                {
                    Clipboard.SetDataObject(d.GetClipboardContent());
                }
            }
        }

        /// <summary>
        /// Cutting the picture clears it and shows the placeholder background, as viewEntry does
        /// for a record without a photo.
        /// </summary>
        private void 切り取りToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control focused = FindFocus(this);
            if (focused == null)
            {
                return;
            }
            if (focused is PictureBox)
            {
                PictureBox p = focused as PictureBox;
                if (p.Image != null)
                {
                    Clipboard.SetImage(p.Image);
                    p.Image = null;
                    p.BackgroundImage = Properties.Resources.no_photo;
                }
            }
            else if (focused is TextBox || focused is RichTextBox)
            {
                TextBoxBase t = focused as TextBoxBase;
                if (t.SelectionLength > 0)
                {
                    t.Cut();
                }
            }
            else if (focused is ComboBox)
            {
                ComboBox c = focused as ComboBox;
                if (c.SelectionLength > 0)
                {
                    Clipboard.SetText(c.SelectedText);
                    // The selected span is removed from Text by index, since the combo text is
                    // edited directly here.
                    c.Text = c.Text.Remove(c.SelectionStart, c.SelectionLength);
                }
            }
        }
        /// <summary>
        /// Inserts one grid row per pasted line at the current row, pushing existing rows down.
        /// Tabs split cells, and only the first two cells are used, as material and volume.
        /// Example: "Flour\t200 g\nSugar\t50 g\n" with current row 2 drops the trailing newline and
        /// inserts two rows at 2 and 3. A current cell must exist; Save renumbers positions from
        /// grid order.
        /// </summary>
        private void dataGridViewPaste(DataGridView dgv, string text)
        {
            String[] lines;
            String[] cells;
            int position;


            DataTable dt;
            DataRow dr;
            int cnt;

            text = text.Replace("\r\n", "\n");
            text = text.Replace('\r', '\n');
            lines = text.TrimEnd(new char[] { '\n' }).Split('\n');
            position = dgv.CurrentCell.RowIndex;
            dt = (DataTable)dgv.DataSource;
            foreach(string line in lines)
            {
                cells = line.Split('\t');
                cnt = cells.Length<2?cells.Length:2;
                dr = dt.NewRow();
                dr[0] = position;
                for (int i = 0; i < cnt; i++)
                {
                    dr[i + 1] = cells[i].Trim();
                }
            
                dt.Rows.InsertAt(dr,position);
                position++;
            }
            material.DataSource = dt;
           
        }
        /// <summary>
        /// Pastes by focused kind; the combo receives the text at the caret, and the caret is set
        /// back to where the insert began.
        /// </summary>
        private void 貼り付けToolStripMenuItem_Click(object sender, EventArgs e)
        {

            IDataObject data = Clipboard.GetDataObject() ?? new DataObject();
            Control focused = FindFocus(this);
            if (focused == null)
            {
                return;
            }
            if (focused is PictureBox)
            {
                PictureBox p = focused as PictureBox;
                if (data.GetDataPresent(DataFormats.Bitmap))
                {
                    Image img = Clipboard.GetImage();
                    if (img != null)
                    {
                        p.Image = img;
                        p.BackgroundImage = null;
                    }
                }
            }
            else if (focused is TextBox || focused is RichTextBox)
            {
                TextBoxBase t = focused as TextBoxBase;
                if (data.GetDataPresent(DataFormats.Text))
                {
                    t.Paste();
                }
            }
            else if (focused is ComboBox)
            {
                ComboBox c = focused as ComboBox;
                int pos = c.SelectionStart;
                if (data.GetDataPresent(DataFormats.Text))
                {
                    String t = Clipboard.GetText();
                    if (t != null)
                    {
                        c.Text = c.Text.Insert(pos, t);
                        c.SelectionStart = pos;
                    }
                }
            }
            else if (focused is DataGridView)
            {
                DataGridView d = focused as DataGridView;
                if (data.GetDataPresent(DataFormats.Text))
                {
                    string t = Clipboard.GetText();
                    if (t != null)
                    {
                        dataGridViewPaste(d,t);
                    }
                }
            }
        }

        /// <summary>
        /// The print dialog, preview and page setup share printDocument1, so each print or preview
        /// triggers BeginPrint and starts from the first ingredient.
        /// </summary>
        private void print_Click(object sender, EventArgs e)
        {
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument1.Print();
            }
        }

        private void pagePreview_Click(object sender, EventArgs e)
        {
            printPreviewDialog1.ShowDialog();
        }


        private void pageSetup_Click(object sender, EventArgs e)
        {
            pageSetupDialog1.ShowDialog();
        }

        /// <summary>
        /// Vacuums all three tables before Close; Close still raises FormClosing, which may cancel
        /// while editing after the vacuum has run.
        /// </summary>
        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mainDB.vacuum();
            categoryDB.vacuum();
            materialDB.vacuum();
            this.Close();
        }

        private void 新規ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            newEntry();
        }
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            editEntry();
        }
        private void 削除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deleteEntry(sender, e);
        }
        private void 検索ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            searchEntryMode();
        }

        private void すべてを選択ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButtonAll_Click(sender, e);
        }

        private void ヘルプを表示VToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "chefCalc.chm");
        }

        private void このソフトについてToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (about == null || about.IsDisposed)
            {
                about = new About();
            }
            about.ShowDialog();
        }
        /// <summary>
        /// Deleting through the bound DataRow marks it Deleted, so it leaves the grid and Save
        /// skips it; the new-row line has no DataRow and is passed over. Only whole selected rows
        /// count.
        /// </summary>
        private void 行を削除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in material.SelectedRows)
            {
                if (!row.IsNewRow)
                {
                    ((DataRowView)row.DataBoundItem).Row.Delete();
                }
            }
        }
        /// <summary>
        /// Inserts an empty row above the current row; a current row must exist.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)material.DataSource;
            DataRow dr = dt.NewRow();
            dr[0] = material.CurrentRow.Index;
            dt.Rows.InsertAt(dr,material.CurrentRow.Index);
            material.DataSource = dt;
        }

        /// <summary>
        /// While editing the spin box is hidden and a re-render would refill the edited controls,
        /// so changes are ignored then.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            if (!editing)
            {
                viewEntry(current, (int)numericUpDown1.Value);
            }
        }

        /// <summary>
        /// Opens the source only in read-only state, so clicking to edit the text does not launch
        /// it.
        /// </summary>
        private void refs_TextClicked(object sender, EventArgs e)
        {
            if ((refs.ReadOnly == true) && refs.Text.StartsWith("http://"))
            {
                Process.Start(refs.Text);
            }
        }

        /// <summary>
        /// Re-renders after the converter dialog is accepted, since its isConvLen setting affects
        /// both colours and length scaling.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (conv.ShowDialog() == DialogResult.OK)
            {
                viewEntry(current, (int)numericUpDown1.Value);
            }
        }

        /// <summary>
        /// Order decides overlaps: the suffix is tested for length first, then mass against suffix
        /// or prefix, then quantity, temperature and weight; only the mass test looks at the
        /// prefix.
        /// </summary>
        private MaterialType checkType(string pre,string post)
        {
            if (Converter.isLength(post))
            {
                return MaterialType.LENGTH;
            }
            if (Converter.isMass(post) || Converter.isMass(pre))
            {
                return MaterialType.MASS;
            }
            if (Converter.isQuantity(post))
            {
                return MaterialType.QUANTITY;
            }
            if (Converter.isTemperature(post))
            {
                return MaterialType.TEMPERATURE;
            }
            if (Converter.isWeight(post))
            {
                return MaterialType.WEIGHT;
            }
            return MaterialType.UNKNOWN;
        }
        /// <summary>
        /// Flips conversion mode, swaps the button's icon and text, and re-renders at the current
        /// yield.
        /// </summary>
        private void toolStripButtonConvMode_Click(object sender, EventArgs e)
        {
            if (convMode)
            {
                convMode = false;
                toolStripButtonConvMode.Image = global::chefCalc.Properties.Resources.repeat_2.ToBitmap();
                toolStripButtonConvMode.Text = "convert mode is disable";
            }
            else
            {
                convMode = true;
                toolStripButtonConvMode.Image = global::chefCalc.Properties.Resources.repeat_1.ToBitmap();
                toolStripButtonConvMode.Text = "convert mode is enable";
            }
            viewEntry(current, (int)numericUpDown1.Value);
        }

        /// <summary>
        /// Rewrites each number-with-unit in s to its scaled form, scaling by view over
        /// orig_volume; temperature is never scaled and length only when isConvLen is set. The
        /// pattern has two shapes: prefix unit then number (groups 2 and 3) or number then suffix
        /// unit (groups 5 and 6). These indices hold only while the unit resource fragments add no
        /// capturing groups.
        /// </summary>
        private string ConvertForAllText(string s, decimal view, int orig_volume)
        {
            Regex rex = new Regex("((" + Properties.Resources.mass_pre_unit + ")(" + NumPattern + "))|((" + NumPattern + ")("
                + Properties.Resources.len_unit + "|" 
                + Properties.Resources.mass_unit + "|" 
                + Properties.Resources.temp_unit + "|" 
                + Properties.Resources.weight_unit + "|" 
                + Properties.Resources.quantity_unit + "))");
            Int32 cnt = 0;
            Match localMatch;
            // Matches come from the original string, since each Match keeps its own input while s
            // is edited; cnt holds the running length change so later indices still land. Example:
            // a 4-character match at 10 replaced by 6 characters sets cnt to 2, so a match found
            // at 20 is edited at 22.
            for (localMatch = rex.Match(s); localMatch.Success; localMatch = localMatch.NextMatch())
            {
                Unit unit;
                decimal number;
                string unitpre;
                string unitpost;
                if (localMatch.Groups[1].Value != "")
                {
                    unitpre = localMatch.Groups[2].Value;
                    unitpost = "";
                    number = decimal.Parse(localMatch.Groups[3].Value);
                }
                else
                {
                    unitpre = "";
                    unitpost = localMatch.Groups[6].Value;
                    number = decimal.Parse(localMatch.Groups[5].Value);
                }
                switch (checkType(unitpre, unitpost))
                {
                    case MaterialType.LENGTH:
                        if (conv.isConvLen)
                        {
                            // Example: 200 with view 6 and orig_volume 4 becomes 300.
                            number = number * view / orig_volume;
                        }
                        unit = new Length(unitpre, unitpost, number);
                        break;
                    case MaterialType.TEMPERATURE:
                        unit = new Temperature(unitpre, unitpost, number);
                        break;
                    case MaterialType.WEIGHT:
                        number = number * view / orig_volume;
                        unit = new Weight(unitpre, unitpost, number);
                        break;
                    case MaterialType.MASS:
                        number = number * view / orig_volume;
                        unit = new Mass(unitpre, unitpost, number);
                        break;
                    default:
                        number = number * view / orig_volume;
                        unit = new Unit(unitpre, unitpost, number);
                        break;
                }
                s = s.Remove(localMatch.Index + cnt, localMatch.Length);
                s = s.Insert(localMatch.Index + cnt, unit.ToString(convMode));
                cnt += unit.ToString(convMode).Length - localMatch.Length;
            }
            return s;
        }

        /// <summary>
        /// Colours every match of p in s, a copy of the how-to text, then restores the caret and
        /// selection length. populating blocks howto_TextChanged for the duration, and setting it
        /// false on exit also ends the startup block.
        /// </summary>
        private void MakeColorSyntaxForAllText(string s, string p, Color c)
        {
            populating = true;
            int selectionStart = howto.SelectionStart; // To be used later for positioning cursor
            int orilength = howto.SelectionLength;
            Regex regex = new Regex(p);
            foreach (Match m in regex.Matches(s))
            {
                howto.Select(m.Index, m.Length);
                howto.SelectionColor = c;
            }
            if (selectionStart >= 0)
            {
                howto.Select(selectionStart, orilength);
            }
            populating = false;
        }
        /// <summary>
        /// Recolours only the line holding the caret: it first sets the whole line to bc, clearing
        /// old colours, then paints each match of p with c. The line runs from the first character
        /// of the caret's line up to the next '\n' after the caret.
        /// </summary>
        private void MakeColorSyntaxForCurrentLine(string p, Color bc, Color c)
        {
            Regex regex = new Regex(p);
            int selectionStart = howto.SelectionStart; // To be used later for positioning cursor
            int orilength = howto.SelectionLength;
            int linepos = howto.GetFirstCharIndexOfCurrentLine();
            // find end of line
            int i = selectionStart;
            while (i < howto.Text.Length)
            {
                if (howto.Text[i] == '\n')
                {
                    break;
                }
                i++;
            }
            string s = howto.Text.Substring(linepos, i - linepos);
            // Select current line ...
            howto.Select(linepos, i - linepos);
            // .. and color it ...
            howto.SelectionColor = bc;

            foreach (Match m in regex.Matches(s))
            {
                howto.Select(linepos + m.Index, m.Length);
                howto.SelectionColor = c;

            }

            if (selectionStart >= 0)
            {
                howto.Select(selectionStart, orilength);
            }
        }
        /// <summary>
        /// Same as the overload above without the reset, so it must run after the resetting call or
        /// the reset would wipe its colours.
        /// </summary>
        private void MakeColorSyntaxForCurrentLine(string p, Color c)
        {
            Regex regex = new Regex(p);
            int selectionStart = howto.SelectionStart; // To be used later for positioning cursor
            int orilength = howto.SelectionLength;
            int linepos = howto.GetFirstCharIndexOfCurrentLine();
            // find end of line
            int i = selectionStart;
            while (i < howto.Text.Length)
            {
                if (howto.Text[i] == '\n')
                {
                    break;
                }
                i++;
            }
            string s = howto.Text.Substring(linepos, i - linepos);

            foreach (Match m in regex.Matches(s))
            {
                howto.Select(linepos + m.Index, m.Length);
                howto.SelectionColor = c;

            }

            if (selectionStart >= 0)
            {
                howto.Select(selectionStart, orilength);
            }
        }
        /// <summary>
        /// Skipped while populating; otherwise each edit recolours the caret line, the first call
        /// resetting it to the base colour and the rest layering unit colours in turn.
        /// </summary>
        private void howto_TextChanged(object sender, EventArgs e)
        {
            if(populating)
            {
                return;
            }
            Extentions.FlickerFreeRichEditTextBox._Paint = false;
            MakeColorSyntaxForCurrentLine("(" + NumPattern + ")(" + Properties.Resources.len_unit + ")", BaseString, conv.isConvLen?ValueUnitString:UnitString);
            MakeColorSyntaxForCurrentLine("(" + NumPattern + ")(" + Properties.Resources.mass_unit + ")", ValueUnitString);
            MakeColorSyntaxForCurrentLine("(" + NumPattern + ")(" + Properties.Resources.quantity_unit + ")", ValueString);
            MakeColorSyntaxForCurrentLine("(" + NumPattern + ")(" + Properties.Resources.temp_unit + ")", UnitString);
            MakeColorSyntaxForCurrentLine("(" + NumPattern + ")(" + Properties.Resources.weight_unit + ")", ValueUnitString);
            Extentions.FlickerFreeRichEditTextBox._Paint = true;

        }

        /// <summary>
        /// On leaving a volume cell in edit state, colours it by the text around its number.
        /// EditedFormattedValue is read because the typed text may not yet be committed to the row.
        /// Text without digits leaves the colour unchanged.
        /// </summary>
        private void material_VolumeChanged(object sender, DataGridViewCellEventArgs e)
        {
            Regex rex = new Regex("([^0-9]*)(" + NumPattern + ")([^0-9]*)");
            if (!editing)
            {
                return;
            }
            if (e.ColumnIndex != volume.Index)
            {
                return;
            }
            Match matches = rex.Match(material.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString());
            if (matches.Groups[2].Value.Length == 0)
            {
                return;
            }
            material[volume.Index, e.RowIndex].Style.ForeColor = materialColor(matches.Groups[1].Value, matches.Groups[3].Value);
        }

        private Boolean confirmExit()
        {
            if (MessageBox.Show("編集中のデータは破棄されますが終了してよろしいですか?", "終了", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Closing while editing asks first; declining cancels the close and keeps the edits.
        /// </summary>
        private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (editing)
            {
                if(!confirmExit())
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Enters edit state with cleared controls; "new" in the position box tells Save to add,
        /// and isconv false with -1 keeps values unscaled. The three-argument viewEntry leaves the
        /// edit button states alone.
        /// </summary>
        private void newEntry()
        {
            editing = true;
            material.ContextMenuStrip = contextMenuStrip1;
            buttonStateEdit();
            windowStateEdit();
            toolStripTextBox1.Text = "new";
            viewEntry(-1, -1, false);
        }
        /// <summary>
        /// Edits the current record unconverted and at its stored yield, so the text and amounts
        /// saved back are the stored ones rather than scaled values.
        /// </summary>
        private void editEntry()
        {
            editing = true;
            material.ContextMenuStrip = contextMenuStrip1;
            buttonStateEdit();
            windowStateEdit();
            viewEntry(current, -1, false);
        }
        /// <summary>
        /// Deletes the current record and its ingredient rows, then drops its id from the list. An
        /// empty database leads to new-entry mode, and an emptied filtered list reloads all ids.
        /// Otherwise current is clamped to the new last index before the refresh.
        /// </summary>
        private void deleteEntry(object sender, EventArgs e)
        {
            mainEntry da = new mainEntry();
            materialEntry ma = new materialEntry();
            ma.ID = da.ID = (int)mainEntryArray[current];
            ma.Position = -1;
            da.del();
            ma.del();
            mainEntryArray.RemoveAt(current);
            if(mainDB.entryCount() == 0)
            {
                newEntry();
                return;
            }
            if (mainEntryArray.Count != 0)
            {
                if (current >= mainEntryArray.Count)
                {
                    current = mainEntryArray.Count - 1;
                }
            }
            else
            {
                mainEntryArray = mainDB.search();
                current = 0;
            }
            MainWindow_Shown(sender, e);
        }
        /// <summary>
        /// Search state: editing stays false, the grid gets the row menu so material terms can be
        /// added, and the volume column is hidden until Execute or Cancel shows it again. The
        /// "search" marker also turns printing off.
        /// </summary>
        private void searchEntryMode()
        {
            editing = false;
            material.ContextMenuStrip = contextMenuStrip1;
            windowStateSearch();
            buttonStateSearch();
            volume.Visible = false;
            toolStripTextBox1.Text = "search";
            viewEntry(-1, -1, false);
        }
        /// <summary>
        /// Runs a filtered search with key as a where clause and keeps the shown record selected
        /// when it is among the hits, else selects the first hit. Returns false, leaving the list
        /// unchanged, when there are no records or no hits.
        /// </summary>
        private Boolean searchEntry(string key)
        {
            int tempCurrent;
            tempCurrent = (int)mainEntryArray[current];
            if (mainDB.entryCount() == 0)
            {
                return false;
            }

            if (mainDB.entryCount(key) == 0)
            {
                MessageBox.Show("該当するレシピは見つかりませんでした。");
                return false;
            }

            mainEntryArray = mainDB.search(key);
            current = 0;
            for (int i = 0; i < mainEntryArray.Count; i++)
            {
                if (tempCurrent == (int)mainEntryArray[i])
                {
                    current = i;
                    break;
                }
            }

            return true;
        }
        /// <summary>
        /// Enter in the search box runs the same title substring search as the title-search button.
        /// </summary>
        private void searchKeyPress(object sender, KeyEventArgs e)
        {
            if (editing)
            {
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                if (searchEntry("where title like " + "'%" + sqlEscape(toolStripTextBox2.Text) + "%'"))
                {
                    MainWindow_Shown(sender, e);
                }
            }
        }
        private void toolStripButtonFindTitle_Click(object sender, EventArgs e)
        {
            if (editing)
            {
                return;
            }

            if (searchEntry("where title like " + "'%" + sqlEscape(toolStripTextBox2.Text) + "%'"))
            {
                MainWindow_Shown(sender, e);
            }
        }
        /// <summary>
        /// Restores the full list, keeping the shown record selected by id.
        /// </summary>
        private void toolStripButtonAll_Click(object sender, EventArgs e)
        {
            int tempCurrent;
            tempCurrent = (int)mainEntryArray[current];
            if (editing)
            {
                return;
            }
            if (mainDB.entryCount() == 0)
            {
                return;
            }

            mainEntryArray = mainDB.search();
            current = 0;
            for (int i = 0; i < mainEntryArray.Count; i++)
            {
                if (tempCurrent == (int)mainEntryArray[i])
                {
                    current = i;
                    break;
                }
            }
            

            MainWindow_Shown(sender, e);
        }

        /// <summary>
        /// Builds a where clause from the non-empty search fields joined with "and": title
        /// substring, the exact category only if that category exists, and source substring.
        /// Material terms are then appended as an intersect over the material table.
        /// </summary>
        private void toolStripButtonExecute_Click(object sender, EventArgs e)
        {
            DataTable dt;
            ArrayList foundCurrent;
            int tempCurrent;
            string sql;
            int cnt=0;
            tempCurrent = (int)mainEntryArray[current];
            sql = "";
            if (editing)
            {
                return;
            }
            if (mainDB.entryCount() == 0)
            {
                return;
            }
            if (title.Text.Length != 0)
            {
                sql = "title like " + "'%" + sqlEscape(title.Text) + "%'";
            }
            if ((category.Text.Length != 0) && categoryDB.entryCount("where name='" + sqlEscape(category.Text) + "'")!=0)
            {
                if (sql.Length != 0)
                {
                    sql = sql + " and ";
                }
                sql = sql + "category_id=(select id from " + categoryDB.DatabaseName() + " where name=" + "'" + sqlEscape(category.Text) + "')";
            }
            if (refs.Text.Length != 0)
            {
                if (sql.Length != 0)
                {
                    sql = sql + " and ";
                }
                sql = sql + "refs like " + "'%" + sqlEscape(refs.Text) + "%'";
            }
            if (sql.Length != 0)
            {
                sql = "where " + sql;
            }
            dt = (DataTable)material.DataSource;

            // Typed material names, including an uncommitted current cell, become LIKE terms
            // joined with "or" and grouped by record id with a count of at least the number of
            // terms, so a record needs that many matching ingredient rows. Example: two terms end
            // with "group by id having count(id)>=2".
            if (dt.Select("MATERIAL IS NOT NULL").Length != 0 || material.IsCurrentCellDirty)
            {
                cnt=0;
                sql = sql +  " intersect select id from " + materialDB.DatabaseName() + " where ";
                if (material.IsCurrentCellDirty)
                {
                    sql = sql + "material like " + "'%" + sqlEscape(Convert.ToString(material.CurrentCell.EditedFormattedValue)) + "%'";
                    cnt++;
                }
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["MATERIAL"] != DBNull.Value)
                    {
                        if (cnt != 0)
                        {
                            sql = sql + " or ";
                        }
                        sql = sql + "material like " + "'%" + sqlEscape((string)dr["MATERIAL"])  + "%' ";
                        cnt++;
                    }
                }
                sql = sql + "group by id having count(id)>=" + cnt.ToString();
            }
            foundCurrent = mainDB.search(sql);
            if (foundCurrent.Count == 0)
            {
                MessageBox.Show("該当するレシピは見つかりませんでした。");
                return;
            }
            // On hits the list is replaced, the previously shown record stays selected when
            // present, and the volume column hidden in search state comes back.
            mainEntryArray = foundCurrent;
            current = 0;
            for (int i = 0; i < mainEntryArray.Count; i++)
            {
                if (tempCurrent == (int)mainEntryArray[i])
                {
                    current = i;
                    break;
                }
            }
            volume.Visible = true;
            MainWindow_Shown(sender, e);
        }

        /// <summary>
        /// Per-row text snapshot used only by printing, so PrintPage reads plain strings rather
        /// than the bound table.
        /// </summary>
        private struct material_s
        {
            public string name;
            public string Volume;
        }
        
    }
}
