/*
 * Turns input on an account toolbar into events for the view that hosts it. Radio buttons set the
 * show type from their Tag. The filter text box, the find and clear buttons and the Enter key all
 * raise SearchAccount with that show type and the current filter text. Setting FinanceAccountType
 * refills the account combo box and changes the find button's tooltip. Closing the drop-down
 * raises FinanceAccountChange only when the chosen value differs from the one last raised, and the
 * detail button raises ShowDuePostingGrid.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using Infrastructure.View;
using WorkBook.SharedResources.Language;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class FinanceAccountBottomToolbar : BaseUserControlView
    {
        #region Delegates

        public delegate void FinanceAccountChangeHandler(int enumVal);

        public delegate void SearchAccountHandler(int showType, string accountName);

        public delegate void ShowDuePostingGridHandler();

        #endregion Delegates

        #region Constructor

        public FinanceAccountBottomToolbar()
        {
            InitializeComponent();
            // Starting at 1 means that choosing the item whose EnumVal is 1 as the first pick
            // raises no FinanceAccountChange.
            currentEnumValue = 1;
        }

        #endregion Constructor

        #region Events

        public event SearchAccountHandler SearchAccount;

        public event FinanceAccountChangeHandler FinanceAccountChange;

        #endregion Events

        #region Fields

        private int financeAccountType;
        /// <summary>
        /// Holds 1 until OnLoadData or a checked radio button reads a value from a Tag, and every
        /// search sends this value.
        /// </summary>
        private int showType = 1;
        private int currentEnumValue;

        public event ShowDuePostingGridHandler ShowDuePostingGrid;
        #endregion Fields

        #region Properties

        public int ShowType
        {
            get { return showType; }
        }

        public int FinanceAccountType
        {
            get
            {
                return financeAccountType;
            }
            set
            {
                financeAccountType = value;
                // The list is cleared first, so a value other than 0 or 1 leaves the combo box
                // empty and keeps the old tooltip.
                FinanceAccountListComboBox.ItemsSource = null;
                switch (value)
                {
                    case 0://客户
                        {
                            FinanceAccountListComboBox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(360);
                            ToolTipService.SetToolTip(FindAccountButton, WorkBook.SharedResources.Language.Strings
                                .IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTBOTTOMTOOLBAR_BUTTON_FINACCOUNTBUTTON_SEARCHDEBTOR);
                            break;
                        }
                    case 1://供应商
                        {
                            // Items whose EnumVal is 3 or 5 are left out of this list.
                            FinanceAccountListComboBox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(361).AsQueryable().Where(c => c.EnumVal != 3 && c.EnumVal != 5);
                            ToolTipService.SetToolTip(FindAccountButton, WorkBook.SharedResources.Language.Strings
                                .IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTBOTTOMTOOLBAR_BUTTON_FINACCOUNTBUTTON_SEARCHCREDITOR);
                            break;
                        }
                    default:
                        break;
                }
            }
        }

        #endregion Properties

        #region Methods

        protected override void OnLoadData(bool isReload)
        {
            // The Tag must hold integer text or int.Parse throws; it sets the show type before the
            // first search runs.
            showType = int.Parse(ActiveRadioButton.Tag.ToString());
            OnSearchAccount(showType, FilterTextBox.Text);
        }

        private void OnFindAccountButtonClick(object sender, RoutedEventArgs e)
        {
            // Text made only of whitespace counts as empty and shows a warning instead of
            // searching. Enter and the clear button skip this check and can search with empty
            // text.
            if (FilterTextBox.Text.Trim().Length > 0)
            {
                OnSearchAccount(showType, FilterTextBox.Text);
            }
            else
            {
                string msg = WorkBook.SharedResources.Language.Strings.IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTBOTTOMTOOLBAR_TEXTBOX_FILTERTEXTBOX_INPUTREQUIREDALERT;
                WorkBookMessageInputBox.Show(msg, "WorkBook", MessageBoxButtons.OK, MessageBoxType.Warning, null);
            }
        }

        private void OnClearFilterButtonClick(object sender, RoutedEventArgs e)
        {
            // Emptying the text and then searching asks the host for the unfiltered list.
            FilterTextBox.Text = string.Empty;
            OnSearchAccount(showType, FilterTextBox.Text);
        }

        private void OnRadioButtonChecked(object sender, RoutedEventArgs e)
        {
            // The checked button's Tag becomes the show type for this search and for all later
            // ones.
            showType = int.Parse((sender as RadioButton).Tag.ToString());
            OnSearchAccount(showType, FilterTextBox.Text);
        }

        private void OnFilterTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                OnSearchAccount(showType, FilterTextBox.Text);
            }
        }

        private void OnDropDownClosedFinanceAccountListComboBox(object sender, System.EventArgs e)
        {
            // If nothing is selected when the drop-down closes, nothing is raised.
            if (FinanceAccountListComboBox.SelectedItem != null)
            {
                int enumVal = (FinanceAccountListComboBox.SelectedItem as WorkBook.Server.Services.Authentication.EnumDescr).EnumVal;
                // For example, if 2 was raised last and 2 is picked again, nothing fires; picking
                // 4 raises 4 and stores it as the new current value.
                if (currentEnumValue != enumVal)
                {
                    this.OnFinanceAccountChange(enumVal);
                    currentEnumValue = enumVal;
                }
            }
        }

        private void OnShowDetailButtonClick(object sender, RoutedEventArgs e)
        {
            // The null check avoids a NullReferenceException when no handler is attached.
            if (ShowDuePostingGrid != null)
            {
                ShowDuePostingGrid();
            }
        }

        /// <summary>
        /// Raises SearchAccount with the stored show type and the text box's current text, and does
        /// nothing when no handler is attached.
        /// </summary>
        private void OnSearchAccount(int showType, string accountName)
        {
            if (SearchAccount != null)
            {
                SearchAccount(this.showType, FilterTextBox.Text);
            }
        }

        /// <summary>
        /// Passes the chosen EnumVal to the subscribers, and is skipped when there are none.
        /// </summary>
        private void OnFinanceAccountChange(int enumVal)
        {
            if (FinanceAccountChange != null)
            {
                FinanceAccountChange(enumVal);
            }
        }

        #endregion Methods
    }
}
