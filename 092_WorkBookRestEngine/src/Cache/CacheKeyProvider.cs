/*
 * Builds cache keys and removal patterns for interface method calls. A key comes from
 * GenericCacheKeyAttribute if present, otherwise from CacheKeyAttribute, otherwise from a
 * signature string: declaring type, name, generic arguments and parameter types, followed by the
 * bracketed argument values. Removal patterns come from CacheKeyAttribute.RemoveAllPattern, or
 * from the same signature string turned into a wildcard that matches the default keys of every
 * call to that method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using ServiceStack;

namespace WorkBook.RestEngine.Cache
{
    internal class CacheKeyProvider
    {
        public string GetKey<T>(Expression<Action<T>> expression)
        {
            if (expression.Body is MethodCallExpression methodCallExpression)
            {
                object[] arguments = GetArguments(methodCallExpression).ToArray();

                return GetKey(methodCallExpression.Method, arguments);
            }

            throw new ArgumentException("Only method call expressions are supported", nameof(expression));
        }

        /// <summary>
        /// Each argument expression is boxed to object, compiled into a parameterless lambda and
        /// invoked, so constants and captured variables are read at that moment; the sequence stays
        /// lazy until enumerated.
        /// </summary>
        public IEnumerable<object> GetArguments(MethodCallExpression methodCallExpression)
        {
            return methodCallExpression.Arguments.Select(arg => new { arg, argAsObj = Expression.Convert(arg, typeof(object)) })
                                        .Select(a => Expression.Lambda<Func<object>>(a.argAsObj).Compile().Invoke());
        }

        public string GetKey(MethodInfo methodInfo, object[] arguments)
        {
            return GetKeyFromAttribute(methodInfo, arguments) ?? GetKeyFromMethodNameAndArguments(methodInfo, arguments);
        }

        static string GetKeyFromAttribute(MethodInfo methodInfo, object[] arguments)
        {
            return GetKeyFromGenericCacheKeyAttribute(methodInfo, arguments) ?? GetKeyFromCacheKeyAttribute(methodInfo, arguments);
        }

        static string GetKeyFromGenericCacheKeyAttribute(MethodInfo methodInfo, object[] arguments)
        {
            var attr = methodInfo.FirstAttribute<GenericCacheKeyAttribute>();
            if (attr != null)
            {
                // Example: for Get<Ns.Customer>(5) with pattern "{0}:{1}", args is "Ns.Customer"
                // then 5, giving "Ns.Customer:5".
                var args = methodInfo.GetGenericArguments().Select(p => p.FullName)
                    .Concat(arguments)
                    .ToArray();

                // The check compares the highest placeholder index plus one with the argument
                // count, so "{0}{0}" with one argument passes.
                if (attr.ValidateNumberOfArguments)
                    ValidateNumberOfArgs(attr.KeyPattern, args);

                return string.Format(attr.KeyPattern, args);
            }

            return null;
        }

        static string GetKeyFromCacheKeyAttribute(MethodInfo methodInfo, object[] arguments)
        {
            var attr = methodInfo.FirstAttribute<CacheKeyAttribute>();
            if (attr != null)
            {
                if (attr.ValidateNumberOfArguments)
                    ValidateNumberOfArgs(attr.KeyPattern, arguments);

                return string.Format(attr.KeyPattern, arguments);
            }

            return null;
        }

        static void ValidateNumberOfArgs(string expression, object[] arguments)
        {
            var expectedArgsCount = GetNumberOfArgs(expression);
            if (expectedArgsCount != arguments.Length)
            {
                throw new InvalidOperationException($"CacheKeyAttribute key pattern contains {expectedArgsCount} arguments instead of {arguments.Length} arguments");
            }
        }

        static int GetNumberOfArgs(string expression)
        {
            // Matches an unescaped opening brace plus the single digit after it and skips doubled
            // escape braces; for "user:{0}:{1}" the distinct matches are {0 and {1, so the result
            // is 1 + 1 = 2, and a pattern with no placeholders gives 0.
            var matches = Regex.Matches(expression, @"(?<!\{)(?>\{\{)*\{\d(.*?)", RegexOptions.Compiled);
            var word = matches.OfType<Match>().Select(m => m.Value).Distinct();
            return word.Count() != 0 ?
                word.Select(m => int.Parse(m.Replace("{", string.Empty)))
                    .Max() + 1
                : 0;
        }

        static string GetKeyFromMethodNameAndArguments(MethodInfo methodInfo, object[] arguments)
        {
            var stringBuilder = new StringBuilder();

            stringBuilder.Append(GetMethodName(methodInfo));
            stringBuilder.Append('(');

            // Each argument is rendered as [value], and null gives [], so arguments 5 and "a"
            // produce ([5],[a]).
            var args = string.Join(",", arguments.Select(ToString));
            if (args.Any()) stringBuilder.Append(args);

            stringBuilder.Append(')');

            return stringBuilder.ToString();
        }

        /// <summary>
        /// For a generic Find&lt;Item&gt;(int) this yields e.g.
        /// Ns.IRepo.Find&lt;Ns.Item&gt;[System.Int32]; the angle-bracket and square-bracket parts
        /// are left out when empty.
        /// </summary>
        static string GetMethodName(MethodInfo methodInfo)
        {
            var stringBuilder = new StringBuilder();

            stringBuilder.Append(methodInfo.DeclaringType);
            stringBuilder.Append(".");
            stringBuilder.Append(methodInfo.Name);

            if (methodInfo.IsGenericMethod)
            {
                var genArgs = string.Join(",", methodInfo.GetGenericArguments().Select(t => t.FullName));
                if (!String.IsNullOrEmpty(genArgs))
                {
                    stringBuilder.Append("<");
                    stringBuilder.Append(genArgs);
                    stringBuilder.Append(">");
                }
            }

            var arges = string.Join(",", methodInfo.GetParameters().Select(p => p.ParameterType.FullName));
            if (!String.IsNullOrEmpty(arges))
            {
                stringBuilder.Append("[");
                stringBuilder.Append(arges);
                stringBuilder.Append("]");
            }
            return stringBuilder.ToString();
        }

        public string GetKeyPattern(MethodInfo methodInfo)
        {
            CacheKeyAttribute attr = methodInfo.FirstAttribute<CacheKeyAttribute>();

            // RemoveAllPattern goes through String.Format with no arguments, so it must contain no
            // placeholders.
            if (attr != null)
                return String.Format(attr.RemoveAllPattern);

            // Square brackets become single-character wildcards and * is appended, so
            // Ns.IRepo.Get[System.Int32] becomes Ns.IRepo.Get?System.Int32?*, which matches the
            // default key of every call whatever its arguments.
            return GetMethodName(methodInfo).Replace("[", "?").Replace("]", "?") + "*";
        }

        static string ToString(object argument)
        {
            return "[" + argument + "]";
        }
    }
}
