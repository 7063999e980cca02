using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace FlowerOfLifeGenerator
{
	static class BitmapExtensions
	{
		/// <summary>
		/// Inverts the red, green and blue of every pixel in place, keeping its alpha.
		/// </summary>
		public static void InvertColors(this Bitmap bitmap)
		{
			Rectangle bounds = new Rectangle(Point.Empty, bitmap.Size);
			BitmapData data = bitmap.LockBits(bounds, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

			try
			{
				int[] pixels = new int[data.Stride / 4 * data.Height];
				Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);

				for (int i = 0; i < pixels.Length; i++)
				{
					pixels[i] ^= 0x00FFFFFF;
				}

				Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
			}
			finally
			{
				bitmap.UnlockBits(data);
			}
		}
	}
}
