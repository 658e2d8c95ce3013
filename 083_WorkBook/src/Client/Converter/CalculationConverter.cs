/*
 * Computes a display value by filling a formula, passed as the ConverterParameter, with property
 * values read from the bound object. It evaluates the result through FormulaHelper and formats it
 * with DecimalFormatConverter; the conversion is one-way, and ConvertBack returns null.
 */
using System;
using System.Text;
using System.Windows.Data;
using System.Globalization;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Converter
{
    public class CalculationConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            //If has all parameter
            if (value != null && parameter!=null)
            {
                var expression = parameter.ToString();
                string result = Calculate(value, expression);

                // DecimalFormatConverter gets a null parameter, so its default formatting applies.
                var converter = new DecimalFormatConverter();
                return converter.Convert(result, targetType, null, culture);

            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

        /// <summary>
        /// Calculates the specified value and return string value
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="expression">The expression to calculate.</param>
        private string Calculate(object value, string expression )
        {
            object curValue = null;

            //Get variables in expression
            string[] variables = FormulaHelper.GetVariables(expression);
            
            foreach (string variable in variables)
            {              
                // A null property is replaced by 0.
                string variableValue = "0";
                // Each variable name is read as a property of the bound object, e.g. "Price*Qty"
                // on an object with Price 3 and Qty 4 becomes "3*4".
                curValue = ReflectionHelper.GetPropertyValue(value, variable);
                if (curValue != null)
                {
                    variableValue = curValue.ToString();
                }

                // Replace swaps every occurrence of the name in the expression text.
                expression = expression.Replace(variable, variableValue);
            }
            if (FormulaHelper.IsExpression(expression))
            {
                 return FormulaHelper.EvaluationExpression(expression);
            }

            // Text that FormulaHelper does not accept as an expression after substitution yields
            // "0".
            return "0";
          
        }
    }
}
