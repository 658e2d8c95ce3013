/*
 * Holds two integer constants named for A4 at 200 and 100 ppi; the second is exactly half the
 * first.
 */
namespace WorkBook.Shared.Media
{
    public static class ImageConsts
    {
        public const int A4_200ppi = 2338;
        public const int A4_100ppi = 1169;
    }
}
