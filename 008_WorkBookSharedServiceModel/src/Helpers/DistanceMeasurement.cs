using System;

namespace WorkBook.Shared.ServiceModel.Helpers
{
    public static class DistanceMeasurement
    {
        /// <summary>
        /// Determine the number of insertion, deletion or substitution operations required to make the two words the same.
        /// </summary>
        /// <param name="a">First string</param>
        /// <param name="b">Second string</param>
        /// <returns>The number of required edits</returns>
        public static int Levenshtein(string a, string b)
        {
            //Match will have 0 distance, the closer the distance to zero the most likely the string is
            //a duplicate
            if (string.IsNullOrEmpty(a) && string.IsNullOrEmpty(b))
            {
                // Two null or empty inputs count as identical; null is treated the same as empty.
                return 0;
            }

            if (string.IsNullOrEmpty(a))
            {
                return b.Length;
            }

            if (string.IsNullOrEmpty(b))
            {
                return a.Length;
            }

            //Most databases are not-case sensitive, to take out case 
            a = a.ToLower();
            // This is a culture-sensitive lowercase, so results can vary with the current culture.
            b = b.ToLower();

            int lengthA = a.Length;
            int lengthB = b.Length;
            // Memory is (lenA+1)*(lenB+1) ints, so very long inputs cost quadratic space.
            int[,] matrix = new int[lengthA + 1, lengthB + 1];

            /*In mathematics the levenshtein distance computation can be outlined with a matrix
            Known matrix computation: https://upload.wikimedia.org/wikipedia/commons/d/d9/Levenshtein_Distance_Matrix.png */

            //Standardized base of the matrix, first row and column hold the distance to an empty prefix
            int i = 0, j = 0;
            while (i <= lengthA)
            {
                matrix[i, 0] = i++;
            }

            while (j <= lengthB)
            {
                matrix[0, j] = j++;
            }

            //Comparing both strings
            for (int k = 1; k <= lengthA; k++)
            {
                for (int l = 1; l <= lengthB; l++)
                {
                    //If the letters are the same there will be no differences counted
                    int cost = (b[l - 1] == a[k - 1]) ? 0 : 1;

                    /* Levensthein Matrix Computation
                       Takes the cheapest of a deletion, an insertion or a substitution, building on the values already computed.
                   */

                    matrix[k, l] = Math.Min(Math.Min(matrix[k - 1, l] + 1, matrix[k, l - 1] + 1), matrix[k - 1, l - 1] + cost);
                }
            }
            // Example: "kitten" and "sitting" give 3.
            return matrix[lengthA, lengthB];
        }
    }
}
