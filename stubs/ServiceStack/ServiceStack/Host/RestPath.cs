// Stand-in for ServiceStack's ServiceStack.Host.RestPath (no registry serves ServiceStack).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace ServiceStack.Host
{
    /// <summary>
    /// One route of a request DTO: a path such as "/jobs/{Id}/tasks" (a last variable written
    /// {Name*} takes the rest of the path) and the verbs it answers (none listed: every verb).
    /// </summary>
    public class RestPath
    {
        private readonly string[] segments;
        private readonly string[] variableNames;
        private readonly bool[] isVariable;
        private readonly bool hasWildcard;

        public RestPath(Type requestType, string path, string verbs = null)
        {
            RequestType = requestType ?? throw new ArgumentNullException(nameof(requestType));
            if (string.IsNullOrWhiteSpace(path))
                throw new ArgumentException("A route needs a path.", nameof(path));

            Path = "/" + path.Trim().Trim('/');
            AllowsAllVerbs = string.IsNullOrWhiteSpace(verbs) || verbs.Trim() == "*";
            Verbs = AllowsAllVerbs
                ? new string[0]
                : verbs.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(v => v.Trim().ToUpperInvariant()).ToArray();

            segments = SplitPath(Path);
            variableNames = new string[segments.Length];
            isVariable = new bool[segments.Length];
            for (var i = 0; i < segments.Length; i++)
            {
                var segment = segments[i];
                if (segment.StartsWith("{") && segment.EndsWith("}"))
                {
                    var name = segment.Substring(1, segment.Length - 2);
                    if (name.EndsWith("*"))
                    {
                        if (i != segments.Length - 1)
                            throw new ArgumentException($"Only the last variable of route '{path}' may take the rest of the path.");
                        hasWildcard = true;
                        name = name.Substring(0, name.Length - 1);
                    }
                    isVariable[i] = true;
                    variableNames[i] = name;
                }
            }
        }

        public Type RequestType { get; }

        public string Path { get; }

        public string[] Verbs { get; }

        public bool AllowsAllVerbs { get; }

        public string Summary { get; set; }

        public string Notes { get; set; }

        public int Priority { get; set; }

        /// <summary>The names of the path's variables, in order.</summary>
        public IEnumerable<string> Variables => variableNames.Where(n => n != null);

        public bool IsWildCardPath => hasWildcard;

        public bool AllowsVerb(string verb) =>
            AllowsAllVerbs || Verbs.Contains(verb, StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// How well the route matches the path, higher is better; -1 when it does not match. Literal
        /// segments count more than variables, a listed verb more than every verb.
        /// </summary>
        public int MatchScore(string verb, string[] pathSegments)
        {
            if (!AllowsVerb(verb))
                return -1;

            if (hasWildcard)
            {
                if (pathSegments.Length < segments.Length - 1)
                    return -1;
            }
            else if (pathSegments.Length != segments.Length)
            {
                return -1;
            }

            var score = 0;
            for (var i = 0; i < segments.Length; i++)
            {
                if (isVariable[i])
                {
                    if (hasWildcard && i == segments.Length - 1)
                        continue;
                    score += 1;
                    continue;
                }

                if (!string.Equals(segments[i], pathSegments[i], StringComparison.OrdinalIgnoreCase))
                    return -1;
                score += 100;
            }

            if (!AllowsAllVerbs)
                score += 10;
            if (hasWildcard)
                score -= 5;
            return score * 10 + Priority;
        }

        /// <summary>The values of the path's variables, URL-decoded, by variable name.</summary>
        public Dictionary<string, string> GetPathVariables(string[] pathSegments)
        {
            var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (var i = 0; i < segments.Length; i++)
            {
                if (!isVariable[i])
                    continue;

                if (hasWildcard && i == segments.Length - 1)
                {
                    var rest = pathSegments.Skip(i).Select(WebUtility.UrlDecode);
                    values[variableNames[i]] = string.Join("/", rest);
                }
                else
                {
                    values[variableNames[i]] = WebUtility.UrlDecode(pathSegments[i]);
                }
            }
            return values;
        }

        public static string[] SplitPath(string path) =>
            (path ?? string.Empty).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

        public override string ToString() => (AllowsAllVerbs ? "ANY" : string.Join(",", Verbs)) + " " + Path;
    }
}
