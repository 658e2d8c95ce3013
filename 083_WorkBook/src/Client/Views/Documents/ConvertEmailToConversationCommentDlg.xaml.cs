/*
 * Lets the user pick the target for an imported mail, identified by MailImportId, and asks the
 * server to turn that mail into a conversation comment there. A numeric radio-button Tag picks the
 * search type, and that type decides what fills PickList1 from the server. In the Tasks search
 * type PickList2 is shown and filled with the children of the PickList1 item. OK sends the RefType
 * and RefId of the PickList2 item in Tasks mode and of the PickList1 item otherwise, with the
 * private and CC flags, and closes with DialogResult true on success. Each server call disables
 * the window until its reply arrives, and a successfully loaded search type is stored as an app
 * setting for the next opening.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Documents;
using WorkBook.Server.Services.Common;

namespace WorkBook.Client.Views.Documents
{
    public partial class ConvertEmailToConversationCommentDlg : WBChildWindow
    {
        /// <summary>
        /// False until the Loaded event; while false, RadionButton_Checked ignores radio buttons
        /// checked from the constructor or the XAML, so no list is requested before Loaded applies
        /// the saved search type.
        /// </summary>
        private bool isLoaded;
        /// <summary>
        /// One context serves every server call of the dialog: the private-flag lookup, both pick
        /// lists and the conversion.
        /// </summary>
        private MailImportDomainContext domainContext = new MailImportDomainContext();

        private int mailImportId;
        public int MailImportId 
        {
            get { return mailImportId; }
            set { mailImportId = value; NotifyPropertyChanged("MailImportId"); }
        }

        /// <summary>
        /// Holds the current search type as the int from a radio button Tag; OKButton_Click and
        /// PickList1_DropDownClosed read it to decide which pick list supplies the target.
        /// </summary>
        private int filterSelection;
        public int FilterSelection
        {
            get { return filterSelection; }
            set { filterSelection = value; NotifyPropertyChanged("FilterSelection"); }
        }

        private bool deleteAfterImport = true;
        public bool DeleteAfterImport
        {
            get { return deleteAfterImport; }
            set
            {
                deleteAfterImport = value;
                NotifyPropertyChanged("DeleteAfterImport");
            }
        }

        /// <summary>
        /// Defaults to true, stays true if the ress-type lookup in the constructor fails, and is
        /// passed to the server on conversion.
        /// </summary>
        private bool markCommentAsPrivate = true;
        public bool MarkCommentAsPrivate
        {
            get { return markCommentAsPrivate; }
            set
            {
                markCommentAsPrivate = value;
                NotifyPropertyChanged("MarkCommentAsPrivate");
            }
        }

        private bool addMailCcAccountsToConversation;
        public bool AddMailCcAccountsToConversation
        {
            get { return addMailCcAccountsToConversation; }
            set
            {
                addMailCcAccountsToConversation = value;
                NotifyPropertyChanged("AddMailCcAccountsToConversation");
            }
        }

        /// <summary>
        /// Task to preselect: in Tasks mode the job owning it is selected in PickList1 and the task
        /// itself in PickList2.
        /// </summary>
        private int? suggestedTaskId;
        public int? SuggestedTaskId
        {
            get { return suggestedTaskId; }
            set
            {
                suggestedTaskId = value;
                NotifyPropertyChanged("SuggestedTaskId");
            }
        }

        /// <summary>
        /// Conversation to preselect in PickList1 when the OpenConversations list arrives.
        /// </summary>
        private int? suggestedConversationId;
        public int? SuggestedConversationId
        {
            get { return suggestedConversationId; }
            set
            {
                suggestedConversationId = value;
                NotifyPropertyChanged("SuggestedConversationId");
            }
        }

        public ConvertEmailToConversationCommentDlg(int mailImportId, int? ressId = null, int? suggestedTaskIdInput = null, int? suggestedConversationIdInput = null)
        {
            InitializeComponent();
            this.DataContext = this;
            this.MailImportId = mailImportId;

            this.Loaded += ConvertEmailToConversationCommentDlg_Loaded;

            this.Focus();
            
            // Hidden until PickList1_DropDownClosed finds a task chosen in OpenConversations mode.
            OKAndEditButton.Visibility = Visibility.Collapsed;

            if (ressId != null)
            {
                // The reply arrives asynchronously, so the checkbox may change after the dialog
                // shows; an error or a sender that is not an InvokeOperation leaves
                // MarkCommentAsPrivate unchanged.
                domainContext.SetPrivateCheckboxBasedOnRessType((int)ressId).Completed += (s2, e2) => 
                {
                    var load = s2 as System.ServiceModel.DomainServices.Client.InvokeOperation;
                    if (load == null || load.HasError)
                        return;

                    bool markTaskAsPrivate = (bool)load.Value;

                    if (markTaskAsPrivate == true)
                    {
                        MarkCommentAsPrivate = true;
                    }
                    else
                    {
                        MarkCommentAsPrivate = false;
                    }
                };
            }
            if (suggestedTaskIdInput != null)
            {
                // These IsChecked changes happen before Loaded, so RadionButton_Checked returns
                // without loading; the Loaded handler later checks the button of the saved search
                // type.
                openConversationsRadio.IsChecked = true;

                SuggestedTaskId = suggestedTaskIdInput;
            }
            if (suggestedConversationIdInput != null)
            {
                tasksRadio.IsChecked = true;

                SuggestedConversationId = suggestedConversationIdInput;
            }
        }

        #region handle events

        private void ConvertEmailToConversationCommentDlg_Loaded(object sender, RoutedEventArgs e)
        {
            isLoaded = true;

            // Falls back to MyConversations when no selection has been saved yet.
            int? savedSelection = SettingHelper.GetAppSetting<int?>("ConvertMailImportToConversationCommentRadioButton");
            int radioButtonSelection = savedSelection.HasValue
                                        ? savedSelection.Value
                                        : (int)EnumExt.ConversationSearchType.MyConversations;

            LoadDataForPickList1(radioButtonSelection);

            IList<RadioButton> radioButtons = new List<RadioButton>();
            this.FindVisualChildrenByType<RadioButton>(ref radioButtons);
            // Single throws unless exactly one radio button in the visual tree has a Tag equal to
            // the selection as text, e.g. a selection of 2 needs a button tagged "2". Checking it
            // after isLoaded is set runs RadionButton_Checked, which requests the list again if
            // that button was not already checked.
            var rbSelected = radioButtons.Single(x => ((FrameworkElement)x).Tag as string == radioButtonSelection.ToString());
            rbSelected.IsChecked = true;
        }

        private void RadionButton_Checked(object sender, RoutedEventArgs e)
        {
            if (isLoaded == false)
                return;
            
            // The PickList1 choice is about to be replaced, so the edit shortcut must not stay
            // visible.
            OKAndEditButton.Visibility = Visibility.Collapsed;
           
            var rb = (RadioButton)sender;
            // Tag must hold a number string; int.Parse throws otherwise.
            int radioButtonSelection = int.Parse((string)rb.Tag);
            LoadDataForPickList1(radioButtonSelection);
        }

        /// <summary>
        /// Requests the first list for a search type and, once it arrives, applies any suggested
        /// selection, auto-selects a sole entry and saves the search type; nothing is saved if the
        /// call fails or returns null.
        /// </summary>
        private void LoadDataForPickList1(int radioButtonSelection)
        {
            FilterSelection = radioButtonSelection;

            PickList2.Visibility = radioButtonSelection == (int)EnumExt.ConversationSearchType.Tasks ? Visibility.Visible : Visibility.Collapsed;
            
            // Disabled so no other action starts while the request runs; the callback re-enables
            // it first, even when the reply is an error.
            this.IsEnabled = false;
            domainContext.ConversationCommentDialogRecordSource1(radioButtonSelection).Completed += (ss, ee) =>
            {
                this.IsEnabled = true;
       
                var operation = (System.ServiceModel.DomainServices.Client.InvokeOperation<List<ConversationCommentDialogRecord>>)ss;
                if (operation.HasError || operation.IsCanceled || operation.Value == null)
                    return;
                
                var list = operation.Value;
                if (list == null) 
                    return;

                PickList1.ItemsSource = list;

                if (radioButtonSelection == (int)EnumExt.ConversationSearchType.Tasks)
                {
                    if (SuggestedTaskId != null)
                    {
                        // PickList1 entries are matched by RefId against the job id the server
                        // returns for the suggested task, and PickList2 is then loaded for that
                        // job.
                        this.domainContext.GetJobBasedOnTaskId((int)this.suggestedTaskId).Completed += (s2, e2) =>
                        {
                            var load = s2 as System.ServiceModel.DomainServices.Client.InvokeOperation;
                            if (load == null || load.Value == null)
                                return;
                            
                            int? jobId = (int?)load.Value;
                            if (jobId == null)
                                return;
                         
                            PickList1.SelectedItem = list.FirstOrDefault(x => x.RefId == jobId && jobId != null);
                            
                            LoadItemsForPickList2();
                        };
                    }
                }

                if (radioButtonSelection == (int)EnumExt.ConversationSearchType.OpenConversations)
                {
                    if (SuggestedConversationId != null)
                    {
                        PickList1.SelectedItem = list.FirstOrDefault(x => x.RefId == SuggestedConversationId && SuggestedConversationId != null);
                    }
                }

                this.Focus();
              
                // a single item is selected right away
                if (operation.Value.Count > 0 && operation.Value.Count < 2)
                {
                    // Count between 1 and 2 exclusive means exactly one entry. The selection is
                    // queued on the dispatcher and runs after this callback returns; PickList2 is
                    // then loaded in every search type, though it is visible only in Tasks.
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        PickList1.SelectedItem = operation.Value.First();
                        if (PickList1.SelectedItem != null)
                        { 
                            LoadItemsForPickList2();
                        }

                        PickList1.Focus();
                        
                    }));
                }

                // Reached only after a successful reply, so a failed load leaves the saved search
                // type unchanged.
                SettingHelper.UpdateAppSetting<int>("ConvertMailImportToConversationCommentRadioButton", radioButtonSelection);
            };
        }

        /// <summary>
        /// Loads PickList2 with the children of the RefId of the PickList1 item; returns without a
        /// request when nothing, or nothing of type ConversationCommentDialogRecord, is selected.
        /// </summary>
        private void LoadItemsForPickList2()
        {
            if (PickList1.SelectedItem == null)
                return;

            var item = PickList1.SelectedItem as ConversationCommentDialogRecord;
            if (item == null)
                return;

            this.IsEnabled = false;
            domainContext.ConversationCommentDialogRecordSource2(item.RefId).Completed += (ss, ee) =>
            {
                this.IsEnabled = true;
       
                var operation = (System.ServiceModel.DomainServices.Client.InvokeOperation<List<ConversationCommentDialogRecord>>)ss;
                if (operation.HasError || operation.IsCanceled)
                    return;

                PickList2.ItemsSource = operation.Value;

                // The suggested task is preselected only in Tasks mode and only if it is in the
                // returned list; otherwise no item is chosen here.
                if (FilterSelection == (int)EnumExt.ConversationSearchType.Tasks)
                {
                    if (SuggestedTaskId != null)
                    {
                        var result = operation.Value.FirstOrDefault(t => t.RefId == SuggestedTaskId && SuggestedTaskId != null);
                        if (result != null)
                        {
                            PickList2.SelectedItem = result;
                        }
                    }
                }
                
                PickList2.Focus();

                // a single item is selected right away
                if (operation.Value.Count > 0 && operation.Value.Count < 2)
                {
                    // A sole child is selected on the dispatcher after this callback, even when no
                    // suggestion matched it.
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        PickList2.SelectedItem = operation.Value.First();
                        PickList2.Focus();
                        
                    }));
                }
            };
        }

        /// <summary>
        /// Sends the conversion for the chosen target and closes with DialogResult true once the
        /// server confirms.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            int refType = 0;
            int refId = 0;

            // out of the two Pick lists only one is selected
            if (FilterSelection == (int)EnumExt.ConversationSearchType.Tasks)
            {
                // In Tasks mode the target is the PickList2 child; with nothing selected, OK does
                // nothing.
                var item2 = (ConversationCommentDialogRecord)PickList2.SelectedItem;
                if (item2 == null)
                    return;

                refType = item2.RefType;
                refId = item2.RefId;
            }
            else
            {
                var item1 = (ConversationCommentDialogRecord)PickList1.SelectedItem;
                if (item1 == null)
                    return;

                refType = item1.RefType;
                refId = item1.RefId;

            }

            this.IsEnabled = false;
            domainContext.ConvertToConversationComment(MailImportId, refType, refId, MarkCommentAsPrivate, AddMailCcAccountsToConversation).Completed += (ss, ee) =>
            {
                var operation = (System.ServiceModel.DomainServices.Client.InvokeOperation<int>)ss;
                if (operation.HasError || operation.IsCanceled)
                {
                    // Re-enabled so the user can pick again or cancel after a failed conversion;
                    // the dialog stays open.
                    this.IsEnabled = true;
                    return;
                } 

                DialogResult = true;
            };
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Reloads PickList2 after a parent choice in Tasks mode, and shows the edit shortcut only
        /// for a task picked in OpenConversations mode.
        /// </summary>
        private void PickList1_DropDownClosed(object sender, EventArgs e)
        {
            if (PickList1.SelectedItem != null && FilterSelection == (int)EnumExt.ConversationSearchType.Tasks)
            {
                LoadItemsForPickList2();
            }

            if (PickList1.SelectedItem == null)
                return;

            var item1 = PickList1.SelectedItem as ConversationCommentDialogRecord;
            if (item1 == null)
                return;

            int refType = 0;
            refType = item1.RefType;
            
            // 1 = task
            if (refType == 1  && FilterSelection == (int)EnumExt.ConversationSearchType.OpenConversations)
            {
                OKAndEditButton.Visibility = Visibility.Visible;
            }
            else
            {
                OKAndEditButton.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Uses PickList1 only, as the button is shown just in OpenConversations mode; after a
        /// successful conversion it closes the dialog and opens the task whose id is refId.
        /// </summary>
        private void OKAndEditButton_Click(object sender, RoutedEventArgs e)
        {
            var item1 = (ConversationCommentDialogRecord)PickList1.SelectedItem;
            if (item1 == null)
                return;

            int refType = 0;
            int refId = 0;

            refType = item1.RefType;
            refId = item1.RefId;
            
            this.IsEnabled = false;
            domainContext.ConvertToConversationComment(MailImportId, refType, refId, MarkCommentAsPrivate, AddMailCcAccountsToConversation).Completed += (ss, ee) =>
            {
                var operation = (System.ServiceModel.DomainServices.Client.InvokeOperation<int>)ss;
                if (operation.HasError || operation.IsCanceled)
                {
                    this.IsEnabled = true;
                    return;
                } 

                DialogResult = true;

                // open the clicked task for editing
                Helper.TaskHelper.OpenTaskCard(refId);
            };
        }

        #endregion
    }
}
