using System;

namespace FlowerOfLife
{
	/// <summary>
	/// Which layers' petals stay visible.
	/// </summary>
	public enum PetalIsolation
	{
		None,
		Even,
		Odd
	}

	/// <summary>
	/// Describes the shape of a flower: how many layers it has and how large its petals are.
	/// </summary>
	[Serializable]
	public class FlowerLayout
	{
		public int Layers { get; set; } = 8;

		public float PetalDiameter { get; set; } = 100f;

		/// <summary>
		/// Half of <see cref="PetalDiameter"/>; setting it sets the diameter.
		/// </summary>
		public float PetalRadius
		{
			get { return PetalDiameter / 2; }
			set { PetalDiameter = value * 2; }
		}

		public PetalIsolation PetalIsolation { get; set; } = PetalIsolation.None;
	}
}
