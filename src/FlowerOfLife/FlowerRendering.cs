using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace FlowerOfLife
{
	/// <summary>
	/// Measures and draws a <see cref="Flower"/> with a <see cref="FlowerTheme"/>.
	/// </summary>
	public static class FlowerRendering
	{
		/// <summary>
		/// Gets the bounding box of all of the flower's petal circles, rounded up. It is empty when
		/// the flower has no petals or its radius is not positive.
		/// </summary>
		public static Size CalculateDrawingSize(Flower flower, FlowerTheme theme)
		{
			float radius = flower.Layout.PetalRadius;

			if (flower.Petals.Count == 0 || radius <= 0)
			{
				return Size.Empty;
			}

			float left = 0, top = 0, right = 0, bottom = 0;

			foreach (Petal petal in flower.Petals)
			{
				left = Math.Min(left, petal.Location.X);
				top = Math.Min(top, petal.Location.Y);
				right = Math.Max(right, petal.Location.X);
				bottom = Math.Max(bottom, petal.Location.Y);
			}

			return new Size((int)Math.Ceiling(right - left + 2 * radius), (int)Math.Ceiling(bottom - top + 2 * radius));
		}

		/// <summary>
		/// Draws the flower centred in the given rectangle, turned by the theme's rotation, with its
		/// visible petals clipped to the clipping ring.
		/// </summary>
		public static void Render(Graphics graphics, PointF location, SizeF size, Flower flower, FlowerTheme theme)
		{
			using (var back = new SolidBrush(theme.BackColor))
			{
				graphics.FillRectangle(back, new RectangleF(location, size));
			}

			graphics.SmoothingMode = theme.Quality == RenderQuality.High ? SmoothingMode.AntiAlias : SmoothingMode.None;

			GraphicsState state = graphics.Save();
			graphics.TranslateTransform(location.X + size.Width / 2, location.Y + size.Height / 2);
			graphics.RotateTransform(theme.Rotation);

			float width = CalculateDrawingSize(flower, theme).Width;
			float radius = flower.Layout.PetalRadius;

			using (var clip = new GraphicsPath())
			using (var petals = new GraphicsPath(FillMode.Alternate))
			{
				clip.AddEllipse(Circle(theme.ClippingRingDiameter * width / 2));
				graphics.SetClip(clip, CombineMode.Intersect);

				foreach (Petal petal in flower.Petals)
				{
					if (petal.Visible)
					{
						petals.AddEllipse(Circle(radius, petal.Location));
					}
				}

				if (theme.PetalFillMode == ShapeFillMode.Color)
				{
					using (var fill = new SolidBrush(theme.FillColor))
					{
						graphics.FillPath(fill, petals);
					}
				}

				if (theme.PetalOutlineWidth > 0)
				{
					using (var pen = new Pen(theme.PetalOutlineColor, theme.PetalOutlineWidth))
					{
						graphics.DrawPath(pen, petals);
					}
				}
			}

			graphics.ResetClip();

			if (theme.RingOutlineWidth > 0)
			{
				using (var pen = new Pen(theme.RingOutlineColor, theme.RingOutlineWidth))
				{
					foreach (float diameter in new[] { theme.ClippingRingDiameter, theme.AuxRingDiameter })
					{
						if (diameter > 0)
						{
							graphics.DrawEllipse(pen, Circle(diameter * width / 2));
						}
					}
				}
			}

			graphics.Restore(state);

			if (theme.BorderWidth > 0)
			{
				using (var pen = new Pen(theme.BorderColor, theme.BorderWidth))
				{
					float inset = theme.BorderWidth / 2;
					graphics.DrawRectangle(pen, location.X + inset, location.Y + inset, size.Width - theme.BorderWidth, size.Height - theme.BorderWidth);
				}
			}
		}

		private static RectangleF Circle(float radius, PointF center = default(PointF))
		{
			return new RectangleF(center.X - radius, center.Y - radius, 2 * radius, 2 * radius);
		}
	}
}
