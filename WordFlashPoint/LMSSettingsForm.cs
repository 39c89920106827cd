/*
 * Edits the six LMS fields of CConvertOptions.General.LMSSettings. On Load, each field is copied
 * into its text box. OK writes every box back and then closes the dialog. Cancel writes nothing.
 * The caption and box rows are laid out in a loop, 28 pixels apart.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace WordFlashPoint
{
	public class LMSSettingsForm : DevComponents.DotNetBar.Office2007Form
	{
		#region 初始化

		private TextBoxX courseTypeTextBox;
		private TextBoxX courseTitleTextBox;
		private TextBoxX lessonTitleTextBox;
		private TextBoxX descriptionTextBox;
		private TextBoxX keywordsTextBox;
		private TextBoxX lessonDurationTextBox;
		private ButtonX okButton;
		private ButtonX cancelButton;

		public LMSSettingsForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.courseTypeTextBox = new TextBoxX();
			this.courseTitleTextBox = new TextBoxX();
			this.lessonTitleTextBox = new TextBoxX();
			this.descriptionTextBox = new TextBoxX();
			this.keywordsTextBox = new TextBoxX();
			this.lessonDurationTextBox = new TextBoxX();
			this.okButton = new ButtonX();
			this.cancelButton = new ButtonX();
			this.SuspendLayout();
			// one caption and text box a row
			TextBoxX[] boxes = { courseTypeTextBox, courseTitleTextBox, lessonTitleTextBox, descriptionTextBox, keywordsTextBox, lessonDurationTextBox };
			string[] captions = { "Course type:", "Course title:", "Lesson title:", "Description:", "Keywords:", "Lesson duration:" };
			for (int i = 0; i < boxes.Length; i++)
			{
				LabelX caption = new LabelX();
				caption.Location = new System.Drawing.Point(12, 12 + i * 28);
				caption.Size = new System.Drawing.Size(96, 20);
				caption.Text = captions[i];
				boxes[i].Location = new System.Drawing.Point(112, 12 + i * 28);
				boxes[i].Size = new System.Drawing.Size(260, 20);
				boxes[i].TabIndex = i;
				this.Controls.Add(caption);
				this.Controls.Add(boxes[i]);
			}
			// okButton
			this.okButton.ColorTable = eButtonColor.OrangeWithBackground;
			this.okButton.Location = new System.Drawing.Point(204, 184);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(81, 22);
			this.okButton.Style = eDotNetBarStyle.StyleManagerControlled;
			this.okButton.Text = "OK";
			this.okButton.Click += new EventHandler(okButton_Click);
			// cancelButton
			this.cancelButton.ColorTable = eButtonColor.OrangeWithBackground;
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(291, 184);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(81, 22);
			this.cancelButton.Style = eDotNetBarStyle.StyleManagerControlled;
			this.cancelButton.Text = "Cancel";
			// LMSSettingsForm
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(384, 218);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LMSSettingsForm";
			this.ShowInTaskbar = false;
			this.Text = "LMS Settings";
			this.Load += new EventHandler(LMSSettingsForm_Load);
			this.ResumeLayout(false);
		}

		#endregion

		private void LMSSettingsForm_Load(object sender, EventArgs e)
		{
			CLMSSettings lms = CConvertOptions.General.LMSSettings;
			courseTypeTextBox.Text = lms.CourseType;
			courseTitleTextBox.Text = lms.CourseTitle;
			lessonTitleTextBox.Text = lms.LessonTitle;
			descriptionTextBox.Text = lms.Description;
			keywordsTextBox.Text = lms.Keywords;
			lessonDurationTextBox.Text = lms.LessonDuration;
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			CLMSSettings lms = CConvertOptions.General.LMSSettings;
			lms.CourseType = courseTypeTextBox.Text;
			lms.CourseTitle = courseTitleTextBox.Text;
			lms.LessonTitle = lessonTitleTextBox.Text;
			lms.Description = descriptionTextBox.Text;
			lms.Keywords = keywordsTextBox.Text;
			lms.LessonDuration = lessonDurationTextBox.Text;
			// okButton has no DialogResult of its own, so the fields are saved before this closes
			// the modal dialog.
			this.DialogResult = DialogResult.OK;
		}
	}
}
