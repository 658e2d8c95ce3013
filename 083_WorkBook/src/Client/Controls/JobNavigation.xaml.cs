/*
 * Turns a double-click on this grid into navigation to the scheduling tasks of the job whose id
 * txtJobId shows. Each click records its time and the grid Name. A click on the same Name within
 * 400 milliseconds of the previous one, with a DataContext present, builds the address from the
 * text block and calls MainPage.Instance.NavigateTo.
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace WorkBook.Client.Controls
{
	public partial class JobNavigation : Grid
	{
        const double DoubleClickIntervalTimeInMillisecond = 400;
        string lastClickedItem = string.Empty;
        /// <summary>
        /// Starts at today's midnight, so the first click cannot pair with anything.
        /// </summary>
        DateTime lastClickedTime = System.DateTime.Today;
		public JobNavigation()
            
		{		
            this.InitializeComponent();
            this.MouseLeftButtonDown += OnJobNavigationMouseLeftButtonDown;			
		}

        public JobNavigation(string custormerName, string ressID)

        {
            this.InitializeComponent();
            this.MouseLeftButtonDown += OnJobNavigationMouseLeftButtonDown;

            Binding bind = new Binding(custormerName);
            // Only the first parameter is used here, as the binding path for txtJobId; ressID is
            // accepted but not bound.
            txtJobId.SetBinding(TextBlock.TextProperty, bind);         
        }

        void OnJobNavigationMouseLeftButtonDown(Object sender, MouseButtonEventArgs e)
        {
            DateTime now = DateTime.Now;

            if (sender is Grid)
            {
                Grid selectedGrid = sender as Grid;
                string gridName = selectedGrid.Name;
                // The value is in milliseconds; values of 0 or less, such as clicks stamped out of
                // order, never count as a double-click.
                double secondsPassedSinceLastClick = now.Subtract(this.lastClickedTime).TotalMilliseconds;

                if (secondsPassedSinceLastClick < DoubleClickIntervalTimeInMillisecond &&
                    secondsPassedSinceLastClick > 0 &&
                    this.lastClickedItem == gridName)
                {
                    if (this.DataContext != null)
                    {
                        string url = "JobBook/Scheduling/Tasks?jobId=" + txtJobId.Text;                        
                       
                        MainPage.Instance.NavigateTo(url);
                    }
                }

                // Updated after every click, so a run of fast clicks keeps pairing each click with
                // the one before it.
                this.lastClickedItem = selectedGrid.Name;
                this.lastClickedTime = DateTime.Now;
            }
        }
    }
}
