/*
 * Page that lists the current company's variables in a data grid and saves each edit to the server
 * as soon as it is made. OnLoadData clears the context's cached variables and reloads them into
 * the grid. When a value cell's Grid loads, it gets an editor chosen by its Tag code: a date
 * picker, a combo box, or a text box with a converter parameter. Text boxes are checked when they
 * lose focus. Valid input ends the row edit and submits it; invalid input shows a message and then
 * reopens editing. Checkbox clicks and ended cell edits also commit and submit, and each
 * successful save reloads the edited setting through EnumMessageBasicSettingHelper.
 */
#region using

using System;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Client.Controls;
using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.CompanySettings;
using WorkBook.UI.Infrastructure.View;
using System.Text.RegularExpressions;

#endregion

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    [global::Infrastructure.View.UriMapper.UriMapping("Settings/CompanySettings/CompanyVariables")]
    public partial class CompanyVariables : BasePageView
    {

        #region Ctr

        public CompanyVariables()
        {
            this.InitializeComponent();

        }

        #endregion

        #region Private Properties
        /// <summary>
        /// One context is shared by loading, every submit path and the grid's ItemsSource, so
        /// HasChanges covers edits made on any row.
        /// </summary>
        CompanySettingsDomainContext dmc = new CompanySettingsDomainContext();

        #endregion

        #region Override Methods
        protected override void OnLoadData(bool isReload)
        {
            // Clearing first stops a reload from showing stale rows alongside the freshly loaded
            // ones.
            dmc.CompVariables.Clear();
            dmc.Load(dmc.GetCompVariablesQuery(MainPage.Instance.CurrentCompany.CompID)).Completed += CompanyVariables_Completed;
        }
        #endregion

        #region Events

        void CompanyVariables_Completed(object sender, EventArgs e)
        {

            // The grid is bound only when the load has no error; otherwise it keeps its previous
            // source.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                grdCompanyVariables.ItemsSource = dmc.CompVariables;
            }
        }


        /// <summary>
        /// Runs for each value cell as it is created. A Grid with no Tag gets no editor.
        /// </summary>
        private void gridValue_loaded(object sender, RoutedEventArgs e)
        {
            Grid grid = (sender as Grid);
            if (grid.Tag == null)
                return;

            switch (grid.Tag.ToString())
            {
                // Code "1" adds no editor and cancels the grid's edit, so the cell stays empty and
                // cannot be edited.
                case "1":
                    grdCompanyVariables.CancelEdit();
                    break;
                case "2":
                    WBDatePicker datePicker = new WBDatePicker();
                    datePicker.Width = 150;
                    datePicker.HorizontalAlignment = HorizontalAlignment.Left;

                    // TargetNullValue shows a null date as empty text rather than failing the
                    // binding.
                    Binding dptBinding = new Binding("Value") { Mode = BindingMode.TwoWay, Converter = new BasicSettingConverter(), ConverterParameter = "DatePicker", TargetNullValue = string.Empty };
                    datePicker.SetBinding(DatePicker.SelectedDateProperty, dptBinding);

                    grid.Children.Add(datePicker);
                    break;
                case "8":
                    ComboBox cb = new ComboBox();

                    // The converter turns the row's ValidValues into pairs. The combo shows Value
                    // and writes the chosen Key back to the row's Value.
                    Binding cbBinding = new Binding("ValidValues") { Converter = new BasicSettingConverter(), ConverterParameter = "ComboBoxSource" };
                    cb.SetBinding(ItemsControl.ItemsSourceProperty, cbBinding);
                    cb.DisplayMemberPath = "Value";
                    cb.SelectedValuePath = "Key";

                    Binding cbSelectedBinding = new Binding("Value") { Mode = BindingMode.TwoWay };
                    cb.SetBinding(ComboBox.SelectedValueProperty, cbSelectedBinding);
                    grid.Children.Add(cb);
                    break;

                default:
                    TextBox tb = new TextBox();

                    tb.TextWrapping = TextWrapping.Wrap;

                    Binding binding = new Binding("Value") { Mode = BindingMode.TwoWay, Converter = new BasicSettingConverter() };
                    // The inner code only sets the converter parameter or text box options. Code
                    // "7" keeps no parameter and makes the box read-only.
                    switch (grid.Tag.ToString())
                    {
                        case "5":
                            {
                                binding.ConverterParameter = "TextBoxInteger";
                                break;
                            }
                        case "6":
                            {
                                binding.ConverterParameter = "TextBoxReal";
                                break;
                            }
                        case "7":
                            {
                                tb.IsReadOnly = true;
                                break;
                            }
                        case "13":
                            {
                                binding.ConverterParameter = "TextBoxMultiList";
                                break;
                            }
                        case "14":
                            {
                                // Code "14" allows line breaks inside the text, for multi-line
                                // values.
                                tb.AcceptsReturn = true;
                                binding.ConverterParameter = "TextBox";
                                break;
                            }
                        default:
                            {
                                binding.ConverterParameter = "TextBox";
                                break;
                            }
                    }
                    // Tag is first set to the cell's code and then bound to the row's DataType.
                    // Once the binding resolves, Tag holds DataType, which is what
                    // TextBox_LostFocus switches on.
                    tb.Tag = grid.Tag.ToString();
                    tb.SetBinding(TextBox.TextProperty, binding);
                    Binding binding1 = new Binding("DataType") { };
                    tb.SetBinding(TextBox.TagProperty, binding1);
                    grid.Children.Add(tb);
                    tb.TextChanged += new TextChangedEventHandler(OnTextBoxTextChanged);
                    // LostFocus is where input is checked and saved; TextChanged has an empty
                    // handler.
                    tb.LostFocus += TextBox_LostFocus;
                    break;
            }
        }

        void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            TextBox txtChild = sender as TextBox;

            bool validInput = true;
            string msgContents = string.Empty;
            // Codes "5" and "6" must parse as an int or a decimal, so an empty box fails. Every
            // other code is accepted as typed.
            switch (txtChild.Tag.ToString())
            {
                case "5":
                    int int32_v;
                    if (!int.TryParse(txtChild.Text, out int32_v))
                    {
                        validInput = false;
                        msgContents = "Please input a valid number";
                    }
                    break;
                case "6":                    
                    decimal decimal_v;
                    if (!decimal.TryParse(txtChild.Text, out decimal_v))
                    {
                        validInput = false;
                        msgContents = "Please input a valid number";
                    }
                    break;
                case "13":
                    // Requires one or more integers separated by single semicolons: "1;22;3"
                    // passes, while "1;", ";1" and "" fail.
                    Regex reg = new Regex(@"^[0-9]{1,}(;[0-9]+){0,}$");
                    if (!reg.IsMatch(txtChild.Text.ToString()))
                    {
                        validInput = false;
                        msgContents = "The input should be in the format of a semicolon-separated integer list ";
                    }
                    break;
                default:
                    validInput = true;
                    msgContents = string.Empty;
                    break;
            }

            if (validInput)
            {
                // Input is saved only while a row is selected. EndEdit moves the edit into the
                // entity so the context reports HasChanges.
                IEditableObject editableObject = this.grdCompanyVariables.SelectedItem as IEditableObject;
                if (editableObject == null) return;
                editableObject.EndEdit();
                // Skipping the submit while one is in progress avoids overlapping submits; the
                // newer change stays pending until the next commit triggers another submit.
                if (dmc.HasChanges && !dmc.IsSubmitting)
                {
                    this.dmc.SubmitChanges().Completed += OnSubmitChangesCompleted;
                }
            }
            else
            {
                // Closed is attached after Show, but it still fires, because closing happens only
                // later through user action.
                WorkBookMessageInputBox box = new WorkBookMessageInputBox("WorkBook", msgContents, Controls.MessageBoxButtons.OK, MessageBoxType.None);
                box.Show();
                box.Closed += OnAlertBoxClosed;
            }
        }

        void OnAlertBoxClosed(object sender, EventArgs e)
        {
            this.grdCompanyVariables.Focus();
            // Reopens editing on the fourth column of the selected row, so the user can correct
            // the value that was just rejected.
            this.grdCompanyVariables.CurrentColumn = this.grdCompanyVariables.Columns[3];
            this.grdCompanyVariables.BeginEdit();
        }

        private void OnSubmitChangesCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // Reloads the setting of the row selected when the save completes, so dependent
                // messages or resources pick up the new value.
                CompVariable compVar = this.grdCompanyVariables.SelectedItem as CompVariable;
                if (compVar != null)
                    EnumMessageBasicSettingHelper.ReloadResourceSetting(compVar.SettingID, compVar.compid); 
            }
        }

        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            // A checkbox click changes the value without leaving the cell, so the edit is
            // committed here before checking for changes.
            this.grdCompanyVariables.CommitEdit();
            if (dmc.HasChanges && !dmc.IsSubmitting)
            {
                this.dmc.SubmitChanges().Completed += OnSubmitChangesCompleted;
            }
        }

        void OnTextBoxTextChanged(object sender, TextChangedEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Same commit-then-submit steps as CheckBox_Click, used when a cell edit ends.
        /// </summary>
        private void SubmitChange()
        {
            this.grdCompanyVariables.CommitEdit();
            if (dmc.HasChanges && !dmc.IsSubmitting)
            {
                this.dmc.SubmitChanges().Completed += OnSubmitChangesCompleted;
            }
        }

        /// <summary>
        /// Fires after each cell edit ends, including after TextBox_LostFocus has already
        /// submitted; the IsSubmitting check prevents a second overlapping submit.
        /// </summary>
        private void grdCompanyVariables_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            SubmitChange();
        }
    }
}
