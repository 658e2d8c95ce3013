using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Authentication;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// Written from its callers (the expenditure summary's show types, the views that declare one by name, the creditor
    /// lines' filtered line types; no file holds it): the entries of one enum header (EnumId), as
    /// EnumMessageBasicSettingHelper.GetEnumDescr gives them, in Data and, for filtering, in a collection view over them
    /// (PCV). An element, so that a view can place it and handle its Loaded.
    /// </summary>
    public class WBEnumDataSource : FrameworkElement
    {
        public static readonly DependencyProperty EnumIdProperty =
            DependencyProperty.Register("EnumId", typeof(int), typeof(WBEnumDataSource), new PropertyMetadata(0, OnEnumIdChanged));

        private PagedCollectionView pcv;

        public WBEnumDataSource()
        {
            Visibility = Visibility.Collapsed;
            Data = new List<EnumDescr>();
        }

        public int EnumId
        {
            get { return (int)GetValue(EnumIdProperty); }
            set { SetValue(EnumIdProperty, value); }
        }

        public List<EnumDescr> Data { get; private set; }

        public PagedCollectionView PCV
        {
            get { return pcv ?? (pcv = new PagedCollectionView(Data)); }
        }

        private static void OnEnumIdChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = (WBEnumDataSource)d;
            source.Data = EnumMessageBasicSettingHelper.GetEnumDescr((int)e.NewValue);
            source.pcv = null;
        }
    }
}
