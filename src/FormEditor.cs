/*
 * Edits a 16-row, two-colour image as a grid of round LED cells that the user switches on and off
 * with the mouse. The image is held in the Cartoon bitmap, which is at least 56 columns wide. Only
 * a 56-column window of it is drawn, and the horizontal scroll bar chooses which columns that
 * window shows. Callers pass an image in with SetData before showing the form and read the edited
 * bitmap back with GetData. Load lays out the controls through formReconfigure, and Paint redraws
 * the grid from Cartoon. The edit buttons, main-menu items and context-menu entries all route to
 * the shared Cartoon* operations, which change the bitmap and invalidate the picture box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenConfigurator
{
    /// <summary>
    /// Класс графического редактора изображения
    /// </summary>
    public partial class FormEditor : Form
    {
        // Размер bmp-файла для бегущей строки
        private const Int32 CartoonWidthMin = 56;
        /// <summary>
        /// CartoonWidthMin is also the width of the visible window. Loaded images and the column
        /// counter are kept between it and CartoonWidthMax, and a loaded image's height must equal
        /// CartoonHeight exactly.
        /// </summary>
        private const Int32 CartoonWidthMax = 240;
        private const Int32 CartoonHeight   =  16;

        /// <summary>
        /// SetData sets this again, and numericUpDownColumnsCount_ValueChanged clears it after its
        /// first run, so the resize triggered by SetData's own Value assignment is not counted as
        /// an unsaved edit.
        /// </summary>
        private Boolean FirstStart = true;// Для того чтобы при загрузки файла не поднять флаг изменения картинки

        /// <summary>
        /// Margin in pixels that formReconfigure uses around the picture and between controls.
        /// </summary>
        private Int32 formBounds = 10;
        /// <summary>
        /// Both starting values are replaced by formReconfigure. circleDelta is the side of one
        /// cell in picture-box pixels, and the mouse handlers divide by it to find the cell under
        /// the pointer.
        /// </summary>
        private Int32 circleDelta = 20;// шаг между "светодиодами"
        private Int32 circleRadius= 9;// радиус "светодиуда"

        /// <summary>
        /// This width is the number of columns drawn at once. It is not reassigned in this class,
        /// unlike Cartoon's own width.
        /// </summary>
        private Size sizeCartoon = new Size(CartoonWidthMin, CartoonHeight);// минимальный размер бегущей строки
        private Size sizeCartoonMax = new Size(CartoonWidthMax, CartoonHeight);// максимальный размер бегущей строки

        /// <summary>
        /// A left-button press on the picture raises MouseIsDown, and MouseUp or MouseLeave lowers
        /// it. While it is raised, MouseMove paints in the state that PaintMode recorded at the
        /// press.
        /// </summary>
        private Boolean MouseIsDown = false;
        private Boolean PaintMode   = false;// режим закрашивания

        /// <summary>
        /// Raised by pixel clicks, file loading and column-count changes after the first. Lowered
        /// by SetData and by a confirmed save.
        /// </summary>
        private Boolean CartoonIsNotSaved = false;

        /// <summary>
        /// Its width follows the column counter, and columns past the first 56 are reached through
        /// the scroll bar.
        /// </summary>
        private Bitmap Cartoon = null;// хранение редактируемого изображения
	    // Конструктор класса
        public FormEditor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Установить редактируемое изображение
        /// </summary>
        /// <param name="cartoon">Изображение бегущей строки</param>
        /// <param name="creep">Бегущая строка или нет (иначе статическое изображение)</param>
        public void SetData(Bitmap cartoon, Boolean creep)
        {
            // A null image gives a blank, all-black image of the minimum width.
            if (cartoon == null)
            {
                Cartoon = new Bitmap(sizeCartoon.Width, sizeCartoon.Height);

                using (Graphics G = Graphics.FromImage(Cartoon))
                {
                    G.Clear(Color.Black);
                }                
            }
            else
                Cartoon = new Bitmap(cartoon);

            // Clearing these flags makes the newly supplied image count as saved.
            FirstStart = true;
	        CartoonIsNotSaved = false;
	        // The column count can only be changed for a running line, so a static image keeps its
	        // width.
	        numericUpDownColumnsCount.Enabled = creep;
            // When the number differs, assigning Value raises ValueChanged, which rebuilds Cartoon
            // at that width and sets up the scroll bar. Because FirstStart was just set, that
            // rebuild does not mark the image unsaved.
            numericUpDownColumnsCount.Value = Cartoon.Width;
            numericUpDownColumnsCount.Maximum = sizeCartoonMax.Width;
        }
        /// <summary>
        /// Передать изобаржение по запросу
        /// </summary>
        /// <returns></returns>
        public Bitmap GetData()
        {
	        // Returns the editor's own bitmap rather than a copy, so any later edit in this form
	        // changes the object the caller received.
	        return Cartoon;
	    }
        // Загрузка формы
        private void FormEditor_Load(object sender, EventArgs e)
        {
            // Layout is suspended while the form is resized and its controls are moved, so
            // everything is arranged once when ResumeLayout runs.
            this.SuspendLayout();
            Width  = 768;
            Height = 576;

            // Covers the case where the form is shown without SetData having been called.
            if (Cartoon == null)
            {
                Cartoon = new Bitmap(CartoonWidthMin, CartoonHeight);
                using (Graphics G = Graphics.FromImage(Cartoon))
                {
                    G.Clear(Color.Black);
                }
            }

            // The picture box holds only a blank bitmap of matching size. The LED grid is drawn
            // over it in the Paint handler.
            pictureBoxCartoon.Image = new Bitmap(Cartoon.Width, Cartoon.Height);

            pictureBoxCartoon.Invalidate();

            formReconfigure();
            this.ResumeLayout(false);
            // The help file path comes from application settings and replaces the path set in the
            // designer.
            helpProviderEditor.HelpNamespace = ScreenConfigurator.Properties.Settings.Default.helpName;
        }
        // Отрисовка редактируемого изображения
        private void CartoonRedraw(Graphics g)
        {
            // Draws exactly the 56 by 16 visible cells. Wider images are reached through the
            // scroll offset, not by drawing more cells.
            for (int i = 0; i < sizeCartoon.Height; i++)
            {
                for (int j = 0; j < sizeCartoon.Width; j++)
                {
                    // Screen column j maps to image column j plus the offset Value − Minimum.
                    // Minimum stays 56 and LargeChange is 1, so Value can reach Maximum, which is
                    // the image width. Example: a 100-column image scrolled to 70 has offset 14,
                    // so screen columns 0–55 show image columns 14–69.
                    Int32 value = j + hScrollBarCartoon.Value - hScrollBarCartoon.Minimum;

                    Pen   pen   = null;
                    Brush brush = null;

                    Color color = Cartoon.GetPixel(value, i);
                    
                    // Colours are compared through ToArgb because Color equality also compares
                    // names. A pixel read back from the bitmap never equals the named Color.Black,
                    // even when its value is the same.
                    if (color.ToArgb() != Color.Black.ToArgb())
                    {
                        // Lit cells in the first 56 image columns are drawn bright red and those
                        // beyond in a darker firebrick, so the extra columns stay recognisable
                        // while scrolling. Unlit outlines follow the same split with dark gray and
                        // gray.
                        if (value < sizeCartoon.Width)
                        {
                            pen   = Pens.Red;
                            brush = Brushes.Red;
                        }
                        else
                        {
                            pen   = Pens.Firebrick;
                            brush = Brushes.Firebrick;
                        }
                    }
                    else
                    {
                        pen   = value < sizeCartoon.Width ? Pens.DarkGray : Pens.Gray;
                        brush = Brushes.Black;
                    }

                    // Each cell is centred at circleDelta/2 plus its index times circleDelta and
                    // spans twice the radius. Example: with circleDelta 13 and radius 5, column 2
                    // is centred at x 32 and its circle spans x 27 to 37.
                    g.FillEllipse(brush,
                        -circleRadius + circleDelta / 2 + j * circleDelta,
                        -circleRadius + circleDelta / 2 + i * circleDelta,
                        circleRadius * 2, circleRadius * 2);

                    g.DrawEllipse(pen, 
                        -circleRadius + circleDelta / 2 + j * circleDelta,
                        -circleRadius + circleDelta / 2 + i * circleDelta,
                        circleRadius * 2, circleRadius * 2);
                }
            }
        }
        // Перестроить форму
        private void formReconfigure()
        {
            this.SuspendLayout();
            Int32 clientWidthMain, clientHeightMain, circleDeltaByWidth, circleDeltaByHeight;

            // The area left for the grid is the client area minus the margins, the scroll bar, and
            // the taller of the column counter and its label.
            clientWidthMain   = ClientSize.Width  - 2 * formBounds;
            clientHeightMain  = ClientSize.Height - 4 *formBounds 
                                    - hScrollBarCartoon.Height 
                                    - System.Math.Max(numericUpDownColumnsCount.Height, labelColumnsCount.Height);
            
            // The cell size is the largest whole number of pixels that fits 56 columns across and
            // 16 rows down. Example: a 760 by 542 client area with a 17-pixel scroll bar and a
            // 20-pixel counter gives 740 / 56 = 13 across and 465 / 16 = 29 down, so circleDelta
            // is 13.
            circleDeltaByWidth  = clientWidthMain  / sizeCartoon.Width;
            circleDeltaByHeight = clientHeightMain / sizeCartoon.Height;

            circleDelta       = circleDeltaByWidth > circleDeltaByHeight ? circleDeltaByHeight : circleDeltaByWidth;

            // The radius is one less than half the cell whenever that leaves at least 1, which
            // puts a gap between neighbouring circles. A cell of 13 gives 6, then 5.
            circleRadius      = circleDelta / 2;
            if (circleRadius > 1) circleRadius--;

            // The picture box matches the grid exactly, so pointer coordinates divided by
            // circleDelta land on cell indices.
            pictureBoxCartoon.Size = new Size(sizeCartoon.Width * circleDelta, 
                                              sizeCartoon.Height * circleDelta);
            hScrollBarCartoon.Size = new Size(pictureBoxCartoon.Width, hScrollBarCartoon.Height);

            // The label, picture and scroll bar share a left edge that centres the picture. The
            // other controls are placed relative to these, so the order of these assignments
            // matters.
            labelPicture.Location = new Point((ClientSize.Width - pictureBoxCartoon.Width) / 2, 4*formBounds);

            pictureBoxCartoon.Location = new Point(labelPicture.Left, 
                                    labelPicture.Bottom + formBounds / 2);
            hScrollBarCartoon.Location = new Point(labelPicture.Left, pictureBoxCartoon.Bottom + formBounds);

            // The column counter is right-aligned under the picture, with its label just to its
            // left.
            numericUpDownColumnsCount.Location = new Point(pictureBoxCartoon.Right - numericUpDownColumnsCount.Width, hScrollBarCartoon.Bottom + formBounds);
            labelColumnsCount.Location         = new Point(numericUpDownColumnsCount.Left - formBounds - labelColumnsCount.Width, hScrollBarCartoon.Bottom + formBounds);

            // The edit buttons form a block under the picture's left edge: clear, fill and invert
            // in one row, up centred beneath fill, and left, down and right in the row below that.
            buttonClear.Location = new Point(pictureBoxCartoon.Left, hScrollBarCartoon.Bottom + formBounds);
            buttonFill.Location  = new Point(buttonClear.Right + formBounds, buttonClear.Top);
            buttonInvert.Location  = new Point(buttonFill.Right + formBounds, buttonClear.Top);

            buttonUp.Location = new Point(buttonFill.Left, buttonFill.Bottom + formBounds);
            buttonLeft.Location = new Point(buttonClear.Left, buttonUp.Bottom + formBounds);
            buttonDown.Location = new Point(buttonLeft.Right + formBounds, buttonLeft.Top);
            buttonRight.Location = new Point(buttonDown.Right + formBounds, buttonLeft.Top);

            pictureBoxCartoon.Invalidate();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Repaints the whole grid from Cartoon whenever the picture box is invalidated, which
        /// every edit does.
        /// </summary>
        private void pictureBoxCartoon_Paint(object sender, PaintEventArgs e)
        {
            CartoonRedraw(e.Graphics);
        }

        private void pictureBoxCartoon_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button.Equals(MouseButtons.Left))
            {
                // The cell under the pointer is found by integer division. With circleDelta 13, a
                // click at x 30, y 14 hits column 2, row 1, before the scroll offset is added.
                Int32 Y = e.Y / circleDelta;
                Int32 X = e.X / circleDelta;

                Int32 j = X + hScrollBarCartoon.Value - hScrollBarCartoon.Minimum;

                Color color;

                Color c = Cartoon.GetPixel(j, Y);

                // The click toggles the cell, and PaintMode records the new state. Dragging
                // afterwards then sets each cell passed over to that same state instead of
                // toggling it.
                if (c.ToArgb() == Color.Black.ToArgb())
                {
                    color = Color.Red;
                    PaintMode = true;
                }
                else
                {
                    color = Color.Black;
                    PaintMode = false;

                }

                Cartoon.SetPixel(j, Y, color);

                MouseIsDown       = true;
                CartoonIsNotSaved = true;
                pictureBoxCartoon.Invalidate();
            }
        }

        private void pictureBoxCartoon_MouseMove(object sender, MouseEventArgs e)
        {
            if (MouseIsDown)
            {
                Int32 X = e.X / circleDelta;
                Int32 Y = e.Y / circleDelta;
  
                // Coordinates are clamped to the visible grid, so a pointer position past the
                // grid's edge paints the nearest edge cell instead of reaching outside the visible
                // window.
                if (Y < 0) Y = 0;
                if (Y > sizeCartoon.Height - 1) Y = sizeCartoon.Height - 1;

                if (X < 0) X = 0;
                if (X > sizeCartoon.Width - 1) X = sizeCartoon.Width - 1;

                Int32 j = X + hScrollBarCartoon.Value - hScrollBarCartoon.Minimum;
                Cartoon.SetPixel(j, Y, PaintMode ? Color.Red : Color.Black);

                pictureBoxCartoon.Invalidate();
            }
        }

        private void pictureBoxCartoon_MouseUp(object sender, MouseEventArgs e)
        {
            MouseIsDown = false;
        }

        private void pictureBoxCartoon_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the picture ends a drag in the same way as releasing the button.
            MouseIsDown = false;
        }
        // Загрузить изображение из файла
        private void CartoonLoadFromFile()
        {
            // Lets the user pick a bitmap, checks its size and makes it the edited image.
            using (OpenFileDialog OFD = new OpenFileDialog())
            {
                OFD.Filter = "BMP files (*.bmp)|*.bmp|All files (*.*)|*.*";

                if (OFD.ShowDialog() == DialogResult.OK)
                {
                    // If the file the dialog returned does not exist, a message is shown and the
                    // program is shut down through Application.Exit.
                    if (!System.IO.File.Exists(OFD.FileName))
                    {
                        MessageBox.Show("Работа программы будет завершена (4)");
                        Application.Exit();
                    }
                    else
                    {
                        using (System.IO.Stream s = new System.IO.FileStream(OFD.FileName,
                            System.IO.FileMode.Open, System.IO.FileAccess.Read))
                        {
                            Bitmap bmpTemp = (Bitmap)Image.FromStream(s);

                            // Accepted images are exactly 16 high and between 56 and 240 wide. Any
                            // other size also ends the program.
                            if ((bmpTemp.Width < sizeCartoon.Width) || (bmpTemp.Height != sizeCartoon.Height)
                                || (bmpTemp.Width > sizeCartoonMax.Width))
                            {
                                MessageBox.Show("Работа программы будет завершена (5)");
                                Application.Exit();
                            }
                            else
                            {
                                // Maximum is raised to the new width first, which is at least 56.
                                // That keeps the following Value and Minimum of 56 within range
                                // and scrolls back to the first column.
                                hScrollBarCartoon.Maximum = bmpTemp.Width;
                                hScrollBarCartoon.Value = sizeCartoon.Width;
                                hScrollBarCartoon.Minimum = sizeCartoon.Width;
                                // Setting the counter may fire ValueChanged, which resizes the
                                // previous Cartoon. The loaded image is assigned only afterwards,
                                // so it replaces that result instead of being cropped or padded by
                                // it.
                                numericUpDownColumnsCount.Value = bmpTemp.Width;

                                Cartoon = new Bitmap(bmpTemp);
                                // The bitmap reads from the stream until it is copied; the
                                // using closes the stream after that.
                                bmpTemp.Dispose();

                                pictureBoxCartoon.Invalidate();
                                CartoonIsNotSaved = true;
                            }
                        }
                    }
                }
            }
        }
        // Сохранить изображение в файл
        private void CartoonSaveToFile()
        {
            // Writes the whole Cartoon as a BMP, including columns beyond the visible window.
            // FileMode.Create overwrites an existing file.
            using (SaveFileDialog SFD = new SaveFileDialog())
            {
                SFD.Filter = "BMP files (*.bmp)|*.bmp|All files (*.*)|*.*";

                if (SFD.ShowDialog() == DialogResult.OK)
                {
                    using (System.IO.Stream s = new System.IO.FileStream(SFD.FileName,
                        System.IO.FileMode.Create, System.IO.FileAccess.Write))
                    {
                        Cartoon.Save(s, System.Drawing.Imaging.ImageFormat.Bmp);
                        s.Close();
                    }
                    // Only a confirmed dialog clears the unsaved flag.
                    CartoonIsNotSaved = false;
                }
            }
        }
        // Циклический сдвиг влево
        private void CartoonLeft()
        {
            // Shifts the image one column left, wrapping across the full image width. A copy is
            // taken first so source pixels are read from it and not from the bitmap being drawn
            // on. For a 56-wide image, columns 1–55 move to 0–54 and column 0 wraps to 55.
            using (Bitmap TempBmp = new Bitmap(Cartoon))
            {
                using (Graphics G = Graphics.FromImage(Cartoon))
                {
                    G.DrawImage(TempBmp, 0, 0, new Rectangle(1, 0, Cartoon.Width - 1, Cartoon.Height), GraphicsUnit.Pixel);
                    G.DrawImage(TempBmp, Cartoon.Width - 1, 0, new Rectangle(0, 0, 1, Cartoon.Height), GraphicsUnit.Pixel);
                }
            }

            pictureBoxCartoon.Invalidate();
        }
        // Циклический сдвиг вправо
        private void CartoonRight()
        {
            // Mirror of CartoonLeft: columns 0 to width−2 move one place right, and the last
            // column wraps into column 0.
            using (Bitmap TempBmp = new Bitmap(Cartoon))
            {
                using (Graphics G = Graphics.FromImage(Cartoon))
                {
                    G.DrawImage(TempBmp, 1, 0, new Rectangle(0, 0, Cartoon.Width - 1, Cartoon.Height), GraphicsUnit.Pixel);
                    G.DrawImage(TempBmp, 0, 0, new Rectangle(Cartoon.Width - 1, 0, 1, Cartoon.Height), GraphicsUnit.Pixel);
                }
            }

            pictureBoxCartoon.Invalidate();
        }
        // Циклический сдвиг вверх
        private void CartoonUp()
        {
            // Same copy-then-draw pattern by rows: rows 1–15 move up one, and row 0 wraps to the
            // bottom row.
            using (Bitmap TempBmp = new Bitmap(Cartoon))
            {
                using (Graphics G = Graphics.FromImage(Cartoon))
                {
                    G.DrawImage(TempBmp, 0, 0, new Rectangle(0, 1, Cartoon.Width, Cartoon.Height - 1), GraphicsUnit.Pixel);
                    G.DrawImage(TempBmp, 0, Cartoon.Height - 1, new Rectangle(0, 0, Cartoon.Width, 1), GraphicsUnit.Pixel);
                }
            }

            pictureBoxCartoon.Invalidate();
        }
        // Циклический сдвиг вниз
        private void CartoonDown()
        {
            // Rows 0–14 move down one, and the bottom row wraps to row 0.
            using (Bitmap TempBmp = new Bitmap(Cartoon))
            {
                using (Graphics G = Graphics.FromImage(Cartoon))
                {
                    G.DrawImage(TempBmp, 0, 1, new Rectangle(0, 0, Cartoon.Width, Cartoon.Height - 1), GraphicsUnit.Pixel);
                    G.DrawImage(TempBmp, 0, 0, new Rectangle(0, Cartoon.Height - 1, Cartoon.Width, 1), GraphicsUnit.Pixel);
                }
            }

            pictureBoxCartoon.Invalidate();
        }
        // Очистка изображения
        private void CartoonClear()
        {
            // Blanks every column of the image, not only the visible window.
            using (Graphics G = Graphics.FromImage(Cartoon))
            {
                G.Clear(Color.Black);
            }

            pictureBoxCartoon.Invalidate();
        }
        // Обратить изображение
        private void CartoonInvert()
        {
            for (int i = 0; i < sizeCartoon.Height; i++)
            {
                // Inverts the whole width. Black pixels become red in the first 56 columns and
                // firebrick beyond, matching the grid's colours, and any non-black pixel becomes
                // black.
                for (int j = 0; j < Cartoon.Width; j++)
                {
                    Color color;
                    Color c = Cartoon.GetPixel(j, i);

                    if (c.ToArgb() == Color.Black.ToArgb())
                    {
                        color = j < sizeCartoon.Width ? Color.Red : Color.Firebrick;
                    }
                    else
                    {
                        color = Color.Black;

                    }

                    Cartoon.SetPixel(j, i, color);
                }
            }

            pictureBoxCartoon.Invalidate();
        }
        // Залить изображение
        private void CartoonFill()
        {
            // Lights every pixel red across the full width. The grid still draws columns past 56
            // in firebrick, because it colours cells by column, not by the stored colour.
            using (Graphics G = Graphics.FromImage(Cartoon))
            {
                G.Clear(Color.Red);
            }

            pictureBoxCartoon.Invalidate();
        }

        /// <summary>
        /// Общий обработчик для контекстного меню редактируемого изображения
        /// </summary>
        private void contextMenuStripCartoon_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The menu is closed before the chosen action runs. The clicked item is then compared
            // with Equals against each entry, and separators match none of them.
            contextMenuStripCartoon.Close();
            if (e.ClickedItem.Equals(toolStripMenuItemLoadFromFile))
            {
                CartoonLoadFromFile();
            }
            else
                if (e.ClickedItem.Equals(toolStripMenuItemSaveToFile))
                {
                    CartoonSaveToFile();
                }
                else
                    if (e.ClickedItem.Equals(toolStripMenuItemClear))
                    {
                        CartoonClear();
                    }
                    else
                        if (e.ClickedItem.Equals(toolStripMenuItemFill))
                        {
                            CartoonFill();
                        }
                        else
                            if (e.ClickedItem.Equals(toolStripMenuItemInvert))
                            {
                                CartoonInvert();
                            }
                            else
                                if (e.ClickedItem.Equals(toolStripMenuItemUp))
                                {
                                    CartoonUp();
                                }
                                else
                                    if (e.ClickedItem.Equals(toolStripMenuItemDown))
                                    {
                                        CartoonDown();
                                    }
                                    else
                                        if (e.ClickedItem.Equals(toolStripMenuItemLeft))
                                        {
                                            CartoonLeft();
                                        }
                                        else
                                            if (e.ClickedItem.Equals(toolStripMenuItemRight))
                                            {
                                                CartoonRight();
                                            }
        }
        // Изменение количества столбцов бегущей строки
        private void numericUpDownColumnsCount_ValueChanged(object sender, EventArgs e)
        {
            // At the minimum width there is nothing to scroll, so the scroll bar is disabled and
            // reset to offset 0. Otherwise its Maximum follows the new width, so the offset can
            // reach width − 56.
            if (numericUpDownColumnsCount.Value == sizeCartoon.Width)
            {
                hScrollBarCartoon.Enabled = false;
                hScrollBarCartoon.Maximum = sizeCartoon.Width;
                hScrollBarCartoon.Value = sizeCartoon.Width;
            }
            else
            {
                hScrollBarCartoon.Maximum = Convert.ToInt32(numericUpDownColumnsCount.Value);
                hScrollBarCartoon.Enabled = true;
            }

            // The image is rebuilt at the new width by drawing the old one unscaled at the origin
            // and blacking out any new area. Going from 56 to 60 columns adds black columns 56–59;
            // going from 60 to 58 drops columns 58 and 59.
            Bitmap bmp = new Bitmap(Convert.ToInt32(numericUpDownColumnsCount.Value), sizeCartoon.Height);

            using (Graphics G = Graphics.FromImage(bmp))
            {
                G.DrawImageUnscaled(Cartoon, 0,0);

		        if(bmp.Width > Cartoon.Width)
		        {
                    G.FillRectangle(Brushes.Black, Cartoon.Width,0,bmp.Width,Cartoon.Height);
		        }
            }

            Cartoon = new Bitmap(bmp);
            bmp.Dispose();

            // The first run after SetData is skipped, so handing an image to the editor is not
            // reported as a change.
            if (!FirstStart) CartoonIsNotSaved = true;
            FirstStart = false;

            pictureBoxCartoon.Invalidate();
        }

        private void hScrollBarCartoon_Scroll(object sender, ScrollEventArgs e)
        {
            // The scroll position is read while painting, so scrolling only needs a redraw.
            pictureBoxCartoon.Invalidate();
        }

        /// <summary>
        /// These handlers forward to the shared Cartoon* operations, so an action behaves the same
        /// from a button, the main menu or the context menu.
        /// </summary>
        private void buttonLoad_Click(object sender, EventArgs e)
        {
            CartoonLoadFromFile();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            CartoonSaveToFile();
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            CartoonUp();
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            CartoonDown();
        }

        private void buttonLeft_Click(object sender, EventArgs e)
        {
            CartoonLeft();
        }

        private void buttonRight_Click(object sender, EventArgs e)
        {
            CartoonRight();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            CartoonClear();
        }

        private void buttonFill_Click(object sender, EventArgs e)
        {
            CartoonFill();
        }

        private void buttonInvert_Click(object sender, EventArgs e)
        {
            CartoonInvert();
        }

        private void загрузитьИзображениеИзФайлаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CartoonLoadFromFile();
        }

        private void сохранитьИзображениеВФайлToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CartoonSaveToFile();
        }

        private void очиститьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CartoonClear();
        }

        private void залитьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CartoonFill();
        }

        private void обратитьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CartoonInvert();
        }

        private void смещениеВверхциклическоеToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CartoonUp();
        }

        private void смещениеВнизциклическоеToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CartoonDown();
        }

        private void смещениеВлевоциклическоеToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CartoonLeft();
        }

        private void смещениеВправоциклическоеToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CartoonRight();
        }

        private void toolStripMenuItemHelpHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from opening the help file is shown in a message box instead of
                // propagating.
                Help.ShowHelp(this, helpProviderEditor.HelpNamespace);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void toolStripMenuItemHelpAbout_Click(object sender, EventArgs e)
        {
            // The about box is shown modally and disposed once it closes.
            AboutBoxMain ABM = new AboutBoxMain();
            ABM.ShowDialog();
            ABM.Dispose();
        }

        private void FormEditor_KeyDown(object sender, KeyEventArgs e)
        {
            // The form's KeyPreview is on, so F1 reaches this handler even when a child control
            // has focus. It opens the same help file as the Help menu item.
            if (e.KeyCode == Keys.F1)
            {
                try
                {
                    Help.ShowHelp(this, helpProviderEditor.HelpNamespace);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
    }
}
