/*
 * Dialog for adding a bank reconciliation header. When it loads, it asks the server for the bank's
 * last reconciliation date. If a real date comes back, it also fetches the amount for that date;
 * otherwise it starts from today. Every later UntilDate change fetches the amount again. OK sends
 * the company, bank, description, date and amount to the server, and the dialog closes only when
 * that call succeeds.
 */
#region Using

using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.FinanceAdministrator.Monthly;
// using WorkBook.Server.Services.Infrastructure; (namespace held by no part)
using WorkBook.UI.Controls;
using WorkBook.UI.Controls.CustomControls;

#endregion

namespace WorkBook.Client.Views.FinanceAdministration.Monthly.BankReconciliation
{
	public partial class ABRBankReconciliationHdrAddDlg : WBChildWindow
	{
		#region User bound properties

		/// <summary>
		/// Read by the prefill server calls, which start when the dialog is loaded, so a value
		/// assigned after construction is used by those first lookups.
		/// </summary>
		public int BankId { get; set; }
		public int FinAcc { get; set; }
		public string Description { get; set; }

		/// <summary>
		/// Backing field, always set through UntilDate so that the change notification and the
		/// amount lookup both run.
		/// </summary>
		private DateTime untilDate;
		public DateTime UntilDate
		{
			get
			{
				return untilDate;
			}
			set
			{
				untilDate = value;
				NotifyPropertyChanged("UntilDate");
				untilDateChanged();
			}
		}
		private decimal amount;
		public decimal Amount
		{
			get
			{
				return amount;
			}
			set
			{
				amount = value;
				NotifyPropertyChanged("Amount");
			}
		}

		#endregion

		private BankReconciliationDomainContext dc = new BankReconciliationDomainContext();
		/// <summary>
		/// Lower bound that marks a date as real. A missing date becomes DateTime.MinValue (year
		/// 1), which is not later than this bound, so it counts as no date.
		/// </summary>
		public DateTime minDate = Convert.ToDateTime("1760-01-01");

		#region ctor
		public ABRBankReconciliationHdrAddDlg()
		{
			InitializeComponent();

			// Registered on Loaded, so BankId must be set before the dialog is shown for the
			// lookups to use it.
			Loaded += (s1, e1) => dc.ABRGetReconciliationDateSP(BankId).Completed += (s2, e2) =>
			{
				var getReconliationDateSp = s2 as InvokeOperation<Nullable<DateTime>>;
				if (getReconliationDateSp != null)
				{
					// Assigning UntilDate here also runs untilDateChanged through the property
					// setter.
					UntilDate = getReconliationDateSp.Value.GetValueOrDefault();
					if (UntilDate > minDate)
					{
						dc.ABRGetReconciliationAmountSP(BankId, UntilDate).Completed += (s3, e3) =>
						{
							var getReconciliationmountSp = s3 as InvokeOperation<Nullable<decimal>>;
							if (getReconciliationmountSp != null) Amount = getReconciliationmountSp.Value.GetValueOrDefault();
						};
					}
					else
						UntilDate = DateTime.Now;
				}
				else
					UntilDate = DateTime.Now;
			};
		}
		#endregion

		#region Internal Methodes
		private void untilDateChanged()
		{
			if (UntilDate > minDate)
			{
				dc.ABRGetReconciliationAmountSP(BankId, UntilDate).Completed += (s3, e3) =>
				{
					var getReconciliationmountSp = s3 as InvokeOperation<Nullable<decimal>>;
					if (getReconciliationmountSp != null) Amount = getReconciliationmountSp.Value.GetValueOrDefault();
				};
			}
		}
		#endregion

		#region Events

		private void CancelButton_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = false;
		}

		private void OkButton_Click(object sender, RoutedEventArgs e)
		{
			// Only Description is checked; the other values are sent as they stand.
			if (!string.IsNullOrEmpty(Description))
			{
				// The dialog stays disabled while the add call runs. It is enabled again on error
				// so the user can retry.
				IsEnabled = false;
				dc.ABRBankReconcilationHrdAdd(MainPage.Instance.CurrentCompany.CompID, BankId, Description, UntilDate, Amount)
					.Completed += (s2, e2) =>
								  {
									  var dcOperation = s2 as OperationBase;
									  if (!dcOperation.HasError)
									  {
										  DialogResult = true;
									  }
									  else
										  IsEnabled = true;
								  };
			}
			else
			{
				var warning = new WorkBookMessageInputBox("WorkBook", "Please fill out all fields.", MessageBoxButtons.OK, MessageBoxType.Information);
				warning.Show();
			}
		}

		private void AcbFinAcc_Loaded(object sender, RoutedEventArgs e)
		{
			((WBAutoCompleteComboBox)sender).ItemsSource = dc.FinAccounts;
		}
		#endregion
	}
}
