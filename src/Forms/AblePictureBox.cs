using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FlowerOfLifeGenerator.Forms
{

	/// <summary>
	/// Shows an image placed by a <see cref="DisplayMode"/>. In <see cref="DisplayMode.Zoomable"/>
	/// the mouse wheel zooms the image and dragging with the left button moves it.
	/// </summary>
	public class AblePictureBox : Control
	{

		private Image image;
		private DisplayMode sizeMode = DisplayMode.Center;

		// Zoomable only: the scale on top of the Fill size, the pan offset, and the last drag point.
		private float zoom = 1f;
		private Point offset;
		private Point dragStart;

		public AblePictureBox()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
		}

		/// <summary>
		/// Gets/sets the image to show. The control does not dispose it.
		/// </summary>
		public Image Image
		{
			get { return image; }
			set
			{
				image = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Gets/sets how the image is placed in the control.
		/// </summary>
		[DefaultValue(DisplayMode.Center)]
		public DisplayMode SizeMode
		{
			get { return sizeMode; }
			set
			{
				// MainForm sets the mode after every change, so only a new mode drops the zoom and pan.
				if (sizeMode != value)
				{
					sizeMode = value;
					zoom = 1f;
					offset = Point.Empty;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Returns where the image is drawn in client coordinates for the current mode.
		/// </summary>
		private RectangleF GetImageBounds()
		{
			Size size = ClientSize;

			switch (sizeMode)
			{
				case DisplayMode.Normal:
					return new RectangleF(PointF.Empty, image.Size);

				case DisplayMode.Center:
					// Whole pixels, so the image is not blurred.
					return new RectangleF((size.Width - image.Width) / 2, (size.Height - image.Height) / 2, image.Width, image.Height);

				case DisplayMode.Stretch:
					return new RectangleF(PointF.Empty, size);

				default:
					// Fill, and Zoomable, which starts as Fill with zoom 1 and no offset.
					float scale = Math.Min((float)size.Width / image.Width, (float)size.Height / image.Height) * zoom;
					float width = image.Width * scale;
					float height = image.Height * scale;
					return new RectangleF((size.Width - width) / 2 + offset.X, (size.Height - height) / 2 + offset.Y, width, height);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			if (image != null)
			{
				e.Graphics.DrawImage(image, GetImageBounds());
			}
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);

			// Focus brings the wheel messages here. Only when zooming, so hovering does not take
			// focus from the property grid.
			if (sizeMode == DisplayMode.Zoomable)
			{
				Focus();
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
			dragStart = e.Location;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);

			if (sizeMode == DisplayMode.Zoomable && e.Button == MouseButtons.Left)
			{
				offset.Offset(e.X - dragStart.X, e.Y - dragStart.Y);
				dragStart = e.Location;
				Invalidate();
			}
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);

			if (sizeMode == DisplayMode.Zoomable)
			{
				zoom *= e.Delta > 0 ? 1.25f : 0.8f;
				Invalidate();
			}
		}

	}
}
