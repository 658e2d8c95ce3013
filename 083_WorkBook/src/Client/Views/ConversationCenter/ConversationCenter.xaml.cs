/*
 * Hosts a conversation view that pairs a tab list of conversations with a message pane, and keeps
 * both children in step with the context it is shown in. RefId, JobId and RefType are passed on to
 * the tab control and the message pane, while PersonalConversations goes to the tab control only.
 * Changing RefId or JobId either reloads at once or only sets IsDirty when the view is inactive or
 * disabled. The constructor wires the child events, then queues a deferred setup that loads data
 * for Normal and JobBook modes, applies the layout for the current location and enables the view.
 * Selecting a conversation in the tab control decides which conversation the message pane loads.
 */
namespace WorkBook.Client.Views.ConversationCenter
{
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Linq;
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Media;
  // using global::Workbook.SharedResources; (namespace held by no part)
  using WorkBook.Client.Controls;
  using WorkBook.Client.Controls.Menu;
  using WorkBook.Client.Helper;
  using WorkBook.Client.Views.ConversationCenter.Controls;
  using WorkBook.Client.Views.ConversationCenter.Controls.ConversationTabs;
  using WorkBook.Server.Services.ConversationCenter;
  using WorkBook.UI.Infrastructure;
  using WorkBook.UI.Infrastructure.View;

  public partial class ConversationCenter : BaseUserControlView
  {

    #region Enums

    /// <summary>
    /// None sits below zero, so Date starts at 0 and Name, Subject, Period and ContentType follow
    /// as 1 to 4.
    /// </summary>
    public enum ConversationCenterListGroupingModeEnum
    {
      None = -1,
      Date = 0,
      Name,
      Subject,
      Period,
      ContentType
    }

    /// <summary>
    /// Values start at 1, so the default value 0 matches no member; the constructor sets Normal
    /// explicitly.
    /// </summary>
    public enum ConversationCenterLocation
    {
      Normal = 1,
      TaskCard = 2,
      JobBook = 3,
      ResourceBook = 4,
      TaskCardJob = 5,
      Job = 6,
      Conversation = 7,
    }

    #endregion

    #region Fields

    private bool personalConversations;
    /// <summary>
    /// OnLoadData reads the backing field when it reloads the tabs; the setter only pushes the
    /// value to the tab control and does not reload anything.
    /// </summary>
    public bool PersonalConversations
    {
      get { return this.personalConversations; }
      set
      {
        this.personalConversations = value;
        ConversationTabsUserControl.PersonalConversations = value;
      }
    }

    public ConversationCenterLocation ConversationCenterMode { get; set; }

    public static readonly DependencyProperty RefIdProperty = DependencyProperty.Register("RefId", typeof(int?), typeof(ConversationCenter), new PropertyMetadata(RefIdPropertyChanged));

    private static void RefIdPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
    {
      var view = sender as ConversationCenter;
      // In JobBook and TaskCardJob modes the enabled state is left alone here, because
      // JobIdPropertyChanged sets it. In every other mode the view is enabled only with a RefId
      // and a positive RefType.
      if (view.ConversationCenterMode != ConversationCenterLocation.JobBook && view.ConversationCenterMode != ConversationCenterLocation.TaskCardJob)
      {
        // RefType must already be set when RefId arrives. For example, RefType 0 with RefId 5
        // leaves the view disabled, so the branch below only sets IsDirty.
        view.IsEnabled = args.NewValue != null && view.RefType > 0;
      }
      if (args.NewValue != args.OldValue)
      {
        // An inactive or disabled view marks itself dirty instead of loading; an active, enabled
        // one reloads at once through LoadData.
        if (view.IsActive && view.IsEnabled)
        {
          view.LoadData();
        }
        else
        {
          view.IsDirty = true;
        }
        // The child controls are only given a RefId that has a value; a null RefId leaves the view
        // disabled above.
        if (args.NewValue != null)
        {
          view.ConversationTabsUserControl.RefId = (int)args.NewValue;
          view.ConversationMessages.RefId = (int)args.NewValue;
        }
      }
    }

    public int? RefId
    {
      get { return (int?)GetValue(RefIdProperty); }
      set { SetValue(RefIdProperty, value); }
    }

    public static readonly DependencyProperty JobIdProperty = DependencyProperty.Register("JobId", typeof(int?), typeof(ConversationCenter), new PropertyMetadata(JobIdPropertyChanged));

    private static void JobIdPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
    {
      var view = sender as ConversationCenter;
      // Unlike RefId, this check applies in every mode, so a JobId change decides IsEnabled even
      // outside JobBook.
      view.IsEnabled = args.NewValue != null && view.JobId.HasValue;
      if (args.NewValue != args.OldValue)
      {
        if (view.IsActive && view.IsEnabled)
        {
          view.LoadData();
        }
        else
        {
          view.IsDirty = true;
        }

        // Emptying the list and the current conversation on each job change keeps conversations of
        // the previous job from lingering.
        view.ConversationList.Clear();
        view._currentConversation = null;
        // The child controls are only given a JobId that has a value; a null JobId leaves the view
        // disabled and emptied.
        if (args.NewValue != null)
        {
          view.ConversationTabsUserControl.JobId = (int)args.NewValue;
          view.ConversationMessages.JobId = (int)args.NewValue;
        }
        // This also runs when the new JobId is null, so the message pane is reset on every job
        // change, after the ids above have been passed on.
        view.ConversationMessages.LoadConversation(0);
      }
    }

    public int? JobId
    {
      get { return (int?)this.GetValue(JobIdProperty); }
      set { this.SetValue(JobIdProperty, value); }
    }

    private int refType;

    /// <summary>
    /// Setting RefType reloads nothing, but RefIdPropertyChanged reads it to decide IsEnabled, so
    /// it should be assigned before RefId.
    /// </summary>
    public int RefType
    {
      get { return this.refType; }
      set
      {
        this.refType = value;
        ConversationTabsUserControl.Reftype = value;
        ConversationMessages.RefType = value;
      }
    }

    private List<Conversation> ChangedConversations = new List<Conversation>();
    private List<ConversationsCommentsAttachment> AttachedFiles = new List<ConversationsCommentsAttachment>();
    /// <summary>
    /// Searched by ConversationId when a notification hides an item from the inbox, and cleared on
    /// every JobId change.
    /// </summary>
    public ObservableCollection<ConversationItemClass> ConversationList = new ObservableCollection<ConversationItemClass>();
    /// <summary>
    /// Read by the task-done handler and the notification handler; reset to null whenever JobId
    /// changes.
    /// </summary>
    Conversation _currentConversation;

    public int? IWasJustUnreadButNowRead = null;

    #endregion Fields

    #region Constructors

    /// <summary>
    /// Its loading and submitting state drives IsBusy through PropertyChanged, and link additions
    /// and removals are submitted through it.
    /// </summary>
    ConversationCenterDomainContext domainContext = new ConversationCenterDomainContext();

    public ConversationCenter()
    {
      // The view stays disabled until the deferred setup in ConversationCenter_Loaded has applied
      // the mode and layout.
      this.IsEnabled = false;
      ConversationCenterMode = ConversationCenter.ConversationCenterLocation.Normal;
      this.NewLoadDataMethod = true;
      this.InitializeComponent();
      ConversationTabsUserControl.SelectionChanged += new ConversationTabControl.SelectionChangedDelegate(ConversationListControl_SelectionChanged);
      ConversationMessages.NewConversation += NewConversation;
      ConversationTabsUserControl.NewConversation += NewConversation;
      domainContext.PropertyChanged += domainContext_PropertyChanged;
      // Called directly rather than waiting for Loaded. Its body is queued on the dispatcher, so
      // it runs after the current dispatcher work and sees a mode assigned right after
      // construction.
      ConversationCenter_Loaded(this, null);

      // The subscription is made on the shared main page menu; the handler reacts only in Normal
      // mode while the conversation center item is selected in the menu.
      MainPage.Instance.Menu.Collapse += new WorkBook.Client.Controls.MainMenu.ExpandedEventHandler(Menu_Collapse);

    }

    /// <summary>
    /// Collapsing the menu hides the tab list and the splitter. Expanding restores a 0.3/Auto/0.7
    /// star split, so on about 1000 px of free width the tabs get roughly 300 px and the messages
    /// roughly 700 px.
    /// </summary>
    void Menu_Collapse(object sender, bool isCollapse)
    {
      if (((MainMenu)sender).MenuAccordion.SelectedItem == ((MainMenu)sender).ConversationCenter && (this.ConversationCenterMode == ConversationCenterLocation.Normal))
      {
        if (isCollapse)
        {
          this.ConversationTabsUserControl.Visibility = Visibility.Collapsed;
          // Auto ignores the 0 value and sizes the column to its content; with the tab control
          // collapsed, that leaves the column empty.
          this.LayoutRoot.ColumnDefinitions[0].Width = new GridLength(0, GridUnitType.Auto);
          this.ConversationListSplitter.Visibility = Visibility.Collapsed;
        }
        else
        {
          this.ConversationTabsUserControl.Visibility = Visibility.Visible;
          this.LayoutRoot.ColumnDefinitions[0].Width = new GridLength(0.3, GridUnitType.Star);
          this.LayoutRoot.ColumnDefinitions[1].Width = new GridLength(1, GridUnitType.Auto);
          this.LayoutRoot.ColumnDefinitions[2].Width = new GridLength(0.7, GridUnitType.Star);
          this.ConversationListSplitter.Visibility = Visibility.Visible;
        }
      }
    }

    private void ConversationCenter_Loaded(object sender, RoutedEventArgs e)
    {
      Dispatcher.BeginInvoke(() =>
      {
        if (ConversationCenterMode == ConversationCenterLocation.Normal || ConversationCenterMode == ConversationCenterLocation.JobBook)
        {
          this.OnLoadData(LoadDataOperationArgs.Default);
        }
        // In TaskCard and ResourceBook modes, tab selection no longer drives the message pane
        // after this point.
        if (ConversationCenterMode == ConversationCenterLocation.TaskCard || ConversationCenterMode == ConversationCenterLocation.ResourceBook)
        {
          ConversationTabsUserControl.SelectionChanged -= ConversationListControl_SelectionChanged;
        }
        ConversationMessages.Mode = ConversationCenterMode;
        UpdateDispalyMode();
        this.IsEnabled = true;
      });
      // Unhooking makes sure the setup does not run again if the handler is also attached to
      // Loaded.
      Loaded -= ConversationCenter_Loaded;
    }

    #endregion Constructors

    #region Methods

    protected override void OnLoadData(LoadDataOperationArgs arg)
    {
     
      // JobBook needs a JobId. The other non-Normal modes need a non-zero RefType and at least one
      // of RefId or JobId. Normal mode loads without any ids.
      if (ConversationCenterMode == ConversationCenterLocation.JobBook)
      {
        if (!this.JobId.HasValue)
        {
          return;
        }
      }
      else if (ConversationCenterMode != ConversationCenterLocation.Normal)
      {
        if (RefType == 0 && ConversationCenterMode != ConversationCenterLocation.JobBook)
        {
          return;
        }
        if (RefId == null && this.JobId == null)
        {
          return;
        }
      }

      // Normal mode ignores WithSteps load requests.
      if (arg == LoadDataOperationArgs.WithSteps && ConversationCenterMode == ConversationCenterLocation.Normal)
      {
        return;
      }

      // IsDirty is cleared before reloading, so a reload requested while the view was hidden
      // counts as handled.
      this.IsDirty = false;
      // The selected tab's content receives the mode before the reload, so it reloads for the
      // current location.
      var convTab = (ConversationTabsUserControl.ConversationTabController.SelectedItem as TabItem).Content as ConversationTab;
      convTab.ConversationCenterMode = ConversationCenterMode;

      ConversationTabsUserControl.ReloadLoadData(PersonalConversations);

    }

    #region Conversation Methods

    private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      // IsBusy stays true while the context is either loading or submitting.
      IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
    }

    private void ConversationWriter_SetTaskDoneEvent(object sender, EventArgs e)
    {
      // _currentConversation must be non-null here; it is cleared on every JobId change.
      domainContext.SetTaskAsDone(_currentConversation.ConversationId).Completed += (s2, e2) =>
       {
       };
    }

    public void SetCurrentConversation(int id)
    {
      // scrolla till rätt tråd
      if (id > 0)
      {
        ConversationTabsUserControl.SetSelectedConverstaion(id);
      }
    }

    /// <summary>
    /// Only the exact keys "tags" and "text" are read; any other keys are skipped.
    /// </summary>
    public void Search(Dictionary<string, string> parms)
    {
      foreach (var parm in parms)
      {
        if (parm.Key == "tags")
        {
          var s = parm.Value;

          // add # to tags
          s = s.Insert(0, "#");
          // Tags are separated by semicolons and each one gets a leading hash, e.g. "red;blue"
          // becomes "#red;#blue".
          s = s.Replace(";", ";#");

          ConversationTabsUserControl.ConversationSearchTab.Tags = s;
        }

        if (parm.Key == "text")
        {
          ConversationTabsUserControl.ConversationSearchTab.SearchText = parm.Value;
        }
      }
      // Deferred so that the tab switch and the search run after the tags and text above are in
      // place.
      Dispatcher.BeginInvoke(() =>
       {
         ConversationTabsUserControl.ConversationTabController.SelectedItem = ConversationTabsUserControl.AllTabItem;
         ConversationTabsUserControl.ConversationSearchTab.Search();
       });
    }

    private void ConversationHelper_ConversationNotification(int? id, int? commentId, int? ressId, ConversationNotificationType type)
    {

      // A hidden or inactive view only marks itself dirty instead of fetching the conversation.
      if (IsActive == false || this.Visibility == System.Windows.Visibility.Collapsed)
      {
        IsDirty = true;
        return;
      }
      ConversationHelper.GetConversation(id.Value, (converastion) =>
      {
        bool focusOnmatchingItem = false;
        if (converastion != null)
        {

          // Remove and Approve hide the matching list item from the inbox; Remove also removes the
          // conversation on the server and then fetches it again.
          if (type == ConversationNotificationType.Remove || type == ConversationNotificationType.Approve)
          {
            var item = ConversationList.FirstOrDefault(x => x.ConversationId == converastion.ConversationId);
            if (item != null && item.ShowInInbox == true)
            {
              item.ShowInInbox = false;
              if (type == ConversationNotificationType.Remove)
              {
                ConversationHelper.RemoveConversations(new List<int>() { converastion.ConversationId }, true, (hasError) =>
                {
                  // loada om den här konversationen (så den kommer med i egen konv)
                  ConversationHelper.GetConversation(converastion.ConversationId, (c) => { });
                });
              }

            }
          }

          // om konversationen inte tillhör den öppna platsen (resurs, task, assigment) så gör ingenting
          if (Name != "MainConversationCenter")
          {
            var isOtherConversation = true; // true om konversationen liger i annat task/assignment.
            // JobId is checked first, then RefId. With JobId 7, a conversation on job 7 is kept;
            // with no JobId match, a RefId 12 that matches 12 still keeps it. Anything else
            // returns.
            if (this.JobId != null)
            {
              if (converastion.JobId == this.JobId)
              {
                isOtherConversation = false;
              }
            }
            if (isOtherConversation == true)
            {
              if (this.RefId != null)
              {
                if (converastion.RefId == this.RefId)
                {
                  isOtherConversation = false;
                }
              }
            }
            if (isOtherConversation == true)
            {
              return;
            }
          }


          if (type == ConversationNotificationType.Add || type == ConversationNotificationType.Update)
          {
            // && binds tighter than ||, so this reads as (an Add aimed at the current user) or (an
            // Update of the open conversation).
            if (ressId.HasValue && ressId.Value == MainPage.Instance.CurrentAccount.UserID && type == ConversationNotificationType.Add ||
              type == ConversationNotificationType.Update && _currentConversation != null && _currentConversation.ConversationId == converastion.ConversationId)
            {
              // The conversation becomes current and focused only if the current user's resource
              // entry still shows it in the inbox.
              var convresource = converastion.CurrentUserConversationsResource.FirstOrDefault(x => x.ResourceId == MainPage.Instance.CurrentAccount.UserID);
              if (convresource != null && convresource.ShowInInbox == true)
              {
                _currentConversation = converastion;
                focusOnmatchingItem = true;
              }

            }
          }
          UpdateSingleItem(converastion, focusOnmatchingItem);
        }
      });
    }

    private void NewConversation(object sender, EventArgs e)
    {
      // Shared by both children's NewConversation events; the new window starts empty, with the
      // view's current RefType, RefId and JobId.
      ConversationHelper.OpenNewConversationWindow("", this.RefType, this.RefId, this.JobId);
    }

    private void ConversationWriter_LinkEvent(string url, string title, int? id, int conversationId, bool delete)
    {
      if (delete == true)
      {
        // A null id matches no link, so nothing is removed or submitted.
        var link = domainContext.ConversationsCommentsLinks.FirstOrDefault(x => x.LinkId == id && id != null);
        if (link != null)
        {
          domainContext.ConversationsCommentsLinks.Remove(link);
          domainContext.SubmitChanges();
        }
      }
      else
      {
        var comattachment = new ConversationsCommentsLink();
        comattachment.Url = url;
        comattachment.Title = title;
        // When adding, id carries the comment id and must be non-null for this cast.
        comattachment.ConvComId = (int)id;
        comattachment.ConversationId = conversationId;
        domainContext.ConversationsCommentsLinks.Add(comattachment);
        domainContext.SubmitChanges().Completed += (s, e) =>
        {
        };
      }
    }

    public void ConversationListControl_SelectionChanged(int? newvalue, int? oldvalue, bool task)
    {
      // A task selection loads through the two-argument overload with 1 as its first argument; any
      // other selection passes only the id.
      if (task == true)
      {
        ConversationMessages.LoadConversation(1, newvalue);
      }
      else
      {
        ConversationMessages.LoadConversation(newvalue);
      }

    }

    private void UpdateSingleItem(Conversation conv, bool focusonItem)
    {
    }

    private void PopulateLists(IEnumerable<Conversation> conversations)
    {
      ConversationTabsUserControl.UpdateItemsSource();
      ConversationTabsUserControl.IsEnabled = true;
    }

    #endregion Conversation Methods

    private void UpdateDispalyMode()
    {
      // TaskCard and ResourceBook hide the list column; Normal, JobBook and TaskCardJob give it
      // 0.3 star, and the last two also adjust margins to fit their host.
      switch (ConversationCenterMode)
      {
        case ConversationCenterLocation.TaskCard:
        case ConversationCenterLocation.ResourceBook:
          LayoutRoot.ColumnDefinitions[0].Width = new GridLength(0);
          ConversationListSplitter.Visibility = Visibility.Collapsed;
          break;
        case ConversationCenterLocation.Normal:
          LayoutRoot.ColumnDefinitions[0].Width = new GridLength(.3, GridUnitType.Star);
          ConversationListSplitter.Visibility = Visibility.Visible;
          break;
        case ConversationCenterLocation.JobBook:
          LayoutRoot.ColumnDefinitions[0].Width = new GridLength(.3, GridUnitType.Star);
          ConversationListSplitter.Visibility = Visibility.Visible;
          this.ConversationListSplitter.Margin = new Thickness(0, 3, 0, 0);
          this.ConversationTabsUserControl.ConversationListTab.conversationListBorder.Margin = new Thickness(-5, 0, -6, 0);
          break;
        case ConversationCenterLocation.TaskCardJob:
          LayoutRoot.ColumnDefinitions[0].Width = new GridLength(0.3, GridUnitType.Star);
          this.ConversationListSplitter.Margin = new Thickness(0, 0, 0, 0);
          this.ConversationTabsUserControl.ConversationListTab.conversationListBorder.Margin = new Thickness(-5, -7, -6, 0);

          this.ConversationTabsUserControl.ConversationTabController.BorderBrush = new SolidColorBrush(Colors.Transparent);
          this.ConversationMessages.Margin = new Thickness(0, -5, 0, 0);
          break;
        // Job and Conversation keep the layout from the markup.
        default:
          break;
      }

      // The children are updated with the same mode in every case, including the default.
      ConversationTabsUserControl.UpdateDispalyMode(ConversationCenterMode);

      ConversationMessages.UpdateDispalyMode(ConversationCenterMode);
    }

    #endregion Methods
  }
}
