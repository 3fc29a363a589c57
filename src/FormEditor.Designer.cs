namespace ScreenConfigurator
{
    partial class FormEditor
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
            this.pictureBoxCartoon = new System.Windows.Forms.PictureBox();
            this.contextMenuStripCartoon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemLoadFromFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSaveToFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRight = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemUp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDown = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemInvert = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFill = new System.Windows.Forms.ToolStripMenuItem();
            this.hScrollBarCartoon = new System.Windows.Forms.HScrollBar();
            this.numericUpDownColumnsCount = new System.Windows.Forms.NumericUpDown();
            this.labelColumnsCount = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonRight = new System.Windows.Forms.Button();
            this.buttonLeft = new System.Windows.Forms.Button();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.buttonFill = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            this.buttonInvert = new System.Windows.Forms.Button();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.файлToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.загрузитьИзображениеИзФайлаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.сохранитьИзображениеВФайлToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.редактированиеИзображенияToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.очиститьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.залитьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.обратитьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.смещениеВверхциклическоеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.смещениеВнизциклическоеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.смещениеВлевоциклическоеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.смещениеВправоциклическоеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelpHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipMain = new System.Windows.Forms.ToolTip(this.components);
            this.labelPicture = new System.Windows.Forms.Label();
            this.helpProviderEditor = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCartoon)).BeginInit();
            this.contextMenuStripCartoon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColumnsCount)).BeginInit();
            this.menuStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxCartoon
            // 
            this.pictureBoxCartoon.BackColor = System.Drawing.Color.Black;
            this.pictureBoxCartoon.ContextMenuStrip = this.contextMenuStripCartoon;
            this.pictureBoxCartoon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxCartoon.Location = new System.Drawing.Point(12, 52);
            this.pictureBoxCartoon.Name = "pictureBoxCartoon";
            this.pictureBoxCartoon.Size = new System.Drawing.Size(736, 267);
            this.pictureBoxCartoon.TabIndex = 1;
            this.pictureBoxCartoon.TabStop = false;
            this.toolTipMain.SetToolTip(this.pictureBoxCartoon, "Поле для редактирования изображения\r\n\r\nЛевая кнопка: изменение состояния светодио" +
                    "да\r\nПравая кнопка: вызов контекстного меню");
            this.pictureBoxCartoon.MouseLeave += new System.EventHandler(this.pictureBoxCartoon_MouseLeave);
            this.pictureBoxCartoon.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxCartoon_MouseMove);
            this.pictureBoxCartoon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxCartoon_MouseDown);
            this.pictureBoxCartoon.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxCartoon_Paint);
            this.pictureBoxCartoon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxCartoon_MouseUp);
            // 
            // contextMenuStripCartoon
            // 
            this.contextMenuStripCartoon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemLoadFromFile,
            this.toolStripMenuItemSaveToFile,
            this.toolStripSeparator2,
            this.toolStripMenuItemLeft,
            this.toolStripMenuItemRight,
            this.toolStripMenuItemUp,
            this.toolStripMenuItemDown,
            this.toolStripSeparator3,
            this.toolStripMenuItemClear,
            this.toolStripMenuItemInvert,
            this.toolStripMenuItemFill});
            this.contextMenuStripCartoon.Name = "contextMenuStripCartoon";
            this.contextMenuStripCartoon.Size = new System.Drawing.Size(187, 214);
            this.contextMenuStripCartoon.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripCartoon_ItemClicked);
            // 
            // toolStripMenuItemLoadFromFile
            // 
            this.toolStripMenuItemLoadFromFile.Name = "toolStripMenuItemLoadFromFile";
            this.toolStripMenuItemLoadFromFile.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuItemLoadFromFile.Text = "Загрузить из файла";
            // 
            // toolStripMenuItemSaveToFile
            // 
            this.toolStripMenuItemSaveToFile.Name = "toolStripMenuItemSaveToFile";
            this.toolStripMenuItemSaveToFile.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuItemSaveToFile.Text = "Сохранить в файл";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(183, 6);
            // 
            // toolStripMenuItemLeft
            // 
            this.toolStripMenuItemLeft.Name = "toolStripMenuItemLeft";
            this.toolStripMenuItemLeft.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuItemLeft.Text = "Сдвиг влево";
            // 
            // toolStripMenuItemRight
            // 
            this.toolStripMenuItemRight.Name = "toolStripMenuItemRight";
            this.toolStripMenuItemRight.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuItemRight.Text = "Сдвиг вправо";
            // 
            // toolStripMenuItemUp
            // 
            this.toolStripMenuItemUp.Name = "toolStripMenuItemUp";
            this.toolStripMenuItemUp.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuItemUp.Text = "Сдвиг вверх";
            // 
            // toolStripMenuItemDown
            // 
            this.toolStripMenuItemDown.Name = "toolStripMenuItemDown";
            this.toolStripMenuItemDown.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuItemDown.Text = "Сдвиг вниз";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(183, 6);
            // 
            // toolStripMenuItemClear
            // 
            this.toolStripMenuItemClear.Name = "toolStripMenuItemClear";
            this.toolStripMenuItemClear.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuItemClear.Text = "Стереть";
            // 
            // toolStripMenuItemInvert
            // 
            this.toolStripMenuItemInvert.Name = "toolStripMenuItemInvert";
            this.toolStripMenuItemInvert.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuItemInvert.Text = "Обратить";
            // 
            // toolStripMenuItemFill
            // 
            this.toolStripMenuItemFill.Name = "toolStripMenuItemFill";
            this.toolStripMenuItemFill.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuItemFill.Text = "Заполнить";
            // 
            // hScrollBarCartoon
            // 
            this.hScrollBarCartoon.Enabled = false;
            this.hScrollBarCartoon.LargeChange = 1;
            this.hScrollBarCartoon.Location = new System.Drawing.Point(12, 322);
            this.hScrollBarCartoon.Maximum = 56;
            this.hScrollBarCartoon.Minimum = 56;
            this.hScrollBarCartoon.Name = "hScrollBarCartoon";
            this.hScrollBarCartoon.Size = new System.Drawing.Size(736, 17);
            this.hScrollBarCartoon.TabIndex = 3;
            this.hScrollBarCartoon.Value = 56;
            this.hScrollBarCartoon.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarCartoon_Scroll);
            // 
            // numericUpDownColumnsCount
            // 
            this.numericUpDownColumnsCount.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownColumnsCount.Location = new System.Drawing.Point(690, 374);
            this.numericUpDownColumnsCount.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numericUpDownColumnsCount.Minimum = new decimal(new int[] {
            56,
            0,
            0,
            0});
            this.numericUpDownColumnsCount.Name = "numericUpDownColumnsCount";
            this.numericUpDownColumnsCount.ReadOnly = true;
            this.numericUpDownColumnsCount.Size = new System.Drawing.Size(58, 20);
            this.numericUpDownColumnsCount.TabIndex = 5;
            this.numericUpDownColumnsCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownColumnsCount.Value = new decimal(new int[] {
            56,
            0,
            0,
            0});
            this.numericUpDownColumnsCount.ValueChanged += new System.EventHandler(this.numericUpDownColumnsCount_ValueChanged);
            // 
            // labelColumnsCount
            // 
            this.labelColumnsCount.AutoSize = true;
            this.labelColumnsCount.Location = new System.Drawing.Point(565, 376);
            this.labelColumnsCount.Name = "labelColumnsCount";
            this.labelColumnsCount.Size = new System.Drawing.Size(119, 13);
            this.labelColumnsCount.TabIndex = 6;
            this.labelColumnsCount.Text = "Количество столбцов:";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(592, 434);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 7;
            this.buttonOK.Text = "Сохранить";
            this.toolTipMain.SetToolTip(this.buttonOK, "Сохранить редактируемое изображение в конфигурации ЭКРАН-ИНФО");
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(673, 434);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Отмена";
            this.toolTipMain.SetToolTip(this.buttonCancel, "Выйти из редактора");
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonRight
            // 
            this.buttonRight.Location = new System.Drawing.Point(174, 410);
            this.buttonRight.Name = "buttonRight";
            this.buttonRight.Size = new System.Drawing.Size(75, 23);
            this.buttonRight.TabIndex = 12;
            this.buttonRight.Text = "Вправо";
            this.toolTipMain.SetToolTip(this.buttonRight, "Циклический сдвиг редактируемого изображения вправо");
            this.buttonRight.UseVisualStyleBackColor = true;
            this.buttonRight.Click += new System.EventHandler(this.buttonRight_Click);
            // 
            // buttonLeft
            // 
            this.buttonLeft.Location = new System.Drawing.Point(12, 410);
            this.buttonLeft.Name = "buttonLeft";
            this.buttonLeft.Size = new System.Drawing.Size(75, 23);
            this.buttonLeft.TabIndex = 11;
            this.buttonLeft.Text = "Влево";
            this.toolTipMain.SetToolTip(this.buttonLeft, "Циклический сдвиг редактируемого изображения влево");
            this.buttonLeft.UseVisualStyleBackColor = true;
            this.buttonLeft.Click += new System.EventHandler(this.buttonLeft_Click);
            // 
            // buttonDown
            // 
            this.buttonDown.Location = new System.Drawing.Point(93, 410);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(75, 23);
            this.buttonDown.TabIndex = 14;
            this.buttonDown.Text = "Вниз";
            this.toolTipMain.SetToolTip(this.buttonDown, "Циклический сдвиг редактируемого изображения вниз");
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.Location = new System.Drawing.Point(93, 381);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(75, 23);
            this.buttonUp.TabIndex = 13;
            this.buttonUp.Text = "Вверх";
            this.toolTipMain.SetToolTip(this.buttonUp, "Циклический сдвиг редактируемого изображения вверх");
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonFill
            // 
            this.buttonFill.Location = new System.Drawing.Point(93, 352);
            this.buttonFill.Name = "buttonFill";
            this.buttonFill.Size = new System.Drawing.Size(75, 23);
            this.buttonFill.TabIndex = 16;
            this.buttonFill.Text = "Залить";
            this.toolTipMain.SetToolTip(this.buttonFill, "Залить редактируемое изображение");
            this.buttonFill.UseVisualStyleBackColor = true;
            this.buttonFill.Click += new System.EventHandler(this.buttonFill_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(12, 352);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 15;
            this.buttonClear.Text = "Очистить";
            this.toolTipMain.SetToolTip(this.buttonClear, "Очистить редактируемое изображение");
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonInvert
            // 
            this.buttonInvert.Location = new System.Drawing.Point(174, 352);
            this.buttonInvert.Name = "buttonInvert";
            this.buttonInvert.Size = new System.Drawing.Size(75, 23);
            this.buttonInvert.TabIndex = 17;
            this.buttonInvert.Text = "Обратить";
            this.toolTipMain.SetToolTip(this.buttonInvert, "Обратить редактируемое изображение");
            this.buttonInvert.UseVisualStyleBackColor = true;
            this.buttonInvert.Click += new System.EventHandler(this.buttonInvert_Click);
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.файлToolStripMenuItem,
            this.редактированиеИзображенияToolStripMenuItem,
            this.toolStripMenuItemHelp});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(760, 24);
            this.menuStripMain.TabIndex = 18;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // файлToolStripMenuItem
            // 
            this.файлToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.загрузитьИзображениеИзФайлаToolStripMenuItem,
            this.сохранитьИзображениеВФайлToolStripMenuItem});
            this.файлToolStripMenuItem.Name = "файлToolStripMenuItem";
            this.файлToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            this.файлToolStripMenuItem.Text = "Файл";
            // 
            // загрузитьИзображениеИзФайлаToolStripMenuItem
            // 
            this.загрузитьИзображениеИзФайлаToolStripMenuItem.Name = "загрузитьИзображениеИзФайлаToolStripMenuItem";
            this.загрузитьИзображениеИзФайлаToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.загрузитьИзображениеИзФайлаToolStripMenuItem.Text = "Загрузить изображение из файла";
            this.загрузитьИзображениеИзФайлаToolStripMenuItem.Click += new System.EventHandler(this.загрузитьИзображениеИзФайлаToolStripMenuItem_Click);
            // 
            // сохранитьИзображениеВФайлToolStripMenuItem
            // 
            this.сохранитьИзображениеВФайлToolStripMenuItem.Name = "сохранитьИзображениеВФайлToolStripMenuItem";
            this.сохранитьИзображениеВФайлToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.сохранитьИзображениеВФайлToolStripMenuItem.Text = "Сохранить изображение в файл";
            this.сохранитьИзображениеВФайлToolStripMenuItem.Click += new System.EventHandler(this.сохранитьИзображениеВФайлToolStripMenuItem_Click);
            // 
            // редактированиеИзображенияToolStripMenuItem
            // 
            this.редактированиеИзображенияToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.очиститьToolStripMenuItem,
            this.залитьToolStripMenuItem,
            this.обратитьToolStripMenuItem,
            this.смещениеВверхциклическоеToolStripMenuItem,
            this.смещениеВнизциклическоеToolStripMenuItem,
            this.смещениеВлевоциклическоеToolStripMenuItem,
            this.смещениеВправоциклическоеToolStripMenuItem});
            this.редактированиеИзображенияToolStripMenuItem.Name = "редактированиеИзображенияToolStripMenuItem";
            this.редактированиеИзображенияToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            this.редактированиеИзображенияToolStripMenuItem.Text = "Операции";
            // 
            // очиститьToolStripMenuItem
            // 
            this.очиститьToolStripMenuItem.Name = "очиститьToolStripMenuItem";
            this.очиститьToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.очиститьToolStripMenuItem.Text = "Очистить";
            this.очиститьToolStripMenuItem.Click += new System.EventHandler(this.очиститьToolStripMenuItem_Click);
            // 
            // залитьToolStripMenuItem
            // 
            this.залитьToolStripMenuItem.Name = "залитьToolStripMenuItem";
            this.залитьToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.залитьToolStripMenuItem.Text = "Залить";
            this.залитьToolStripMenuItem.Click += new System.EventHandler(this.залитьToolStripMenuItem_Click);
            // 
            // обратитьToolStripMenuItem
            // 
            this.обратитьToolStripMenuItem.Name = "обратитьToolStripMenuItem";
            this.обратитьToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.обратитьToolStripMenuItem.Text = "Обратить";
            this.обратитьToolStripMenuItem.Click += new System.EventHandler(this.обратитьToolStripMenuItem_Click);
            // 
            // смещениеВверхциклическоеToolStripMenuItem
            // 
            this.смещениеВверхциклическоеToolStripMenuItem.Name = "смещениеВверхциклическоеToolStripMenuItem";
            this.смещениеВверхциклическоеToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.смещениеВверхциклическоеToolStripMenuItem.Text = "Циклический сдвиг вверх";
            this.смещениеВверхциклическоеToolStripMenuItem.Click += new System.EventHandler(this.смещениеВверхциклическоеToolStripMenuItem_Click);
            // 
            // смещениеВнизциклическоеToolStripMenuItem
            // 
            this.смещениеВнизциклическоеToolStripMenuItem.Name = "смещениеВнизциклическоеToolStripMenuItem";
            this.смещениеВнизциклическоеToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.смещениеВнизциклическоеToolStripMenuItem.Text = "Циклический сдвиг вниз";
            this.смещениеВнизциклическоеToolStripMenuItem.Click += new System.EventHandler(this.смещениеВнизциклическоеToolStripMenuItem_Click);
            // 
            // смещениеВлевоциклическоеToolStripMenuItem
            // 
            this.смещениеВлевоциклическоеToolStripMenuItem.Name = "смещениеВлевоциклическоеToolStripMenuItem";
            this.смещениеВлевоциклическоеToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.смещениеВлевоциклическоеToolStripMenuItem.Text = "Циклический сдвиг влево";
            this.смещениеВлевоциклическоеToolStripMenuItem.Click += new System.EventHandler(this.смещениеВлевоциклическоеToolStripMenuItem_Click);
            // 
            // смещениеВправоциклическоеToolStripMenuItem
            // 
            this.смещениеВправоциклическоеToolStripMenuItem.Name = "смещениеВправоциклическоеToolStripMenuItem";
            this.смещениеВправоциклическоеToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.смещениеВправоциклическоеToolStripMenuItem.Text = "Циклический сдвиг вправо";
            this.смещениеВправоциклическоеToolStripMenuItem.Click += new System.EventHandler(this.смещениеВправоциклическоеToolStripMenuItem_Click);
            // 
            // toolStripMenuItemHelp
            // 
            this.toolStripMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemHelpHelp,
            this.toolStripMenuItemHelpAbout});
            this.toolStripMenuItemHelp.Name = "toolStripMenuItemHelp";
            this.toolStripMenuItemHelp.Size = new System.Drawing.Size(24, 20);
            this.toolStripMenuItemHelp.Text = "?";
            // 
            // toolStripMenuItemHelpHelp
            // 
            this.toolStripMenuItemHelpHelp.Name = "toolStripMenuItemHelpHelp";
            this.toolStripMenuItemHelpHelp.Size = new System.Drawing.Size(149, 22);
            this.toolStripMenuItemHelpHelp.Text = "Справка";
            this.toolStripMenuItemHelpHelp.Click += new System.EventHandler(this.toolStripMenuItemHelpHelp_Click);
            // 
            // toolStripMenuItemHelpAbout
            // 
            this.toolStripMenuItemHelpAbout.Name = "toolStripMenuItemHelpAbout";
            this.toolStripMenuItemHelpAbout.Size = new System.Drawing.Size(149, 22);
            this.toolStripMenuItemHelpAbout.Text = "О программе";
            this.toolStripMenuItemHelpAbout.Click += new System.EventHandler(this.toolStripMenuItemHelpAbout_Click);
            // 
            // labelPicture
            // 
            this.labelPicture.AutoSize = true;
            this.labelPicture.Location = new System.Drawing.Point(12, 36);
            this.labelPicture.Name = "labelPicture";
            this.labelPicture.Size = new System.Drawing.Size(80, 13);
            this.labelPicture.TabIndex = 19;
            this.labelPicture.Text = "Изображение:";
            // 
            // helpProviderEditor
            // 
            this.helpProviderEditor.HelpNamespace = "C:\\Documents and Settings\\Admin\\Мои документы\\Visual Studio 2008\\Projects\\Scre" +
                "enConfigurator\\ScreenConfigurator\\bin\\Debug\\sc.chm";
            // 
            // FormEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(760, 542);
            this.Controls.Add(this.labelPicture);
            this.Controls.Add(this.menuStripMain);
            this.Controls.Add(this.pictureBoxCartoon);
            this.Controls.Add(this.buttonInvert);
            this.Controls.Add(this.buttonFill);
            this.Controls.Add(this.buttonDown);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonUp);
            this.Controls.Add(this.buttonRight);
            this.Controls.Add(this.labelColumnsCount);
            this.Controls.Add(this.buttonLeft);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.numericUpDownColumnsCount);
            this.Controls.Add(this.hScrollBarCartoon);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStripMain;
            this.MaximizeBox = false;
            this.Name = "FormEditor";
            this.Text = "Редактор изображений ЭКРАН-ИНФО";
            this.Load += new System.EventHandler(this.FormEditor_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormEditor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCartoon)).EndInit();
            this.contextMenuStripCartoon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColumnsCount)).EndInit();
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxCartoon;
        private System.Windows.Forms.HScrollBar hScrollBarCartoon;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripCartoon;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemLoadFromFile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSaveToFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemLeft;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRight;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemUp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDown;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemClear;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemInvert;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFill;
        private System.Windows.Forms.NumericUpDown numericUpDownColumnsCount;
        private System.Windows.Forms.Label labelColumnsCount;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonRight;
        private System.Windows.Forms.Button buttonLeft;
        private System.Windows.Forms.Button buttonDown;
        private System.Windows.Forms.Button buttonUp;
        private System.Windows.Forms.Button buttonFill;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Button buttonInvert;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem файлToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem загрузитьИзображениеИзФайлаToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem сохранитьИзображениеВФайлToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem редактированиеИзображенияToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem очиститьToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem залитьToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem обратитьToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem смещениеВверхциклическоеToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem смещениеВнизциклическоеToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem смещениеВлевоциклическоеToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem смещениеВправоциклическоеToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTipMain;
        private System.Windows.Forms.Label labelPicture;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelpHelp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelpAbout;
        private System.Windows.Forms.HelpProvider helpProviderEditor;
    }
}
