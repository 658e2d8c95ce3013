// Stand-in for DevExpress.Data.Browsing.DataContextBase and DevExpress.XtraReports.Native.Data.XRDataContextBase
// (no registry serves DevExpress).
using System.ComponentModel;

namespace DevExpress.Data.Browsing
{
    /// <summary>Browses the properties of data sources.</summary>
    public class DataContextBase
    {
        /// <summary>
        /// Whether a type has members to browse into: anything but the simple value types, strings,
        /// enums and byte arrays (and nullables of those).
        /// </summary>
        public static bool IsComplexType(Type type)
        {
            if (type == null) throw new ArgumentNullException(nameof(type));
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            if (underlying.IsPrimitive || underlying.IsEnum)
            {
                return false;
            }
            return underlying != typeof(string)
                && underlying != typeof(decimal)
                && underlying != typeof(DateTime)
                && underlying != typeof(DateTimeOffset)
                && underlying != typeof(TimeSpan)
                && underlying != typeof(Guid)
                && underlying != typeof(byte[])
                && underlying != typeof(object);
        }
    }
}

namespace DevExpress.XtraReports.Native.Data
{
    /// <summary>The data context of a report.</summary>
    public class XRDataContextBase : DevExpress.Data.Browsing.DataContextBase
    {
    }
}
