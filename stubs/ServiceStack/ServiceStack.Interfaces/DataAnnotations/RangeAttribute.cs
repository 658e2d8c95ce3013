// Stand-in for ServiceStack's ServiceStack.DataAnnotations.RangeAttribute (no registry serves ServiceStack).
using System;

namespace ServiceStack.DataAnnotations
{
    /// <summary>The inclusive range of values a column may hold.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class RangeAttribute : Attribute
    {
        public RangeAttribute(int minimum, int maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
            OperandType = typeof(int);
        }

        public RangeAttribute(double minimum, double maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
            OperandType = typeof(double);
        }

        public object Minimum { get; }
        public object Maximum { get; }
        public Type OperandType { get; }
    }
}
