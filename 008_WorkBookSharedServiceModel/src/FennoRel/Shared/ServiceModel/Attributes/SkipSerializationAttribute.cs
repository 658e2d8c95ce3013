/*
 * Marker attribute with no data, allowed once per class and not inherited by subclasses.
 */
using System;

namespace WorkBook.Shared.ServiceModel.Attributes
{
   [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class SkipSerializationAttribute : Attribute
    {
    }
}
