// The list that the auto-complete boxes and columns hold (099's AutoCompleteCollectionWrapper, around the PagedCollectionView
// or entity set a screen gives them): the screens filter and refresh the list inside, and the wrapper passes a burst of
// its changes on to the box as one Reset, sent from the list itself, once the burst is over.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Threading;
using WorkBook.UI.Controls.CustomControls;
using Xunit;

namespace WorkBook.Tests.Net48.Client
{
    public class AutoCompleteCollectionWrapperTests
    {
        [Fact]
        public void A_burst_of_changes_reaches_the_box_as_one_reset_sent_from_the_list()
        {
            var states = new ObservableCollection<string> { "Ohio" };
            var wrapper = new AutoCompleteCollectionWrapper<ObservableCollection<string>>(states);
            var received = new List<Tuple<object, NotifyCollectionChangedAction>>();
            wrapper.CollectionChanged += (s, e) => received.Add(Tuple.Create(s, e.Action));

            states.Add("Utah");
            states.Add("Iowa");
            states.Remove("Ohio");
            Assert.Empty(received);
            RunDispatcher(TimeSpan.FromMilliseconds(300));

            var reset = Assert.Single(received);
            Assert.Same(states, reset.Item1);
            Assert.Equal(NotifyCollectionChangedAction.Reset, reset.Item2);
            Assert.Equal(new[] { "Utah", "Iowa" }, wrapper.Cast<string>());
            Assert.Same(states, (ObservableCollection<string>)wrapper);
        }

        private static void RunDispatcher(TimeSpan time)
        {
            var frame = new DispatcherFrame();
            var stop = new DispatcherTimer { Interval = time };
            stop.Tick += (s, e) => { stop.Stop(); frame.Continue = false; };
            stop.Start();
            Dispatcher.PushFrame(frame);
        }
    }
}
