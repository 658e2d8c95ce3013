namespace WorkBook.Client.Helper
{
	using System.Windows.Media.Imaging;

	public static class ImageHelper
    {
		public static byte[] ToByteArray(this WriteableBitmap bmp)
		{
			int[] pixels = bmp.Pixels;
			// Each int pixel becomes four bytes, e.g. 100 pixels give 400 bytes.
			int length = pixels.Length * 4;
			byte[] bytes = new byte[length];
			System.Buffer.BlockCopy(pixels, 0, bytes, 0, length);
			return bytes;
		}
    }
}
