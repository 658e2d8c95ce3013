/*
 * Converts stored text settings into typed values. ParseSystemVariable reads a system variable's
 * Value with lenient integer and boolean rules. ParseAgentParameter is an extension on an agent's
 * numbered parameter dictionary; it converts one entry using invariant culture and wraps any
 * failure in an ArgumentException that names the parameter.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using WorkBook.Agent.Logic.DTO;

namespace WorkBook.Agent.Logic
{
    public static class AgentParameterHelper
    {
        /// <summary>
        /// String, int and bool get their own parsing; any other T falls through to a plain
        /// Convert.ChangeType of the raw text, which uses the current culture.
        /// </summary>
        public static T ParseSystemVariable<T>(SystemVariablesDefinitionVisualization systemVariable)
        {
            if (typeof(T) == typeof(string))
            {
                return (T)Convert.ChangeType(systemVariable.Value, typeof(T));
            }
            else if (typeof(T) == typeof(int))
            {
                return (T)Convert.ChangeType(ParseInt(systemVariable.Value), typeof(T));
            }
            else if (typeof(T) == typeof(bool))
            {
                return (T)Convert.ChangeType(ParseBool(systemVariable.Value), typeof(T));
            }

            return (T)Convert.ChangeType(systemVariable.Value, typeof(T));
        }

        /// <summary>
        /// Null or empty gives -1. Text that is not a plain integer has the part between the first
        /// '(' and the first ')' parsed, e.g. "Level (3)" gives 3. With no parentheses, Substring
        /// throws; with non-numeric content between them, int.Parse throws.
        /// </summary>
        public static int ParseInt(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                if (int.TryParse(value, out int parsed))
                    return parsed;
                else return int.Parse(value.Substring(value.IndexOf('(') + 1, value.IndexOf(')') - value.IndexOf('(') - 1));
            }
            else return -1;
        }

        /// <summary>
        /// bool.TryParse accepts "true" and "false" in any case. Failing that, only "1" or
        /// "checked" count as true, so "yes" or "0" give false; null or empty gives false.
        /// </summary>
        public static bool ParseBool(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                if(!bool.TryParse(value, out bool result))
                {
                    result = value == "1" || value == "checked";
                }
                return result;
            }
            return false;
        }

        /// <summary>
        /// Throws when the number is absent from the dictionary, before any conversion is tried.
        /// </summary>
        public static T ParseAgentParameter<T>(this Dictionary<int, string> parameters, int parameterNumber)
        {
            if (!parameters.ContainsKey(parameterNumber))
            {
                throw new ArgumentException($"Parameter {parameterNumber} is missing, please delete and re-add the agent in agent setup");
            }

            var parameterValue = parameters[parameterNumber];
            // Nullable types are converted through their underlying type, e.g. int? is parsed as
            // int.
            Type t = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);

            try
            {
                // Null returns null only for Nullable<T>. For a non-nullable value type, null
                // reaches Convert.ChangeType, throws, and surfaces as the wrapped
                // ArgumentException below.
                if (typeof(T).IsNullable() && parameterValue == null)
                {
                    return default(T);
                }

                // Checkbox-style "1" and "0" are mapped to true and false before the general
                // conversion, since Convert.ChangeType rejects them for bool; any other text, such
                // as "True", goes on to it.
                if(t == typeof(bool))
                {
                    if(parameterValue == "1")
                    {
                        return (T)Convert.ChangeType(true, t);
                    }
                    else if (parameterValue == "0")
                    {
                        return (T)Convert.ChangeType(false, t);
                    }
                }

                return (T)Convert.ChangeType(parameterValue, t, CultureInfo.InvariantCulture);
            }
            catch(Exception exception)
            {
                // Any conversion failure, including format and overflow, is rethrown with the
                // value, parameter number and target type name, keeping the original as the inner
                // exception.
                throw new ArgumentException($"Failed to parse value '{parameterValue}' for parameter number {parameterNumber} as a {t.Name}", exception);
            }
        }

        private static bool IsNullable(this Type type)
        {
            return Nullable.GetUnderlyingType(type) != null;
        } 
    }
}
