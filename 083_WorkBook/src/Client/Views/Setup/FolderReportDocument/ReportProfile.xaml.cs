/*
 * Runs a page for managing report profiles: a list of profiles, a combo of reports, and a checkbox
 * tree of books, groups and reports showing which reports a profile includes. All data flows
 * through one domain context. Loading the profiles selects one, that selection loads the profile's
 * flat rows, and the load's completion handler regroups the rows into a three-level tree. Create,
 * copy, rename and delete use dialogs, call a server operation and then call LoadData; newId and
 * IsSelectProfile tell the profile-load handler which entry to reselect. Check changes, select
 * all, deselect all and the auto-add flag are sent to the server per profile.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.FolderReportDocument;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
// using WorkBook.Client.Views.BaseView; (namespace held by no part)
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using System.Windows.Navigation;
using WorkBook.Client.Views.Setup.FolderReportDocument;
using WorkBook.Client.Views.Setup.FolderReportDocument.Lib;
// using WorkBook.Client.Views.Setup.Maintenance.SecurityGroups.Lib; (namespace held by no part)

namespace WorkBook.Client.Views.Setup.FolderReportDocument
{
    [UriMapping("Setup/FolderReportDocument/ReportProfile")]
    public partial class ReportProfile : BasePageView
    {
        /// <summary>
        /// Single domain context shared by every load and operation on the page; the list box and
        /// combo are bound to its entity sets, so loads fill them directly.
        /// </summary>
        public ReportProfileDomainContext dc = new ReportProfileDomainContext();
        #region properties
        /// <summary>
        /// Root nodes of the tree, which are only books; groups and reports hang below them through
        /// Children.
        /// </summary>
        public ObservableCollection<HierarchicalSource> Source { get; set; }
        /// <summary>
        /// Report id passed as the second argument of the profile rows query, next to the profile
        /// id.
        /// </summary>
        private int? repId;
        public int? RepId
        {
            get
            {
                return this.repId;
            }
            set
            {
                this.repId = value;
                this.NotifyPropertyChanged("RepId");
                // Reads the id of the profile selected in the list box, so setting RepId expects a
                // profile to be selected; the tree is then cleared and reloaded.
                int repProfileId = (RepProfileListBox.SelectedItem as RepProfile).RepProfileId;
                dc.RepPorfileListDatas.Clear();
                tree.ItemsSource = null;
                Source.Clear();
                this.LoadRepPorfileListData(repProfileId);
            }
        }
        #endregion
        /// <summary>
        /// Set just before a create, copy or rename, and cleared by the next profile-load
        /// completion, so that completion reselects newId instead of the first profile.
        /// </summary>
        private bool IsSelectProfile = false;
        /// <summary>
        /// Id of the profile to reselect after the profile list reloads; taken from the create or
        /// copy result, or the renamed profile's own id.
        /// </summary>
        private int newId = 0;
        private int currentRepProfileId;
        /// <summary>
        /// The latest tree-rows load, kept so a new load can cancel it before it completes.
        /// </summary>
        private LoadOperation<RepPorfileListData> repPorfileListLoad;

        public ReportProfile()
        {
            InitializeComponent();

            // Gán nguồn dữ liệu cho ListBox
            this.RepProfileListBox.ItemsSource = this.dc.RepProfiles;
            this.cboReportId.ItemsSource = this.dc.ReportListResults;

            // Every loading or submitting change on the context updates IsBusy, which the
            // select-all, deselect-all and auto-add handlers check.
            this.dc.PropertyChanged += this.DomainContext_PropertyChanged;
            this.Source = new ObservableCollection<HierarchicalSource>();
        }

        void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        protected override void OnLoadData(bool isReload)
        {
            // Clearing first means the list holds only what this load returns; clearing also drops
            // the list box selection.
            dc.RepProfiles.Clear();
            // The completion handler picks which profile to select, and that selection in turn
            // loads the tree.
            dc.Load(dc.GetRepProfileQuery()).Completed += GetRepProfileQuery_Completed;
            // Fills the report combo; nothing waits for this load.
            dc.Load<ReportListResult>(dc.GetReportListQuery());
        }

        private void GetRepProfileQuery_Completed(object sender, EventArgs e)
        {
            // Reselection applies only when an operation asked for it and an id is known; in every
            // other case the first profile is selected if any exist.
            if (this.IsSelectProfile && this.newId != 0)
            {
                RepProfile profile = this.dc.RepProfiles.FirstOrDefault(x => x.RepProfileId == this.newId);
                if (profile != null)
                {
                    this.RepProfileListBox.SelectedItem = profile;
                }
            }
            else if (this.dc.RepProfiles.Count > 0)
            {
                this.RepProfileListBox.SelectedIndex = 0;
            }
            // Reset on every completion so later reloads fall back to selecting the first profile.
            this.IsSelectProfile = false;
        }

        private void RepPorfileListQuery_Completed(object sender, EventArgs e)
        {
            LoadOperation loadOp = sender as LoadOperation;
            // A load cancelled by a newer one is ignored, so rows from an older request never
            // build a tree.
            if (loadOp != null && loadOp.IsCanceled) return;

            // The rows are flat, one per report, and carry their book and group columns. For rows
            // (book 1, group 10, report 100), (1, 10, 101) and (1, 11, 102), the three passes
            // below give one book, two groups, and reports 100 and 101 under group 10 and 102
            // under group 11.
            List<HierarchicalSource> BooksTree = new List<HierarchicalSource>();
            foreach (RepPorfileListData item in this.dc.RepPorfileListDatas)
            {
                HierarchicalSource bookItem = new HierarchicalSource() { Key = item.RepBookId, Name = item.Book, Children = new List<HierarchicalSource>(), Icon = "ReportBook.png", StringKey = item.BKey};

                // Only the first row of each book creates a node; later rows with the same
                // RepBookId are skipped.
                if (BooksTree.FirstOrDefault(x => x.Key == bookItem.Key) == null)
                {
                    BooksTree.Add(bookItem);
                    // Only books go into Source, so they form the tree's top level.
                    this.Source.Add(bookItem);
                    bookItem.PropertyChanged += Item_PropertyChanged;
                    bookItem.AfterChecked += Item_AfterChecked;
                }
            }

            foreach (HierarchicalSource book in BooksTree)
            {
                List<HierarchicalSource> groupsTree = new List<HierarchicalSource>();
                // All rows of this book, which can hold one group several times; the Key check
                // below keeps the first of each RepGrpId.
                List<RepPorfileListData> groups = this.dc.RepPorfileListDatas.Where(x => x.RepBookId == book.Key).ToList<RepPorfileListData>();
                foreach (RepPorfileListData group in groups)
                {
                    HierarchicalSource groupItem = new HierarchicalSource() { Key = group.RepGrpId, Name = group.Group, Children = new List<HierarchicalSource>(), Parent = book, Icon = "FolderReport.png", StringKey = group.GKey };
                    if (groupsTree.FirstOrDefault(x => x.Key == groupItem.Key) == null)
                    {
                        groupsTree.Add(groupItem);
                        groupItem.PropertyChanged += Item_PropertyChanged;
                        groupItem.AfterChecked += Item_AfterChecked;
                    }
                }
                // A book without groups keeps its empty Children list.
                if (groupsTree.Count > 0)
                {
                    book.Children = groupsTree;
                }
            }

            foreach (HierarchicalSource book in BooksTree)
            {
                foreach (HierarchicalSource group in book.Children)
                {
                    List<HierarchicalSource> childs = new List<HierarchicalSource>();
                    // Filtering on both group and book keeps a group id that appears under two
                    // books from mixing their reports.
                    List<RepPorfileListData> reports = this.dc.RepPorfileListDatas.Where(x => x.RepGrpId == group.Key && x.RepBookId == book.Key).ToList();
                    foreach (RepPorfileListData report in reports)
                    {
                        if (report.RepGrpId == group.Key)
                        {
                            // Report leaves take their check state from HasAccess; StringKey is
                            // the value later sent to the server when the box is clicked.
                            HierarchicalSource reportItem = new HierarchicalSource() { Key = report.RepId, Name = report.RepCap, Children = new List<HierarchicalSource>(), Parent = group, Icon = "Report.png", IsChecked = report.HasAccess, StringKey = report.RKey};
                            reportItem.PropertyChanged += Item_PropertyChanged;
                            reportItem.AfterChecked += Item_AfterChecked;
                            childs.Add(reportItem);
                        }
                    }
                    if (childs.Count > 0)
                    {
                        group.Children = childs;
                    }
                }
            }

            // The tree is bound only after all three levels are built.
            this.tree.ItemsSource = Source;
            
        }


        void Item_AfterChecked(object sender, EventArgs e)
        {
        }

        #region event handlers 
        private void RepProfileListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Reloads the tree for the new selection unless a rename has suppressed one reload.
            LoadRepPorfileList();

            ListBox selector = sender as ListBox;
            if (selector == null) return;
            RepProfile profile = selector.SelectedItem as RepProfile;
            if (profile != null)
            {
                // Keeps the auto-add checkbox in step with the newly selected profile.
                this.cbAutoAdd.IsChecked = profile.AutoAddNewReports;
            }
        }

        /// <summary>
        /// Cleared by a rename so one call to LoadRepPorfileList skips the reload.
        /// </summary>
        bool IsReloadRepPorfileList = true;
        private void LoadRepPorfileList()
        {
                // Does nothing when no profile is selected, such as right after OnLoadData clears
                // the profile list.
                if (RepProfileListBox.SelectedItem != null && IsReloadRepPorfileList)
                {
                    int repProfileId = (RepProfileListBox.SelectedItem as RepProfile).RepProfileId;
                    dc.RepPorfileListDatas.Clear();
                    tree.ItemsSource = null;
                    Source.Clear();
                    this.LoadRepPorfileListData(repProfileId);
                }
                // Reset on every call, whether or not the reload ran.
                IsReloadRepPorfileList = true;
        }

        private void LoadRepPorfileListData(int repProfileId)
        {
            // Cancels an unfinished earlier load so its completion is discarded by the IsCanceled
            // check.
            if (this.repPorfileListLoad != null && this.repPorfileListLoad.CanCancel) this.repPorfileListLoad.Cancel();
            this.repPorfileListLoad = dc.Load<RepPorfileListData>(dc.RepPorfileListQuery(repProfileId, this.RepId));
            this.repPorfileListLoad.Completed += RepPorfileListQuery_Completed;
        }

        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Busy while the context is either loading or submitting.
            this.IsBusy = this.dc.IsLoading || this.dc.IsSubmitting;
        }

        #region Create New Profile

        /// <summary>
        /// Asks for a name; Dialog_Closed creates the profile.
        /// </summary>
        private void CreateNewProfileButton_Click(object sender, RoutedEventArgs e)
        {
            var m1 = EnumMessageBasicSettingHelper.GetMessage(EnumMessage.FilenameForNewReportProfile);
            var m2 = EnumMessageBasicSettingHelper.GetMessage(EnumMessage.MissingReportProfileName);
            WorkBookMessageInputBox dialog = new WorkBookMessageInputBox(m2);
            dialog.Title = m1;
            dialog.Closed += new EventHandler(Dialog_Closed);
            dialog.Show();
        }

        void Dialog_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox dialog = sender as WorkBookMessageInputBox;
            // Nothing happens on cancel or on a name that is empty after trimming.
            if (dialog.DialogResult == true)
            {
                var text = dialog.InputTextBox.Text.Trim();
                if (text != string.Empty)
                {
                    this.IsSelectProfile = true;
                    // The created profile's id comes back in the completion, which reloads the
                    // list and reselects it.
                    dc.RepProfileCreateNew(text).Completed += OnRepProfileCreateNew_Completed;
                }
            }
        }

        void OnRepProfileCreateNew_Completed(object sender, EventArgs e)
        {
            bool canContinue = !RIAHelper.CheckError(sender as OperationBase, false);
            // Continues only when the error check passes and the server returned a value.
            if (canContinue && (sender as InvokeOperation).Value != null)
            {
                // The returned value is parsed as an int through its string form and becomes the
                // profile to reselect.
                this.newId = int.Parse((sender as InvokeOperation).Value.ToString());
                this.LoadData();
            }
        }

        #endregion

        #region Copy Current Profile

        private void CopyCurrentProfileButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.RepProfileListBox.SelectedItem != null)
            {
                string MissingReportProfileName = (this.RepProfileListBox.SelectedItem as RepProfile).RepProfileName;
                var m1 = EnumMessageBasicSettingHelper.GetMessage(EnumMessage.FilenameForNewReportProfile);
                var m2 = EnumMessageBasicSettingHelper.GetMessage(EnumMessage.MissingReportProfileName);
                // Prefills the input with the selected profile's name plus " copy".
                WorkBookMessageInputBox dialog = new WorkBookMessageInputBox(m2, MissingReportProfileName + " copy");
                dialog.Title = m1;
                dialog.Closed += new EventHandler(DialogCopy_Closed);
                dialog.Show();
            }
        }

        void DialogCopy_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox dialog = sender as WorkBookMessageInputBox;
            if (dialog.DialogResult == true)
            {
                var text = dialog.InputTextBox.Text.Trim();
                // Uses the profile selected when the dialog closes as the copy source.
                int repId = (this.RepProfileListBox.SelectedItem as RepProfile).RepProfileId;
                if (text != string.Empty)
                {
                    this.IsSelectProfile = true;
                    dc.RepProfileDuplicate(text, repId).Completed += OnRepProfileDuplicate_Completed;
                }
            }
        }

        /// <summary>
        /// Same handling as creation: the copy's id becomes newId and the list reloads with it
        /// selected.
        /// </summary>
        void OnRepProfileDuplicate_Completed(object sender, EventArgs e)
        {
            bool canContinue = !RIAHelper.CheckError(sender as OperationBase, false);
            if (canContinue && (sender as InvokeOperation).Value != null)
            {
                this.newId = int.Parse((sender as InvokeOperation).Value.ToString());
                this.LoadData();
            }
        }
        #endregion

        #region DeleteCurrentProfile

        private void DeleteCurrentProfileButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.RepProfileListBox.SelectedItem != null)
            {
                var confim = EnumMessageBasicSettingHelper.GetMessage(EnumMessage.ConfirmDeleteProfile);
                var msb = new WorkBookMessageInputBox("WorkBook", confim, MessageBoxButtons.YesNo, MessageBoxType.Question);
                msb.Closed += new EventHandler(MsgBoxConfirmation_Closed);
                msb.Show();
            }
        }
        /// <summary>
        /// Deletes the profile selected at the moment the confirmation closes, and only on Yes.
        /// </summary>
        void MsgBoxConfirmation_Closed(object sender, EventArgs e)
        {
            var msb = sender as WorkBookMessageInputBox;
            var result = msb.MessageBoxResult;
            if (result == MessageBoxResult.Yes)
            {
                int repId = (this.RepProfileListBox.SelectedItem as RepProfile).RepProfileId;
                dc.RepProfileDelete(repId).Completed += new EventHandler(OnRepProfileDelete_Completed);
            }
        }

        void OnRepProfileDelete_Completed(object sender, EventArgs e)
        {
            bool canContinue = !RIAHelper.CheckError(sender as OperationBase, false);
            if (canContinue)
            {
                // IsSelectProfile stays false on this path, so the reload selects the first
                // remaining profile.
                this.LoadData();
            }
        }

        #endregion

        #region EditProfileName

        private void EditProfileNameButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.RepProfileListBox.SelectedItem != null)
            {
                var m1 = EnumMessageBasicSettingHelper.GetMessage(EnumMessage.ProfileManagement);
                var m2 = EnumMessageBasicSettingHelper.GetMessage(EnumMessage.MissingReportProfileName2);
                string curName = (this.RepProfileListBox.SelectedItem as RepProfile).RepProfileName;
                WorkBookMessageInputBox dialog = new WorkBookMessageInputBox(m2, curName);
                dialog.Title = m1;
                dialog.Closed += new EventHandler(DialogEditProfileName_Closed);
                dialog.Show();
            }
        }

        void DialogEditProfileName_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox dialog = sender as WorkBookMessageInputBox;
            if (dialog.DialogResult == true)
            {
                var text = dialog.InputTextBox.Text.Trim();
                if (text != string.Empty)
                {
                    // The renamed profile keeps its id, so it is reselected by that same id after
                    // the reload.
                    this.currentRepProfileId = (this.RepProfileListBox.SelectedItem as RepProfile).RepProfileId;
                    this.newId = this.currentRepProfileId;
                    this.IsSelectProfile = true;
                    // Suppresses one tree reload during the rename's refresh.
                    this.IsReloadRepPorfileList = false;
                    dc.RepProfileRename(this.currentRepProfileId, text).Completed += OnRepProfileRename_Completed;
                }
            }
        }

        void OnRepProfileRename_Completed(object sender, EventArgs e)
        {
            bool canContinue = !RIAHelper.CheckError(sender as OperationBase, false);
            if (canContinue)
            {
                this.LoadData();
            }
        }
        #endregion

        #region SelectALL

        /// <summary>
        /// Sets every report in the selected profile to checked on the server; the request is
        /// skipped while IsBusy is set.
        /// </summary>
        private void SelectAllButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.RepProfileListBox.SelectedItem != null)
            {
                int repProfileId = (this.RepProfileListBox.SelectedItem as RepProfile).RepProfileId;
                if (!this.IsBusy)
                {
                    dc.SetTreeCheckState(repProfileId, true).Completed += this.OnSubmitChanges_Completed;
                }
            }
        }

        /// <summary>
        /// Handles the select-all and deselect-all operations; without an error it rebuilds the
        /// tree from the server so the check boxes show the new state.
        /// </summary>
        private void OnSubmitChanges_Completed(object sender, EventArgs e)
        {
            InvokeOperation invokeOp = (InvokeOperation)sender;
            if (!invokeOp.HasError)
            {
                this.LoadRepPorfileList();
            }
        }



        #endregion

        #region DeselectALL

        /// <summary>
        /// Mirror of select all with the check state set to false.
        /// </summary>
        private void DeselectAllButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.RepProfileListBox.SelectedItem != null)
            {
                int repProfileId = (this.RepProfileListBox.SelectedItem as RepProfile).RepProfileId;
                if (!this.IsBusy)
                {
                    dc.SetTreeCheckState(repProfileId, false).Completed += this.OnSubmitChanges_Completed;
                }
            }
        }
        #endregion

        #region UpdateProfile

        private void UpdateProfileButton_Click(object sender, RoutedEventArgs e)
        {
            // Sends the refresh call without reloading the tree here.
            dc.RefreshReportProfile();
        }

        #endregion


        /// <summary>
        /// Sends one node's new check state for the selected profile, keyed by the node's
        /// StringKey; nothing waits for the call.
        /// </summary>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            HierarchicalSource halegory = ((sender as CheckBox).DataContext as HierarchicalSource);
            // Holds the selected profile's id, which RepPorfileCheck takes as its second argument.
            int repType = (RepProfileListBox.SelectedItem as RepProfile).RepProfileId;
            dc.RepPorfileCheck(halegory.StringKey, repType, halegory.IsChecked.Value);
        }

        private void OnAutoAddReport_Click(object sender, RoutedEventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            // Ignored while loading or submitting, and when no profile is selected.
            if (chk == null || this.IsBusy)
                return;

            RepProfile current = this.RepProfileListBox.SelectedItem as RepProfile;
            if (current == null)
                return;
            // An indeterminate checkbox is stored as false.
            current.AutoAddNewReports = chk.IsChecked ?? false;
            // Submits every pending change in the context, including this flag.
            this.dc.SubmitChanges();
        }

        #endregion

     
    }

}
