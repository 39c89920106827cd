/*
 * An information dialog about single SWF mode. dontShow follows the check box on every change, so
 * the caller can read it after ShowDialog returns.
 */
using System;
using System.Windows.Forms;

namespace WordFlashPoint
{
	public class SingleModeInfoForm : DevComponents.DotNetBar.Office2007Form
	{
		#region 初始化

		public bool dontShow;
		private DevComponents.DotNetBar.LabelX infoLabel;
		private DevComponents.DotNetBar.Controls.CheckBoxX dontShowCheckBox;
		private DevComponents.DotNetBar.ButtonX okButton;

		public SingleModeInfoForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.infoLabel = new DevComponents.DotNetBar.LabelX();
			this.dontShowCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.okButton = new DevComponents.DotNetBar.ButtonX();
			this.SuspendLayout();
			// infoLabel
			this.infoLabel.Location = new System.Drawing.Point(12, 12);
			this.infoLabel.Name = "infoLabel";
			this.infoLabel.Size = new System.Drawing.Size(380, 58);
			this.infoLabel.Text = "In single SWF mode every page of the document becomes a SWF file of its own, "
				+ "so that each page can be shown or loaded alone.";
			// dontShowCheckBox
			this.dontShowCheckBox.Location = new System.Drawing.Point(12, 80);
			this.dontShowCheckBox.Name = "dontShowCheckBox";
			this.dontShowCheckBox.Size = new System.Drawing.Size(220, 20);
			this.dontShowCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.dontShowCheckBox.Text = "Don't show this message again";
			this.dontShowCheckBox.CheckedChanged += new EventHandler(dontShowCheckBox_CheckedChanged);
			// okButton
			this.okButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(311, 78);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(81, 22);
			this.okButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.okButton.Text = "OK";
			// SingleModeInfoForm
			this.AcceptButton = this.okButton;
			this.ClientSize = new System.Drawing.Size(404, 112);
			this.Controls.Add(this.infoLabel);
			this.Controls.Add(this.dontShowCheckBox);
			this.Controls.Add(this.okButton);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SingleModeInfoForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Single SWF mode";
			this.ResumeLayout(false);
		}

		#endregion

		private void dontShowCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			dontShow = dontShowCheckBox.Checked;
		}
	}
}
