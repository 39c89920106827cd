/*
 * A fixed, centred dialog that reports a finished conversion; OK, also the accept button, closes
 * it with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace WordFlashPoint
{
	public class CongratulationForm : DevComponents.DotNetBar.Office2007Form
	{
		#region 初始化

		private DevComponents.DotNetBar.LabelX messageLabel;
		private DevComponents.DotNetBar.ButtonX okButton;

		public CongratulationForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.messageLabel = new DevComponents.DotNetBar.LabelX();
			this.okButton = new DevComponents.DotNetBar.ButtonX();
			this.SuspendLayout();
			// messageLabel
			this.messageLabel.Location = new System.Drawing.Point(12, 12);
			this.messageLabel.Name = "messageLabel";
			this.messageLabel.Size = new System.Drawing.Size(330, 40);
			this.messageLabel.Text = "Congratulations! The conversion is done: the Flash files are in the output folder.";
			// okButton
			this.okButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(261, 62);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(81, 22);
			this.okButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.okButton.Text = "OK";
			// CongratulationForm
			this.AcceptButton = this.okButton;
			this.ClientSize = new System.Drawing.Size(354, 96);
			this.Controls.Add(this.messageLabel);
			this.Controls.Add(this.okButton);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CongratulationForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "WordFlashPoint";
			this.ResumeLayout(false);
		}

		#endregion
	}
}
