using System;
using System.Collections.Generic;
using System.Drawing;

namespace FlowerOfLife
{
	/// <summary>
	/// One circle of the flower.
	/// </summary>
	public class Petal
	{
		/// <summary>
		/// The centre of the petal's circle, relative to the flower's centre.
		/// </summary>
		public PointF Location { get; set; }

		public bool Visible { get; set; }
	}

	/// <summary>
	/// The petals of a Flower of Life, built from a <see cref="FlowerLayout"/>.
	/// </summary>
	public class Flower
	{
		public FlowerLayout Layout { get; }

		public List<Petal> Petals { get; } = new List<Petal>();

		public Flower(FlowerLayout layout)
		{
			Layout = layout;
		}

		/// <summary>
		/// Makes the petals anew from the layout. Layer 0 is the centre petal and layer k is the
		/// hexagonal ring of 6k petals around it, neighbouring centres one radius apart.
		/// </summary>
		public void Build()
		{
			Petals.Clear();
			float radius = Layout.PetalRadius;

			for (int layer = 0; layer < Layout.Layers; layer++)
			{
				bool visible = Layout.PetalIsolation == PetalIsolation.None ||
					(layer % 2 == 0) == (Layout.PetalIsolation == PetalIsolation.Even);

				if (layer == 0)
				{
					Petals.Add(new Petal { Visible = visible });
					continue;
				}

				// Walk the six sides of the ring, starting at each corner and stepping towards the next.
				for (int side = 0; side < 6; side++)
				{
					double corner = side * Math.PI / 3, next = corner + Math.PI / 3;

					for (int step = 0; step < layer; step++)
					{
						double x = (layer - step) * Math.Cos(corner) + step * Math.Cos(next);
						double y = (layer - step) * Math.Sin(corner) + step * Math.Sin(next);
						Petals.Add(new Petal { Location = new PointF((float)(x * radius), (float)(y * radius)), Visible = visible });
					}
				}
			}
		}
	}
}
