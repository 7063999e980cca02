/*
 * Checks two form controls off screen. One test renders the picture box into a bitmap and samples
 * pixels for each display mode. The other sets the point-map settings, builds the dialog and reads
 * its controls by name. Tests in this collection run one at a time, and the second test restores
 * Settings.Default in a finally block.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FlowerOfLifeGenerator.Forms;
using Xunit;

namespace FlowerOfLifeGenerator.Tests
{

	/// <summary>
	/// Tests for AblePictureBox and PointMapDialog. None of them shows a window.
	/// </summary>
	[Collection(AppFixture.Name)]
	public class FormsTests
	{

		/// <summary>
		/// Draws a 20x10 red image on a blue 100x100 box and checks a point inside and outside
		/// where the image should land.
		/// </summary>
		[Theory]
		[InlineData(DisplayMode.Normal, 5, 5, 50, 50)]
		[InlineData(DisplayMode.Center, 50, 50, 5, 5)]
		[InlineData(DisplayMode.Stretch, 80, 80, -1, -1)]
		[InlineData(DisplayMode.Fill, 50, 30, 50, 20)]
		[InlineData(DisplayMode.Zoomable, 50, 30, 50, 20)]
		public void PictureBoxPlacesImageBySizeMode(DisplayMode mode, int redX, int redY, int blueX, int blueY)
		{
			using (Bitmap image = new Bitmap(20, 10))
			using (AblePictureBox box = new AblePictureBox { Size = new Size(100, 100), BackColor = Color.Blue, SizeMode = mode, Image = image })
			using (Bitmap shot = new Bitmap(100, 100))
			{
				using (Graphics graphics = Graphics.FromImage(image))
				{
					graphics.Clear(Color.Red);
				}

				box.DrawToBitmap(shot, new Rectangle(0, 0, 100, 100));

				// A 20x10 image at Normal covers x 0..19 and y 0..9, so (5,5) is red and (50,50)
				// is blue. Centered, it spans x 40..59 and y 45..54. Fill and Zoomable scale it to
				// 100x50, centered at y 25..74, so (50,30) is red and (50,20) is blue.
				Assert.Equal(Color.Red.ToArgb(), shot.GetPixel(redX, redY).ToArgb());

				// Stretch passes -1 because the stretched image covers the whole box, leaving no
				// blue point to check.
				if (blueX >= 0)
				{
					Assert.Equal(Color.Blue.ToArgb(), shot.GetPixel(blueX, blueY).ToArgb());
				}
			}
		}

		[Fact]
		public void PointMapWritesRoundedPointsAndRefusesBadFormat()
		{
			// Two places turn 1.23456 into 1.23, while -2.5 stays as it is with no padded zero.
			Settings.Default.PointMapDecimalPlaces = 2;
			Settings.Default.PointMapFormat = "{0} {1}\n";

			try
			{
				using (PointMapDialog dialog = new PointMapDialog())
				{
					dialog.CenterPoints = new[] { new PointF(0, 0), new PointF(1.23456f, -2.5f) };
					// Find with true also searches nested containers, and [0] throws if no control
					// has that name.
					TextBox points = (TextBox)dialog.Controls.Find("textPoints", true)[0];
					TextBox format = (TextBox)dialog.Controls.Find("textFormat", true)[0];

					Assert.Equal("0 0" + Environment.NewLine + "1.23 -2.5" + Environment.NewLine, points.Text);

					// {2} asks for a third argument beyond x and y, so the format is rejected and
					// the setting keeps its old value.
					format.Text = "{2}";

					Assert.Equal("{0} {1}\n", Settings.Default.PointMapFormat);
					Assert.StartsWith("Invalid format", dialog.Controls.Find("labelError", true)[0].Text);
				}
			}
			finally
			{
				Settings.Default.Reset();
			}
		}

	}
}
