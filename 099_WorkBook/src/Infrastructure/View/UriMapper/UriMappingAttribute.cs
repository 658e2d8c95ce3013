using System;

namespace Infrastructure.View.UriMapper
{
    /// <summary>
    /// Maps a view class to the address (for example "Setup/Miscellaneous/Mileage") under which the
    /// navigation shows it. A class may carry several mappings.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public class UriMappingAttribute : Attribute
    {
        public UriMappingAttribute(string uriMapping)
        {
            this.UriMapping = uriMapping;
        }

        public string UriMapping { get; private set; }
    }
}
