/*
 * Shows a job picker in a child window, built around the wbAcbJobs auto-complete box. OK closes
 * the window with a true result only when a job is selected; otherwise it clears the text and
 * reopens the drop-down so the user picks again. Pressing Enter in the box runs the same OK logic.
 * When a search returns exactly one expense or mileage job, that job is selected and focus moves
 * to OK. The drop-down opens by itself only on the first focus.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.Server.Services.TimeAndExpense.Disbursement;
using WorkBook.Server.Services.TimeAndExpense.Mileage;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry.Controls
{
	public partial class PersonalEntryNew : WBChildWindow
	{
		#region ItemsSource Property

		/// <summary>
		/// ItemsSource Property
		/// </summary>
		public object ItemsSource
		{
			get { return itemsSource; }
			set
			{
				if (itemsSource != value)
				{
					itemsSource = value;
					NotifyPropertyChanged("ItemsSource");
				}
			}
		}

		private object itemsSource;

		#endregion

		/// <summary>
		/// Starts true so the first GotFocus opens the drop-down, then stays false so later focus
		/// changes leave it closed.
		/// </summary>
		private bool toggleDropDown = true;

		public MessageBoxResult MessageBoxResult { get; set; }
		
		public PersonalEntryNew(string searchText = null)
		{
			InitializeComponent();
			wbAcbJobs.Populated += new System.Windows.Controls.PopulatedEventHandler(wbAcbJobs_Populated);
		}

		private void btnCancel_Click(object sender, RoutedEventArgs e)
		{
			MessageBoxResult = System.Windows.MessageBoxResult.Cancel;
			this.DialogResult = false;
		}

		private void btnOk_Click(object sender, RoutedEventArgs e)
		{
			// Without a selection the window stays open and DialogResult is not set.
			if (wbAcbJobs.SelectedItem != null)
			{
				MessageBoxResult = System.Windows.MessageBoxResult.OK;
				this.DialogResult = true;
				return;
			}
			else
			{
				wbAcbJobs.Text = string.Empty;
				wbAcbJobs.IsDropDownOpen = true;
			}
		}

		private void wbAcbJobs_KeyUp(object sender, KeyEventArgs e)
		{
			// The OK handler ignores its arguments, so it can be called here with nulls.
			if (e.Key == Key.Enter)
				btnOk_Click(null, null);
		}

		private void wbAcbJobs_GotFocus(object sender, RoutedEventArgs e)
		{
			// Takes the first child of the first child in the template, which this code expects to
			// be the text box, and puts the caret at the end of its text.
			TextBox tb = VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(wbAcbJobs, 0), 0) as
					TextBox;
			tb.SelectionStart = tb.Text.Length;
			if (toggleDropDown)
			{
				wbAcbJobs.DropDownToggle(true);
				toggleDropDown = false;
			}
		}

		private void wbAcbJobs_Populated(object sender, PopulatedEventArgs e)
		{
			ReadOnlyCollection<object> data = e.Data as ReadOnlyCollection<object>;
			// Auto-selects only when there is a single match; a list of several results is left
			// for the user to choose from.
			if (data != null && data.Count() == 1)
			{
				JobListForExpenseEntry jobListForCost = data.FirstOrDefault() as JobListForExpenseEntry;
				if (jobListForCost != null)
				{
					wbAcbJobs.SelectedItem = jobListForCost;
					btnOk.Focus();
				}

				JobListForMileage jobListForMileage = data.FirstOrDefault() as JobListForMileage;
				if (jobListForMileage != null)
				{
					wbAcbJobs.SelectedItem = jobListForMileage;
					btnOk.Focus();
				}
			}
		}
	}
}
