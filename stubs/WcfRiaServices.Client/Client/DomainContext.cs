// Stand-in for WCF RIA Services' System.ServiceModel.DomainServices.Client.DomainContext (client side).
using System.Collections.Generic;
using System.ComponentModel;

namespace System.ServiceModel.DomainServices.Client
{
    /// <summary>
    /// The client's view of one domain service: it loads entities through its <see cref="DomainClient"/>
    /// and submits their changes, and tells through <see cref="INotifyPropertyChanged"/> whether a load
    /// or a submit is running, and when its entities come to have changes or have none left.
    /// </summary>
    public abstract partial class DomainContext : INotifyPropertyChanged
    {
        private int activeLoadCount;
        private bool isSubmitting;

        protected DomainContext(DomainClient domainClient)
        {
            if (domainClient == null) throw new ArgumentNullException(nameof(domainClient));
            DomainClient = domainClient;
            // The answers and change sets carry this context's entities (included ones too): their types, read when first called.
            DomainClient.EntityTypes = ContainerEntityTypes();
        }

        private IEnumerable<Type> ContainerEntityTypes()
        {
            foreach (var set in EntityContainer.EntitySets)
                yield return set.EntityType;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public DomainClient DomainClient { get; private set; }

        /// <summary>True while at least one load runs.</summary>
        public bool IsLoading
        {
            get { return activeLoadCount > 0; }
        }

        /// <summary>True while a submit runs.</summary>
        public bool IsSubmitting
        {
            get { return isSubmitting; }
            protected set
            {
                if (isSubmitting != value)
                {
                    isSubmitting = value;
                    RaisePropertyChanged("IsSubmitting");
                }
            }
        }

        /// <summary>Counts a load in (started) or out (finished) and reports IsLoading when it flips.</summary>
        protected void TrackLoad(bool started)
        {
            var wasLoading = IsLoading;
            activeLoadCount = Math.Max(0, activeLoadCount + (started ? 1 : -1));
            if (wasLoading != IsLoading)
            {
                RaisePropertyChanged("IsLoading");
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
