/*
 * Loads dimension definitions through one shared DimensionsDomainContext, caches them per
 * dimension setting for one company, and builds data grid autocomplete columns from that cache.
 * GetDimensions must have completed for a setting before GenerateColumns can use it, because
 * GenerateColumns reads only the cache and otherwise returns a bare column. Results reach callers
 * through a DimensionsHelperItemClass that is passed as the sender to the caller's handler. Two
 * value converters give mandatory cells a background and turn a stored RefId into its RefName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Server.Services.Dimensions;

namespace WorkBook.Client.Helper
{
    public static class DimensionsHelper
    {
        /// <summary>
        /// Shared by every call; each uncached request clears its Dimensions entity set before
        /// loading.
        /// </summary>
        private static DimensionsDomainContext domainContext = new DimensionsDomainContext();
        /// <summary>
        /// Cache keyed only by the dimension setting string. The cache holds lists for one company
        /// only and is cleared when another company is requested.
        /// </summary>
        private static Dictionary<String, List<Dimension>> dimensionDic = new Dictionary<String, List<Dimension>> { };
        /// <summary>
        /// Company whose lists the cache currently holds; null until the first call.
        /// </summary>
        private static int? dimensionCompId = null;

        /// <summary>
        /// On a cache hit the handler runs synchronously before this method returns; otherwise it
        /// runs when the load completes, and not at all if the load fails.
        /// </summary>
        public static void GetDimensions(EventHandler completedevent, String dim, int? compId = null, Boolean forceUpdate = false)
        {
            var dh = new DimensionsHelperItemClass();
            // Makes completedevent the handler that receives the result holder as sender.
            dh.hejsa(completedevent);

            if (compId == null)
                compId = MainPage.Instance.CurrentCompany.CompID;
            // For example, if the cache holds lists for company 1 and company 2 is requested, the
            // whole cache is emptied and the lists for company 2 are loaded.
            if (dimensionCompId != compId)
            {
                dimensionDic.Clear();
                dimensionCompId = compId;
            }

            // forceUpdate skips the cache and reloads even when the setting is cached.
            if (dimensionDic.ContainsKey(dim) && !forceUpdate)
            {
                dh.Dimensions = dimensionDic[dim];
                dh.GetDoneIsDone();
            }
            else
            {
                domainContext.Dimensions.Clear();
                LoadOperation<WorkBook.Server.Services.Dimensions.Dimension> lo = domainContext.Load(domainContext.GetDimensionsQuery(dim, compId.Value));

                lo.Completed += (s, e) =>
                {
                    // On error the cache is left unchanged and the caller's handler is never
                    // invoked.
                    if (lo.HasError)
                        return;

                    // Another load for the same setting may have filled the key first; its list is
                    // kept unless forceUpdate replaces it.
                    if (!dimensionDic.ContainsKey(dim))
                        dimensionDic.Add(dim, (s as LoadOperation<Dimension>).Entities.ToList());
                    else if (forceUpdate)
                    {
                        dimensionDic.Remove(dim);
                        dimensionDic.Add(dim, (s as LoadOperation<Dimension>).Entities.ToList());
                    }
                    // Callers receive the cached list instance itself, shared with later cache
                    // hits.
                    dh.Dimensions = dimensionDic[dim];
                    dh.GetDoneIsDone();
                };
            }
        }
        
        /// <summary>
        /// Produces one column per dimension, in input order.
        /// </summary>
        public static List<WBAutoCompleteColumn> GenerateColumns(List<Dimension> dims, String dimensionSetting, Boolean allowCustomization = false, Boolean isReadOnly = false)
        {
            List<WBAutoCompleteColumn> columns = new List<WBAutoCompleteColumn>();
            foreach (Dimension dim in dims)
                columns.Add(GenerateColumns(dim, dimensionSetting, allowCustomization, isReadOnly));
            return columns;
        }

        /// <summary>
        /// Looks the dimension up by DimNum in the cached setting and returns an unconfigured
        /// column if the setting is not cached or has no match. SingleOrDefault throws if two
        /// cached entries share a DimNum.
        /// </summary>
        public static WBAutoCompleteColumn GenerateColumns(Dimension dim, String dimensionSetting, Boolean allowCustomization = false, Boolean isReadOnly = false) 
        {
            WBAutoCompleteColumn Column = new WBAutoCompleteColumn { };
            if (!dimensionDic.ContainsKey(dimensionSetting))
                return Column;

            Dimension resultDim = dimensionDic[dimensionSetting].Where(x => x.DimNum == dim.DimNum).SingleOrDefault();
            
            if (resultDim == null)
                return Column;

            Column.IsReadOnly = isReadOnly;
            Column.MinWidth = 50;
            Column.Tag = dim;
            Column.Clearable = true;

            Column.Header = resultDim.LabelText;

            // ControlSource is used as the binding path, so the column shows that property of each
            // row.
            Binding VBinding = new Binding(resultDim.ControlSource);
            Column.Binding = VBinding;

            // The binding has no path and binds to the row itself; the converter ignores that
            // value and uses IsMandatory from the parameter.
            Binding setBackground = new Binding();
            setBackground.ConverterParameter = resultDim.IsMandatory;
            setBackground.Converter = new DimensionBackground();

            Column.Background = setBackground;

            Binding seletedValueSource = new Binding(resultDim.ControlSource);
            seletedValueSource.Mode = BindingMode.TwoWay;

            // Items are matched to the bound value through their RefId property.
            Column.SelectedValuePath = "RefId";

            PagedCollectionView view = new PagedCollectionView(resultDim.DimensionValues);
            Column.ItemsSource = view;

            DataGridColumnProperties.SetAllowCustomization(Column, allowCustomization);

            return Column;
        }
    }
    /// <summary>
    /// Carries one GetDimensions result to the caller's handler.
    /// </summary>
    public class DimensionsHelperItemClass
    {
        public List<Dimension> Dimensions { get; set; }

        public event EventHandler Completed;
        /// <summary>
        /// The handler gets this holder as sender and null event args.
        /// </summary>
        internal void GetDoneIsDone()
        {
            if (Completed != null)
                Completed(this, null);
        }
        internal void hejsa(EventHandler e)
        {
            // Replaces any handlers already attached, so only the latest one runs.
            Completed = e;
        }
    }
    public class DimensionBackground :IValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        /// A null parameter yields no brush. Any other parameter must be a bool, otherwise the cast
        /// throws; true gives a fixed opaque brush and false gives null.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if(parameter == null)
                return null;

            bool par = (bool) parameter;

            if(par == true)
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255,255,250,205));
            else
                return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
    public class DimensionConverter : IValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        /// The parameter must be a List of DimensionGetValueListResult and the value an int RefId.
        /// Null or unmatched values show an empty string, and duplicate RefIds in the list make
        /// SingleOrDefault throw.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            List<DimensionGetValueListResult> dims = (List<DimensionGetValueListResult>)parameter;

            if(value == null)
                return string.Empty;

            var q = dims.Where(x => x.RefId == (int)value).SingleOrDefault();

            if (q != null)
                return q.RefName;
            else
                return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Passes the edited value back unchanged, without mapping a name to a RefId.
            return value;
        }
        #endregion
    }
}
