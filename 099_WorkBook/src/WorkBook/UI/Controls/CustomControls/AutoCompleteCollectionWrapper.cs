using System;
using System.Linq;
using System.Windows.Controls;
using System.Collections;
using System.Windows.Threading;
using System.Collections.Specialized;

using System.Collections.Generic;

using System.Windows;
namespace WorkBook.UI.Controls.CustomControls
{
    /// <summary>
    /// Exposes the source list as one that only ever signals Reset, so every change notice reaches
    /// listeners as a single full refresh.
    /// </summary>
    public class AutoCompleteCollectionWrapper<TSource> : IEnumerable, INotifyCollectionChanged where TSource : IEnumerable, INotifyCollectionChanged
    {
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        //We are going to create 1 timer per instanceof AutoCompleteObservableCollection object
        //We are doing this to limit the number of refresh call to occur on the timer tick (coming from the My Source object being updated)
        DispatcherTimer timer;

        public TSource SourceCollection
        {
            get
            {
                return sourceCollection;
            }
        }

        readonly TSource sourceCollection;

        public AutoCompleteCollectionWrapper(TSource sourceCollection)
        {
            if (sourceCollection == null)
            {
                throw new ArgumentNullException("sourceCollection");
            }
            // Each instance owns its timer, so bursts from one source never delay refreshes of
            // another.
            timer = new DispatcherTimer();
            //Setting the interval to a minimum
            //The objective for using the timer is when we get an update in our collection, we wament to wait until all the update are done before calling our refresh
            timer.Interval = new TimeSpan(1);//one tick
            timer.Tick += Timer_Tick;


            this.sourceCollection = sourceCollection;

            this.sourceCollection.CollectionChanged += SourceCollection_CollectionChanged;
        }

        public IEnumerator GetEnumerator()
        {
            return SourceCollection.GetEnumerator();
        }

        void SourceCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            timer.Start();
        }

        void Timer_Tick(object sender, EventArgs e)
        {
            ((DispatcherTimer)sender).Stop();
            if (CollectionChanged != null)
            {
                // The sender is the source list, not this wrapper.
                CollectionChanged(SourceCollection, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }


        /// <summary>
        /// Throws NullReferenceException when the wrapper is null.
        /// </summary>
        public static implicit operator TSource(AutoCompleteCollectionWrapper<TSource> from)
        {
            return from.SourceCollection;
        }

    }

}
