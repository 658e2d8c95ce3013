using System;
using System.Globalization;

namespace WorkBook.Client
{
    /// <summary>
    /// Works out what is typed into an amount field as a sum (decimal columns of WBDataGrid, the price activity lines,
    /// the currency rate): numbers in the user's culture, + - * / with the usual precedence, parentheses and a sign
    /// before a number or a parenthesis; spaces are ignored. Text that is not such a sum throws a FormatException
    /// (the callers then leave the text as typed), a division by zero a DivideByZeroException. Written from its callers
    /// (no file of the first commit holds it).
    /// </summary>
    public static class CalculatorHelper
    {
        public static decimal Calculate(string expression)
        {
            if (expression == null)
            {
                throw new FormatException("No sum to work out.");
            }

            var parser = new Parser(expression.Replace(" ", string.Empty), CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            var result = parser.Sum();
            if (parser.Position != parser.Text.Length)
            {
                throw new FormatException(string.Format("'{0}' is not a sum.", expression));
            }

            return result;
        }

        private class Parser
        {
            private readonly string decimalSeparator;

            public Parser(string text, string decimalSeparator)
            {
                this.Text = text;
                this.decimalSeparator = decimalSeparator;
            }

            public string Text { get; private set; }

            public int Position { get; private set; }

            public decimal Sum()
            {
                var value = this.Product();
                while (this.Position < this.Text.Length && (this.Text[this.Position] == '+' || this.Text[this.Position] == '-'))
                {
                    var op = this.Text[this.Position++];
                    var right = this.Product();
                    value = op == '+' ? value + right : value - right;
                }

                return value;
            }

            private decimal Product()
            {
                var value = this.Factor();
                while (this.Position < this.Text.Length && (this.Text[this.Position] == '*' || this.Text[this.Position] == '/'))
                {
                    var op = this.Text[this.Position++];
                    var right = this.Factor();
                    value = op == '*' ? value * right : value / right;
                }

                return value;
            }

            private decimal Factor()
            {
                if (this.Position < this.Text.Length && (this.Text[this.Position] == '-' || this.Text[this.Position] == '+'))
                {
                    var sign = this.Text[this.Position++];
                    var operand = this.Factor();
                    return sign == '-' ? -operand : operand;
                }

                if (this.Position < this.Text.Length && this.Text[this.Position] == '(')
                {
                    this.Position++;
                    var inner = this.Sum();
                    if (this.Position >= this.Text.Length || this.Text[this.Position] != ')')
                    {
                        throw new FormatException("A parenthesis is not closed.");
                    }

                    this.Position++;
                    return inner;
                }

                var start = this.Position;
                while (this.Position < this.Text.Length
                    && (char.IsDigit(this.Text[this.Position]) || string.CompareOrdinal(this.Text, this.Position, this.decimalSeparator, 0, this.decimalSeparator.Length) == 0))
                {
                    this.Position += char.IsDigit(this.Text[this.Position]) ? 1 : this.decimalSeparator.Length;
                }

                if (this.Position == start)
                {
                    throw new FormatException("A number is missing.");
                }

                var number = this.Text.Substring(start, this.Position - start).Replace(this.decimalSeparator, ".");
                return decimal.Parse(number, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
            }
        }
    }
}
