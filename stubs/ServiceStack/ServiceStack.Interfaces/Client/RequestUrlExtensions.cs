// Stand-in for ServiceStack's route-based request URLs of its service clients (ServiceStack.Client's
// UrlExtensions; no registry serves ServiceStack). Builds a request DTO's URL from its [Route]
// attributes: path variables from the DTO's properties, the other set properties as the query string.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using ServiceStack.Text;

namespace ServiceStack
{
    public static class RequestUrlExtensions
    {
        /// <summary>
        /// The relative URL of <paramref name="requestDto"/> for <paramref name="httpMethod"/>: the route (for that verb)
        /// whose variables all have values, preferring the one that binds the most of them. With
        /// <paramref name="withQueryString"/>, the DTO's other non-null properties follow as the query string. Without a
        /// [Route] for the verb, the pre-defined route "/{format}/reply/{TypeName}".
        /// </summary>
        public static string ToRequestUrl(this object requestDto, string httpMethod, string format = "json", bool withQueryString = true)
        {
            if (requestDto == null)
                throw new ArgumentNullException(nameof(requestDto));
            var type = requestDto.GetType();
            var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .ToList();
            var values = properties.ToDictionary(p => p.Name, p => p.GetValue(requestDto, null), StringComparer.OrdinalIgnoreCase);

            var routes = type.GetCustomAttributes(typeof(RouteAttribute), true).Cast<RouteAttribute>()
                .Where(r => r.GetVerbs().Length == 0 || r.GetVerbs().Contains(httpMethod.ToUpperInvariant()))
                .ToList();

            string bestPath = null;
            HashSet<string> bestBound = null;
            foreach (var route in routes)
            {
                var variables = GetVariables(route.Path);
                if (variables.Any(v => !values.TryGetValue(v.Name, out var value) || value == null))
                    continue;
                if (bestPath == null || variables.Count > bestBound.Count)
                {
                    bestBound = new HashSet<string>(variables.Select(v => v.Name), StringComparer.OrdinalIgnoreCase);
                    bestPath = BindPath(route.Path, variables, values);
                }
            }

            if (bestPath == null)
            {
                if (routes.Count > 0 && routes.All(r => GetVariables(r.Path).Count > 0))
                    throw new InvalidOperationException($"None of the routes of {type.Name} can be filled from its values for {httpMethod}.");
                bestPath = "/" + format + "/reply/" + type.Name;
                bestBound = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            }

            if (!withQueryString)
                return bestPath;

            var query = new StringBuilder();
            foreach (var property in properties)
            {
                if (bestBound.Contains(property.Name))
                    continue;
                var value = values[property.Name];
                if (value == null)
                    continue;
                query.Append(query.Length == 0 ? "?" : "&")
                    .Append(Uri.EscapeDataString(property.Name))
                    .Append('=')
                    .Append(Uri.EscapeDataString(ToQueryValue(value)));
            }
            return bestPath + query;
        }

        private static string ToQueryValue(object value)
        {
            switch (value)
            {
                case string s:
                    return s;
                case DateTime dateTime:
                    return dateTime.ToString("o", System.Globalization.CultureInfo.InvariantCulture);
                case IFormattable formattable when !(value is Enum):
                    return formattable.ToString(null, System.Globalization.CultureInfo.InvariantCulture);
                case Enum _:
                    return value.ToString();
                default:
                    return value.ToJsv();
            }
        }

        private sealed class PathVariable
        {
            public string Token;
            public string Name;
            public bool Wildcard;
        }

        private static List<PathVariable> GetVariables(string path)
        {
            var variables = new List<PathVariable>();
            var start = path.IndexOf('{');
            while (start >= 0)
            {
                var end = path.IndexOf('}', start);
                if (end < 0)
                    break;
                var token = path.Substring(start, end - start + 1);
                var name = token.Substring(1, token.Length - 2);
                var wildcard = name.EndsWith("*", StringComparison.Ordinal);
                variables.Add(new PathVariable { Token = token, Name = wildcard ? name.TrimEnd('*') : name, Wildcard = wildcard });
                start = path.IndexOf('{', end);
            }
            return variables;
        }

        private static string BindPath(string path, List<PathVariable> variables, Dictionary<string, object> values)
        {
            foreach (var variable in variables)
            {
                var text = ToQueryValue(values[variable.Name]);
                // A wildcard variable keeps its slashes as path separators; each segment is escaped.
                var escaped = variable.Wildcard
                    ? string.Join("/", text.Split('/').Select(Uri.EscapeDataString))
                    : Uri.EscapeDataString(text);
                path = path.Replace(variable.Token, escaped);
            }
            return path;
        }
    }
}
