/*
 * Turns a logged SQL command and its trailing parameter list into a runnable script. The command
 * text before the first "--" is kept, and each "-- @" line after it is parsed into a parameter.
 * Input parameters are written into the command as literals. Output parameters become DECLARE
 * lines before the command and a SELECT after it. Date values that fail to parse are noted as SQL
 * comments at the end. Both the binding converter and the sidebar's copy button go through the
 * static ConvertToSQL.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Data;

namespace WorkBook.Client.Controls.Sidebars.Topbar
{
    public class LingLogConverter : IValueConverter
    {
        /// <summary>
        /// One-way converter: the value is expected to be the logged text as a string.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                return ConvertToSQL(value as string);
            }
            catch (Exception e)
            {
                // Rethrows with the offending input in the message and keeps the original error as
                // the inner exception.
                throw new Exception(string.Format("Failed to parse: \"{0}\"", value), e);
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public static string ConvertToSQL(string str)
        {

            // Null or empty input gives an empty string.
            if (!string.IsNullOrEmpty(str))
            {
                string ErrorMsg = string.Empty;

                // The input must contain "--"; otherwise IndexOf returns -1 and Substring throws.
                var cmdText = str.Substring(0, str.IndexOf("--"));
                var parameterArray = new List<SQLParameterInfo>();

                // Only pieces that start with '@' are treated as parameter lines.
                foreach (var row in Regex.Split(str, "\r\n-- "))
                {
                    if (row.StartsWith("@"))
                    {
                        // http://msdn.microsoft.com/en-us/library/system.data.sqlclient.sqlparameter.direction(v=vs.110).aspx
                        SQLParameterInfo param = new SQLParameterInfo();

                        // Tokens are split on single spaces: token 0 is the name with its last
                        // character dropped, token 1 the direction, token 2 the type, so "@p0:
                        // Input Int" gives "@p0", "Input" and "Int".
                        var ParameterName = row.Split(' ')[0];
                        param.ParameterName = ParameterName.Substring(0, ParameterName.Length - 1);

                        var paramType = row.Split(' ')[2];
                        param.DataType = paramType;
                        // Numeric types and Bit are later written without quotes.
                        if (paramType == "Int" || paramType == "Decimal" || param.DataType == "Bit")
                            param.IsNumeric = true;

                        var type = row.Split(' ')[1];
                        if (type == "Output" || type == "InputOutput")
                            param.IsOutput = true;

                        // The value is the text between the first '[' and the last ']', so "[a]b]"
                        // gives "a]b".
                        var paramValue = row.Substring(row.IndexOf('[') + 1, row.LastIndexOf(']') - row.IndexOf('[') - 1);

                        // A value of "Null" keeps its text and, through IsNull, is written
                        // unquoted.
                        if (param.DataType == "Bit" && paramValue != "Null")
                            param.ParameterValue = paramValue == "True" ? "1" : "0";
                        else if (param.DataType == "DateTime" && paramValue != "Null")
                        {
                            DateTime date;

                            if (DateTime.TryParse(paramValue, out date))
                                param.ParameterValue = date.ToString("s");
                            else
                            {
                                param.ParameterValue = paramValue;
                                // The raw text is still used, and a note is added to the script's
                                // end.
                                ErrorMsg += "-- Could not parse the datatime value\n";
                            }
                        }
                        else
                        {
                            param.ParameterValue = paramValue;
                        }

                        parameterArray.Add(param);
                    }
                }



                var prefix = string.Empty;

                foreach (var item in parameterArray.Where(x => x.IsOutput))
                {
                    // For example, output @p1 of type Int with value 0 gives "DECLARE @p1 Int =
                    // 0"; a non-numeric, non-Null value is wrapped in single quotes.
                    prefix += string.Format("DECLARE {0} {1} = {3}{2}{3}{4}", item.ParameterName, item.DataType, item.ParameterValue, item.IsNumeric || item.IsNull ? "" : "'", Environment.NewLine);
                }

                // Only input parameters are replaced in place; output names stay in the command so
                // they refer to the declared variables.
                foreach (var item in parameterArray.Where(x => !x.IsOutput))
                {
                    int index = 0;

                    while (index <= cmdText.Length)
                    {

                        bool shouldReplace = false;

                        index = cmdText.IndexOf(item.ParameterName, index);

                        var endpos = item.ParameterName.Length + index;

                        if (index == -1)
                            break;

                        // A match that ends exactly one character before the end of the text is
                        // replaced whatever that last character is.
                        if (cmdText.Length == endpos + 1)
                            shouldReplace = true;

                        // Replacement happens only when a delimiter follows the name, so "@p1" is
                        // not replaced inside "@p10": the next character there is '0', and the
                        // search moves on.
                        switch (cmdText[endpos])
                        {
                            case ' ':
                            case ')':
                            case ',':
                            case '\r':
                            case '\n':
                                {
                                    shouldReplace = true;
                                    break;
                                }
                        }

                        if (shouldReplace)
                        {
                            var newValue = string.Format("{1}{0}{1}", item.ParameterValue, (item.IsNumeric || item.IsNull ? "" : "'"));
                            // Splices the literal in place of the name.
                            cmdText = cmdText.Substring(0, index) + newValue + cmdText.Substring(endpos, cmdText.Length - endpos);
                            // Skips past the inserted value so that text inside it is not searched
                            // again.
                            index = index + newValue.Length;
                        }
                        else
                            index = index + 3;


                    }
                }

                var postfix = string.Empty;

                if (parameterArray.Any(x => x.IsOutput))
                {
                    // Produces, for example, "SELECT @p1, @p2" so the script returns the output
                    // values.
                    postfix = "SELECT ";

                    bool isFirst = true;

                    foreach (var item in parameterArray.Where(x => x.IsOutput))
                    {
                        if (isFirst)
                            isFirst = false;
                        else
                            postfix += ", ";

                        postfix += item.ParameterName;
                    }
                }

                // The parts are joined with newlines and trimmed, so empty parts leave no blank
                // lines at the start or end.
                return (prefix.Trim() + '\n' + cmdText.Trim() + '\n' + postfix.Trim() + '\n' + ErrorMsg.Trim()).Trim();
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Parsed data for one parameter line.
        /// </summary>
        private class SQLParameterInfo
        {
            public bool IsNumeric = false;
            public string ParameterName;
            public string ParameterValue;
            public string DataType;
            public bool IsOutput;
            /// <summary>
            /// True only for the literal text "Null".
            /// </summary>
            public bool IsNull { get { return ParameterValue == "Null"; } }

            public override string ToString()
            {
                return string.Format("{0} - {1} - Output: {2}", ParameterName, ParameterValue, IsOutput);
            }
        }
    }

}
