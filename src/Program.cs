/*
 * Entry point: enables visual styles, sets the default text rendering, then runs MainForm's
 * message loop until that form closes.
 */
#region Using directives

using System;
using System.Windows.Forms;

#endregion

namespace TempHum
{
	internal sealed class Program
	{
		/// <summary>
		/// Programul principal
		/// </summary>
		[STAThread]
		private static void Main(string[] args) {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			
			Application.Run(new MainForm());
		}
	}
}
