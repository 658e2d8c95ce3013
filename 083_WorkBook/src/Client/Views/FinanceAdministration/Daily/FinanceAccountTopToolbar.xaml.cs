/*
 * Provides the top toolbar for finance account views. Pressing Enter in the account number box
 * raises an event with the trimmed number. Navigation buttons are shown only when the user's role
 * access rights allow them, and they navigate the main page to the matching finance page.
 * AccountName, AccountNumber and AccId raise change notifications for bindings.
 * ShowDebtorSideBarEvent carries code 1, 2 or 3 for debtor properties, previous and next; previous
 * and next also reload the page while ForceRedraw is true.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Controls;
using Infrastructure.View;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
	public partial class FinanceAccountTopToolbar : BaseUserControlView
	{
		#region Public delegate

    	/// <summary>
    	/// Receives the account number already trimmed; it is never called with empty or
    	/// whitespace-only text.
    	/// </summary>
    	public delegate void AccountNumberTextboxKeyDownHandler(string accountNumber);
        /// <summary>
        /// The number is a code: 1 for debtor properties (only sent when AccId is non-zero), 2 for
        /// previous and 3 for next.
        /// </summary>
        public delegate void ShowSideBarHandler(int eventNumber);

		#endregion

		#region Dependency properties

        /// <summary>
        /// Defaults to true, so the previous and next buttons reload the page unless a host sets
        /// this to false.
        /// </summary>
        public static readonly DependencyProperty ForceRedrawProperty =
			DependencyProperty.Register("ForceRedraw",
				typeof (bool),
                typeof(FinanceAccountTopToolbar),
				new PropertyMetadata(true));

		public bool ForceRedraw
		{
			get { return (bool) GetValue(ForceRedrawProperty); }
			set { SetValue(ForceRedrawProperty, value); }
		}

		// Dependency properties
		public static readonly DependencyProperty TitleProperty =
			DependencyProperty.Register("Title",
				typeof (object),
                typeof(FinanceAccountTopToolbar),
				null);

        #endregion

		#region Events

        /// <summary>
        /// Raised only on Enter with non-blank text.
        /// </summary>
        public event AccountNumberTextboxKeyDownHandler AccountNumberTextboxKeyDown;

        public event ShowSideBarHandler ShowDebtorSideBarEvent;

        #endregion

		#region Properties

		public object Title
		{
			get { return GetValue(TitleProperty); }
			set { SetValue(TitleProperty, value); }
		}

        #region Outer property

        private string accountName;
        /// <summary>
        /// The setter notifies only when the value actually changes, so assigning the same name
        /// twice raises one notification.
        /// </summary>
        public string AccountName
        {
            get
            {
                return accountName;
            }
            set
            {
                if (this.accountName != value)
                {
                    this.accountName = value;
                    this.NotifyPropertyChanged("AccountName");
                }
            }
        }

        private string accountNumber;
        /// <summary>
        /// Notifies only on a real change, like AccountName.
        /// </summary>
        public string AccountNumber
        {
            get
            {
                return accountNumber;
            }
            set
            {
                if (accountNumber != value)
                {
                    accountNumber = value;
                    this.NotifyPropertyChanged("AccountNumber");
                }
            }
        }

        private int accId;
        /// <summary>
        /// Zero is treated as "no account" by the debtor properties handler, which then raises
        /// nothing.
        /// </summary>
        public int AccId
        {
            get
            {
                return accId;
            }
            set
            {
                if (this.accId != value)
                {
                    this.accId = value;
                    this.NotifyPropertyChanged("AccId");
                }
            }
        }

        #endregion

        #endregion

		#region Constructors
		public FinanceAccountTopToolbar()
		{
			// Required to initialize variables
			InitializeComponent();

            // Account number tex box handle key down, and get the only number to search
            AccountNumberTextBox.KeyDown += new KeyEventHandler(this.AccountNumberTextBox_KeyDown);

            // Access rights are read once, at construction. A button the role may not use keeps
            // its XAML visibility and gets no click handler.
            ButtonsAccessRightCheck();
		}
	    #endregion

		#region EventHandlers

        /// <summary>
        /// Left empty because the toolbar loads no data of its own.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
        }
        
        private void AccountNumberTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter acts; every other key passes through untouched.
            if (e.Key == Key.Enter)
            {
                // Trimming makes blank input count as empty; for example " 1234 " is raised as
                // "1234".
                if (this.AccountNumberTextBox.Text.Trim().Length > 0)
                {
                    if (AccountNumberTextboxKeyDown != null)
                        this.AccountNumberTextboxKeyDown(this.AccountNumberTextBox.Text.Trim());
                }
                else
                {
                    // A blank entry shows a prompt instead of raising the event.
                    WorkBookMessageInputBox.Show("Please enter account number", "WorkBook", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Buttons access right check. This is for toolbar.  ==0 can not use button, >=1 can use button.
        /// </summary>
        private void ButtonsAccessRightCheck()
        {
            // Daily/AccountChart
            if (((App)System.Windows.Application.Current).RoleAccessRights["FinanceAdministration/Daily/AccountChart"] > 0)
            {
                // A right greater than zero grants the button. The lookup key is the same path the
                // click handler navigates to.
                this.JumpToAccountButton.Visibility = Visibility.Visible;
                this.JumpToAccountButton.Click += new RoutedEventHandler(this.OnJumpToAccountButtonClick);
            }

            // Daily/AccountsReceivable
            if (((App)System.Windows.Application.Current).RoleAccessRights["FinanceAdministration/Daily/AccountsReceivable"] > 0)
            {
                this.JumpToDebtorButton.Visibility = Visibility.Visible;
                this.JumpToDebtorButton.Click += new RoutedEventHandler(this.OnJumpToDebtorButtonClick);
            }

            // Daily/AccountPayable
            if (((App)System.Windows.Application.Current).RoleAccessRights["FinanceAdministration/Daily/AccountPayable"] > 0)
            {
                this.JumpToCreditorButton.Visibility = Visibility.Visible;
                this.JumpToCreditorButton.Click += new RoutedEventHandler(this.OnJumpToCreditorButtonClick);
            }
        }

        private void OnJumpToAccountButtonClick(object sender, RoutedEventArgs e)
        {
            // Navigates with no parameter, so the account chart opens without a preselected
            // account.
            MainPage.Instance.NavigateTo("FinanceAdministration/Daily/AccountChart", null);
        }

        private void OnJumpToDebtorButtonClick(object sender, RoutedEventArgs e)
        {
            MainPage.Instance.NavigateTo("FinanceAdministration/Daily/AccountsReceivable", null);
        }
        
        private void OnJumpToCreditorButtonClick(object sender, RoutedEventArgs e)
        {
            MainPage.Instance.NavigateTo("FinanceAdministration/Daily/AccountPayable", null);
        }

        private void OnJumpToGeneralButtonClick(object sender, RoutedEventArgs e)
        {
            // Navigates to the ledger page with no parameter.
            MainPage.Instance.NavigateTo("FinanceAdministration/Ledger", null);
        }

        private void OnJumpToDebtorPropertiesButtonClick(object sender, RoutedEventArgs e)
        {
            // Requires a loaded account, because AccId 0 means none is selected.
            if (this.AccId != 0)
            {
                if (ShowDebtorSideBarEvent != null)
                    ShowDebtorSideBarEvent(1);
            }
        }

        private void OnGoToPrevButtonClick(object sender, RoutedEventArgs e)
        {
            if (ShowDebtorSideBarEvent != null)
                ShowDebtorSideBarEvent(2);

            // Subscribers handle code 2 before the reload, so their changes are in place when the
            // page reloads.
            if (this.ForceRedraw)
            {
                MainPage.Instance.ReLoadPage();
            }
        }

        private void OnGotoNextButtonClick(object sender, RoutedEventArgs e)
        {
            if (ShowDebtorSideBarEvent != null)
                ShowDebtorSideBarEvent(3);

            // The same order as for previous: notify with code 3 first, then reload if ForceRedraw
            // is set.
            if (this.ForceRedraw)
            {
                MainPage.Instance.ReLoadPage();
            }
        }
        #endregion
	}

}
