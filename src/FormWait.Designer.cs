namespace ScreenConfigurator
{
    partial class FormWait
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWait));
            this.labelMsg1 = new System.Windows.Forms.Label();
            this.buttonFinish = new System.Windows.Forms.Button();
            this.labelMsg2 = new System.Windows.Forms.Label();
            this.progressBarStatus = new System.Windows.Forms.ProgressBar();
            this.labelMsg3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelMsg1
            // 
            resources.ApplyResources(this.labelMsg1, "labelMsg1");
            this.labelMsg1.AutoEllipsis = true;
            this.labelMsg1.Name = "labelMsg1";
            // 
            // buttonFinish
            // 
            resources.ApplyResources(this.buttonFinish, "buttonFinish");
            this.buttonFinish.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonFinish.Name = "buttonFinish";
            this.buttonFinish.UseVisualStyleBackColor = true;
            this.buttonFinish.Click += new System.EventHandler(this.buttonFinish_Click);
            // 
            // labelMsg2
            // 
            resources.ApplyResources(this.labelMsg2, "labelMsg2");
            this.labelMsg2.AutoEllipsis = true;
            this.labelMsg2.Name = "labelMsg2";
            // 
            // progressBarStatus
            // 
            resources.ApplyResources(this.progressBarStatus, "progressBarStatus");
            this.progressBarStatus.Name = "progressBarStatus";
            this.progressBarStatus.Step = 1;
            // 
            // labelMsg3
            // 
            resources.ApplyResources(this.labelMsg3, "labelMsg3");
            this.labelMsg3.AutoEllipsis = true;
            this.labelMsg3.Name = "labelMsg3";
            // 
            // FormWait
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonFinish;
            this.Controls.Add(this.labelMsg3);
            this.Controls.Add(this.progressBarStatus);
            this.Controls.Add(this.labelMsg2);
            this.Controls.Add(this.buttonFinish);
            this.Controls.Add(this.labelMsg1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormWait";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormWait_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelMsg1;
        private System.Windows.Forms.Button buttonFinish;
        private System.Windows.Forms.Label labelMsg2;
        private System.Windows.Forms.ProgressBar progressBarStatus;
        private System.Windows.Forms.Label labelMsg3;
    }
}
