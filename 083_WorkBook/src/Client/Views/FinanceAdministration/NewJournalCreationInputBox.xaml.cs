/*
 * Dialog for choosing a journal from the given headers, with the first one's JournHdrId
 * preselected; Enter or OK sets DialogResult to true, and Escape or Cancel sets it to false.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.FinanceAdministrator;
using Key = System.Windows.Input.Key;

namespace WorkBook.Client.Views.FinanceAdministration
{
	public partial class NewJournalCreationInputBox      
	{
		public int? JournHdrId
		{
			get { return journHdrId; }
			set
			{
				journHdrId = value;
				NotifyPropertyChanged("JournHdrId");
			}
		}

		public NewJournalCreationInputBox(List<FinancialJournalHdr> journalNames)
		{
			this.InitializeComponent();
			this.KeyDown += this.OnNewJournalCreationInputBoxKeyDown;

			this.cbJournalType.ItemsSource = journalNames;
			var firstItem = journalNames.FirstOrDefault();
			// With an empty list JournHdrId stays null, so the caller must handle having no
			// selection.
			if (firstItem != null) JournHdrId = firstItem.JournHdrId;
		}

		private void OnNewJournalCreationInputBoxKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Escape)
			{
				this.DialogResult = false;
			}

			// Enter confirms whatever JournHdrId holds at that moment, the same as the OK button.
			if (e.Key == Key.Enter)
			{
				this.DialogResult = true;
			}
		}

		private void OnCancelButtonClick(object sender, RoutedEventArgs e)
		{
			this.DialogResult = false;
		}

		private void OnOKButtonClick(object sender, RoutedEventArgs e)
		{
			this.DialogResult = true;
		}

		private int? journHdrId;
	}
}
