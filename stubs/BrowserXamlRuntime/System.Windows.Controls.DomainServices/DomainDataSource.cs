// Stand-in for WCF RIA Services' DomainDataSource control (System.Windows.Controls.DomainServices): loads the
// entities of a domain context's query method (QueryName, with QueryParameters) into a view (Data / DataView),
// sorts them by its SortDescriptors, submits and rejects the context's changes. Its QueryParameters are held by a
// read-only dependency property, so that WPF gives them the data source as inheritance context.
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Threading;

namespace System.Windows.Controls
{
    public class DomainDataSource : Control, INotifyPropertyChanged
    {
        public static readonly DependencyProperty DomainContextProperty =
            DependencyProperty.Register("DomainContext", typeof(DomainContext), typeof(DomainDataSource), new PropertyMetadata(null, OnLoadSettingChanged));

        public static readonly DependencyProperty QueryNameProperty =
            DependencyProperty.Register("QueryName", typeof(string), typeof(DomainDataSource), new PropertyMetadata(null, OnLoadSettingChanged));

        public static readonly DependencyProperty AutoLoadProperty =
            DependencyProperty.Register("AutoLoad", typeof(bool), typeof(DomainDataSource), new PropertyMetadata(false, OnLoadSettingChanged));

        public static readonly DependencyProperty LoadSizeProperty =
            DependencyProperty.Register("LoadSize", typeof(int), typeof(DomainDataSource), new PropertyMetadata(0));

        public static readonly DependencyProperty LoadIntervalProperty =
            DependencyProperty.Register("LoadInterval", typeof(TimeSpan), typeof(DomainDataSource), new PropertyMetadata(TimeSpan.FromMilliseconds(500)));

        public static readonly DependencyProperty RefreshIntervalProperty =
            DependencyProperty.Register("RefreshInterval", typeof(TimeSpan), typeof(DomainDataSource), new PropertyMetadata(TimeSpan.Zero, OnRefreshIntervalChanged));

        public static readonly DependencyProperty LoadBehaviorProperty =
            DependencyProperty.Register("LoadBehavior", typeof(LoadBehavior), typeof(DomainDataSource), new PropertyMetadata(LoadBehavior.KeepCurrent));

        private static readonly DependencyPropertyKey QueryParametersPropertyKey =
            DependencyProperty.RegisterReadOnly("QueryParameters", typeof(ParameterCollection), typeof(DomainDataSource), new PropertyMetadata(null));

        public static readonly DependencyProperty QueryParametersProperty = QueryParametersPropertyKey.DependencyProperty;

        private readonly DomainDataSourceView view;
        private readonly DispatcherTimer loadTimer;
        private readonly DispatcherTimer refreshTimer;
        private LoadOperation currentLoad;
        private SubmitOperation currentSubmit;

        public DomainDataSource()
        {
            this.view = new DomainDataSourceView(this, new ObservableCollection<object>());
            this.SetValue(QueryParametersPropertyKey, new ParameterCollection());
            ((INotifyCollectionChanged)this.QueryParameters).CollectionChanged += (s, e) =>
            {
                if (e.NewItems != null)
                {
                    foreach (Parameter p in e.NewItems)
                    {
                        p.ValueChanged += (ps, pe) => this.OnLoadSettingChanged();
                    }
                }
                this.OnLoadSettingChanged();
            };
            this.SortDescriptors = new SortDescriptorCollection();
            this.SortDescriptors.CollectionChanged += (s, e) => this.ApplySort();
            this.loadTimer = new DispatcherTimer();
            this.loadTimer.Tick += (s, e) =>
            {
                this.loadTimer.Stop();
                if (this.CanLoad)
                {
                    this.Load();
                }
            };
            this.refreshTimer = new DispatcherTimer();
            this.refreshTimer.Tick += (s, e) =>
            {
                if (this.CanLoad)
                {
                    this.Load();
                }
            };
            this.Loaded += (s, e) => this.OnLoadSettingChanged();
        }

        public event EventHandler<LoadingDataEventArgs> LoadingData;

        public event EventHandler<LoadedDataEventArgs> LoadedData;

        public event EventHandler<SubmittingChangesEventArgs> SubmittingChanges;

        public event EventHandler<SubmittedChangesEventArgs> SubmittedChanges;

        public event PropertyChangedEventHandler PropertyChanged;

        public DomainContext DomainContext
        {
            get { return (DomainContext)GetValue(DomainContextProperty); }
            set { SetValue(DomainContextProperty, value); }
        }

        public string QueryName
        {
            get { return (string)GetValue(QueryNameProperty); }
            set { SetValue(QueryNameProperty, value); }
        }

        public bool AutoLoad
        {
            get { return (bool)GetValue(AutoLoadProperty); }
            set { SetValue(AutoLoadProperty, value); }
        }

        public int LoadSize
        {
            get { return (int)GetValue(LoadSizeProperty); }
            set { SetValue(LoadSizeProperty, value); }
        }

        public TimeSpan LoadInterval
        {
            get { return (TimeSpan)GetValue(LoadIntervalProperty); }
            set { SetValue(LoadIntervalProperty, value); }
        }

        public TimeSpan RefreshInterval
        {
            get { return (TimeSpan)GetValue(RefreshIntervalProperty); }
            set { SetValue(RefreshIntervalProperty, value); }
        }

        public LoadBehavior LoadBehavior
        {
            get { return (LoadBehavior)GetValue(LoadBehaviorProperty); }
            set { SetValue(LoadBehaviorProperty, value); }
        }

        public ParameterCollection QueryParameters
        {
            get { return (ParameterCollection)GetValue(QueryParametersProperty); }
        }

        public SortDescriptorCollection SortDescriptors { get; }

        /// <summary>The loaded entities (the same view as <see cref="DataView"/>).</summary>
        public IEnumerable Data
        {
            get { return this.view; }
        }

        public DomainDataSourceView DataView
        {
            get { return this.view; }
        }

        public bool IsLoadingData
        {
            get { return this.currentLoad != null; }
        }

        public bool IsSubmittingChanges
        {
            get { return this.currentSubmit != null; }
        }

        public bool IsBusy
        {
            get { return this.IsLoadingData || this.IsSubmittingChanges; }
        }

        public bool HasChanges
        {
            get { return this.DomainContext != null && this.DomainContext.HasChanges; }
        }

        /// <summary>A load may start while no submit runs and the context holds no pending changes.</summary>
        public bool CanLoad
        {
            get { return !this.IsSubmittingChanges && !this.HasChanges; }
        }

        /// <summary>Runs the query method named by QueryName on the domain context with the query parameters.</summary>
        public void Load()
        {
            if (this.DomainContext == null)
            {
                throw new InvalidOperationException("Load requires a DomainContext.");
            }
            if (string.IsNullOrEmpty(this.QueryName))
            {
                throw new InvalidOperationException("Load requires a QueryName.");
            }
            if (this.IsSubmittingChanges)
            {
                throw new InvalidOperationException("Load cannot run while changes are being submitted.");
            }
            if (this.HasChanges)
            {
                throw new InvalidOperationException("Load cannot run while the domain context has pending changes.");
            }
            this.CancelLoad();
            var loading = new LoadingDataEventArgs(this.CreateQuery(), this.LoadBehavior);
            var handler = this.LoadingData;
            if (handler != null)
            {
                handler(this, loading);
            }
            if (loading.Cancel || loading.Query == null)
            {
                return;
            }
            // LoadSize is kept for the callers that set it; the whole result is loaded in one call.
            var operation = this.DomainContext.Load(loading.Query, loading.LoadBehavior, false);
            this.currentLoad = operation;
            this.OnPropertyChanged("IsLoadingData");
            this.OnPropertyChanged("IsBusy");
            operation.Completed += (s, e) => this.OnLoadCompleted(operation);
        }

        public void CancelLoad()
        {
            var operation = this.currentLoad;
            if (operation != null && !operation.IsComplete)
            {
                this.currentLoad = null;
                if (operation.CanCancel)
                {
                    operation.Cancel();
                }
                this.OnPropertyChanged("IsLoadingData");
                this.OnPropertyChanged("IsBusy");
            }
        }

        /// <summary>Submits the domain context's pending changes.</summary>
        public void SubmitChanges()
        {
            if (this.DomainContext == null)
            {
                throw new InvalidOperationException("SubmitChanges requires a DomainContext.");
            }
            if (this.IsSubmittingChanges)
            {
                throw new InvalidOperationException("A submit is already running.");
            }
            var submitting = new SubmittingChangesEventArgs(this.DomainContext.EntityContainer.GetChanges());
            var handler = this.SubmittingChanges;
            if (handler != null)
            {
                handler(this, submitting);
            }
            if (submitting.Cancel)
            {
                return;
            }
            this.currentSubmit = this.DomainContext.SubmitChanges(this.OnSubmitCompleted, null);
            this.OnPropertyChanged("IsSubmittingChanges");
            this.OnPropertyChanged("IsBusy");
        }

        public void CancelSubmit()
        {
            var operation = this.currentSubmit;
            if (operation != null && !operation.IsComplete && operation.CanCancel)
            {
                operation.Cancel();
            }
        }

        public void RejectChanges()
        {
            if (this.DomainContext != null)
            {
                this.DomainContext.RejectChanges();
            }
            this.view.Refresh();
        }

        /// <summary>Empties the view (the entities stay in the domain context).</summary>
        public void Clear()
        {
            this.CancelLoad();
            this.view.Reset(null);
        }

        protected virtual void OnLoadedData(LoadedDataEventArgs e)
        {
            var handler = this.LoadedData;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected void OnPropertyChanged(string propertyName)
        {
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private EntityQuery CreateQuery()
        {
            var context = this.DomainContext;
            var methods = context.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => typeof(EntityQuery).IsAssignableFrom(m.ReturnType)
                            && (m.Name == this.QueryName || m.Name == this.QueryName + "Query"))
                .ToList();
            var names = this.QueryParameters.Select(p => p.ParameterName).ToList();
            var method = methods.FirstOrDefault(m => m.GetParameters().Length == names.Count
                                                     && m.GetParameters().All(p => names.Contains(p.Name)));
            if (method == null)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture,
                    "The domain context {0} has no query method '{1}' taking the parameters ({2}).",
                    context.GetType().Name, this.QueryName, string.Join(", ", names)));
            }
            var args = method.GetParameters()
                .Select(p => ConvertValue(this.QueryParameters.First(q => q.ParameterName == p.Name).Value, p.ParameterType))
                .ToArray();
            try
            {
                return (EntityQuery)method.Invoke(context, args);
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                throw ex.InnerException;
            }
        }

        private static object ConvertValue(object value, Type type)
        {
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || (value is string && ((string)value).Length == 0 && target != typeof(string)))
            {
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            }
            if (target.IsInstanceOfType(value))
            {
                return value;
            }
            if (target.IsEnum)
            {
                return value is string ? Enum.Parse(target, (string)value) : Enum.ToObject(target, value);
            }
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }

        private void OnLoadCompleted(LoadOperation operation)
        {
            if (this.currentLoad != operation)
            {
                return;
            }
            this.currentLoad = null;
            if (!operation.HasError && !operation.IsCanceled)
            {
                this.view.Reset(operation.Entities);
                this.ApplySort();
            }
            this.OnPropertyChanged("IsLoadingData");
            this.OnPropertyChanged("IsBusy");
            this.OnLoadedData(new LoadedDataEventArgs(operation));
        }

        private void OnSubmitCompleted(SubmitOperation operation)
        {
            this.currentSubmit = null;
            this.OnPropertyChanged("IsSubmittingChanges");
            this.OnPropertyChanged("IsBusy");
            var handler = this.SubmittedChanges;
            if (handler != null)
            {
                handler(this, new SubmittedChangesEventArgs(operation));
            }
            this.view.Refresh();
        }

        /// <summary>
        /// Sorts only the view on the client and starts no new load, unlike the toolkit's
        /// DomainDataSource, which adds its sort descriptors to the query it sends to the server.
        /// </summary>
        private void ApplySort()
        {
            using (this.view.DeferRefresh())
            {
                this.view.SortDescriptions.Clear();
                foreach (var sort in this.SortDescriptors)
                {
                    this.view.SortDescriptions.Add(new SortDescription(sort.PropertyPath, sort.Direction));
                }
            }
        }

        private void OnLoadSettingChanged()
        {
            if (!this.AutoLoad || this.DomainContext == null || string.IsNullOrEmpty(this.QueryName) || !this.IsLoaded)
            {
                return;
            }
            // AutoLoad: a change of the settings loads again after LoadInterval, so that a burst of changes loads once.
            this.loadTimer.Stop();
            // This stub waits LoadInterval before an automatic load. In the toolkit, that wait is
            // LoadDelay, and LoadInterval is the pause between the batches of a load limited by
            // LoadSize.
            this.loadTimer.Interval = this.LoadInterval;
            this.loadTimer.Start();
        }

        private static void OnLoadSettingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((DomainDataSource)d).OnLoadSettingChanged();
        }

        private static void OnRefreshIntervalChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = (DomainDataSource)d;
            source.refreshTimer.Stop();
            var interval = (TimeSpan)e.NewValue;
            if (interval > TimeSpan.Zero)
            {
                source.refreshTimer.Interval = interval;
                source.refreshTimer.Start();
            }
        }
    }
}
