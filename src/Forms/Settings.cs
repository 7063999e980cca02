/*
 * Declares picture display modes and flags telling which settings a change affects.
 */
using System;
using FlowerOfLifeGenerator.Forms;
using FlowerOfLifeGenerator.Properties;

namespace FlowerOfLifeGenerator.Forms
{
	public enum DisplayMode
	{
		Normal = 0,
		Fill = 1,
		Center = 2,
		Stretch = 3,
		Zoomable = 4
	}

}

namespace FlowerOfLifeGenerator
{

	[Flags]
	enum FlowerChangeType
	{
		/// <summary>
		/// Being zero, HasFlag(View) holds for every value, so view settings reapply on each
		/// change.
		/// </summary>
		View = 0,
		Flower = 1,

		Both = View | Flower
	}

}
