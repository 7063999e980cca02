using FlowerOfLifeGenerator.Forms;
using System;
using System.Windows.Forms;

namespace FlowerOfLifeGenerator
{
	/// <summary>
	/// The start of the Flower Of Life Generator.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}

		/// <summary>
		/// Shows an error message box with the product name as its caption.
		/// </summary>
		public static void ShowError(string message)
		{
			MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
