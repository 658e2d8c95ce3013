/*
 * Spells the integer part of a decimal in words fetched from a database enumeration table and
 * appends the cents as a fraction. It also counts how often each value occurs in a sequence. The
 * word lookup runs group by group from the highest digits down, consuming the digit string as it
 * goes.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Globalization;
using System.Linq;
using System.Text;
using WorkBook.Utility;

namespace WorkBook.Server.BusinessLogic
{
    public static class Extensions
    {
        /// <summary>
        /// Example: 1234.5 yields "01234" after padding, so the code emits words[1] and
        /// words[1003], then words[200] and words[34], and the cents become "50". Only the integer
        /// part is spelled; the cents stay as digits.
        /// </summary>
        public static string ToWords(this Decimal value)
        {
            var sb = new StringBuilder();
            //format the value
            value = Decimal.Round(value, 2);
            // Invariant culture guarantees "." as the separator that IndexOf looks for. The string
            // keeps the decimal's scale, so 5m gives "5" and 5.1m gives "5.1", which is why the
            // cents branches below differ.
            var number = value.ToString(CultureInfo.InvariantCulture);

            var end = string.Empty;
            string finalValue;

            // The data context exists only to load the words. It is disposed when the block ends,
            // after finalValue is built.
            using (var dc = new UtilityDataClassesDataContext(MultiHosting.GetConnectionString(true, false)))
            {
                IQueryable<EnumTableResult> enums =
                    dc.EnumTable(647);

                // Keys are the enumeration values, with a null value stored as 0. A repeated value
                // makes Add throw. Any group value without a key makes a later words[...] lookup
                // throw KeyNotFoundException.
                var words = new Dictionary<int, string>();
                foreach (var enu in enums)
                {
                    words.Add(enu.EnumVal ?? 0, enu.EnumDescr);
                }

                //get the decimal part
                var index = number.IndexOf(".");

                // There are three cases: no separator gives "0", two or more fraction digits take
                // the first two, and a single digit such as ".5" is padded to "50".
                if (index == -1)
                {
                    end = "0";
                }
                else if (number.Length > index + 2)
                {
                    end = number.Substring(index + 1, 2);
                }
                else
                {
                    end = number.Substring(index + 1, 1) + "0";
                }

                // A leading zero is dropped, so ".05" ends as "5" rather than "05".
                if (end.Length == 2 && end.StartsWith("0"))
                {
                    end = end.Substring(1, 1);
                }

                var int1 = string.Empty;
                if (index == -1)
                {
                    int1 = number;
                }
                else
                {
                    int1 = number.Substring(0, index);
                }
                //get rid of the initial zeros
                while (int1.Length > 0 && int1.Substring(0, 1) == "0")
                {
                    int1 = int1.Remove(0, 1);
                }

                // The integer part is limited to 15 digits, so the largest group handled is
                // hundreds of trillions.
                if (int1.Length > 15)
                {
                    throw new InvalidCastException();
                }
                if (int1.Length == 0)
                {
                    //the value is 0
                    sb.Append(words[0]);
                }

                // This holds the last hundreds digit so that the next scale word is still written
                // when the two-digit count under it is zero. For example, 100000 gives words[100]
                // followed by words[1003] with no count word.
                var hundreds = 0;
                if (int1.Length == 15)
                {
                    //hundred trillions
                    index = int.Parse(int1.Substring(0, 1));
                    hundreds = index;
                    index *= 100;
                    sb.Append(words[index]);
                    sb.Append(" ");
                    int1 = int1.Remove(0, 1);
                }
                // Padding an odd-length remainder to even lets the two-digit branch below read the
                // leading count as two digits. The same pattern repeats at each scale.
                if (int1.Length == 13)
                {
                    int1 = "0" + int1;
                }
                if (int1.Length == 14)
                {
                    // The leading two digits of a 14-digit value are the trillions count. Its
                    // scale word is also appended when the count is 0 but the hundreds digit
                    // above it is not.
                    index = int.Parse(int1.Substring(0, 2));
                    if (index > 0)
                    {
                        sb.Append(words[index]);
                        sb.Append(" ");
                    }
                    if (index > 0 || hundreds > 0)
                    {
                        sb.Append(words[1012]);
                        sb.Append(" ");
                    }
                    int1 = int1.Remove(0, 2);
                }
                // Each following group repeats this pattern: a hundreds digit, then a two-digit
                // count, then its scale word under key 1009, 1006 or 1003. Each group removes its
                // digits so the length checks stay in order.
                if (int1.Length == 12)
                {
                    //hundred billions
                    index = int.Parse(int1.Substring(0, 1));
                    hundreds = index;
                    index *= 100;
                    if (index > 0)
                    {
                        sb.Append(words[index]);
                        sb.Append(" ");
                    }
                    int1 = int1.Remove(0, 1);
                }

                if (int1.Length == 10)
                {
                    int1 = "0" + int1;
                }
                if (int1.Length == 11)
                {
                    index = int.Parse(int1.Substring(0, 2));
                    if (index > 0)
                    {
                        sb.Append(words[index]);
                        sb.Append(" ");
                    }
                    if (index > 0 || hundreds > 0)
                    {
                        sb.Append(words[1009]);
                        sb.Append(" ");
                    }
                    int1 = int1.Remove(0, 2);
                }
                if (int1.Length == 9)
                {
                    //hundred milions
                    index = int.Parse(int1.Substring(0, 1));
                    hundreds = index;
                    index *= 100;
                    if (index > 0)
                    {
                        sb.Append(words[index]);
                        sb.Append(" ");
                    }
                    int1 = int1.Remove(0, 1);
                }

                if (int1.Length == 7)
                {
                    int1 = "0" + int1;
                }
                if (int1.Length == 8)
                {
                    index = int.Parse(int1.Substring(0, 2));
                    if (index > 0)
                    {
                        sb.Append(words[index]);
                        sb.Append(" ");
                    }
                    if (index > 0 || hundreds > 0)
                    {
                        sb.Append(words[1006]);
                        sb.Append(" ");
                    }
                    int1 = int1.Remove(0, 2);
                }
                if (int1.Length == 6)
                {
                    //hundred thousands
                    index = int.Parse(int1.Substring(0, 1));
                    hundreds = index;
                    index *= 100;
                    if (index > 0)
                    {
                        sb.Append(words[index]);
                        sb.Append(" ");
                    }
                    int1 = int1.Remove(0, 1);
                }

                if (int1.Length == 4)
                {
                    int1 = "0" + int1;
                }
                if (int1.Length == 5)
                {
                    index = int.Parse(int1.Substring(0, 2));
                    if (index > 0)
                    {
                        sb.Append(words[index]);
                        sb.Append(" ");
                    }
                    if (index > 0 || hundreds > 0)
                    {
                        sb.Append(words[1003]);
                        sb.Append(" ");
                    }
                    int1 = int1.Remove(0, 2);
                }
                // The last hundreds digit does not update hundreds, because no scale word follows
                // it.
                if (int1.Length == 3)
                {
                    //hundredsw
                    index = int.Parse(int1.Substring(0, 1));
                    index *= 100;
                    if (index > 0)
                    {
                        sb.Append(words[index]);
                        sb.Append(" ");
                    }
                    int1 = int1.Remove(0, 1);
                }
                if (int1.Length == 1)
                {
                    int1 = "0" + int1;
                }
                // Here the count ranges from 0 to 99 and is looked up directly. A zero count adds
                // nothing, so an exact thousand ends after its scale word.
                if (int1.Length == 2)
                {
                    index = int.Parse(int1.Substring(0, 2));
                    if (index > 0)
                    {
                        sb.Append(words[index]);
                        sb.Append(" ");
                    }
                }

                // Every earlier word already ends with a space, so this adds a second one before
                // the cents. For 0.05 the result is words[0] followed by "5/100".
                sb.Append(" ");
                sb.Append(end);
                sb.Append("/100");
                finalValue = sb.ToString();
            }

            return finalValue;
        }

        /// <summary>
        /// How often each distinct value occurs in the list (the blog's tag counts: a tag used on three entries counts 3).
        /// </summary>
        public static Dictionary<T, int> GetDuplicateCounts<T>(this IEnumerable<T> values)
        {
            // Values are grouped by the default equality of T, and each group's size is stored
            // under its key, so a value seen three times maps to 3.
            return values.GroupBy(v => v).ToDictionary(g => g.Key, g => g.Count());
        }
    }
}
