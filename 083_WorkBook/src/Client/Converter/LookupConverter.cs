/*
 * Turns a nullable integer bound value into the description of the PickList entry with that Value,
 * searching the data of a DomainDataSource passed as the converter parameter. It returns an empty
 * string when there is no integer, "PARAM ERR" when the parameter is not a DomainDataSource, and
 * null when nothing matches. ConvertBack is not implemented and throws.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows.Controls;

using WorkBook.Server.BusinessLogic;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// -ResId匹配视图下拉查询表 数据列
    /// </summary>
    public class LookupConverter : IValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        /// 获取resid对应的视图下拉表数据src
        /// </summary>
        /// <param name="parameter">DataSource对象 </param>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The "as" cast gives null for a boxed value of any other type, so a non-integer value
            // returns the empty string, the same as null.
            int? resId = value as Nullable<int>;
            if (!resId.HasValue)
                return "";

            DomainDataSource ds = parameter as DomainDataSource;

            if (ds == null)
                return "PARAM ERR";

            // OfType skips any Data entries that are not PickList. If several entries share the
            // Value, the first one wins.
            var ones = ds.Data.OfType<PickList>();
            var qu = ones.Where(p => p.Value == resId.GetValueOrDefault() && resId != null);
            PickList pl = qu.FirstOrDefault();

            if (pl == null)
                return null;

            return pl.Description;

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
