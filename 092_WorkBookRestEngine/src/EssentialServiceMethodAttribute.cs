using System;

namespace WorkBook.RestEngine
{
    /// <summary>
    /// Marks a service method as essential (074's purchase order duplicate). Written from that caller, which only
    /// sets the mark; nothing in the tree reads it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class EssentialServiceMethodAttribute : Attribute
    {
    }
}
