/*
 * A modal progress dialog that converts the active document with its own Word2flash object. Load
 * subscribes to three converter events and starts the conversion. Progress events move the bar,
 * and OnConversionEnd closes the dialog with OK. A failed start, Cancel, or the close box ends it
 * with Cancel and stops the converter. FormClosed then unsubscribes the handlers.
 */
using System;
using System.Windows.Forms;
using System.IO;
using CONVERT2FLASHLib;

namespace WordFlashPoint
{
	// The add-in's progress dialog: converts Word's active document to the file that convertForm names.
	public class ConversionProgressForm : DevComponents.DotNetBar.Office2007Form
	{
		#region 初始化

		private Word2flash w2f = new Word2flashClass();
		private DevComponents.DotNetBar.ButtonX cancelButton;
		private DevComponents.DotNetBar.Controls.ProgressBarX conversionProgressBar;
		private DevComponents.DotNetBar.LabelX labelX1;
		/// <summary>
		/// Set after a successful start and cleared at the end or on Cancel; FormClosed cancels
		/// only while it is set, so a finished conversion is left alone.
		/// </summary>
		private bool converting;

		public ConversionProgressForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConversionProgressForm));
			this.cancelButton = new DevComponents.DotNetBar.ButtonX();
			this.conversionProgressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.SuspendLayout();
			// cancelButton
			this.cancelButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cancelButton.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.cancelButton.Location = new System.Drawing.Point(360, 66);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(107, 24);
			this.cancelButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cancelButton.TabIndex = 2;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.Click += new EventHandler(cancelButton_Click);
			// conversionProgressBar
			this.conversionProgressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.conversionProgressBar.Location = new System.Drawing.Point(12, 32);
			this.conversionProgressBar.Name = "conversionProgressBar";
			this.conversionProgressBar.Size = new System.Drawing.Size(455, 21);
			this.conversionProgressBar.TabIndex = 1;
			// labelX1
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.Location = new System.Drawing.Point(12, 12);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size(171, 19);
			this.labelX1.TabIndex = 0;
			this.labelX1.Text = "Conversion progress...";
			// ConversionProgressForm
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(481, 105);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.conversionProgressBar);
			this.Controls.Add(this.labelX1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ConversionProgressForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "WordFlashPoint";
			this.Load += new EventHandler(ConversionProgressForm_Load);
			this.FormClosed += new FormClosedEventHandler(ConversionProgressForm_FormClosed);
			this.ResumeLayout(false);
		}

		#endregion

		#region Convert Doc

		private void ConversionProgressForm_Load(object sender, EventArgs e)
		{
			w2f.OnInfoReadStart += new _IWord2flashEvents_OnInfoReadStartEventHandler(w2f_OnInfoReadStart);
			w2f.OnConversionProgress += new _IWord2flashEvents_OnConversionProgressEventHandler(w2f_OnConversionProgress);
			w2f.OnConversionEnd += new _IWord2flashEvents_OnConversionEndEventHandler(w2f_OnConversionEnd);

			// With CreateDirectory the files go into a subfolder named after the output file, e.g.
			// path C:\Out and name Doc give C:\Out\Doc\Doc.swf; without it, C:\Out\Doc.swf.
			string outputFolder = CConvertOptions.General.OutputPath;
			if (CConvertOptions.General.CreateDirectory)
			{
				outputFolder += @"\" + CConvertOptions.General.OutputFileName;
			}
			try
			{
				// CreateDirectory does nothing for an existing folder. Any exception from it or
				// from the converter shows a message and closes the dialog with Cancel.
				Directory.CreateDirectory(outputFolder);
				w2f.ConvertActiveDocument(outputFolder + @"\" + CConvertOptions.General.OutputFileName + ".swf");
				converting = true;
			}
			catch (Exception error)
			{
				MessageBox.Show(error.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				this.DialogResult = DialogResult.Cancel;
			}
		}

		#endregion

		#region w2f Event Handleing

		private void w2f_OnInfoReadStart(int PageCount)
		{
			conversionProgressBar.Value = 0;
		}

		private void w2f_OnConversionProgress(string msg, int Progress)
		{
			// Progress goes straight into the bar, whose range stays the default 0..100; a value
			// outside it makes the setter throw.
			conversionProgressBar.Value = Progress;
		}

		private void w2f_OnConversionEnd()
		{
			converting = false;
			this.DialogResult = DialogResult.OK;
		}

		private void cancelButton_Click(object sender, EventArgs e)
		{
			converting = false;
			w2f.CancelConversion();
			this.DialogResult = DialogResult.Cancel;
		}

		// The title bar's close box stops the conversion as Cancel does; then the converter's events are let go.
		private void ConversionProgressForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (converting)
			{
				w2f.CancelConversion();
			}
			// Removing with fresh delegates works because delegate removal matches by target and
			// method.
			w2f.OnInfoReadStart -= new _IWord2flashEvents_OnInfoReadStartEventHandler(w2f_OnInfoReadStart);
			w2f.OnConversionProgress -= new _IWord2flashEvents_OnConversionProgressEventHandler(w2f_OnConversionProgress);
			w2f.OnConversionEnd -= new _IWord2flashEvents_OnConversionEndEventHandler(w2f_OnConversionEnd);
		}

		#endregion
	}
}
