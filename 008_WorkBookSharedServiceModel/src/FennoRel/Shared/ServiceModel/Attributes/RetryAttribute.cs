/*
 * Marker attribute for classes; it carries no properties or behavior.
 */
using System;

namespace WorkBook.Shared.ServiceModel.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class RetryAttribute : Attribute
    {
    }
}
