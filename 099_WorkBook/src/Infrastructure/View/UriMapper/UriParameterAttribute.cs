using System;

namespace Infrastructure.View.UriMapper
{
    /// <summary>
    /// Marks the property of a view that takes the value of the named address parameter
    /// (for example "ownerID" in "Page?ownerID=5").
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class UriParameterAttribute : Attribute
    {
        public UriParameterAttribute(string parameterName)
        {
            this.ParameterName = parameterName;
        }

        public string ParameterName { get; private set; }
    }
}
