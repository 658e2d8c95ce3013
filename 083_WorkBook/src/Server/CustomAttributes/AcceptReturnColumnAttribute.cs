/*
 * Property-only attribute that carries one boolean flag, set through its constructor and still
 * reassignable afterwards through the AcceptReturn setter.
 */
using System;

namespace WorkBook.Server.CustomAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class AcceptReturnColumnAttribute : Attribute
    {
        public bool AcceptReturn { get; set; }
        public AcceptReturnColumnAttribute(bool acceptReturn)
        {
            this.AcceptReturn = acceptReturn;
        }
    }
}
