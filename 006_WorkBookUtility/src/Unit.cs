/*
 * Provides a single shared instance for "no value" results.
 */
namespace WorkBook.Utility
{
    public class Unit
    {
        private static Unit unit = new Unit();

        public static Unit Instance => unit;
    }
}
