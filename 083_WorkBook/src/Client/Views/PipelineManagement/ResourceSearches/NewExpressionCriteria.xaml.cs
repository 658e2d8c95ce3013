/*
 * A dialog that adds one criterion to a search expression. It loads the criteria list and then the
 * operator list through one domain context, and shows the argument control that fits the chosen
 * criterion's value type. Choosing a criterion, whether by selection, by closing the criteria
 * drop-down or by pressing Enter in it, filters the operators by EnumVal and resets the argument
 * control. Integer criteria that carry EnumInfo fetch their allowed values from the server. OK or
 * Enter checks the visible argument, formats it as a string and sends it with the two ids. The
 * dialog closes with true only after the add call reports no error; Escape or Cancel close it with
 * false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.PipelineManagement.ResourceSearches;
using WorkBook.Client.Helper;
using System.ServiceModel.DomainServices.Client;
using System.Globalization;
using WorkBook.Client.Controls;
// using WorkBook.Client.Resources.Text; (namespace held by no part)

namespace WorkBook.Client.Views.PipelineManagement.ResourceSearches
{
    public partial class NewExpressionCriteria : ChildWindow
    {
        /// <summary>
        /// One context serves every server call here. After the second load, its
        /// SearchCriteriaTexts set holds the operator entities that the operator box filters, while
        /// the criteria stay in the criteria box as a copied list.
        /// </summary>
        private ResourceSearchDomainContext resourceSearchContext;

        /// <summary>
        /// Both ids are only passed through to the add call in SubmitChanges.
        /// </summary>
        private int expressionId;
        private int resourceSearchId;

        public NewExpressionCriteria(int searchId,int expressionId)
        {
            // The context must exist before LoadData runs, because the first query is issued on it
            // at once. The window-level KeyDown handler gives Enter and Escape the same effect as
            // OK and Cancel.
            InitializeComponent();

            this.expressionId = expressionId;
            this.resourceSearchId = searchId;

            this.KeyDown += OnNewExpressionKeyDown;
            resourceSearchContext = new ResourceSearchDomainContext();
            LoadData();
        }

        private void LoadData()
        {
            // Loads the criteria with query argument 630. The operator load is started only when
            // this one completes, so the two results never occupy the entity set at the same time.
            resourceSearchContext.Load(resourceSearchContext.GetSearchCriteriaTextsQuery(630)).Completed += OnNewExpressionCriteriaLoadCompleted;
        }

        private void OnNewExpressionCriteriaLoadCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // ToList copies the criteria out of the entity set. That copy keeps the criteria
                // box filled after the next line clears the set, and later casts of ItemsSource to
                // IEnumerable<SearchCriteriaText> rely on it.
                CriteriaCustomAutoCompleteBox.ItemsSource = resourceSearchContext.SearchCriteriaTexts.ToList();
                resourceSearchContext.SearchCriteriaTexts.Clear();
                // Reuses the same set for the operators (argument 634), so from here on
                // SearchCriteriaTexts means operators in the selection handlers.
                resourceSearchContext.Load(resourceSearchContext.GetSearchCriteriaTextsQuery(634)).Completed += OnNewExpressionCriteriaLoadOperatorCompleted;            
            }
        }

        private void OnNewExpressionCriteriaLoadOperatorCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // The first criterion is selected only once the operators are loaded, so the
                // selection-changed handler filters an already filled operator set.
                if ((CriteriaCustomAutoCompleteBox.ItemsSource as IEnumerable<SearchCriteriaText>).Count() > 0)
                {
                    CriteriaCustomAutoCompleteBox.SelectedIndex = 0;
                }
            }
        }   

        private void OnOKButtonClick(object sender, RoutedEventArgs e)
        {
            SubmitChanges();
        }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OnNewExpressionKeyDown(object sender, KeyEventArgs e)
        {
            // Enter goes through the same checks as OK; Escape closes without saving.
            if (e.Key == Key.Enter)
            {
                SubmitChanges();
            }
            else if (e.Key == Key.Escape)
            {
                this.DialogResult = false;
            }
        }

        private void onFilterWBAOnKeyUp(object sender, KeyEventArgs e)
        {         
            // Enter in the criteria box reruns the drop-down-closed logic, so a typed match gets
            // its operators and argument control without the list being opened.
            if (e.Key == Key.Enter)
            {
                // The event argument is passed as null; the handler never reads it.
                onFilterWBAOnDropDownClosed(sender, null);
            }          
        }

        private void onFilterWBAOnDropDownClosed(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            // Same steps as the selection-changed handler, except that OK is not enabled here. It
            // reads the current SelectedItem and does nothing when none is selected.
            if (CriteriaCustomAutoCompleteBox.SelectedItem != null)
            {
                var selectedCriteria = CriteriaCustomAutoCompleteBox.SelectedItem as SearchCriteriaText;
                // All argument controls are hidden first, so at most one is visible when the
                // switch ends. SubmitChanges decides which value to read purely by visibility.
                ArgumentCheckBox.Visibility = Visibility.Collapsed;
                ArgumentTextBox.Visibility = Visibility.Collapsed;
                ArgumentCustomDatePicker.Visibility = Visibility.Collapsed;
                ArgumentCustomAutoCompleteBox.Visibility = Visibility.Collapsed;
                ArgumentTextBlock.Visibility = Visibility.Collapsed;
                // ValText picks both the operator subset, by the operators' EnumVal, and the
                // argument control. A value matching no case leaves every argument control hidden,
                // so SubmitChanges later finds no argument and sends nothing.
                switch (selectedCriteria.ValText)
                {
                    case "Text":
                        // Text criteria offer only operators with EnumVal 1 or 7. Where is a
                        // deferred query over the entity set.
                        OperatorCustomAutoCompleteBox.ItemsSource = resourceSearchContext.SearchCriteriaTexts.Where(o => o.EnumVal == 1 || o.EnumVal == 7);
                        ArgumentTextBox.Visibility = Visibility.Visible;
                        ArgumentTextBox.Text = String.Empty;
                        break;
                    case "Bit":
                        OperatorCustomAutoCompleteBox.ItemsSource = resourceSearchContext.SearchCriteriaTexts.Where(o => o.EnumVal == 1 || o.EnumVal == 2);
                        ArgumentCheckBox.Visibility = Visibility.Visible;
                        ArgumentCheckBox.IsChecked = true;
                        break;
                    case "Decimal":
                    case "Date":
                        // Decimal and Date get every operator except EnumVal 7. The Equals check
                        // then sends Decimal to the text box and Date to the date picker.
                        OperatorCustomAutoCompleteBox.ItemsSource = resourceSearchContext.SearchCriteriaTexts.Where(o => o.EnumVal != 7);
                        if (selectedCriteria.ValText.Equals("Decimal"))
                        {
                            ArgumentTextBox.Visibility = Visibility.Visible;
                            ArgumentTextBox.Text = String.Empty;
                            break;
                        }
                        ArgumentCustomDatePicker.Visibility = Visibility.Visible;
                        ArgumentCustomDatePicker.SelectedDate = null;
                        break;
                    case "Integer":
                        // An integer criterion without EnumInfo is typed by hand. One with
                        // EnumInfo picks from values supplied by the server and gets only
                        // operators 1 and 2.
                        if (selectedCriteria.EnumInfo == null)
                        {
                            OperatorCustomAutoCompleteBox.ItemsSource = resourceSearchContext.SearchCriteriaTexts.Where(o => o.EnumVal != 7);
                            ArgumentTextBox.Visibility = Visibility.Visible;
                            ArgumentTextBox.Text = String.Empty;
                            break;
                        }
                        OperatorCustomAutoCompleteBox.ItemsSource = resourceSearchContext.SearchCriteriaTexts.Where(o => o.EnumVal == 1 || o.EnumVal == 2);
                        ArgumentCustomAutoCompleteBox.Visibility = Visibility.Visible;
                        // The values arrive as the invoke result and are bound in
                        // OnNewExpressionCriteriaLoadArgumentValueCompleted. That handler may also
                        // swap the box for the text block and disable OK.
                        resourceSearchContext.SearchCriteriaArgumentValues.Clear();
                        resourceSearchContext.GetSearchCriteriaArgumentValueInvoke(selectedCriteria.EnumInfo).Completed += OnNewExpressionCriteriaLoadArgumentValueCompleted;
                        break;
                }
                // Preselects the first operator of the new subset after each criterion change.
                OperatorCustomAutoCompleteBox.SelectedIndex = 0;
            }
        }

        private void OnFilterCustomAutoCompleteBoxSelectionChange(object sender, SelectionChangedEventArgs e)
        {
            // This also fires for selections made in code, such as SelectedIndex = 0 after the
            // loads. Only the newly added item is used, so a cleared selection changes nothing.
            if (e.AddedItems.Count > 0)
            {
                var selectedCriteria = e.AddedItems[0] as SearchCriteriaText;
                // OK is re-enabled on every new criterion, which undoes a disable left by an empty
                // value list for an earlier criterion.
                OKButton.IsEnabled = true;
                ArgumentCheckBox.Visibility = Visibility.Collapsed;
                ArgumentTextBox.Visibility = Visibility.Collapsed;
                ArgumentCustomDatePicker.Visibility = Visibility.Collapsed;
                ArgumentCustomAutoCompleteBox.Visibility = Visibility.Collapsed;
                ArgumentTextBlock.Visibility = Visibility.Collapsed;
                switch (selectedCriteria.ValText)
                {
                    case "Text":
                        OperatorCustomAutoCompleteBox.ItemsSource = resourceSearchContext.SearchCriteriaTexts.Where(o => o.EnumVal == 1 || o.EnumVal == 7);
                        ArgumentTextBox.Visibility = Visibility.Visible;
                        ArgumentTextBox.Text = String.Empty;
                        break;
                    case "Bit":
                        OperatorCustomAutoCompleteBox.ItemsSource = resourceSearchContext.SearchCriteriaTexts.Where(o => o.EnumVal == 1 || o.EnumVal == 2);
                        ArgumentCheckBox.Visibility = Visibility.Visible;
                        ArgumentCheckBox.IsChecked = true;
                        break;
                    case "Decimal":
                    case "Date":
                        OperatorCustomAutoCompleteBox.ItemsSource = resourceSearchContext.SearchCriteriaTexts.Where(o => o.EnumVal != 7);
                        if (selectedCriteria.ValText.Equals("Decimal"))
                        {
                            ArgumentTextBox.Visibility = Visibility.Visible;
                            ArgumentTextBox.Text = String.Empty;
                            break;
                        }
                        ArgumentCustomDatePicker.Visibility = Visibility.Visible;
                        ArgumentCustomDatePicker.SelectedDate = null;
                        break;
                    case "Integer":
                        if (selectedCriteria.EnumInfo == null)
                        {
                            OperatorCustomAutoCompleteBox.ItemsSource = resourceSearchContext.SearchCriteriaTexts.Where(o => o.EnumVal != 7);
                            ArgumentTextBox.Visibility = Visibility.Visible;
                            ArgumentTextBox.Text = String.Empty;
                            break;
                        }
                        OperatorCustomAutoCompleteBox.ItemsSource = resourceSearchContext.SearchCriteriaTexts.Where(o => o.EnumVal == 1 || o.EnumVal == 2);
                        ArgumentCustomAutoCompleteBox.Visibility = Visibility.Visible;
                        resourceSearchContext.SearchCriteriaArgumentValues.Clear();
                        resourceSearchContext.GetSearchCriteriaArgumentValueInvoke(selectedCriteria.EnumInfo).Completed += OnNewExpressionCriteriaLoadArgumentValueCompleted;
                        break;
                }
                OperatorCustomAutoCompleteBox.SelectedIndex = 0;
            }
        }
        
        /// <summary>
        /// Builds the argument string from whichever argument control is visible, checking them in
        /// the order date, text box, check box, value box. On invalid input it shows a message and
        /// returns. When no argument results, nothing is sent and the dialog stays open.
        /// </summary>
        private void SubmitChanges()
        {
            WorkBookMessageInputBox newBox;
            String argument = null;
            if (ArgumentCustomDatePicker.Visibility == Visibility.Visible)
            {
                // A null SelectedDate can still come with typed text. That text is parsed and
                // written back into SelectedDate; an empty or unparsable entry stops with message
                // 60935.
                if (ArgumentCustomDatePicker.SelectedDate == null)
                {
                    if (!String.IsNullOrEmpty(ArgumentCustomDatePicker.datePicker1.Text))
                    {
                        DateTime temporaryDateTime;
                        if (DateTime.TryParse(ArgumentCustomDatePicker.datePicker1.Text, out temporaryDateTime))
                        {
                            // Dates go to the server as eight invariant digits, year then month
                            // then day, whatever the user's culture.
                            argument = temporaryDateTime.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                            ArgumentCustomDatePicker.SelectedDate = temporaryDateTime;
                        }
                        else
                        {
                            ArgumentCustomDatePicker.RaiseValidationError();
                            newBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(60935), MessageBoxButtons.OK, MessageBoxType.Error);
                            newBox.Show();
                            return;
                        }
                    }
                    else
                    {
                        newBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(60935), MessageBoxButtons.OK, MessageBoxType.Error);
                        newBox.Show();
                        return;
                    }
                }
                else
                {
                    argument = ArgumentCustomDatePicker.SelectedDate.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                }
            }
            if (ArgumentTextBox.Visibility == Visibility.Visible)
            {
                // The text box serves Text, Decimal and plain Integer criteria, so the criterion's
                // ValText decides how its content is checked.
                var selectedCriteria = CriteriaCustomAutoCompleteBox.SelectedItem as SearchCriteriaText;
                if (selectedCriteria.ValText.Equals("Text"))
                {
                    // Text that is only whitespace is rejected, as well as empty text.
                    if (String.IsNullOrEmpty(ArgumentTextBox.Text) || String.IsNullOrWhiteSpace(ArgumentTextBox.Text))
                    {
                        newBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(63633), MessageBoxButtons.OK, MessageBoxType.Error);
                        newBox.Show();
                        return;
                    }
                    argument = ArgumentTextBox.Text;
                }
                if (selectedCriteria.ValText.Equals("Decimal"))
                {
                    decimal decimalNumber;
                    if (!Decimal.TryParse(ArgumentTextBox.Text, out decimalNumber))
                    {
                        newBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(63634), MessageBoxButtons.OK, MessageBoxType.Error);
                        newBox.Show();
                        return;
                    }
                    // The parsed number is formatted again with the current culture, so what is
                    // sent is the parsed value, not the raw input.
                    argument = decimalNumber.ToString();
                }
                if (selectedCriteria.ValText.Equals("Integer"))
                {
                    int integerNumber;
                    if (!Int32.TryParse(ArgumentTextBox.Text, out integerNumber))
                    {
                        newBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(63635),  MessageBoxButtons.OK, MessageBoxType.Error);
                        newBox.Show();
                        return;
                    }
                    // Re-rendering drops what TryParse tolerates: for instance, input " 42 " is
                    // sent as "42".
                    argument = integerNumber.ToString();
                }
            }
            if (ArgumentCheckBox.Visibility == Visibility.Visible)
            {
                // A null IsChecked counts as unchecked: checked gives "1", anything else gives
                // "0".
                argument = ((ArgumentCheckBox.IsChecked ?? false) == true) ? "1" : "0";
            }
            if (ArgumentCustomAutoCompleteBox.Visibility == Visibility.Visible)
            {
                // The value box counts only while the no-values text block is hidden and an item
                // is selected. The argument is then the item's Id, not its text.
                if (ArgumentTextBlock.Visibility == Visibility.Collapsed && ArgumentCustomAutoCompleteBox.SelectedItem != null)
                    argument = (ArgumentCustomAutoCompleteBox.SelectedItem as SearchCriteriaArgumentValue).Id.ToString();
            }
            // A null argument means no visible control supplied a value, so no call is made.
            if (argument != null)
            {
                var criteriaText = CriteriaCustomAutoCompleteBox.SelectedItem as SearchCriteriaText;
                var opText = OperatorCustomAutoCompleteBox.SelectedItem as SearchCriteriaText;
                // Sends the criterion's EnumVal and the operator's EnumDesc. The dialog closes
                // only in the completion handler, so a failed call leaves it open for another try.
                resourceSearchContext.ResourceSearchCriteriaAdd(resourceSearchId, expressionId, criteriaText.EnumVal, opText.EnumDesc,argument).Completed += OnNewExpressionCriteriaAddCompleted;               
            }
        }

        private void OnNewExpressionCriteriaAddCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // DialogResult true tells the caller that a criterion was added.
                this.DialogResult = true;
            }
        }

        private void OnNewExpressionCriteriaLoadArgumentValueCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // The invoke returns the list as its Value rather than filling an entity set.
                var argumentValueList = (sender as InvokeOperation<List<SearchCriteriaArgumentValue>>).Value;
                if (argumentValueList.Count > 0)
                {
                    // With values, the first one is preselected and OK is enabled. With none, or
                    // on error, the text block replaces the box and OK is disabled, because no
                    // argument could be built.
                    ArgumentCustomAutoCompleteBox.ItemsSource = argumentValueList;
                    ArgumentCustomAutoCompleteBox.Visibility = Visibility.Visible;
                    ArgumentTextBlock.Visibility = Visibility.Collapsed;
                    ArgumentCustomAutoCompleteBox.SelectedIndex = 0;
                    OKButton.IsEnabled = true;
                }
                else
                {
                    ArgumentCustomAutoCompleteBox.Visibility = Visibility.Collapsed;
                    ArgumentCustomAutoCompleteBox.ItemsSource = null;
                    ArgumentTextBlock.Visibility = Visibility.Visible;
                    OKButton.IsEnabled = false;
                }
            }
            else
            {
                ArgumentCustomAutoCompleteBox.Visibility = Visibility.Collapsed;
                ArgumentCustomAutoCompleteBox.ItemsSource = null;
                ArgumentTextBlock.Visibility = Visibility.Visible;
                OKButton.IsEnabled = false;
            }
        }
    }
}
