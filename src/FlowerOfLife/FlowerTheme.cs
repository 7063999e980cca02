using System;
using System.Drawing;

namespace FlowerOfLife
{
	public enum RenderQuality
	{
		Low,
		High
	}

	public enum ShapeFillMode
	{
		None,
		Color
	}

	/// <summary>
	/// Describes how a flower is drawn: its colors, pen widths, rings and quality.
	/// </summary>
	[Serializable]
	public class FlowerTheme
	{
		public Color BorderColor { get; set; } = Color.Black;

		public float BorderWidth { get; set; }

		public RenderQuality Quality { get; set; } = RenderQuality.Low;

		/// <summary>
		/// The angle, in degrees, that the flower is turned about its centre.
		/// </summary>
		public float Rotation { get; set; }

		public Color PetalOutlineColor { get; set; } = Color.Transparent;

		public Color FillColor { get; set; } = Color.Black;

		public Color BackColor { get; set; } = Color.DarkSlateBlue;

		public float PetalOutlineWidth { get; set; }

		public ShapeFillMode PetalFillMode { get; set; } = ShapeFillMode.Color;

		/// <summary>
		/// The clipping ring's diameter as a fraction of the flower's width.
		/// </summary>
		public float ClippingRingDiameter { get; set; } = .70f;

		/// <summary>
		/// The auxiliary ring's diameter as a fraction of the flower's width.
		/// </summary>
		public float AuxRingDiameter { get; set; }

		public float RingOutlineWidth { get; set; } = 6f;

		public Color RingOutlineColor { get; set; } = Color.Black;
	}
}
