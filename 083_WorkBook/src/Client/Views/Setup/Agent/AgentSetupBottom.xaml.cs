/*
 * Code-behind for an agent setup panel that shows one agent's schedules in a grid and its
 * parameters as generated input controls, all backed by one AgentSetupDomainContext. Setting
 * CurrentAgent or AgentId calls OnLoadData, which cancels pending loads, clears both entity sets
 * and reloads them, with CurrentAgent's id taking precedence. When the parameter load completes,
 * GenerateParameters rebuilds the panel, and CreateParameter picks a control by DataType and binds
 * it two-way to ParameterValue. Schedule and parameter edits are submitted right away. IsBusy
 * follows the context's loading or submitting state, so handlers skip work during a round trip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using WorkBook.Client.Helper;
using WorkBook.Server.BusinessLogic;
using WorkBook.Server.Services.Setup.Agent;
using WorkBook.SharedResources.Language;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using System.Windows.Controls.DataVisualization.Charting;
// using WorkBook.Client.Controls.AcbDropDown.Templates; (namespace held by no part)
using System.ComponentModel;
using System.Windows.Browser;
using WorkBook.UI.Infrastructure.View;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.Setup.Agent
{
    public partial class AgentSetupBottom
    {
        private Server.Services.Setup.Agent.Agent _currentAgent;
        public Server.Services.Setup.Agent.Agent CurrentAgent
        {
            get { return _currentAgent; }
            set
            {
                // Reloads on every assignment, including the same agent or null. With null,
                // OnLoadData falls back to AgentId, and if both are null it only clears the sets.
                _currentAgent = value;
                OnLoadData(LoadDataOperationArgs.SingleItem);
            }
        }
        private int? agentId;
        public int? AgentId
        {
            get { return agentId; }
            set
            {
                agentId = value;
                // A null id clears only the schedules. Parameters and the controls already built
                // for them stay until the next load.
                if (agentId.HasValue)
                {
                    OnLoadData(LoadDataOperationArgs.SingleItem);
                }
                else
                {
                    domainContext.AgentSchedules.Clear();
                }
            }
        }
        private DateTime? lastAgentRun;
        public DateTime? LastAgentRun
        {
            get
            {
                return lastAgentRun;
            }
            set
            {
                lastAgentRun = value;
                // Notifies bindings, because the value arrives asynchronously from the
                // last-start-date query in OnLoadData.
                NotifyPropertyChanged("LastAgentRun");
            }
        }

        /// <summary>
        /// Shared by the grid, the parameter panel and every submit. Its sets are bound directly,
        /// so clearing or loading them updates the UI.
        /// </summary>
        private readonly AgentSetupDomainContext domainContext = new AgentSetupDomainContext();
        /// <summary>
        /// The pending load handles are kept so the next OnLoadData can cancel them before querying
        /// for another agent.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.LoadOperation schedulesLoad;
        private System.ServiceModel.DomainServices.Client.LoadOperation parametersLoad;

        /// <summary>
        /// Handles the null state before the first load and leaves alone a load that can no longer
        /// be cancelled.
        /// </summary>
        private static void CancelLoad(System.ServiceModel.DomainServices.Client.LoadOperation operation)
        {
            if (operation != null && operation.CanCancel)
            {
                operation.Cancel();
            }
        }
        
        public AgentSetupBottom()
        {
            InitializeComponent();
            NewLoadDataMethod = true;

            // Because the grid is bound straight to the entity set, each Add, Remove or Clear on
            // AgentSchedules shows in the grid without a refresh.
            agentSchedsDataGrid.ItemsSource = domainContext.AgentSchedules;
            // The grid's add-row request goes to OnAgentScheduleAddNewRow, which creates and saves
            // the entity itself.
            agentSchedsDataGrid.AddingNewRow += OnAgentScheduleAddNewRow;
            domainContext.PropertyChanged += DomainContext_PropertyChanged;

            // Parameters are auto-saved: any change notification for HasChanges on the parameter
            // set leads to a submit.
            domainContext.AgentParameters.PropertyChanged += AgentParameters_PropertyChanged;
        }

        private void AgentParameters_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "HasChanges")
            {
                // Skipped while the context is loading or submitting, so submits never overlap
                // another operation. A change made meanwhile waits for the next HasChanges
                // notification.
                if (domainContext.IsLoading || domainContext.IsSubmitting)
                {
                    return;
                }
                domainContext.SubmitChanges();
            }
        }

        private void DomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Recomputed on every context property change, so IsBusy stays true through any load
            // or submit and the handlers below refuse work meanwhile.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /// <summary>
        /// Cancels and clears before loading so rows from the previous agent never mix with the new
        /// one. Example: switching from agent 5 to agent 7 cancels 5's pending queries, empties
        /// both sets, then queries 7's schedules and parameters.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            CancelLoad(schedulesLoad);
            CancelLoad(parametersLoad);
            domainContext.AgentSchedules.Clear();
            domainContext.AgentParameters.Clear();
            if (CurrentAgent != null)
            {
                schedulesLoad = domainContext.Load(domainContext.GetAgentSchedulesQuery(CurrentAgent.AgentId));
                parametersLoad = domainContext.Load(domainContext.GetAgentParametersQuery(CurrentAgent.AgentId));
                // Attached right after Load returns, before the asynchronous load can complete, so
                // the panel is built from the loaded parameters.
                parametersLoad.Completed += (s2, e2) => 
                {
                    GenerateParameters();
                };
            }
            else if (AgentId != null)
            {
                schedulesLoad = domainContext.Load(domainContext.GetAgentSchedulesQuery((int)AgentId));
                parametersLoad = domainContext.Load(domainContext.GetAgentParametersQuery((int)AgentId));
                parametersLoad.Completed += (s3, e3) =>
                {
                    GenerateParameters();
                };
            }
            // Only full reloads, such as refreshPage, also clear the agent set and refresh the
            // last-run date and the company and email type lists. SingleItem loads from the
            // property setters skip this.
            if (e == LoadDataOperationArgs.All || e == LoadDataOperationArgs.AllWithInvalidation)
            {
                domainContext.Agents.Clear();
                // The date is read from the sender, which is the InvokeOperation that raised
                // Completed.
                domainContext.GetAgentScheduleLastStartDate(agentId).Completed += (s2, e2) =>
                {
                    LastAgentRun = ((System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<System.DateTime>>)s2).Value;
                };
                domainContext.Refresh(domainContext.GetCompanysQuery());
                domainContext.Refresh(domainContext.GetEmailTypeQuery());
            }
        }

        /// <summary>
        /// Public entry point for a full reload, including the last-run date and lookup lists.
        /// </summary>
        public void refreshPage()
        {
            OnLoadData(LoadDataOperationArgs.AllWithInvalidation);
        }


        /// <summary>
        /// Clearing first keeps repeated calls (initial load, then the tab switch) from duplicating
        /// controls. Each parameter gets a description label, its input control and a separator.
        /// Types 10 and 91 get no label, and for 10 the CheckBox shows the description as its
        /// content.
        /// </summary>
        private void GenerateParameters()
        {
            ParameterStackPanel.Children.Clear();
            foreach (var parameter in from p in domainContext.AgentParameters
                                      select p)
            {
                if (parameter.DataType != 91 && parameter.DataType != 10)
                {
                    ParameterStackPanel.Children.Add(new TextBlock
                    {
                        Text = parameter.ParameterDescription,
                        TextWrapping = TextWrapping.Wrap,
                    });
                }
                ParameterStackPanel.Children.Add(CreateParameter(parameter));
                ParameterStackPanel.Children.Add(new SeparatorHorizontal { Margin = new Thickness(0, 2, 0, 2) });
            }

        }

        private UIElement CreateParameter(AgentParameter parameter)
        {
            // Any DataType without a case returns this empty TextBlock, so the panel still shows a
            // placeholder.
            UIElement result = new TextBlock();
            // One binding is shared by whichever control the switch creates. Each case sets its
            // Converter before SetBinding, because a binding cannot be changed once it is in use.
            var valueBinding = new Binding
            {
                Mode = BindingMode.TwoWay,
                Source = parameter,
                Path = new PropertyPath("ParameterValue")
            };
            switch (parameter.DataType)
            {
                case 10:
                    result = new CheckBox();
                    // ParameterValue is text. The converter turns "0" into "False" and any other
                    // string into "True", and writes back the checked state via ToString.
                    valueBinding.Converter = new BooleanParameterConverter();
                    ((CheckBox)result).SetBinding(ToggleButton.IsCheckedProperty, valueBinding);
                    ((CheckBox)result).Content = parameter.ParameterDescription;
                    ((CheckBox)result).Margin = new Thickness(0, 0, 50, 2);
                    break;
                case 20:
                    result = new WBDatePicker();
                    ((WBDatePicker)result).SetBinding(DatePicker.SelectedDateProperty, valueBinding);
                    ((WBDatePicker)result).Text = ((AgentParameter)valueBinding.Source).ParameterValue;
                    ((WBDatePicker)result).Margin = new Thickness(0, 0, 50, 2);
                    ((WBDatePicker)result).KeyDown += (s, e) =>
                        {
                            // Enter pushes the value to ParameterValue at once, without waiting
                            // for the control's usual update trigger. That raises HasChanges, so
                            // the auto-submit runs without leaving the field. The later cases use
                            // the same pattern.
                            if (e.Key == Key.Enter)
                            {
                                ((WBDatePicker)s).GetBindingExpression(System.Windows.Controls.DatePicker.SelectedDateProperty).UpdateSource();
                            }
                        };
                    break;                
                case 30:
                    // If the WBTimePickerStyle resource is absent, the as cast gives null and the
                    // default style stays.
                    result = new TimePicker();
                     ((TimePicker)result).Style = Application.Current.Resources["WBTimePickerStyle"] as Style;
                    ((TimePicker)result).SetBinding(TimePicker.ValueProperty, valueBinding);
                    ((TimePicker)result).HorizontalAlignment = HorizontalAlignment.Left;
                    ((TimePicker)result).Width = 60;
                    ((TimePicker)result).Margin = new Thickness(0, 0, 50, 2);
                    ((TimePicker)result).KeyDown += (s, e) =>
                        {
                            if (e.Key == Key.Enter)
                            {
                                ((TimePicker)s).GetBindingExpression(TimePicker.ValueProperty).UpdateSource();
                            }
                        };
                    break;
                case 40:
                    // A multi-line text box, because AcceptsReturn is set.
                    result = new TextBox();
                    ((TextBox)result).SetBinding(TextBox.TextProperty, valueBinding);
                    ((TextBox)result).Margin = new Thickness(0, 0, 50, 2);
                    ((TextBox)result).AcceptsReturn = true;
                    ((TextBox)result).KeyDown += (s, e) =>
                    {
                        if (e.Key == Key.Enter)
                        {
                            ((TextBox)s).GetBindingExpression(TextBox.TextProperty).UpdateSource();
                        }
                    };
                    break;
                case 50:
                    // A numeric entry box that also accepts negative values.
                    result = new WBNumericBox();
                    ((WBNumericBox)result).SetBinding(TextBox.TextProperty, valueBinding);
                    ((WBNumericBox)result).Margin = new Thickness(0, 0, 50, 2);
                    ((WBNumericBox)result).AllowNegativeNumbers = true;
                    ((WBNumericBox)result).KeyDown += (s, e) =>
                        {
                            if (e.Key == Key.Enter)
                            {
                                ((WBNumericBox)s).GetBindingExpression(TextBox.TextProperty).UpdateSource();
                            }
                        };
                    break;
                case 60:
                    result = new TextBox();
                    valueBinding.StringFormat = "N";
                    ((TextBox)result).SetBinding(TextBox.TextProperty, valueBinding);
                    ((TextBox)result).Margin = new Thickness(0, 0, 50, 2);
                    ((TextBox)result).AcceptsReturn = true;
                    ((TextBox)result).KeyDown += (s, e) =>
                    {
                        if (e.Key == Key.Enter)
                        {
                            ((TextBox)s).GetBindingExpression(TextBox.TextProperty).UpdateSource();
                        }
                    };
                    break;
                // Same as case 40 but without AcceptsReturn, so the box stays single-line.
                case 70:
                    result = new TextBox();
                    ((TextBox)result).SetBinding(TextBox.TextProperty, valueBinding);
                    ((TextBox)result).Margin = new Thickness(0, 0, 50, 2);
                    ((TextBox)result).KeyDown += (s, e) =>
                    {
                        if (e.Key == Key.Enter)
                        {
                            ((TextBox)s).GetBindingExpression(TextBox.TextProperty).UpdateSource();
                        }
                    };
                    break;
                // Same setup as case 40, multi-line.
                case 71:
                    result = new TextBox();
                    ((TextBox)result).SetBinding(TextBox.TextProperty, valueBinding);
                    ((TextBox)result).Margin = new Thickness(0, 0, 50, 2);
                    ((TextBox)result).AcceptsReturn = true;
                    ((TextBox)result).KeyDown += (s, e) =>
                    {
                        if (e.Key == Key.Enter)
                        {
                            ((TextBox)s).GetBindingExpression(TextBox.TextProperty).UpdateSource();
                        }
                    };
                    break;
                case 90:
                    // The combo box matches its items by "Id". The converter turns a stored value
                    // such as "Item (42)" into 42 so it can match an item's Id.
                    result = new WBAutoCompleteComboBox();
                    valueBinding.Converter = new MagicParameterConverter();
                    ((WBAutoCompleteComboBox)result).SelectedValuePath = "Id";
                    ((WBAutoCompleteComboBox)result).SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, valueBinding);
                    ((WBAutoCompleteComboBox)result).Margin = new Thickness(0, 0, 50, 2);
                    ((WBAutoCompleteComboBox)result).Clearable = true;
                    // Items are loaded per parameter, keyed by AgentId and ParameterNo.
                    // ItemsSource is assigned only when the load completes, so the box starts
                    // empty. The lambda captures result, which still refers to this combo box.
                    domainContext.Load(domainContext.GetAgentTmpDataAcbsQuery(parameter.AgentId, parameter.ParameterNo)).Completed +=
                        (s, e) =>
                        {
                            ((WBAutoCompleteComboBox)result).ItemsSource = ((System.ServiceModel.DomainServices.Client.LoadOperation)s).Entities;
                        };
                    break;
                case 91:
                    // The control receives the parameter entity itself rather than the shared
                    // binding.
                    result = new AgentMultiSelectControl(parameter);
                    break;
                case 100:
                    string relativePageAddress;
                    // Selects the handler page for this agent setup. Any other AgentSetupId throws
                    // NotImplementedException out of CreateParameter and GenerateParameters, so
                    // the remaining parameters are not added.
                    switch (parameter.Agent.AgentSetupId)
                    {
                        case 122: //Google AdWords                            
                            relativePageAddress = "Services/Setup/Agent/Auth/GoogleAdWords.ashx";
                            break;
                        case 123:  //Bing Ads                          
                            relativePageAddress = "Services/Setup/Agent/Auth/BingAds.ashx";
                            break;
                        default:
                            throw new NotImplementedException(String.Format("The OAuth Button for the AgentSetupId: {0} is not implemented", parameter.Agent.AgentSetupId));
                    }

                    var authButton = new System.Windows.Controls.Button();
                    authButton.Content = parameter.ParameterDescription;
                    result = authButton;

                    // Opens the page in a browser popup with the agent id appended, e.g. AgentId
                    // 12 gives relativePageAddress followed by "?AgentId=12".
                    authButton.Click += (s, e) =>
                    {
                        JavascriptHelper.OpenPopupWindow(relativePageAddress + String.Format("?AgentId={0}",parameter.AgentId));
                    };

                    break;

                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Creates and saves a new schedule immediately rather than keeping an unsaved grid row.
        /// With pending changes it only commits the current grid edit and returns, so the user has
        /// to add again. Nothing is added without an agent id.
        /// </summary>
        private void OnAgentScheduleAddNewRow()
        {
            if (IsBusy)
            {
                return;
            }
            if (domainContext.HasChanges)
            {
                agentSchedsDataGrid.CommitEdit();
                return;
            }
            if (CurrentAgent == null && AgentId == null)
            {
                return;
            }
            var newSchedule = new AgentSchedule();
            // Same precedence as OnLoadData: CurrentAgent's id over AgentId.
            newSchedule.AgentId = CurrentAgent != null ? CurrentAgent.AgentId : (int)AgentId;
            newSchedule.Comment = Strings.IDS_NEWENTRY;
            domainContext.AgentSchedules.Add(newSchedule);
            // Focus moves to the new row only after the submit completes.
            domainContext.SubmitChanges().Completed += (s, e) =>
            {
                agentSchedsDataGrid.FocusOnNewRow(0, newSchedule, true);
            };
        }

        /// <summary>
        /// Ignored while busy. Otherwise the grid's AddNewRow raises AddingNewRow, which reaches
        /// OnAgentScheduleAddNewRow.
        /// </summary>
        private void OnAddAgentSchedule_Click(object sender, RoutedEventArgs e)
        {
            if (!IsBusy)
            {
                agentSchedsDataGrid.AddNewRow();
            }
        }

        private void OnDeleteAgentSchedule_Click(object sender, RoutedEventArgs e)
        {
            if (!IsBusy)
            {
                // Cancels any half-finished cell edit before the selected row is removed.
                agentSchedsDataGrid.CancelEdit();
                var agentSchedule = (AgentSchedule)agentSchedsDataGrid.SelectedItem;
                if (agentSchedule != null)
                {
                    domainContext.AgentSchedules.Remove(agentSchedule);
                    // Submits the removal immediately. With no selected row nothing happens.
                    if (!IsBusy && domainContext.HasChanges)
                    {
                        domainContext.SubmitChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Reloads parameters each time the parameter tab is selected, with RefreshCurrent so
        /// values come from the server. The null check covers SelectionChanged firing while
        /// InitializeComponent is still assigning named elements.
        /// </summary>
        private void SubTabControl_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (SubTabControl == null)
            {
                return;
            }
            if (SubTabControl.SelectedItem == ParameterTab)
            {
                domainContext.AgentParameters.Clear(); 
                if (CurrentAgent != null)
                {
                    domainContext.Load(domainContext.GetAgentParametersQuery(CurrentAgent.AgentId), System.ServiceModel.DomainServices.Client.LoadBehavior.RefreshCurrent, loadOperation =>
                    {
                        GenerateParameters();
                    }, null);
                }
                else if (AgentId != null)
                {
                    domainContext.Load(domainContext.GetAgentParametersQuery((int)AgentId), System.ServiceModel.DomainServices.Client.LoadBehavior.RefreshCurrent, loadOperation =>
                    {
                        GenerateParameters();
                    }, null);
                }
            }
        }

        /// <summary>
        /// Each finished cell edit is saved at once. During a load or submit the change stays
        /// pending until a later cell edit.
        /// </summary>
        private void agentSchedsDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (domainContext.IsLoading || domainContext.IsSubmitting)
            {
                return;
            }
            if (domainContext.HasChanges)
            {
                agentSchedsDataGrid.CommitEdit();
                domainContext.SubmitChanges();
            }
        }
    }

    /// <summary>
    /// Returns the number between the first "(" and the first ")": "Item (42)" gives 42. Without
    /// both parentheses the string passes through unchanged. Non-numeric text between them gives 0,
    /// because TryParse leaves x at 0 on failure.
    /// </summary>
    public class MagicParameterConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is string)
            {
                var posFrom = ((string)value).IndexOf("(");
                var posTo = ((string)value).IndexOf(")");
                if (posFrom == -1 || posTo == -1)
                {
                    return value;
                }
                var x = 0;
                int.TryParse(((string)value).Substring(posFrom + 1, posTo - (posFrom + 1)), out x);
                return x;
            }
            return value;
        }

        /// <summary>
        /// Stores the selected Id as text, e.g. 42 becomes "42", so the saved ParameterValue no
        /// longer has the parenthesised form.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value == null ? null : value.ToString();
        }
    }
    public class BooleanParameterConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Values that are not strings, such as null, pass through unchanged.
            if (value is string)
            {
                if (Object.Equals(value, "0"))
                {
                    return "False";
                }
                return "True";
            }
            return value;
        }

        /// <summary>
        /// Stores the checked state as text, e.g. true becomes "True".
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value.ToString();
        }
    }

}
