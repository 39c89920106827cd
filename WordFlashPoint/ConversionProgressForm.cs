/*
 * Shows a progress window that converts each path in convertForm.docs to an .swf file in the
 * configured output folder, one document at a time, through the Word2flash component. The Load
 * handler subscribes to the component's events, opens its application and starts the first
 * document. From then on, each OnConversionEnd event drives the next call to convertDoc. The
 * converting flag and docsCount are shared by the load, event, cancel and close handlers.
 * Progress-bar changes go through Invoke so they run on the form's own thread.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using CONVERT2FLASHLib;


namespace WordFlashPoint
{
	public partial class ConversionProgressForm : DevComponents.DotNetBar.Office2007Form
	{
		#region 初始化

		private Word2flash w2f = new Word2flashClass();
		/// <summary>
		/// Read once, when the form is built; it also serves as a countdown, so docs must already
		/// be filled and hold at least one path by then.
		/// </summary>
		private int docsCount = convertForm.docs.Length;
		public ConversionProgressForm()
		{
			InitializeComponent();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components;
		private DevComponents.DotNetBar.ButtonX cancelButton;
		private DevComponents.DotNetBar.Controls.ProgressBarX singleConversionProgressBar;
		private DevComponents.DotNetBar.Controls.ProgressBarX totalConversionProgressBar;
		private bool converting;
		private DevComponents.DotNetBar.LabelX labelX2;
		private DevComponents.DotNetBar.LabelX labelX1;
		#endregion

		#region Window state

		private delegate void closeConversionDelegate();
		private delegate void initSingleConversionProgressBarDelegate();
		private delegate void updateSingleConversionProgressbarDelegate(int  progress);
		private delegate void updateTotalConversionProgressbarDelegate();

		/// <summary>
		/// Called once per finished document, so the bar climbs from 0 toward the Maximum of
		/// docsCount set in Load.
		/// </summary>
		private void updateTotalConversionProgressbar()
		{
			totalConversionProgressBar.Value +=1;
		}

		private void updateSingleConversionProgressbar(int  progress)
		{
			singleConversionProgressBar.Value = progress;
		}

		private void initSingleConversionProgressBar()
		{
			singleConversionProgressBar.Value = 0;
		}

		#endregion

		#region Convert Doc

		private void ConversionProgressForm_Load(object sender, EventArgs e)
		{
			// Events are wired before OpenApplication and convertDoc so that no progress or end
			// event is missed.
			totalConversionProgressBar.Maximum = docsCount;
			w2f.OnInfoReadStart += new _IWord2flashEvents_OnInfoReadStartEventHandler(w2f_OnInfoReadStart);
			w2f.OnConversionProgress += new _IWord2flashEvents_OnConversionProgressEventHandler(w2f_OnConversionProgress);
			w2f.OnConversionEnd += new _IWord2flashEvents_OnConversionEndEventHandler(w2f_OnConversionEnd);
			w2f.OpenApplication();
			converting = true;
			convertDoc();
		}

		/// <summary>
		/// Works from the end of the list: with three documents, docs[2] is converted first, then
		/// docs[1], then docs[0].
		/// </summary>
		private void convertDoc()
		{
			FileInfo f = new FileInfo(convertForm.docs[docsCount-1]);
			DirectoryInfo d = new DirectoryInfo(CConvertOptions.General.OutputPath);
			if(d.Exists==false)
			{
				d.Create();
			}
			// For example, "report.doc" becomes "report.swf" inside OutputPath.
			FileInfo outfile = new FileInfo(d+"\\"+Path.ChangeExtension(f.Name,".swf"));
			try
			{
				w2f.OpenDocument(f.FullName ,1);
				// Any older file with the same name is deleted before Convert writes the new one.
				if (outfile.Exists==true)
				{
					outfile.Delete();
					
				}

				w2f.Convert(outfile.FullName);
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message,this.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Stop);
				converting = false;
				w2f.CloseApplication();
				this.DialogResult = DialogResult.Cancel;
			}
		}
		/// <summary>
		/// Clears converting first, so a later FormClosed does not repeat the shutdown; any error
		/// from CloseApplication is swallowed.
		/// </summary>
		private void closeConversion()
		{
			converting = false;
			w2f.CancelConversion();
			try
			{
				w2f.CloseApplication();
			}
			catch{}
		}

		#endregion

		#region w2f Event Handleing
		private void w2f_OnInfoReadStart(int PageCount)
		{
			this.Invoke(new initSingleConversionProgressBarDelegate(initSingleConversionProgressBar));
		}

		private void w2f_OnConversionProgress(string msg, int Progress)
		{
			this.Invoke(new updateSingleConversionProgressbarDelegate(this.updateSingleConversionProgressbar), new object [] {Progress});		
		}

		private void w2f_OnConversionEnd()
		{
			w2f.CloseDocument();
			this.Invoke(new updateTotalConversionProgressbarDelegate(updateTotalConversionProgressbar));
			
			// The pre-decrement counts the document that just finished; only when no documents
			// remain does the run close with OK.
			if( --docsCount > 0)
			{
				convertDoc();
			}
			else
			{
				this.Invoke(new closeConversionDelegate(closeConversion));
				this.DialogResult = DialogResult.OK;
			}

		}

		#endregion

		#region
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConversionProgressForm));
			this.cancelButton = new DevComponents.DotNetBar.ButtonX();
			this.singleConversionProgressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
			this.totalConversionProgressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.SuspendLayout();
			// cancelButton
			this.cancelButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cancelButton.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.cancelButton.Location = new System.Drawing.Point(360, 116);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(107, 24);
			this.cancelButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cancelButton.TabIndex = 9;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.Click += new EventHandler(cancelButton_Click);
			// singleConversionProgressBar
			this.singleConversionProgressBar.BackgroundStyle.Class = "";
			this.singleConversionProgressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.singleConversionProgressBar.Location = new System.Drawing.Point(12, 80);
			this.singleConversionProgressBar.Name = "singleConversionProgressBar";
			this.singleConversionProgressBar.Size = new System.Drawing.Size(455, 21);
			this.singleConversionProgressBar.TabIndex = 8;
			this.singleConversionProgressBar.Text = "progressBarX2";
			// totalConversionProgressBar
			this.totalConversionProgressBar.BackgroundStyle.Class = "";
			this.totalConversionProgressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.totalConversionProgressBar.Location = new System.Drawing.Point(12, 30);
			this.totalConversionProgressBar.Name = "totalConversionProgressBar";
			this.totalConversionProgressBar.Size = new System.Drawing.Size(455, 19);
			this.totalConversionProgressBar.TabIndex = 7;
			this.totalConversionProgressBar.Text = "progressBarX1";
			// labelX2
			this.labelX2.BackgroundStyle.Class = "";
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Location = new System.Drawing.Point(12, 62);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new System.Drawing.Size(171, 19);
			this.labelX2.TabIndex = 6;
			this.labelX2.Text = "Single file conversion progress...";
			// labelX1
			this.labelX1.BackgroundStyle.Class = "";
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.Location = new System.Drawing.Point(12, 12);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size(147, 20);
			this.labelX1.TabIndex = 5;
			this.labelX1.Text = "Total conversion progress...";
			// ConversionProgressForm
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(481, 155);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.singleConversionProgressBar);
			this.Controls.Add(this.totalConversionProgressBar);
			this.Controls.Add(this.labelX2);
			this.Controls.Add(this.labelX1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ConversionProgressForm";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "WordFlashPoint";
			this.Load += new EventHandler(ConversionProgressForm_Load);
			this.FormClosed += new FormClosedEventHandler(ConversionProgressForm_FormClosed);
			this.ResumeLayout(false);

		}
		#endregion

		#region Cancel Button Click event handle
		private void cancelButton_Click(object sender, EventArgs e)
		{
			closeConversion();
			this.DialogResult = DialogResult.Cancel;
		}

		// The title bar's close box stops the conversion as Cancel does; then the converter's events are let go.
		private void ConversionProgressForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (converting)
			{
				closeConversion();
			}
			w2f.OnInfoReadStart -= new _IWord2flashEvents_OnInfoReadStartEventHandler(w2f_OnInfoReadStart);
			w2f.OnConversionProgress -= new _IWord2flashEvents_OnConversionProgressEventHandler(w2f_OnConversionProgress);
			w2f.OnConversionEnd -= new _IWord2flashEvents_OnConversionEndEventHandler(w2f_OnConversionEnd);
		}

		#endregion
	}
}
