using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace FlowerOfLifeGenerator.Forms
{

	/// <summary>
	/// Lists points as text, formatted and rounded by the point map settings, which it also edits.
	/// </summary>
	public partial class PointMapDialog : Form
	{

		private IEnumerable<PointF> centerPoints = Enumerable.Empty<PointF>();

		public PointMapDialog()
		{
			InitializeComponent();

			// Each of these raises its changed event, which stores the same value and writes the text.
			numericDecimals.Value = Settings.Default.PointMapDecimalPlaces;
			textFormat.Text = Settings.Default.PointMapFormat.Replace("\n", Environment.NewLine);
		}

		/// <summary>
		/// Gets/sets the points to list. Setting it writes the text again.
		/// </summary>
		public IEnumerable<PointF> CenterPoints
		{
			get { return centerPoints; }
			set
			{
				centerPoints = value;
				WritePoints();
			}
		}

		/// <summary>
		/// Writes every point into the text box through the current format and decimal places.
		/// </summary>
		private void WritePoints()
		{
			int decimals = Settings.Default.PointMapDecimalPlaces;
			string format = Settings.Default.PointMapFormat;
			StringBuilder text = new StringBuilder();

			foreach (PointF point in centerPoints)
			{
				text.AppendFormat(format, Math.Round(point.X, decimals), Math.Round(point.Y, decimals));
			}

			// The format's "\n" becomes a line break the text box shows on Windows too.
			textPoints.Text = text.ToString().Replace("\n", Environment.NewLine);
		}

		private void numericDecimals_ValueChanged(object sender, EventArgs e)
		{
			Settings.Default.PointMapDecimalPlaces = (int)numericDecimals.Value;
			WritePoints();
		}

		private void textFormat_TextChanged(object sender, EventArgs e)
		{
			string format = textFormat.Text.Replace("\r\n", "\n");

			// A format string.Format refuses is not stored.
			try
			{
				string.Format(format, 0d, 0d);
			}
			catch (FormatException ex)
			{
				labelError.Text = "Invalid format: " + ex.Message;
				return;
			}

			labelError.Text = "";
			Settings.Default.PointMapFormat = format;
			WritePoints();
		}

	}
}
