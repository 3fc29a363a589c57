/*
 * Drives the editor window the way a user would. Each test shows it modally through Ui.ShowDialog,
 * and inside that dialog's message loop presses buttons and menu items, feeds mouse events to the
 * LED picture and answers file dialogs. Private controls are reached by field name, so renaming a
 * designer field breaks these tests. Results are read back through GetData, where any non-black
 * pixel counts as a lit LED.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace ScreenConfigurator.Tests
{
    /// <summary>
    /// Windows Forms and its common dialogs need STA; the timeout fails a test whose modal window
    /// is never answered instead of letting it hang.
    /// </summary>
    [TestFixture, RequiresSTA, Timeout(60000)]
    public class FormEditorTests
    {
        private FormEditor editor;
        private string file;

        [SetUp]
        public void SetUp()
        {
            // As Program.Main sets it up: running-line mode, shown modally.
            editor = new FormEditor();
            editor.SetData(null, true);
            // The GUID gives each test its own file; File.Delete in TearDown does not throw when a
            // test never wrote it.
            file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bmp");
        }

        [TearDown]
        public void TearDown()
        {
            editor.Dispose();
            File.Delete(file);
        }

        private T Get<T>(string name)
        {
            return Ui.Field<T>(editor, name);
        }

        // Opens the picture's context menu and clicks the item.
        private void ContextClick(string name)
        {
            // The menu is shown over the picture first, so the click lands on a visible menu as a
            // right click would; the assert checks that the click closed it.
            ContextMenuStrip menu = Get<ContextMenuStrip>("contextMenuStripCartoon");
            menu.Show(Get<PictureBox>("pictureBoxCartoon"), new Point(5, 5));
            Ui.Raise(menu, "OnItemClicked", new ToolStripItemClickedEventArgs(menu.Items[name]));
            Assert.IsFalse(menu.Visible);
        }

        // Clicks a button, a menu item, or an item of the picture's context menu.
        private void Press(string name)
        {
            object control = Get<object>(name);
            ToolStripItem item = control as ToolStripItem;
            // Anything that is not a ToolStripItem is cast to Button, so the name of any other
            // kind of control fails with a cast error.
            if (item == null) ((Button)control).PerformClick();
            else if (item.Owner == Get<ContextMenuStrip>("contextMenuStripCartoon")) ContextClick(name);
            else item.PerformClick();
        }

        private static bool Lit(Bitmap bitmap, int x, int y)
        {
            // Colors are compared by ARGB because Color equality also compares names, so
            // Color.Black would not equal the same black read back from the bitmap.
            return bitmap.GetPixel(x, y).ToArgb() != Color.Black.ToArgb();
        }

        private static int LitCount(Bitmap bitmap)
        {
            int count = 0;
            for (int y = 0; y < bitmap.Height; y++)
                for (int x = 0; x < bitmap.Width; x++)
                    if (Lit(bitmap, x, y)) count++;
            return count;
        }

        // Presses the left button on the LED at the given screen column and row.
        private void Mouse(string method, int column, int row)
        {
            // circleDelta is the LED pitch in pixels, and the event lands in the middle of the
            // cell: column 50 with a pitch of 10 gives x = 505.
            int pitch = Get<int>("circleDelta");
            Ui.Raise(Get<PictureBox>("pictureBoxCartoon"), method,
                new MouseEventArgs(MouseButtons.Left, 1, column * pitch + pitch / 2, row * pitch + pitch / 2, 0));
        }

        private void SetColumns(int count)
        {
            Get<NumericUpDown>("numericUpDownColumnsCount").Value = count;
        }

        [Test]
        public void StartShowsBlackGridOf56By16()
        {
            // The initial state is an all-black 56 by 16 picture, a column count editable from 56
            // to 240, and a picture box exactly 56 by 16 pitches.
            Ui.ShowDialog(editor, () =>
            {
                Bitmap picture = editor.GetData();
                Assert.AreEqual(new Size(56, 16), picture.Size);
                Assert.AreEqual(0, LitCount(picture));

                NumericUpDown columns = Get<NumericUpDown>("numericUpDownColumnsCount");
                Assert.IsTrue(columns.Enabled);
                Assert.AreEqual(56m, columns.Value);
                Assert.AreEqual(56m, columns.Minimum);
                Assert.AreEqual(240m, columns.Maximum);

                int pitch = Get<int>("circleDelta");
                Assert.Greater(pitch, 0);
                Assert.AreEqual(new Size(56 * pitch, 16 * pitch), Get<PictureBox>("pictureBoxCartoon").Size);
            });
        }

        [Test]
        public void MousePaintsDragsErasesAndHoldsAtTheEdge()
        {
            Ui.ShowDialog(editor, () =>
            {
                // Pressing on a dark LED paints; the moves jump from 51 to 70, so 52 to 54 stay
                // dark and only 50, 51 and the clamped 55 are lit.
                Mouse("OnMouseDown", 50, 3);
                Mouse("OnMouseMove", 51, 3);
                // Past the right edge the last LED is painted.
                Mouse("OnMouseMove", 70, 3);
                Mouse("OnMouseUp", 70, 3);
                // With the button released, this move no longer paints, so column 52 stays dark.
                Mouse("OnMouseMove", 52, 3);
                Assert.IsTrue(Lit(editor.GetData(), 50, 3));
                Assert.IsTrue(Lit(editor.GetData(), 51, 3));
                Assert.IsTrue(Lit(editor.GetData(), 55, 3));
                Assert.AreEqual(3, LitCount(editor.GetData()));

                // Starting on a lit LED erases along the drag.
                Mouse("OnMouseDown", 51, 3);
                Mouse("OnMouseMove", 50, 3);
                // Leaving the picture ends the stroke, so the later move to 55 erases nothing;
                // after 51 and 50 are erased, only 55 remains.
                Ui.Raise(Get<PictureBox>("pictureBoxCartoon"), "OnMouseLeave", EventArgs.Empty);
                Mouse("OnMouseMove", 55, 3);
                Assert.AreEqual(1, LitCount(editor.GetData()));
                Assert.IsTrue(Lit(editor.GetData(), 55, 3));
            });
        }

        [Test]
        public void ClearFillAndInvertFromButtonsMenuAndContextMenu()
        {
            Ui.ShowDialog(editor, () =>
            {
                // Widening to 60 columns extends the checks past column 56; each trigger is run
                // through its button, main menu item and context menu item in turn.
                SetColumns(60);
                string[][] triggers =
                {
                    new[] { "buttonFill", "залитьToolStripMenuItem", "toolStripMenuItemFill" },
                    new[] { "buttonClear", "очиститьToolStripMenuItem", "toolStripMenuItemClear" },
                    new[] { "buttonInvert", "обратитьToolStripMenuItem", "toolStripMenuItemInvert" },
                };
                for (int surface = 0; surface < 3; surface++)
                {
                    Press(triggers[0][surface]);
                    Assert.AreEqual(60 * 16, LitCount(editor.GetData()), triggers[0][surface]);
                    Assert.AreEqual(Color.Red.ToArgb(), editor.GetData().GetPixel(59, 15).ToArgb());

                    Press(triggers[1][surface]);
                    Assert.AreEqual(0, LitCount(editor.GetData()), triggers[1][surface]);

                    // The invert checks below only hold if this pixel reaches the editor, so the
                    // test relies on GetData returning the bitmap the editor works on.
                    editor.GetData().SetPixel(3, 3, Color.Red);
                    Press(triggers[2][surface]);
                    Bitmap picture = editor.GetData();
                    // Inverting 960 LEDs with one already lit leaves 959 lit and (3, 3) dark.
                    Assert.AreEqual(60 * 16 - 1, LitCount(picture), triggers[2][surface]);
                    Assert.IsFalse(Lit(picture, 3, 3));
                    // Lit LEDs beyond the first 56 columns are stored as Firebrick.
                    Assert.AreEqual(Color.Red.ToArgb(), picture.GetPixel(55, 0).ToArgb());
                    Assert.AreEqual(Color.Firebrick.ToArgb(), picture.GetPixel(56, 0).ToArgb());
                }
            });
        }

        [Test]
        public void CyclicShiftsWrapAroundTheEdges()
        {
            Ui.ShowDialog(editor, () =>
            {
                // Each direction through its button, "Операции" menu item and context menu item;
                // from the corners (0, 0) and (55, 15) the LEDs that fall off come back opposite.
                object[][] cases =
                {
                    new object[] { new[] { "buttonLeft", "смещениеВлевоциклическоеToolStripMenuItem", "toolStripMenuItemLeft" }, new Point(55, 0), new Point(54, 15) },
                    new object[] { new[] { "buttonRight", "смещениеВправоциклическоеToolStripMenuItem", "toolStripMenuItemRight" }, new Point(1, 0), new Point(0, 15) },
                    new object[] { new[] { "buttonUp", "смещениеВверхциклическоеToolStripMenuItem", "toolStripMenuItemUp" }, new Point(0, 15), new Point(55, 14) },
                    new object[] { new[] { "buttonDown", "смещениеВнизциклическоеToolStripMenuItem", "toolStripMenuItemDown" }, new Point(0, 1), new Point(55, 0) },
                };
                // Traced from the expected points: left takes (0, 0) to (55, 0) and (55, 15) to
                // (54, 15); down takes (0, 0) to (0, 1) and (55, 15) to (55, 0).
                foreach (object[] shift in cases)
                {
                    foreach (string name in (string[])shift[0])
                    {
                        // Clearing before each press stops the previous shift's result from
                        // carrying into the next one.
                        Press("buttonClear");
                        editor.GetData().SetPixel(0, 0, Color.Red);
                        editor.GetData().SetPixel(55, 15, Color.Red);

                        Press(name);

                        Bitmap picture = editor.GetData();
                        // Exactly two lit LEDs means the shift neither lost nor duplicated one.
                        Assert.AreEqual(2, LitCount(picture), name);
                        foreach (Point lit in new[] { (Point)shift[1], (Point)shift[2] })
                            Assert.IsTrue(Lit(picture, lit.X, lit.Y), name + " " + lit);
                    }
                }
            });
        }

        [Test]
        public void ColumnCountGrowsCropsAndScrollsThePaintedColumn()
        {
            Ui.ShowDialog(editor, () =>
            {
                NumericUpDown columns = Get<NumericUpDown>("numericUpDownColumnsCount");
                HScrollBar scroll = Get<HScrollBar>("hScrollBarCartoon");
                editor.GetData().SetPixel(55, 0, Color.Red);

                // Four up steps take the count from 56 to 60; the new columns come in dark, and
                // the scroll bar opens with its Maximum at the column count.
                for (int i = 0; i < 4; i++) columns.UpButton();
                Bitmap picture = editor.GetData();
                Assert.AreEqual(new Size(60, 16), picture.Size);
                Assert.IsTrue(Lit(picture, 55, 0));
                Assert.AreEqual(1, LitCount(picture));
                Assert.IsTrue(scroll.Enabled);
                Assert.AreEqual(60, scroll.Maximum);

                // Scrolled to the end, screen column 0 is picture column 4.
                scroll.Value = 60;
                // The handler is raised by hand because setting Value alone raises no Scroll
                // event; the offset is then 60 - 56 = 4 columns.
                Ui.Raise(scroll, "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, 60));
                Mouse("OnMouseDown", 0, 2);
                // Releasing between the presses makes the press at screen column 55 a fresh
                // stroke, and it maps to picture column 59.
                Mouse("OnMouseUp", 0, 2);
                Mouse("OnMouseDown", 55, 2);
                Assert.IsTrue(Lit(editor.GetData(), 4, 2));
                Assert.IsTrue(Lit(editor.GetData(), 59, 2));

                // One step down crops column 59 and its LED, leaving (55, 0) and (4, 2).
                columns.DownButton();
                Assert.AreEqual(new Size(59, 16), editor.GetData().Size);
                Assert.AreEqual(2, LitCount(editor.GetData()));

                // At 56 columns nothing lies off screen, so the scroll bar is disabled and sits at
                // 56.
                SetColumns(56);
                Assert.AreEqual(new Size(56, 16), editor.GetData().Size);
                Assert.IsFalse(scroll.Enabled);
                Assert.AreEqual(56, scroll.Value);
            });
        }

        [Test]
        public void LoadsAPictureFromABmpFile()
        {
            using (Bitmap bmp = new Bitmap(100, 16))
            {
                // The background is cleared to black so that, once loaded, only the red pixel
                // counts as lit.
                using (Graphics G = Graphics.FromImage(bmp)) G.Clear(Color.Black);
                bmp.SetPixel(80, 3, Color.Red);
                bmp.Save(file, System.Drawing.Imaging.ImageFormat.Bmp);
            }
            Ui.ShowDialog(editor, () =>
            {
                // The answer is armed before Press, because Press does not return until the modal
                // file dialog has closed.
                Ui.AnswerFileDialog(file);
                Press("загрузитьИзображениеИзФайлаToolStripMenuItem");

                Bitmap picture = editor.GetData();
                Assert.AreEqual(new Size(100, 16), picture.Size);
                Assert.AreEqual(1, LitCount(picture));
                Assert.IsTrue(Lit(picture, 80, 3));
                Assert.AreEqual(100m, Get<NumericUpDown>("numericUpDownColumnsCount").Value);
                Assert.AreEqual(100, Get<HScrollBar>("hScrollBarCartoon").Maximum);
            });
        }

        [Test]
        public void LoadingAWrongSizeShowsTheMessageAndEndsTheProgram()
        {
            // The file has 15 rows instead of 16, so its size is wrong.
            new Bitmap(56, 15).Save(file, System.Drawing.Imaging.ImageFormat.Bmp);
            bool messageShown = false;
            Ui.ShowDialog(editor, () =>
            {
                // This callback answers the window that opens after the file dialog and records
                // whether it is a message box.
                Ui.AnswerFileDialog(file, message =>
                {
                    messageShown = message.GetType().Name.Contains("MessageBox");
                    message.AcceptButton.PerformClick();
                });
                Press("toolStripMenuItemLoadFromFile");
                Assert.IsTrue(messageShown);
                // After the message is dismissed, the editor is no longer shown, and the rejected
                // file has not replaced the 56 by 16 picture.
                Assert.IsFalse(editor.Visible);
                Assert.AreEqual(new Size(56, 16), editor.GetData().Size);
            });
        }

        [Test]
        public void SavesThePictureToABmpFile()
        {
            Ui.ShowDialog(editor, () =>
            {
                // (7, 9) is set directly on the editor's bitmap and must be the only lit pixel in
                // the written file.
                editor.GetData().SetPixel(7, 9, Color.Red);
                Ui.AnswerFileDialog(file);
                Press("toolStripMenuItemSaveToFile");
            });
            // The file is read back only after the dialog has closed; disposing the bitmap
            // releases the file so TearDown can delete it.
            using (Bitmap saved = new Bitmap(file))
            {
                Assert.AreEqual(new Size(56, 16), saved.Size);
                Assert.AreEqual(1, LitCount(saved));
                Assert.IsTrue(Lit(saved, 7, 9));
            }
        }

        [Test]
        public void SaveClosesWithOkAndEscapeWithCancel()
        {
            DialogResult result = Ui.ShowDialog(editor, () =>
            {
                // The press at (2, 2) paints it; buttonOK then closes with OK, and the LED must
                // still be lit in GetData afterwards.
                Mouse("OnMouseDown", 2, 2);
                Press("buttonOK");
            });
            Assert.AreEqual(DialogResult.OK, result);
            Assert.IsTrue(Lit(editor.GetData(), 2, 2));

            // A static picture keeps its width, and its column count cannot be edited.
            Bitmap picture = new Bitmap(editor.GetData());
            editor.SetData(picture, false);
            result = Ui.ShowDialog(editor, () =>
            {
                Assert.IsFalse(Get<NumericUpDown>("numericUpDownColumnsCount").Enabled);
                // Escape is passed to ProcessDialogKey, the way the message loop would route it.
                Ui.Raise(editor, "ProcessDialogKey", Keys.Escape);
            });
            Assert.AreEqual(DialogResult.Cancel, result);
            Assert.AreEqual(new Size(56, 16), editor.GetData().Size);
            Assert.IsTrue(Lit(editor.GetData(), 2, 2));
        }

        [Test]
        public void F1AndTheHelpMenuOpenTheHelpNamedBySettings()
        {
            // Mono's Help.ShowHelp starts the viewer named by MONO_HELP_VIEWER with the help file;
            // "touch" leaves that file behind in the current folder.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string opened = Path.Combine(folder, "sc.chm");
            string current = Environment.CurrentDirectory;
            Directory.CreateDirectory(folder);
            // The working folder and the variable are process-wide, so the finally block restores
            // both even when an assertion fails.
            Environment.CurrentDirectory = folder;
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", "touch");
            try
            {
                Ui.ShowDialog(editor, () =>
                {
                    Ui.Raise(editor, "OnKeyDown", new KeyEventArgs(Keys.F1));
                    // The viewer runs as a separate process, so the test polls for the file
                    // instead of checking once.
                    Assert.IsTrue(WaitFor(opened), "F1");
                    // Deleting the file makes the menu check prove a second launch rather than
                    // find the file left by the first.
                    File.Delete(opened);
                    Press("toolStripMenuItemHelpHelp");
                    Assert.IsTrue(WaitFor(opened), "? > Справка");
                });
            }
            finally
            {
                Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
                Environment.CurrentDirectory = current;
                Directory.Delete(folder, true);
            }
        }

        private static bool WaitFor(string path)
        {
            // Polls up to 100 times at 50 ms, about 5 seconds, then reports whether the file
            // appeared.
            for (int i = 0; i < 100 && !File.Exists(path); i++) System.Threading.Thread.Sleep(50);
            return File.Exists(path);
        }

        [Test]
        public void AboutShowsTitleVersionAndCopyright()
        {
            Ui.ShowDialog(editor, () =>
            {
                Form about = null;
                // The answer is armed before the menu press, because the about box is modal and
                // Press blocks until it closes.
                Ui.Answer(shown =>
                {
                    about = shown;
                    // Joins the text of every control, nested ones included, so each expected
                    // string may sit in any label.
                    string texts = string.Join("|", Ui.Controls(shown).Select(c => c.Text).ToArray());
                    StringAssert.Contains("ScreenConfigurator", texts);
                    StringAssert.Contains("Версия 1.0.0.0", texts);
                    StringAssert.Contains("Copyright", texts);
                    shown.AcceptButton.PerformClick();
                });
                Press("toolStripMenuItemHelpAbout");
                Assert.IsInstanceOf<AboutBoxMain>(about);
                Assert.AreEqual(DialogResult.OK, about.DialogResult);
                Assert.IsFalse(about.Visible);
            });
        }
    }
}
