using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace WorkBook.RestEngine.Shared.Cache
{
    /// <summary>
    /// Builds cache keys. An attribute pattern is used when one is present; otherwise the key is
    /// "Type.Method&lt;generics&gt;[paramTypes]([arg],[arg])".
    /// </summary>
    internal class CacheKeyProvider
    {
        public string GetKey<T>(Expression<Action<T>> expression)
        {
            // Only a direct call such as x => x.M(a) is accepted. Any other body throws.
            MethodCallExpression call = expression.Body as MethodCallExpression;
            if (call != null)
            {
                object[] arguments = GetArguments(call).ToArray();
                return GetKey(call.Method, arguments);
            }

            throw new ArgumentException("Only method call expressions are supported", nameof(expression));
        }

        public IEnumerable<object> GetArguments(MethodCallExpression methodCallExpression)
        {
            // Each argument expression is compiled and run to get its current value, so captured
            // variables are read at the moment of removal.
            return methodCallExpression.Arguments
                .Select(arg => new
                {
                    argAsExpression = arg,
                    argAsObj = Expression.Convert(arg, typeof(object))
                })
                .Select(a => Expression.Lambda<Func<object>>(a.argAsObj).Compile().Invoke());
        }

        public string GetKey(MethodInfo methodInfo, object[] arguments)
        {
            // GenericCacheKeyAttribute is checked before CacheKeyAttribute. The method-name form
            // is used only when neither attribute is present.
            return GetKeyFromAttribute(methodInfo, arguments) 
                ?? GetKeyFromMethodNameAndArguments(methodInfo, arguments);
        }

        private static string GetKeyFromAttribute(MethodInfo methodInfo, object[] arguments)
        {
            return GetKeyFromGenericCacheKeyAttribute(methodInfo, arguments)
                ?? GetKeyFromCacheKeyAttribute(methodInfo, arguments);
        }

        private static string GetKeyFromGenericCacheKeyAttribute(MethodInfo methodInfo, object[] arguments)
        {
            var genericCacheKeyAttribute = methodInfo.GetCustomAttribute<GenericCacheKeyAttribute>();
            if (genericCacheKeyAttribute != null)
            {
                // Example: M<int>(5) with pattern "{0}:{1}" gives "System.Int32:5". Every entry is
                // kept, so generic types come first and arguments follow in order.
                var arrayWithGenericAndNormalTypesAsStrings = methodInfo.GetGenericArguments()
                    .Select(p => p.FullName)
                    .Concat(arguments)
                    .ToArray();

                if (genericCacheKeyAttribute.ValidateNumberOfArguments)
                    ValidateNumberOfArgs(genericCacheKeyAttribute.KeyPattern, arrayWithGenericAndNormalTypesAsStrings);

                return string.Format(genericCacheKeyAttribute.KeyPattern, arrayWithGenericAndNormalTypesAsStrings);
            }

            return null;
        }

        private static string GetKeyFromCacheKeyAttribute(MethodInfo methodInfo, object[] arguments)
        {
            var cacheKeyAttribute = methodInfo.GetCustomAttribute<CacheKeyAttribute>();
            if (cacheKeyAttribute != null)
            {
                if (cacheKeyAttribute.ValidateNumberOfArguments)
                    ValidateNumberOfArgs(cacheKeyAttribute.KeyPattern, arguments);

                // Without validation, a pattern that references more arguments than exist throws
                // FormatException here.
                return string.Format(cacheKeyAttribute.KeyPattern, arguments);
            }

            return null;
        }

        private static void ValidateNumberOfArgs(string expression, object[] arguments)
        {
            int numberOfArgs = GetNumberOfArgs(expression);
            if (numberOfArgs != arguments.Length)
            {
                throw new InvalidOperationException(
                    $"CacheKeyAttribute key pattern contains {numberOfArgs} arguments instead of {arguments.Length} arguments");
            }
        }

        /// <summary>
        /// Counts the number of arguments in a string.The string is required to be in the form of {number}. Decimal
        /// arguments can also be represented as {number:D2} e.g. 000, 009. However, they required to be
        /// unique. Ignores parts of the string in which the first {number} has {{ showing that this is not an 
        /// argument e.g. "this {0} is a value, {{1}}".
        /// </summary>
        /// <param name="expression"> Input string containg e.g. "{0} and {1}". </param>
        /// <returns> Number of arguments in string. </returns>
        private static int GetNumberOfArgs(string expression)
        {
            // Find all instances in string with {0,{1,...etc. but not {{ unless pattern {{{ hence require odd amount of {  
            MatchCollection parts = Regex.Matches(expression, @"(?<!\{)(?>\{\{)*\{\d(.*?)", RegexOptions.Compiled);


            var unqiePartsCount =
                parts.OfType<Match>()
                     .Select(m => m.Value)
                     .Distinct()
                     .Count();
            if (unqiePartsCount == 0)
                return 0;

            // Get the parts of the string that are arguments, remove the {, and convert to int, get max. This will
            // show the index of the last argument
            int lastArgumentIndex =
                parts.OfType<Match>()
                     .Select(m => m.Value)
                     .Distinct()
                     .Select(m => int.Parse(m.Replace("{", string.Empty)))
                     .Max();

            // Plus one because index starts from zero
            return lastArgumentIndex + 1;
        }

        /// <summary>
        /// Arguments are shown through their ToString output, so two different objects with the
        /// same text share a key.
        /// </summary>
        private static string GetKeyFromMethodNameAndArguments(MethodInfo methodInfo, object[] arguments)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(GetMethodName(methodInfo));
            sb.Append('(');

            string args = string.Join(",", arguments.Select(ToString));
            // With no arguments the key ends in "()".
            if (args.Any())
                sb.Append(args);

            sb.Append(')');

            return sb.ToString();
        }

        /// <summary>
        /// Parameter types are included so that overloads get distinct keys. This prefix is also
        /// the base of the removal pattern.
        /// </summary>
        private static string GetMethodName(MethodInfo methodInfo)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(methodInfo.DeclaringType);
            sb.Append(".");
            sb.Append(methodInfo.Name);

            if (methodInfo.IsGenericMethod)
            {
                string genericArgs = string.Join(",", methodInfo.GetGenericArguments().Select(t => t.FullName));
                if (!string.IsNullOrEmpty(genericArgs))
                {
                    sb.Append("<");
                    sb.Append(genericArgs);
                    sb.Append(">");
                }
            }

            string parameterTypes = string.Join(",", methodInfo.GetParameters().Select(p => p.ParameterType.FullName));
            if (!string.IsNullOrEmpty(parameterTypes))
            {
                sb.Append("[");
                sb.Append(parameterTypes);
                sb.Append("]");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Without CacheKeyAttribute, the pattern is the method-name prefix plus "*", which matches
        /// every argument combination.
        /// </summary>
        public string GetKeyPattern(MethodInfo methodInfo)
        {
            CacheKeyAttribute cacheKeyAttribute = methodInfo.GetCustomAttribute<CacheKeyAttribute>();
            if (cacheKeyAttribute != null)
            {
                // string.Format with no arguments still parses the pattern, so stray braces throw
                // FormatException.
                return string.Format(cacheKeyAttribute.RemoveAllPattern);
            }
            else
            {
                return GetMethodName(methodInfo) + "*";
            }
        }

        private static string ToString(object argument)
        {
            return "[" + argument + "]";
        }
    }
}
