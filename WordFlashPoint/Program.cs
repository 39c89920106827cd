/*
 * Runs convertForm as the application's main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace WordFlashPoint
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new convertForm());
		}
	}
}
