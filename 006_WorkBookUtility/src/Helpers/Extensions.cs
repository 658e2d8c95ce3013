/*
 * Joins an array's elements into one space-separated string.
 */
namespace WorkBook.Utility.Helpers
{
    public static class Extensions
    {
        public static string CombineToString(this object[] array)
        {
            // Stays null for a null array, while an empty array yields an empty string.
            string combined = null;

            if (array != null)
            {
                combined = string.Empty;

                // Suppresses the separator before the first element, so { 1, 2 } gives "1 2".
                var first = true;
                foreach (object obj in array)
                {
                    if (first)
                        first = false;
                    else
                        combined += " ";

                    // A null element adds an empty value here.
                    combined += obj?.ToString();
                }
            }

            return combined;
        }
    }
}
