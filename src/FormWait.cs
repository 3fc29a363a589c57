/*
 * Modal wait dialog with three message lines, a progress bar and one button. SetMode sets the
 * caption and texts, and chooses whether the button closes the dialog with Cancel or OK.
 * SetProgress rewrites the percentage, cell count and repeat-request count, centring each label.
 * Load places the controls at fixed offsets with a 12-pixel margin.
 */
using System;
using System.Windows.Forms;

namespace ScreenConfigurator
{
    public partial class FormWait : Form
    {
		private bool Mode = false;
		private const int formBounds = 12;


		#region Constructor

        public FormWait()
        {
            InitializeComponent();
        }

		#endregion Constructor
       

        #region Control events

        private void FormWait_Load(object sender, EventArgs e)
        {
            labelMsg1.Left = formBounds;
            labelMsg1.Top = formBounds;

            labelMsg2.Left = formBounds;
            labelMsg2.Top = 36;

            labelMsg3.Left = formBounds;
            labelMsg3.Top = 60;

            // Centres the button along the bottom edge; for example, client width 300 and button
            // width 75 give Left 112. The progress bar spans the width minus both margins and sits
            // 12 pixels above the button.
            buttonFinish.Left = (ClientSize.Width - buttonFinish.Width) / 2;
            buttonFinish.Top = ClientSize.Height - buttonFinish.Height - formBounds;

            progressBarStatus.Left = formBounds;
            progressBarStatus.Width = ClientSize.Width - 2 * formBounds;
            progressBarStatus.Top = buttonFinish.Top - progressBarStatus.Height - formBounds;
        }

		private void buttonFinish_Click(object sender, EventArgs e)
		{
			// Mode true reports Cancel, false reports OK.
			this.DialogResult = Mode ? System.Windows.Forms.DialogResult.Cancel : System.Windows.Forms.DialogResult.OK;
			Close();
		}

		#endregion Control events


		#region Public methods

		public void SetMode(bool mode, string caption, string label1Text, string label2Text, string buttonCaption)
		{
			Mode = mode;
			this.Text = caption;
			labelMsg1.Text = label1Text;
			labelMsg2.Text = label2Text;
			buttonFinish.Text = buttonCaption;
			labelMsg1.Left = formBounds;
			labelMsg2.Left = formBounds;
			labelMsg3.Left = formBounds;
		}

		public void SetProgress(bool isVisible, string labelText, int bytesReady, int total, int requestCount)
		{
			// Uses integer division, so 37 of 200 cells gives 3700 / 200 = 18. total must not be
			// zero, and bytesReady must stay within 0..total because ProgressBar.Value rejects
			// values outside 0..100.
			int percent = 100 * bytesReady / total;
			string text1 = " выполнено " + percent.ToString() + "%";
			string text2 = "(" + bytesReady.ToString() + " ячеек из " + total.ToString() + ")";
			string text3 = "Количество повторных запросов - " + requestCount.ToString();

			labelMsg1.Text = labelText + text1;
			labelMsg1.Left = (ClientSize.Width - labelMsg1.Width) / 2;
			labelMsg2.Text = text2;
			labelMsg2.Left = (ClientSize.Width - labelMsg2.Width) / 2;
			labelMsg3.Text = text3;
			labelMsg3.Left = (ClientSize.Width - labelMsg3.Width) / 2;
			progressBarStatus.Maximum = 100;
			progressBarStatus.Value = percent;
			progressBarStatus.Visible = isVisible;
		}

		#endregion Public methods
	}
}
