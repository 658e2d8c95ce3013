/*
 * Extends DataGrid so that, when AutoEndEdit is on, a finished cell edit commits the whole row.
 * For about one second afterwards, the first attempt to start a new edit is cancelled.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace WorkBook.Client.Controls
{
    public class WBADataGrid : DataGrid
    {
        private bool m_wait;

        /// <summary>
        /// Defaults to false, which leaves the grid's normal editing behaviour unchanged.
        /// </summary>
        public static readonly DependencyProperty AutoEndEditProperty =
        DependencyProperty.Register("AutoEndEdit", typeof(bool),
        typeof(WBADataGrid), new PropertyMetadata(false));

        public bool AutoEndEdit
        {
            get { return (bool)GetValue(AutoEndEditProperty); }
            set { SetValue(AutoEndEditProperty, value); }
        }

        protected override void OnBeginningEdit(DataGridBeginningEditEventArgs e)
        {
          
            // Only one edit is cancelled during the wait: clearing m_wait here lets the next
            // attempt go through even before the timer fires.
            if (this.AutoEndEdit && m_wait)
            {
                e.Cancel = true;
                m_wait = false;

            }
            else
            {
                base.OnBeginningEdit(e);
            }
        }

        protected override void OnCellEditEnded(DataGridCellEditEndedEventArgs e)
        {
           
            base.OnCellEditEnded(e);

            if (this.AutoEndEdit)
            {
                // Commits the row right after the cell edit ends. For example, if an edit ends at
                // t=0, an edit started at t=0.5s is cancelled, and one at t=0.7s or t=1.2s goes
                // ahead.
                CommitEdit(DataGridEditingUnit.Row, true);


                m_wait = true;
                // Each ended edit starts its own timer, and each timer stops itself after its
                // first tick.
                DispatcherTimer timer = new DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 1);
                timer.Tick += new EventHandler(timer_Tick);
                timer.Start();
            }
        }

        /// <summary>
        /// Clears the wait flag after one second even if no edit was attempted, and then stops the
        /// timer that sent the tick.
        /// </summary>
        void timer_Tick(object sender, EventArgs e)
        {
            m_wait = false;
            DispatcherTimer timer = sender as DispatcherTimer;
            if (timer != null)
            {
                timer.Stop();
            }
        }
    }

   

}
