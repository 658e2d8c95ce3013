using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// The arithmetic formulas of CalculationConverter: a formula names the row's properties (e.g.
    /// "Hrs*Rate"), which the converter replaces by their values before it is evaluated.
    /// </summary>
    public static class FormulaHelper
    {
        private static readonly Regex Variable = new Regex(@"[A-Za-z_][A-Za-z0-9_]*");
        private static readonly Regex Arithmetic = new Regex(@"^[0-9\s\.\+\-\*/\(\)]*[0-9][0-9\s\.\+\-\*/\(\)]*$");

        /// <summary>The property names a formula names, each once, in the order they first stand.</summary>
        public static string[] GetVariables(string expression)
        {
            return Variable.Matches(expression).Cast<Match>().Select(m => m.Value).Distinct().ToArray();
        }

        /// <summary>Whether a formula (its names replaced) is plain arithmetic: numbers, + - * /, brackets.</summary>
        public static bool IsExpression(string expression)
        {
            return !string.IsNullOrEmpty(expression) && Arithmetic.IsMatch(expression);
        }

        /// <summary>The value of an arithmetic formula, as invariant text (e.g. "2*(3+4)" gives "14").</summary>
        public static string EvaluationExpression(string expression)
        {
            using (var table = new DataTable())
            {
                table.Locale = CultureInfo.InvariantCulture;
                return Convert.ToString(table.Compute(expression, string.Empty), CultureInfo.InvariantCulture);
            }
        }
    }
}
