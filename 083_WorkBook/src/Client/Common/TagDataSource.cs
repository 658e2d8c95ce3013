// using CG.Core; (namespace held by no part)
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Common
{
    /// <summary>
    /// Holds the tag strings of one record, chosen by RefType and RefId. Load copies the server's
    /// tags into Data. Adds and removes made to Data outside a load are sent back to the server
    /// through data_CollectionChanged.
    /// </summary>
    public class TagDataSource : DependencyObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Each instance creates its own context, and uses it both to read tags in Load and to
        /// write tags from data_CollectionChanged.
        /// </summary>
        private WorkBook.Server.Services.TagDomainContext domainContext = new WorkBook.Server.Services.TagDomainContext();

        /// <summary>
        /// Both id properties share one change callback, which reloads only when AutoLoad is true.
        /// </summary>
        public static readonly DependencyProperty RefTypeProperty = DependencyProperty.Register("RefType", typeof(int), typeof(TagDataSource),
            new PropertyMetadata(default(int), new PropertyChangedCallback(IdChanged_PropertyChanged)));

        public static readonly DependencyProperty RefIdProperty = DependencyProperty.Register("RefId", typeof(int), typeof(TagDataSource),
            new PropertyMetadata(default(int), new PropertyChangedCallback(IdChanged_PropertyChanged)));

        /// <summary>
        /// AutoLoad is a plain property, not a dependency property. If it is set after RefType and
        /// RefId are bound, nothing loads until Load is called or an id changes again.
        /// </summary>
        public bool AutoLoad { get; set; }

        public int RefType
        {
            get
            {
                return (int)GetValue(RefTypeProperty);
            }
            set
            {
                SetValue(RefTypeProperty, value);
            }
        }

        public int RefId
        {
            get
            {
                return (int)GetValue(RefIdProperty);
            }
            set
            {
                SetValue(RefIdProperty, value);
            }
        }

        #region Property Changed Events

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion Property Changed Events

        /// <summary>
        /// IsLoading is derived from a counter. Overlapping loads keep it true until the last one
        /// completes.
        /// </summary>
        public bool IsLoading
        {
            get { return LoadsInProgress > 0; }
        }

        private int loadsInProgress;

        /// <summary>
        /// The setter also raises IsLoading, because IsLoading has no backing field and no
        /// notification of its own.
        /// </summary>
        public int LoadsInProgress
        {
            get { return loadsInProgress; }
            set
            {
                loadsInProgress = value;
                OnPropertyChanged("LoadsInProgress");
                OnPropertyChanged("IsLoading");
            }
        }

        private ObservableCollection<string> data;

        /// <summary>
        /// Data is created on first access, so the change handler is attached exactly once.
        /// </summary>
        public ObservableCollection<string> Data
        {
            get
            {
                if (data == null)
                {
                    data = new ObservableCollection<string>();
                    data.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(data_CollectionChanged);
                    OnPropertyChanged("Data");
                }
                return data;
            }
        }

        public void Load()
        {
            // For a portal user, or when either id is zero or negative, Data is emptied instead.
            // Clear raises a Reset action, which data_CollectionChanged does not handle, so no
            // RemoveTag calls follow.
            if (RefId > 0 && RefType > 0 && MainPage.Instance.CurrentAccount.PortalUser == false)
            {
                LoadsInProgress++;
                // The ids are captured so the callback can tell whether RefType or RefId changed
                // while the request was running.
                int refId = RefId;
                int refType = RefType;

                domainContext.GetTags(refType, RefId).Completed += (ss, ee) =>
                {
                    var operation = (InvokeOperation<string[]>)ss;
                    if (!operation.HasError)
                    {
                        // A stale result is dropped. For example, if RefId moves from 5 to 6
                        // before the request for 5 returns, that result is ignored.
                        if (refId == RefId && refType == RefType)
                        {
                            // The counter is still above zero here, so these adds are not echoed
                            // back to the server as AddTag calls.
                            foreach (var item in operation.Value)
                            {
                                if (!Data.Contains(item))
                                {
                                    Data.Add(item);
                                }
                            }

                            // ToList takes a snapshot, because removing from Data while
                            // enumerating it would throw. For example, Data {a,b} with a server
                            // result of {b,c} becomes {b,c}: c is added, then a is removed.
                            Data.Where(x => !operation.Value.Contains(x)).ToList().ForEach(x => Data.Remove(x));
                        }
                    }
                    // The counter is decremented whether or not the call failed, so IsLoading
                    // cannot stay stuck at true.
                    LoadsInProgress--;
                };
            }
            else
            {
                Data.Clear();
            }
        }

        private void data_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Edits made while any load is running are not sent to the server at all.
            if (IsLoading)
            {
                return;
            }

            // Each item is sent as a separate call, using the RefType and RefId current at the
            // time of the change.
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                foreach (var i in e.NewItems.Cast<string>())
                {
                    domainContext.AddTag(i, RefType, RefId);
                }
            }
            else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove)
            {
                foreach (var i in e.OldItems.Cast<string>())
                {
                    domainContext.RemoveTag(i, RefType, RefId);
                }
            }
        }

        private static void IdChanged_PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (((TagDataSource)d).AutoLoad)
            {
                ((TagDataSource)d).Load();
            }
        }
    }
}
