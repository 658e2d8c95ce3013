namespace WorkBook.Client.Helper
{
	using System.Windows.Media.Imaging;

	public static class ImageHelper
    {
		public static byte[] ToByteArray(this WriteableBitmap bmp)
		{
			// (The browser runtime's bitmap held its 32-bit pixels in Pixels; WPF's copies them out.)
			int[] pixels = new int[bmp.PixelWidth * bmp.PixelHeight];
			bmp.CopyPixels(pixels, bmp.PixelWidth * 4, 0);
			// Each int pixel becomes four bytes, e.g. 100 pixels give 400 bytes.
			int length = pixels.Length * 4;
			byte[] bytes = new byte[length];
			System.Buffer.BlockCopy(pixels, 0, bytes, 0, length);
			return bytes;
		}
    }
}
