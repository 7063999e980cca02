/*
 * Checks that Flower.Build lays out hexagonal rings and hides layers by PetalIsolation, that
 * CalculateDrawingSize measures the petals' bounding box or returns empty, and that InvertColors
 * flips colour but not alpha; the first test works through Settings.Default and resets it at the
 * end.
 */
using FlowerOfLife;
using System.Drawing;
using System.Linq;
using Xunit;

namespace FlowerOfLifeGenerator.Tests
{
	[Collection(AppFixture.Name)]
	public class FlowerTests
	{
		[Fact]
		public void BuildsTheLayersOfTheGridsLayout()
		{
			Settings.Default.Clear();
			Settings.Default.Layers = 2;
			Settings.Default.PetalDiameter = 20;
			var flower = new Flower(Settings.Default.Layout);
			flower.Build();

			Assert.Equal(10, Settings.Default.PetalRadius);
			Assert.Equal(7, flower.Petals.Count);
			Assert.Equal(PointF.Empty, flower.Petals[0].Location);
			Assert.All(flower.Petals.Skip(1), p => Assert.Equal(10, System.Math.Sqrt(p.Location.X * p.Location.X + p.Location.Y * p.Location.Y), 3));
			// Ring petals reach x ±10 but y only ±10·sin 60° ≈ ±8.66, so adding a diameter of 20
			// gives 40 by 37.32, rounded up to 38.
			Assert.Equal(new Size(40, 38), FlowerRendering.CalculateDrawingSize(flower, Settings.Default.Theme));

			Settings.Default.PetalRadius = 5;
			Settings.Default.Layers = 8;
			Settings.Default.PetalIsolation = PetalIsolation.Odd;
			flower.Build();
			Assert.Equal(10, Settings.Default.PetalDiameter);
			// Eight layers hold 1 + 6·(1+…+7) = 169 petals; Odd shows only layers 1, 3, 5 and 7.
			Assert.Equal(169, flower.Petals.Count);
			Assert.Equal(6 * (1 + 3 + 5 + 7), flower.Petals.Count(p => p.Visible));
			Assert.False(flower.Petals[0].Visible);

			Settings.Default.PetalIsolation = PetalIsolation.Even;
			flower.Build();
			Assert.True(flower.Petals[0].Visible);
			Assert.Equal(1 + 6 * (2 + 4 + 6), flower.Petals.Count(p => p.Visible));
			Settings.Default.Reset();
		}

		[Fact]
		public void AnInvalidFlowerHasNoDrawingSize()
		{
			var flower = new Flower(new FlowerLayout { Layers = 0 });
			flower.Build();
			Assert.Equal(Size.Empty, FlowerRendering.CalculateDrawingSize(flower, new FlowerTheme()));

			flower = new Flower(new FlowerLayout { PetalDiameter = 0 });
			flower.Build();
			Assert.True(FlowerRendering.CalculateDrawingSize(flower, new FlowerTheme()).Width <= 0);
		}

		[Fact]
		public void InvertColorsKeepsAlpha()
		{
			using (var bitmap = new Bitmap(3, 2))
			{
				bitmap.SetPixel(2, 1, Color.FromArgb(128, 10, 20, 30));
				bitmap.InvertColors();
				Assert.Equal(Color.FromArgb(128, 245, 235, 225).ToArgb(), bitmap.GetPixel(2, 1).ToArgb());
				// A new bitmap's pixels start as transparent black, so inverting keeps alpha 0 and
				// sets the colour channels to 255.
				Assert.Equal(Color.FromArgb(0, 255, 255, 255).ToArgb(), bitmap.GetPixel(0, 0).ToArgb());
			}
		}
	}
}
