/*
 * Shows personal expense entries for administrative follow-up, with each row's expense type drawn
 * as a colour and a title. Loading fills the grid from the GetPersonalExpense source and fetches
 * the active expense entry types. Those types pass through EntryTypeSource into the converter
 * resource that turns type ids into titles. Approve sends the selected rows awaiting approval to
 * MultiApprove and reloads when that call completes. A row's menu button selects that row, then
 * opens its stored receipt, or offers an upload whose file name is written back to the row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
// using WorkBook.Client.Infrastructure.Navigation.UriMapper; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator.Followup;
using System.Collections.ObjectModel;
using WorkBook.Server.Services.Setup.Finance;
using System.Windows.Data;
using WorkBook.Server.Services.Authentication;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using Infrastructure.View;
using WorkBook.Client.FileWrapper;
using System.Globalization;

namespace WorkBook.Client.Views.FinanceAdministration.AdministrativeFollowUp
{
	[UriMapping("FinanceAdministration/AdministrativeFollow-Up/PersonalExpenseEntries")]
	public partial class PersonalExpenseEntries : BasePageView
	{
		/// <summary>
		/// Taken from the page resources in the constructor, it serves both MultiApprove and the
		/// submit after a receipt upload.
		/// </summary>
		private FinAccountCreationApprovalDomainContext domainContext;
		public PagedCollectionView CollectionView { get; set; }
		/// <summary>
		/// A separate context used only to load expense entry types; its list is cleared before
		/// each load so reloads don't pile up entries.
		/// </summary>
		private EntryConfigurationDomainContext expenseEntrySetup = new EntryConfigurationDomainContext();
		public int CompId { get; set; }
		public ObservableCollection<ExpenseEntryType> EntryTypeSource
		{
			get { return _entryTypeSource; }
			// The collection is handed to the converter before the field is stored, so type titles
			// in the grid always resolve against the latest list.
			set
			{
				((ExpenseTypeTextBlockConverter)this.Resources["ExpenseTypeTextBlockConverter"]).EntryTypes = value;
				_entryTypeSource = value;
			}
		}

		private ObservableCollection<ExpenseEntryType> _entryTypeSource;

		public PersonalExpenseEntries()
		{
			// Captured once at construction; the zero checks in the document methods test this
			// value, not the company current at click time.
			this.CompId = MainPage.Instance.CurrentCompany.CompID;
			InitializeComponent();
			CollectionView = new PagedCollectionView(GetPersonalExpense.Data);
			// Resources exist only after InitializeComponent, which is why this line and the
			// EntryTypeSource setter on the next line come after it.
			domainContext = this.Resources["domainContext"] as FinAccountCreationApprovalDomainContext;
			EntryTypeSource = new ObservableCollection<ExpenseEntryType>();
		}

		protected override void OnLoadData(bool isReload)
		{
			// Clearing here means the Completed handler below sees only the rows from this load.
			expenseEntrySetup.ExpenseEntryTypes.Clear();
			GetPersonalExpense.Load();
			// Until this completes, the converter keeps its previous list (empty on first load),
			// so type titles show "Not found" in the meantime.
			expenseEntrySetup.Load(expenseEntrySetup.GetExpenseEntryTypesQuery()).Completed += delegate
			{
				// Inactive types are dropped here, so rows that use an inactive type also show
				// "Not found".
				EntryTypeSource = new ObservableCollection<ExpenseEntryType>(expenseEntrySetup.ExpenseEntryTypes.Where(x => x.IsActive));
			};
		}

		private void OnApproveCurrentRecordClick(object sender, RoutedEventArgs e)
		{
			// The focused row only serves as a guard; approval covers every selected row awaiting approval.
			var currentApproval = wbDataGrid.SelectedItem as GetAdminFollowUpPersonalExpenseEntryResult;
			if (currentApproval != null)
			{
				List<int> approvalIds = new List<int>();
				foreach (GetAdminFollowUpPersonalExpenseEntryResult gar in wbDataGrid.SelectedItems)
				    if (gar.ApprovalStatus == 20)
				        approvalIds.Add(gar.RecID);

				domainContext.MultiApprove(MainPage.Instance.CurrentAccount.UserID, 2,approvalIds).Completed += (s2, e2) =>
				{
					this.OnLoadData(true);
				};

			}
		}

		private void OpenMenu_Click(object sender, RoutedEventArgs e)
		{

			// The button sits inside a row template, so its DataContext is that row's item.
			var ctrl = (Button)sender;
			var item = ctrl.DataContext;
			if (item == null) return;

			var grdJSTrxn = (GetAdminFollowUpPersonalExpenseEntryResult)item;

			if (grdJSTrxn == null) return;

			// Selecting the row is required because the methods called next read the item from
			// SelectedItem.
			wbDataGrid.SelectedItem = grdJSTrxn;

			viewDocumentInGoogleOrDownloadOrUpload();
		}

		public void viewDocumentInGoogleOrDownloadOrUpload()
		{
			var currentItem = wbDataGrid.SelectedItem as GetAdminFollowUpPersonalExpenseEntryResult;
			if (currentItem == null) return;
			else
			{
				if (CompId == 0)
				{
					WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage((int)EnumMessage.ENUM_005), "WorkBook",
						MessageBoxButtons.OK, MessageBoxType.Information, null);
					return;
				}
				var comp = MainPage.Instance.GetComp(CompId);
				// A receipt is opened only when the company has a storage provider and the row
				// already has a file; otherwise control falls through to the upload.
				if (comp.VoucherFileArchivePathStorageProviderId != null && currentItem.ReceiptFile != null)
				{
					// Basic setting 789 picks the action: "0" downloads the file, and any other
					// value opens it in the viewer.
					if (EnumMessageBasicSettingHelper.GetBasicSetting(789).ToString() == "0")
					{
						StorageProviderHelper.DownloadFile(
							comp.VoucherFileArchivePathStorageProviderId.Value,
							StorageProviderHelper.PathCombine(comp.VoucherFileArchivePath, currentItem.ReceiptFile));
					}
					else
					{
						StorageProviderHelper.ViewFileWithGoogleViewer(
							comp.VoucherFileArchivePathStorageProviderId.Value,
							StorageProviderHelper.PathCombine(comp.VoucherFileArchivePath, currentItem.ReceiptFile));

					}

					return;
				}

				UploadButton2();
			}
		}

		private void UploadButton2()
		{
			var currentItem = wbDataGrid.SelectedItem as GetAdminFollowUpPersonalExpenseEntryResult;
			if (currentItem == null) return;
			else
			{
				if (CompId == 0)
				{
					WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage((int)EnumMessage.ENUM_005), "WorkBook",
						MessageBoxButtons.OK, MessageBoxType.Information, null);
					return;
				}
				var comp = MainPage.Instance.GetComp(CompId);
                if (comp.VoucherFileArchivePathStorageProviderId != null && !string.IsNullOrEmpty(comp.VoucherFileArchivePath) && !string.IsNullOrEmpty(comp.VoucherFileArchivePath))
				{
					// The stored name joins basic setting 833 and the record id, e.g. setting "X"
					// and RecID 42 give "X_42".
					string fileName = string.Format("{0}_{1}", EnumMessageBasicSettingHelper.GetBasicSetting(833), currentItem.RecID);
					IOHelper.OpenFile(null, file =>
					{
						// A null file means the picker gave nothing back, and then nothing is
						// uploaded.
						if (file != null) 
							StorageProviderHelper.UploadVoucher(file, comp.VoucherFileArchivePathStorageProviderId.Value, comp.VoucherFileArchivePath, null,
						fileName, true, window => {
							if (window != null)
								window.Closed += (ss, ee) =>
								{
									// Only a window closed with a true result writes the new file
									// name back to the row.
									if (window.DialogResult.GetValueOrDefault() && window.DialogResult.HasValue)
									{
										// The edit is wrapped in BeginEdit/CommitEdit so the grid
										// takes the new ReceiptFile value before the domain
										// context is asked to submit changes.
										wbDataGrid.BeginEdit();
										currentItem.ReceiptFile = window.FileName;
										wbDataGrid.CommitEdit();
										domainContext.SubmitChangesWhenReady();
									}
								};
						});
					});
				}
				else
				{
					// Reached when the company lacks a storage provider or archive path, so no
					// upload is offered.
					WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage((int)EnumMessage.ENUM_132), "WorkBook",
						MessageBoxButtons.OK, MessageBoxType.Information, null);
				}
			}

		}

		private void wbDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			var approvaleditem = wbDataGrid.SelectedItem as GetAdminFollowUpPersonalExpenseEntryResult;
			if (approvaleditem != null)
			{
				// Approve is enabled only while the focused row has status 20, and a click
				// approves every selected row with status 20.
				btnApprove.IsEnabled = approvaleditem.ApprovalStatus == 20;
				

			}

		}
	}

	/// <summary>
	/// Maps a nullable expense type id to a brush: null gives transparent, 1 and 2 each get their
	/// own opaque colour, and any other value, e.g. 3, gets ARGB (255, 51, 153, 255).
	/// </summary>
	public class ExpenseTypeConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			int? expType = (int?)value;
			if (!expType.HasValue) return new SolidColorBrush(System.Windows.Media.Colors.Transparent);
            switch (expType)
            {
                case 1:
                    return new SolidColorBrush(Color.FromArgb(255, 0, 176, 80));
                case 2:
                    return new SolidColorBrush(Color.FromArgb(255, 255, 102, 0));
            }
            return new SolidColorBrush(Color.FromArgb(255, 51, 153, 255));
		}

		/// <summary>
		/// One-way only; the grid never converts a brush back to a type.
		/// </summary>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// Looks the id up in the list supplied by EntryTypeSource and returns that type's title, or
	/// "Not found" when no entry matches.
	/// </summary>
	public class ExpenseTypeTextBlockConverter : IValueConverter
	{
		public ObservableCollection<ExpenseEntryType> EntryTypes { get; set; }

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var et = EntryTypes.FirstOrDefault(x => x.ExpenseEntryTypeId == (int)value);
			if (et != null) return et.Title;
			return "Not found";
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
