/*
 * Parses a predecessor text such as "12FS+3" into a Binding that names the parent task, the
 * dependency type, the lag and the given child task. An optional signed lag is split off first,
 * then the two-letter type suffix, and the rest is read as the parent number.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Task;

namespace WorkBook.Tasks.Module.Services
{
    public static class TaskPredecessor
    {
        public static Binding GetBinding(string binding, int target)
        {
            var b = new Binding() { BindingType = BindingType.InvalidOrNone, Child = target };

            // Upper-casing lets lower-case suffixes like "fs" match.
            binding = binding.ToUpper();

            var expression = @"([\d]+)?([\w]+)?(\+|\-)([\d]+)";

            var match = Regex.Match(binding, expression);

            if (binding.Contains("+") || binding.Contains("-"))
            {
                // The first '+' wins, and '-' is only searched when no '+' exists. For "12FS+3"
                // the index is 4, the lag is 3 and "12FS" remains.
                var plusDex = binding.IndexOf("+");
                if (plusDex == -1)
                    plusDex = binding.IndexOf("-");

                int lag = 0;
                // The substring keeps its sign, so "-2" gives a lag of -2, and an unparsable lag
                // leaves Lag unset.
                var lagSuccess = int.TryParse(binding.Substring(plusDex), out lag);
                if (lagSuccess == true)
                    b.Lag = lag;

                binding = binding.Substring(0, plusDex);
            }

            if (binding.EndsWith("FF"))
                b.BindingType = BindingType.FinishFinish;
            if (binding.EndsWith("SS"))
                b.BindingType = BindingType.StartStart;
            if (binding.EndsWith("SF"))
                b.BindingType = BindingType.StartFinish;
            if (binding.EndsWith("FS"))
                b.BindingType = BindingType.FinishStart;

            if (b.BindingType != BindingType.InvalidOrNone)
                b.Parent = int.Parse(binding.Substring(0, binding.Length - 2));
            else
            {
                // With no known suffix the type defaults to finish-start and the whole text is the
                // parent, so "7" gives parent 7 and non-numeric text gives 0.
                b.BindingType = BindingType.FinishStart;
                int testNumber = 0;
                int.TryParse(binding, out testNumber);
                b.Parent = testNumber;
            }

            return b;
        }
    }
}
