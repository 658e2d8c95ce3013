/*
 * Wraps an action as a function that returns its own argument, so Select can run side effects
 * while passing each element through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WorkBook.RestEngine.Helpers
{
    public static class ActionHelpers
    {
        public static Func<T, T> Apply<T>(Action<T> action)
        {
            return x =>
                {
                    action(x);
                    return x;
                };
        }

        public static IEnumerable<T> Apply<T>(this IEnumerable<T> source, Action<T> action)
        {
            var applyAction = Apply(action);
            // The action runs only while the result is enumerated, and again on every enumeration.
            return source.Select(applyAction);
        }
    }
}
