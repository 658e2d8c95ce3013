using System.Collections.ObjectModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// The client's domain data source: a DomainDataSource whose loaded data is also offered as a paged
    /// collection view (PCV), and which can keep the current item across reloads (RefreshCurrent).
    /// </summary>
    public class WBDomainDataSource : DomainDataSource
    {
        private PagedCollectionView pcv;
        private object currentIdentity;

        public static readonly DependencyProperty CurrentItemProperty =
            DependencyProperty.Register("CurrentItem", typeof(object), typeof(WBDomainDataSource), new PropertyMetadata(null, OnCurrentItemChanged));

        public WBDomainDataSource()
        {
            this.DataView.CurrentChanged += (s, e) => this.CurrentItem = this.DataView.CurrentItem;
            this.DataSourceParameters = new ObservableCollection<WBDomainDataSourceParameter>();
            this.DataSourceParameters.CollectionChanged += (s, e) =>
            {
                if (e.NewItems != null)
                {
                    foreach (WBDomainDataSourceParameter parameter in e.NewItems)
                    {
                        BindingOperations.SetBinding(parameter, Parameter.ValueProperty,
                            new Binding("DataContext." + parameter.PropertyName) { Source = this });
                        this.QueryParameters.Add(parameter);
                    }
                }
            };
            this.LoadingData += (s, e) =>
            {
                var current = this.DataView.CurrentItem as Entity;
                this.currentIdentity = this.RefreshCurrent && current != null ? current.GetIdentity() : null;
            };
        }

        /// <summary>The current item of the loaded data; setting it makes that item current.</summary>
        public object CurrentItem
        {
            get { return GetValue(CurrentItemProperty); }
            set { SetValue(CurrentItemProperty, value); }
        }

        /// <summary>
        /// Query parameters whose values follow a property (PropertyName) of the data source's data context.
        /// </summary>
        public ObservableCollection<WBDomainDataSourceParameter> DataSourceParameters { get; }

        /// <summary>When true, a reload makes the entity that was current before it current again.</summary>
        public bool RefreshCurrent { get; set; }

        /// <summary>The loaded data as a paged collection view.</summary>
        public PagedCollectionView PCV
        {
            get
            {
                if (this.pcv == null)
                {
                    this.pcv = new PagedCollectionView(this.DataView.SourceCollection);
                }
                return this.pcv;
            }
        }

        private static void OnCurrentItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = (WBDomainDataSource)d;
            if (e.NewValue != null && !Equals(source.DataView.CurrentItem, e.NewValue))
            {
                source.DataView.MoveCurrentTo(e.NewValue);
            }
        }

        protected override void OnLoadedData(LoadedDataEventArgs e)
        {
            if (this.pcv != null)
            {
                this.pcv.Refresh();
            }
            if (this.currentIdentity != null && !e.HasError)
            {
                foreach (var item in this.DataView)
                {
                    var entity = item as Entity;
                    if (entity != null && Equals(entity.GetIdentity(), this.currentIdentity))
                    {
                        this.DataView.MoveCurrentTo(entity);
                        if (this.pcv != null)
                        {
                            this.pcv.MoveCurrentTo(entity);
                        }
                        break;
                    }
                }
            }
            this.currentIdentity = null;
            base.OnLoadedData(e);
        }
    }
}
