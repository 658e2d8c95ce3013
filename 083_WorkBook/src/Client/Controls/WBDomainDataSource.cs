using System.ServiceModel.DomainServices.Client;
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

        public WBDomainDataSource()
        {
            this.LoadingData += (s, e) =>
            {
                var current = this.DataView.CurrentItem as Entity;
                this.currentIdentity = this.RefreshCurrent && current != null ? current.GetIdentity() : null;
            };
        }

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
