/*
 * Runs the application shell: one page instance, built by the static constructor, owns the
 * navigation frame, main menu, top bar buttons, popups and sidebars, and passes shortcuts,
 * navigation, busy state and login changes between them. The constructor wires handlers to the
 * menu, frame, content loader, factories and authentication service, then starts server checks
 * whose completions show a banner, warnings or progress windows. NavigateTo syncs the menu, can
 * store a completion callback keyed by URI, and Frame_Navigated runs that callback.
 * Page_IsBusyPropertyChanged merges busy flags from the page, menu, sidebars and user controls;
 * while busy, left clicks and most shortcuts are swallowed. Key presses and mouse moves refresh an
 * activity time that an idle timer checks before logging out.
 */
namespace WorkBook.Client
{
    #region References

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO.IsolatedStorage;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows;
    using System.Windows.Browser;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Imaging;
    using System.Windows.Navigation;
    using System.Windows.Threading;
    using Client.Controls;
    // using Client.Controls.ConversationCenter; (namespace held by no part)
    using Client.Controls.FavoriteControl;
    using Client.Controls.Menu;
    using Client.Controls.Notification;
    // using Client.Controls.PopupForm; (namespace held by no part)
    using Client.Controls.RichTextEditor;
    using Client.Controls.Sidebars.Topbar;
    // using Client.Controls.Toolbar; (namespace held by no part)
    // using Client.Controls.WithDevExpress; (namespace held by no part)
    using Client.Helper;
    using Client.Views;
    using Client.Views.Reporting;
    using Client.Views.Scheduling.Controls;
    // using Client.Views.Scheduling.Visual; (namespace held by no part)
    using Client.Views.Setup.MySettings;
    using Client.Views.TimeAndExpense.PersonalEntry.Controls;
    using Common;
    using DevExpress.XtraRichEdit.Commands;
    using Infrastructure.Helper;
    using Infrastructure.View;
    using Infrastructure.View.MenuFactory;
    using Infrastructure.View.Navigation;
    using Infrastructure.View.PageFactory;
    using PageFactory = Infrastructure.View.PageFactory.PageFactory;
    using Infrastructure.View.UriMapper;
    using Microsoft.Lync.Model;
    using Server.Services;
    using Server.Services.Authentication;
    using Server.Services.ConversationCenter;
    using Server.Services.GeneralUpdate;
    using Server.Services.Help;
    using Server.Services.Portal.Topbar;
    using Server.Services.Report;
    using Server.Services.Todo.WeekView;
    using Server.Services.Topbar.MySettings;
    using Server.Services.Update;
    using SharedResources.Language;
    using UI.Controls.Sidebars;
    using UI.Infrastructure.View;
    using Common.SpellChecking;
    // using Server.Services.ProfileSettings; (namespace held by no part)
    // using Client.Controls.ProfileSettings; (namespace held by no part)
    using Client.Common;
    // The project-level alias is hidden here by the namespace import of System.Windows.Controls above (WPF's column).
    using DataGridBoundColumn = System.Windows.Controls.BrowserRuntime.DataGridBoundColumn;
    // using Client.Controls.DataGrid; (namespace held by no part)
    // using UI.Residencies; (namespace held by no part)
    // using ForceAllEmployeesOnJobOnce; (namespace held by no part)
    #endregion

    public partial class MainPage : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Registered in the static constructor with a default of false; the IsBusy wrapper also
        /// raises PropertyChanged so plain bindings update.
        /// </summary>
        public static readonly DependencyProperty IsBusyProperty;

        /// <summary>
        /// Completion callbacks keyed by the exact URI string passed to NavigateTo. Frame_Navigated
        /// runs and removes the entry whose key equals the navigated URI's original string. A
        /// second NavigateTo for the same URI replaces the earlier callback, so only the last one
        /// runs.
        /// </summary>
        private readonly Dictionary<string, Action> navigatedCompletedEvents = new Dictionary<string, Action>();

        /// <summary>
        /// Set once by the static constructor and returned by Instance; every caller shares this
        /// one page.
        /// </summary>
        private static MainPage instance;

        /// <summary>
        /// Created on first read of the PageFactory property, which also subscribes
        /// RegisterPageEvents to it.
        /// </summary>
        private PageFactory pageFactory;

        /// <summary>
        /// Remembered by MenuExpanded when the sender is the job book; reused later when the main
        /// menu reports the "Job" tab as selected.
        /// </summary>
        private bool jobbookCollapsed;

        /// <summary>
        /// Read from WebContext when the instance is built. The constructor subscribes to its
        /// LoggedIn and LoggedOut events, and DoLogout calls Logout on it.
        /// </summary>
        private AuthenticationService authService = WebContext.Current.Authentication;

        /// <summary>
        /// Browser document address as it was when the instance was built.
        /// </summary>
        private string currentPath = HtmlPage.Document.DocumentUri.ToString();

        /// <summary>
        /// Shared by the demo database check, the database server and name query, and the system
        /// update status check.
        /// </summary>
        private ServerVersionContext serverVersionContext = new ServerVersionContext();

        private WeekViewDomainContext weekViewService = new WeekViewDomainContext();

        private StopTimerComplete onStopTimerOnMainPageComplete;

        /// <summary>
        /// CheckViewReports looks only at the ApplicationReportMenus entities already held in this
        /// context; it issues no query of its own.
        /// </summary>
        private ReportDomainContext reportDomainContext = new ReportDomainContext();

        /// <summary>
        /// Captured once at construction from the keyboard modifiers active at that moment.
        /// </summary>
        private bool ctrlWasDown = (Keyboard.Modifiers & ModifierKeys.Control) != 0 ? true : false;

        /// <summary>
        /// Read from basic setting 716 in the constructor. When empty, the open external button is
        /// collapsed, and OpenExternal_Click does nothing.
        /// </summary>
        private string OpenExternalURI;

        /// <summary>
        /// Built on the first task number search that finds a task; later searches reuse it and
        /// only change its TaskId.
        /// </summary>
        private WBTaskControlChildWindow taskControlChildWindow;

        /// <summary>
        /// Last left mouse button event seen by the page; it is recorded even while busy clicks are
        /// being swallowed.
        /// </summary>
        public MouseButtonEventArgs LastMouseButton;

        /// <summary>
        /// Used only for employee accounts to load the employee record; its Employees set feeds
        /// currentEmployee.
        /// </summary>
        private MySettingsDomainContext mySettingsDomainContext;

        /// <summary>
        /// Stays null for non-employee accounts and until the employee query completes;
        /// CheckMissingTimeEntries treats null as "do not show".
        /// </summary>
        private Employee currentEmployee;

        /// <summary>
        /// current company
        /// </summary>
        private Comp currentCompany;

        private ProfileSettingDomainContext profileContext = new ProfileSettingDomainContext();

        /// <summary>
        /// Created only for development or demo databases once the server name arrives; ticks every
        /// 15 seconds to refresh the banner time.
        /// </summary>
        private DispatcherTimer demoClockTimer;

        /// <summary>
        /// Database server and name text from the server; the clock tick appends the current time
        /// to it.
        /// </summary>
        private string demoBaseText;

        /// <summary>
        /// Button click delay timer
        /// </summary>
        public DispatcherTimer buttonClickTimer;

        /// <summary>
        /// The rich text editor popup
        /// </summary>
        private WBRichTextEditorPopup richPopup;

        /// <summary>
        /// The job search sidebar
        /// </summary>
        private BaseSidebar jobSearchSidebar;

        /// <summary>
        /// Backing delegate of OpenNewDialogEvent; the CreateDialog shortcut calls it with the
        /// content loader's current URI.
        /// </summary>
        private OpenNewDialogDelegate openNewDialog;

        /// <summary>
        /// Backing value of TranslationModeEnabled, flipped by the translation toggle button.
        /// </summary>
        private bool translationModeEnabled;

        /// <summary>
        /// Set by OpenMySettings for portal users to the settings sidebar that was placed, and
        /// returned to the caller.
        /// </summary>
        public MySettingsSidebarPortal SettingSideBarTypePortal;

        /// <summary>
        /// Sidebars hidden by the last ToggleSidebar shortcut, so the next press can show the same
        /// ones again.
        /// </summary>
        private BaseSidebar[] lastOpenSiderbars;

        /// <summary>
        /// Represent last activity user 
        /// </summary>
        private DateTime lastUserActivity;

        /// <summary>
        /// Held in a field so the periodic check keeps running for the life of the page.
        /// </summary>
        private Timer idleTimer;

        /// <summary>
        /// Created on the first call to GetPortalUser and reused by later calls.
        /// </summary>
        private MySettingDomainContext portalDomainContext;

        /// <summary>
        /// Created on the first offline state change and reused, so repeated outages show the same
        /// window.
        /// </summary>
        private OperationInProgressChildWindow applicationOfflineChildWindow;

        /// <summary>
        /// Order matters here. The dependency property is registered before the instance exists, so
        /// any IsBusy access during construction finds it. The App flag is set only after the
        /// constructor returns, and the SpellCheck shortcut checks that flag. The page factory is
        /// initialized last; it already exists because the constructor reads PageFactory when it
        /// sets up the content loader.
        /// </summary>
        static MainPage()
        {
            IsBusyProperty = DependencyProperty.Register("IsBusy", typeof(bool), typeof(MainPage), new PropertyMetadata(false));
            instance = new MainPage();
            (Application.Current as App).MainPageInstanceCreated = true;
            Instance.PageFactory.Initialize();
        }

        /// <summary>
        /// Builds the shell in a fixed order: keyboard hook and language first, then the visual
        /// tree, then handlers that refer to named elements, then visibility rules for the current
        /// account, and last the asynchronous server checks. Most handlers here are attached to
        /// long-lived or static sources and are never detached.
        /// </summary>
        public MainPage()
        {
            // Passing true for handledEventsToo lets the key mapping hook see key presses even
            // when a child control already marked them handled.
            this.AddHandler(KeyDownEvent, new KeyEventHandler(KeyMappingHelper.MainPageKeyBoardHook), true);
            // Static event; every mapped shortcut the hook recognizes arrives at
            // KeyMappingHelper_KeyMappingHandlerEvent, which decides per mapping what to do.
            KeyMappingHelper.KeyMappingHandlerEvent += this.KeyMappingHelper_KeyMappingHandlerEvent;
            // Uses the current thread culture so bindings in this page format numbers and dates in
            // that culture. It is set before InitializeComponent so the page starts with it.
            this.Language = XmlLanguage.GetLanguage(Thread.CurrentThread.CurrentCulture.Name);
            this.InitializeComponent();

            // Asynchronous; IsDemoDatabase_Completed stores the type and colors the banner when
            // the database is not a production one.
            this.serverVersionContext.IsDemoDatabase().Completed += this.IsDemoDatabase_Completed;
            // Created once and kept; NavigateTo and ShowHideJobSearch place this same instance
            // instead of asking the factory again.
            this.jobSearchSidebar = SidebarFactory.CreateSidebar(new SidebarType { Class = typeof(SearchSidebar), Title = "Search" }, this.LayoutRoot);

            this.Loaded += this.MainPage_Loaded;
            this.Menu.Navigate += this.Menu_Navigate;
            this.authService.LoggedIn += this.OnLoginStatusChanged;
            this.authService.LoggedOut += this.OnLoginStatusChanged;
            this.Menu.Collapse += this.MenuExpanded;

            // re-select the current menu item so that the selection handler runs once
            var selectedMenuItem = this.Menu.MenuAccordion.SelectedItem;
            this.Menu.MenuAccordion.SelectedItem = null;
            this.Menu.MenuAccordion.SelectionChanged += this.Menu.OnMainMenuSelectionChanged;
            // Clearing to null first makes this assignment a real change, so the newly attached
            // handler runs for the item. If nothing was selected, both assignments are null and
            // the handler does not run.
            this.Menu.MenuAccordion.SelectedItem = selectedMenuItem;

            this.Menu.SizeChanged += this.Menu_SizeChanged;
            // The logout element binds to the authentication service and the release border to the
            // current user object.
            this.Logout.DataContext = WebContext.Current.Authentication;
            this.releaseBorder.DataContext = WebContext.Current.User;

            this.OpenExternalURI = EnumMessageBasicSettingHelper.GetBasicSetting(716);
            if (string.IsNullOrEmpty(this.OpenExternalURI))
            {
                this.OpenExternalButton.Visibility = Visibility.Collapsed;
            }

            // Shows the translation toggle only when the "EnableTranslationMode" setting is
            // exactly "1"; any other value or a missing setting collapses it.
            this.ToggleTranslationModeButton.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting("EnableTranslationMode") == "1" ? Visibility.Visible : Visibility.Collapsed;

            // Debug builds always show the log button. Otherwise basic setting 756 is split on ';'
            // and compared with the user id; for example "12;45" with UserID 45 shows it, while
            // "12; 45" does not, because " 45" is not trimmed.
            if (DevelopmentHelper.IsDebugBuild()
                || (EnumMessageBasicSettingHelper.GetBasicSetting(756) != null
                    && EnumMessageBasicSettingHelper.GetBasicSetting(756).Split(';').Contains(this.CurrentAccount.UserID.ToString())))
            {
                this.LinqLogButton.Visibility = Visibility.Visible;
            }

            // The task number box appears only when basic setting 809 is "1" and the account is
            // not a portal user.
            if (EnumMessageBasicSettingHelper.GetBasicSetting(809) == "1" && !this.CurrentAccount.PortalUser)
            {
                this.TaskNumberSearch.Visibility = Visibility.Visible;
            }

            // OnFrameNavigating is one of two Navigating handlers; the second one, further down,
            // sets the browser bookmark and tracks the page view.
            this.Frame.Navigating += this.OnFrameNavigating;
            // The property setter stores the loader as the frame's ContentLoader, and the getter
            // casts it back, so it must be assigned before the following lines read it.
            this.NavigationContentLoaderBase = new NavigationContentLoaderBase();
            this.NavigationContentLoaderBase.PageFactory = this.PageFactory;
            this.NavigationContentLoaderBase.MenuFactory.CreateNewObject += this.MenuFactory_CreateNewObject;
            this.NavigationContentLoaderBase.Navigated += this.NavigationContentLoaderBase_Navigated;
            this.Frame.Navigated += this.Frame_Navigated;
            // Static factory event; every sidebar created from now on reports its busy state
            // through Page_IsBusyPropertyChanged.
            SidebarFactory.CreateNewObject += this.SidebarFactory_CreateNewObject;

            this.mySettingsDomainContext = new MySettingsDomainContext();

            // The report sidebar is created up front so its IsAvailableChanged event drives the
            // print button from the first page. Later GetSideBar calls find this instance.
            var reportSideBar = SidebarFactory.CreateSidebar(new SidebarType { Class = typeof(ReportSideBar) }, this.LayoutRoot) as ReportSideBar;
            if (reportSideBar != null)
            {
                reportSideBar.IsAvailableChanged += this.PrintButtonEnabled;
            }

            this.MouseRightButtonDown += this.MainPage_MouseRightButtonDown;
            // Registered with handledEventsToo so MainPageLeftMouseButtonDownEvent sees every left
            // click, including ones children handled, and can block them while busy.
            this.AddHandler(MouseLeftButtonDownEvent, new MouseButtonEventHandler(this.MainPageLeftMouseButtonDownEvent), true);

            // Interval is set to 50 ms, but the timer is not started here.
            this.buttonClickTimer = new DispatcherTimer();
            this.buttonClickTimer.Interval = TimeSpan.FromMilliseconds(50);

            this.richPopup = new WBRichTextEditorPopup();

            // Portal users first lose every top bar button, then get only print, refresh and
            // settings back. The company switch is hidden and the portal user's name is loaded.
            if (this.CurrentAccount.PortalUser)
            {
                foreach (Button button in this.topMenuStackPanel.Children.OfType<Button>())
                {
                    button.Visibility = Visibility.Collapsed;
                }

                this.PrintButton.Visibility = Visibility.Visible;
                this.btnRefreshButton.Visibility = Visibility.Visible;
                this.MySettingButton.Visibility = Visibility.Visible;
                this.ChangeCompanyGrid.Visibility = Visibility.Collapsed;
                this.GetPortalUser();
            }

            if (this.CurrentAccount.Employee)
            {
                var generalUpdateDomainContext = new GeneralUpdateDomainContext();
                ((WebDomainClient<GeneralUpdateDomainContext.IGeneralUpdateDomainServiceContract>)generalUpdateDomainContext.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(1, 0, 0);
                // Errors from the check are ignored. When it returns true, Run is started and its
                // operation is handed to the progress window, which shows two configured messages.
                generalUpdateDomainContext.ShouldRunGeneralUpdate().Completed += (ss, ee) =>
                {
                    var operation = ss as InvokeOperation<bool>;
                    if (!operation.HasError && operation.Value)
                    {
                        var window = new OperationInProgressChildWindow(generalUpdateDomainContext.Run(), EnumMessageBasicSettingHelper.GetMessage(64171), EnumMessageBasicSettingHelper.GetMessage(64172));
                        window.Show();
                    }
                };

                // Loads the signed-in employee; on error the completion handler restarts the whole
                // application.
                this.mySettingsDomainContext.Load(this.mySettingsDomainContext.GetEmployeeByEmpIdQuery()).Completed += this.GetEmployeeByEmpIdQuery_Completed;
            }

            // Key presses and mouse moves both refresh the activity time that the idle timer
            // compares against.
            this.KeyDown += (ss, ee) =>
            {
                this.UserActive();
            };

            this.MouseMove += (ss, ee) =>
            {
                this.LastMousePosition = ee.GetPosition(Application.Current.RootVisual);
                this.UserActive();
            };

            // Started after the activity handlers exist; it also stamps the activity time
            // immediately.
            this.StartIdeelTimer();

            // Writes the target URI into the browser bookmark so the address reflects the page. A
            // failure to set it is ignored, so the page view is still tracked.
            this.Frame.Navigating += (ss, ee) =>
            {
                try
                {
                    HtmlPage.Window.CurrentBookmark = ee.Uri.OriginalString;
                }
                catch (InvalidOperationException)
                {
                }

                GoogleAnalytics.TrackPageView(ee.Uri.OriginalString);
            };

            try
            {
                // Any exception while getting the client marks the feature unsupported; success
                // marks it supported.
                LyncClient.GetClient();
                this.LyncSupported = true;
            }
            catch
            {
                this.LyncSupported = false;
            }

            ((App)Application.Current).StateChanged += this.MainPage_StateChanged;

            // The system update status check runs only for accounts of type 1; a true result shows
            // a warning message box.
            if (this.CurrentAccount.UserAcountType == 1)
            {
                this.serverVersionContext.CheckSystemUpdateVersionStatus().Completed += (ss, ee) =>
                {
                    var operation = (InvokeOperation<bool>)ss;
                    if (!operation.HasError && operation.Value)
                    {
                        WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64606), "WorkBook", MessageBoxButtons.OK, MessageBoxType.Warning, null);
                    }
                };
            }

            // Runs for every account. The one-hour timeout is applied only after an update is
            // reported as required, just before DoUpdate is started.
            var updateDomainContext = new UpdateDomainContext();
            updateDomainContext.UpdateRequired().Completed += (ss, ee) =>
            {
                var operation = (InvokeOperation<bool>)ss;
                if (!operation.HasError && operation.Value)
                {
                    ((WebDomainClient<UpdateDomainContext.IUpdateDomainServiceContract>)updateDomainContext.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(1, 0, 0);
                    new OperationInProgressChildWindow(updateDomainContext.DoUpdate(), EnumMessageBasicSettingHelper.GetMessage(64629), null).Show();
                }
            };
        }

        public delegate void OpenNewDialogDelegate(string uri);

        public delegate void StopTimerComplete(object sender, TodoListWeek stoppedTask);

        /// <summary>
        /// Lock-free add and remove: each loop reads the current delegate, builds the combined or
        /// reduced one, and swaps it in only if the field still holds what was read. If another
        /// thread changed it in between, the loop retries with the new value, so no subscription is
        /// lost.
        /// </summary>
        public event OpenNewDialogDelegate OpenNewDialogEvent
        {
            add
            {
                OpenNewDialogDelegate previous;
                OpenNewDialogDelegate current = this.openNewDialog;
                do
                {
                    previous = current;
                    OpenNewDialogDelegate value2 = (OpenNewDialogDelegate)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange<OpenNewDialogDelegate>(ref this.openNewDialog, value2, previous);
                }
                while ((current != previous));
            }

            remove
            {
                OpenNewDialogDelegate previous;
                OpenNewDialogDelegate current = this.openNewDialog;
                do
                {
                    previous = current;
                    OpenNewDialogDelegate value2 = (OpenNewDialogDelegate)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange<OpenNewDialogDelegate>(ref this.openNewDialog, value2, previous);
                }
                while ((current != previous));
            }
        }

        /// <summary>
        /// Plain add and remove on the backing delegate.
        /// </summary>
        public event StopTimerComplete OnStopTimerOnMainPageComplete
        {
            add
            {
                this.onStopTimerOnMainPageComplete += value;
            }

            remove
            {
                this.onStopTimerOnMainPageComplete -= value;
            }
        }

        /// <summary>
        /// The setter raises PropertyChanged so bound elements follow the toggle.
        /// </summary>
        public bool TranslationModeEnabled
        {
            get
            {
                return this.translationModeEnabled;
            }

            set
            {
                this.translationModeEnabled = value;
                this.OnPropertyChanged("TranslationModeEnabled");
            }
        }

        public static bool IsFromWidget { get; set; }

        public static bool Created { get; private set; }

        public bool LyncSupported { get; private set; }

        /// <summary>
        /// Returns the single instance built by the static constructor.
        /// </summary>
        public static MainPage Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Looks up a company by id in the App list. It returns null when the list is null or has
        /// no match, and throws when two companies share the id, because of SingleOrDefault.
        /// </summary>
        public Comp GetComp(int id)
        {
            var application = Application.Current as App;
            if (application.ListCompany != null)
            {
                return application.ListCompany.Where(x => x.CompID.Equals(id)).SingleOrDefault();
            }

            return null;
        }

        /// <summary>
        /// The setter writes the dependency property and also raises PropertyChanged.
        /// </summary>
        public bool IsBusy
        {
            get { return (bool)GetValue(IsBusyProperty); }
            set
            {
                SetValue(IsBusyProperty, value);
                this.OnPropertyChanged("IsBusy");
            }
        }

        public int? EmpID { get; set; }

        /// <summary>
        /// Lazy creation; the RegisterPageEvents subscription is made once, when the factory is
        /// created.
        /// </summary>
        public PageFactory PageFactory
        {
            get
            {
                if (pageFactory == null)
                {
                    this.pageFactory = new PageFactory();
                    this.pageFactory.CreateNewObject += RegisterPageEvents;
                }

                return this.pageFactory;
            }
        }

        /// <summary>
        /// Stored as the frame's ContentLoader. The getter returns null if the frame holds a loader
        /// of another type.
        /// </summary>
        public NavigationContentLoaderBase NavigationContentLoaderBase
        {
            get
            {
                return this.Frame.ContentLoader as NavigationContentLoaderBase;
            }

            set
            {
                this.Frame.ContentLoader = value;
            }
        }

        /// <summary>
        /// The setter raises PropertyChanged so the company display updates.
        /// </summary>
        public Comp CurrentCompany
        {
            get
            {
                return this.currentCompany;
            }

            set
            {
                this.currentCompany = value;
                this.OnPropertyChanged("CurrentCompany");
            }
        }

        public IEnumerable<Comp> Companies { get; set; }

        /// <summary>
        /// Determines if the resource is readonly. This is the case if the user is not an employee or a portalresource
        /// </summary>
        public bool IsReadOnlyResource
        {
            // A null user counts as not read-only. Account types 1 and 2 are not read-only; any
            // other type is. For example, type 3 gives true and type 1 gives false.
            get
            {
                Server.User user = this.CurrentAccount;

                return user == null ? false : (user.UserAcountType == 1 || user.UserAcountType == 2) ? false : true;
            }
        }

        /// <summary>
        /// Returns the current user account.
        /// </summary>
        public Server.User CurrentAccount
        {
            get
            {
                return WebContext.Current.User;
            }
        }

        /// <summary>
        /// Current employee
        /// We use this to save settings of the current employee (for example user interface settings), at the moment only valid for employee type users (no portal or ressource users)
        /// </summary>
        public Employee CurrentEmployee
        {
            // Null until the employee query completes, and stays null for non-employee accounts.
            get { return currentEmployee; }
        }

        public bool VisibleCurrency { get; set; }

        public BuildAndDatabaseType BuildAndDatabaseType { get; set; }
        public WBRichTextEditorPopup RichTextEditor
        {
            get { return richPopup; }
        }

        public Point LastMousePosition { get; private set; }

        /// <summary>
        /// Exactly Shift+Alt forces a full reload of the current page; with any other modifier
        /// combination, including Ctrl+Shift+Alt, a page that implements IPageView is asked to
        /// refresh its data. Content of any other type is left alone.
        /// </summary>
        public void ReLoadPage()
        {
            IPageView page = this.Frame.Content as IPageView;

            if (Keyboard.Modifiers == (ModifierKeys.Shift | ModifierKeys.Alt))
            {
                App.ForceReloadCurrentPage();
            }
            else if (page != null)
            {
                page.LoadData(LoadDataOperationArgs.Refresh);
            }
        }

        /// <summary>
        /// Marks the URI for reload in both the URI mapping and the page factory, while SetDirty
        /// below only updates the URI mapping.
        /// </summary>
        public void SetReload(string uri)
        {
            UriMapping.ReloadPage(uri);
            this.PageFactory.SetReloadPage(uri);
        }

        public void SetDirty(string uri)
        {
            UriMapping.ReloadPage(uri);
        }

        /// <summary>
        /// Only employees have timers, so other account types skip the active timer lookup.
        /// </summary>
        public void SetCurrentInprogressTask()
        {
            if (CurrentAccount.Employee)
            {
                TaskHelper.GetActiveTimer(WebContext.Current.User.UserID);
            }
        }

        /// <summary>
        /// Swaps the printer icon to match the enabled state. When printing becomes unavailable
        /// while the report sidebar is open and active, the sidebar is hidden as well.
        /// </summary>
        public void PrintButtonEnabled(bool enable)
        {
            this.PrintButton.IsEnabled = enable;

            string pathImage = enable ? "/Workbook.SharedResources;component/Resources/Printer_24.png" : "/Workbook.SharedResources;component/Resources/Printer_OFF.png";

            this.PrintImage.Source = new BitmapImage(new Uri(pathImage, UriKind.Relative));

            // Close the sidebar if no report available
            var sidebar = SidebarFactory.GetSideBar(typeof(ReportSideBar));
            if (sidebar != null && enable == false && sidebar.Visibility == Visibility.Visible && sidebar.HasActived)
            {
                sidebar.Hide();
            }
        }

        /// <summary>
        /// Central handler for mapped shortcuts. While busy, every shortcut is swallowed unless
        /// focus is in a TextBox whose Tag is the string "IgnoreIsBusy". Otherwise the mapping
        /// picks one branch; navigation branches first select a hidden or unselected menu tab and
        /// stop there.
        /// </summary>
        private void KeyMappingHelper_KeyMappingHandlerEvent(object sender, KeyMappingHelper.KeyMappingEnum mappingEnum, KeyEventArgs e)
        {
            if (this.IsBusy)
            {
                object forcus = FocusManager.GetFocusedElement();
                if (!(forcus is TextBox && ((TextBox)forcus).Tag != null && ((string)((TextBox)forcus).Tag == "IgnoreIsBusy")))
                {
                    e.Handled = true;
                    return;
                }
            }

            // Calls every OpenNewDialogEvent subscriber with the content loader's current URI;
            // with no subscribers nothing happens.
            if (mappingEnum == KeyMappingHelper.KeyMappingEnum.CreateDialog)
            {
                if (this.openNewDialog != null)
                {
                    this.openNewDialog(this.NavigationContentLoaderBase.CurrentUri);
                }
            }

            // Moves focus to the next visible data grid, from top to bottom, wrapping around.
            // Grids with zero or empty render size are skipped, and duplicates from the visual
            // search are removed before sorting by vertical position.
            if (mappingEnum == KeyMappingHelper.KeyMappingEnum.Changegrid)
            {
                var page = this.Frame.Content as FrameworkElement;
                if (page != null)
                {
                    // find all visible datagrids from current page
                    IList<WBDataGrid> dataGrids = new List<WBDataGrid>();
                    page.FindVisualChildren<WBDataGrid>(
                        ref dataGrids,
                        x =>
                        {
                            return typeof(WBDataGrid).IsAssignableFrom(x.GetType()) && ((WBDataGrid)x).Visibility == Visibility.Visible && !((WBDataGrid)x).RenderSize.IsEmpty && ((WBDataGrid)x).RenderSize.Height > 0 && ((WBDataGrid)x).RenderSize.Width > 0;
                        });

                    // order datagrids by y position
                    var dataGridsSortedByY = dataGrids.Distinct().OrderBy(x => x.GetBoundsRelativeTo(page).Value.Y).ToArray();

                    if (dataGridsSortedByY.Length > 0)
                    {
                        // Queued to the dispatcher so the focus lookup and move run after the
                        // current key handling finishes.
                        this.Dispatcher.BeginInvoke(() =>
                        {
                            var selectedIndex = dataGridsSortedByY.Select((x, currentIndex) => new { GridView = x, CurrentIndex = currentIndex })
                                .FirstOrDefault(
                                    x => FocusManager.GetFocusedElement() == x.GridView || ((FrameworkElement)FocusManager.GetFocusedElement()).FindParent<WBDataGrid>() == x.GridView);
                            // Next index after the grid that holds focus, directly or through a
                            // child. With 3 grids and focus in index 2 this gives 0, with focus in
                            // index 0 it gives 1, and with focus outside all grids it gives 0.
                            int newSelectedIndex = selectedIndex != null ? (selectedIndex.CurrentIndex >= dataGridsSortedByY.Length - 1) ? 0 : selectedIndex.CurrentIndex + 1 : 0;

                            dataGridsSortedByY[newSelectedIndex].Focus();

                            // A grid without a selection, with rows and columns, gets its first
                            // item and first column selected so keyboard work can start at once.
                            if (dataGridsSortedByY[newSelectedIndex].SelectedIndex == -1 && dataGridsSortedByY[newSelectedIndex].HasRows() && dataGridsSortedByY[newSelectedIndex].Columns.Count > 0)
                            {
                                dataGridsSortedByY[newSelectedIndex].SelectedItem = dataGridsSortedByY[newSelectedIndex].ItemsSource.Cast<Object>().First();
                                dataGridsSortedByY[newSelectedIndex].CurrentColumn = dataGridsSortedByY[newSelectedIndex].Columns[0];
                            }
                        });
                    }
                }
            }
            else if (mappingEnum == KeyMappingHelper.KeyMappingEnum.GotoJobBook)
            {
                            // First press selects the Job tab when it is visible but not selected,
                            // then stops. When the tab is already selected, hidden or missing, the
                            // job book's GoToJob runs.
                            var menuItem = ((TabControl)this.Menu.MenuAccordion).Items.Cast<TabItem>().FirstOrDefault(x => x.Name == "Job");

                if (menuItem != null && menuItem.Visibility == Visibility.Visible)
                {
                    if (this.Menu.MenuAccordion.SelectedItem != menuItem)
                    {
                        this.Menu.MenuAccordion.SelectedItem = menuItem;
                        return;
                    }
                }

                JobBook.Instance.GoToJob();
            }
            else if (mappingEnum == KeyMappingHelper.KeyMappingEnum.GotoConversation)
            {
                // Same pattern as the job book shortcut: select the visible tab if it is not
                // selected. When it is already selected, nothing more happens.
                var menuItem =
                    ((TabControl)this.Menu.MenuAccordion).Items.Cast<TabItem>().FirstOrDefault(x => x.Name == "ConversationCenter");

                if (menuItem != null && menuItem.Visibility == Visibility.Visible)
                {
                    if (this.Menu.MenuAccordion.SelectedItem != menuItem)
                    {
                        this.Menu.MenuAccordion.SelectedItem = menuItem;
                        return;
                    }
                }
            }
            else if (mappingEnum == KeyMappingHelper.KeyMappingEnum.GotoFinance)
            {
                var menuItem = ((TabControl)this.Menu.MenuAccordion).Items.Cast<TabItem>().FirstOrDefault(x => x.Name == "Finance");

                if (menuItem != null && menuItem.Visibility == Visibility.Visible)
                {
                    if (this.Menu.MenuAccordion.SelectedItem != menuItem)
                    {
                        this.Menu.MenuAccordion.SelectedItem = menuItem;
                        return;
                    }
                }
            }
            else if (mappingEnum == KeyMappingHelper.KeyMappingEnum.GotoResourceBook)
            {
                var menuItem =
                    ((TabControl)this.Menu.MenuAccordion).Items.Cast<TabItem>().FirstOrDefault(x => x.Name == "ResourceNew");

                if (menuItem != null && menuItem.Visibility == Visibility.Visible)
                {
                    if (this.Menu.MenuAccordion.SelectedItem != menuItem)
                    {
                        this.Menu.MenuAccordion.SelectedItem = menuItem;
                        return;
                    }
                }
            }
            else if (mappingEnum == KeyMappingHelper.KeyMappingEnum.GotoScheduling)
            {
                var menuItem =
                    ((TabControl)this.Menu.MenuAccordion).Items.Cast<TabItem>()
                    .FirstOrDefault(x => x.Name == "SchedulingNew");
                if (menuItem != null && menuItem.Visibility == Visibility.Visible)
                {
                    if (this.Menu.MenuAccordion.SelectedItem != menuItem)
                    {
                        this.Menu.MenuAccordion.SelectedItem = menuItem;
                        return;
                    }
                }
            }
            else if (mappingEnum == KeyMappingHelper.KeyMappingEnum.GotoTaskList)
            {
                var menuItem = ((TabControl)this.Menu.MenuAccordion).Items.Cast<TabItem>().FirstOrDefault(x => x.Name == "Todo");

                if (menuItem != null && menuItem.Visibility == Visibility.Visible)
                {
                    if (((App)Application.Current).RoleAccessRights["Todo/TaskAndActivities/SimpleTaskList"] > 0)
                    {
                        this.NavigateTo("Todo/TaskAndActivities/SimpleTaskList");
                    }
                }
            }
            else if (mappingEnum == KeyMappingHelper.KeyMappingEnum.GotoTimeEntry)
            {
                // Same rule as the task list: visible tab and an access right above zero lead to
                // the week view time entry page.
                var menuItem = ((TabControl)this.Menu.MenuAccordion).Items.Cast<TabItem>().FirstOrDefault(x => x.Name == "TimeAndMaterial");

                if (menuItem != null && menuItem.Visibility == Visibility.Visible)
                {
                    if (((App)Application.Current).RoleAccessRights["TimeAndMaterial/PersonalEntry/TimeEntryWeekView2"] > 0)
                    {
                        this.NavigateTo("TimeAndMaterial/PersonalEntry/TimeEntryWeekView2");
                    }
                }
            }
            else if (mappingEnum == KeyMappingHelper.KeyMappingEnum.PrintSidebar)
            {
                this.ShowPrintSidebar();
            }
            else if (mappingEnum == KeyMappingHelper.KeyMappingEnum.Reloadpage)
            {
                this.ReLoadPage();
            }
            else if (mappingEnum == KeyMappingHelper.KeyMappingEnum.Logout)
            {
                DoLogout(true);
            }
            else if (mappingEnum == KeyMappingHelper.KeyMappingEnum.ToggleSidebar)
            {
                // When no snapshot exists yet or any active sidebar is visible, the visible ones
                // are recorded and hidden. Otherwise the recorded ones are shown again. A first
                // press with nothing open records an empty array, so nothing changes.
                if ((lastOpenSiderbars == null)
                    || SidebarFactory.ListExistedSidebar.Any(
                        x => x.HasActived && x.Visibility == Visibility.Visible ))
                {
                    lastOpenSiderbars =
                        SidebarFactory.ListExistedSidebar.Where(
                            x => x.HasActived && x.Visibility == Visibility.Visible)
                            .ToArray();
                    lastOpenSiderbars.ForEach(x => x.Hide());
                }
                else
                {
                    lastOpenSiderbars.ForEach(x => x.Show());
                }
            }
            else if (mappingEnum == KeyMappingHelper.KeyMappingEnum.FocusSearchField)
            {
                // Picks the grid that has focus; if none has it, picks the topmost grid with a
                // real size. When the source of that grid's SearchText binding is a control, that
                // control receives focus.
                var page = this.Frame.Content as FrameworkElement;
                if (page != null)
                {
                    // find all datagrids from current page
                    IList<WBDataGrid> dataGrids = new List<WBDataGrid>();
                    page.FindVisualChildrenByType(ref dataGrids);

                    // select the closest datagrid (if no datagrid has focus)
                    var dataGrid = dataGrids.Distinct().FirstOrDefault(x => x.HasFocus)
                                   ?? dataGrids.Distinct().Where(
                                       x => !x.RenderSize.IsEmpty && x.RenderSize.Height > 0 && x.RenderSize.Width > 0)
                                       .OrderBy(x =>
                                                x.GetBoundsRelativeTo(page).Value.Y)
                                       .FirstOrDefault();

                    if (dataGrid != null)
                    {
                        var bindingExpression = dataGrid.GetBindingExpression(WBDataGrid.SearchTextProperty);
                        if (bindingExpression != null && bindingExpression.DataItem is Control)
                        {
                            (bindingExpression.DataItem as Control).Focus();
                        }
                    }
                }
            }
            else if (mappingEnum == KeyMappingHelper.KeyMappingEnum.FavoriteSideBar)
            {
                // Deferred to the dispatcher so the favorite popup toggles after the key event.
                // When it opens, its search box gets focus.
                Dispatcher.BeginInvoke(() =>
                    {
                        this.FavoritePopup.IsOpen = !this.FavoritePopup.IsOpen;
                        if (this.FavoritePopup.IsOpen)
                        {
                            ((FavoriteControl)this.FavoritePopup.Child).FavoritedSearch.Focus();
                        }
                    });
            }
            else if (mappingEnum == KeyMappingHelper.KeyMappingEnum.SpellCheck)
            {
                // Spell checking needs working isolated storage, a fully constructed page and an
                // employee account; otherwise the shortcut does nothing. The employee check also
                // guarantees that OpenMySettings returns a MySettingsDlg below.
                if (!IsolatedStorageHelper.IsIsolatedStorageWorking || !(Application.Current as App).MainPageInstanceCreated || !MainPage.Instance.CurrentAccount.Employee)
                {
                    return;
                }

                var spellCheckingManager = ((App)Application.Current).SpellCheckingManager;

                // With no configuration or no installed languages, the settings dialog opens on
                // its spell checking tab instead of checking.
                if (spellCheckingManager.Configuration == null || (spellCheckingManager.Configuration.InstalledLanguages == null
                                                                   || spellCheckingManager.Configuration.InstalledLanguages.Count == 0))
                {
                    var spellingTab = (MySettingsDlg)this.OpenMySettings();
                    spellingTab.BodyTabControl.SelectedItem = spellingTab.SpellCheckingTabItem;
                }
                else
                {
                    TextBox textBox;
                    if ((textBox = FocusManager.GetFocusedElement() as TextBox) != null)
                    {
                        // Find the corresponding datalimit for wbdatagrid textbox
                        // This is needed to read datalimits correctly that are invoked through a datagrid cell
                        if (textBox.Parent is DataGridCell)
                        {
                            // Find the parent datagrid
                            var dataGrid = textBox.GetVisualAncestors().OfType<WBDataGrid>().SingleOrDefault();

                            if (dataGrid != null)
                            {
                                var currentDataGridBoundColumn = dataGrid.CurrentColumn as DataGridBoundColumn;

                                if (currentDataGridBoundColumn != null)
                                {
                                    // Then find out if theres an object selected
                                    var item = dataGrid.SelectedItem as Entity;

                                    if (item != null)
                                    {
                                        // determine the textbox property
                                        var propertyBinding = currentDataGridBoundColumn.Binding.Path.Path;

                                        PropertyInfo property = item.GetType().GetProperty(propertyBinding);

                                        if (property != null && property.PropertyType == typeof(string))
                                        {

                                            // attempt to save the property
                                            EventHandler<EventArgs> eventHandler = null;
                                            // One-shot handler: it removes itself on the first
                                            // ResetReadOnlyCompleted. It then waits until the item
                                            // is no longer read-only before it refocuses the same
                                            // cell and copies the text into the property.
                                            eventHandler =
                                                (ss, ee) =>
                                                {
                                                    DoWhenReadyHelper.DoWhenReady(
                                                        () =>
                                                        {
                                                            dataGrid.FocusOnNewRow(
                                                                dataGrid.Columns.IndexOf(currentDataGridBoundColumn),
                                                                item,
                                                                true);

                                                            // set the textbox value on the newly focused row
                                                            property.SetValue(item, textBox.Text, null);
                                                        },
                                                        () => !item.IsReadOnly,
                                                        30);

                                                    WorkBookTextBoxTextController.ResetReadOnlyCompleted -= eventHandler;
                                                };

                                            // Checking starts before the handler is attached; the
                                            // write-back happens only when the read-only reset is
                                            // reported afterwards.
                                            SpellCheckerHelper.SpellChecker.Check(textBox);

                                            WorkBookTextBoxTextController.ResetReadOnlyCompleted += eventHandler;

                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A TextBox outside any grid cell is checked directly with no
                            // write-back step.
                            SpellCheckerHelper.SpellChecker.Check(textBox);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs for every left click through the handledEventsToo registration; while busy the
        /// click is marked handled, but the event args are still stored.
        /// </summary>
        private void MainPageLeftMouseButtonDownEvent(object sender, MouseButtonEventArgs e)
        {
            if (this.IsBusy)
            {
                e.Handled = true;
            }
            this.LastMouseButton = e;
        }

        /// <summary>
        /// Marking right clicks handled stops the runtime's own context menu from appearing over
        /// the page.
        /// </summary>
        protected void MainPage_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Decides whether the menu column is 45 wide or 300 wide. From the job book, it stays open
        /// only on the JobListTab, and that choice is remembered. From the main menu, the listed
        /// tabs always collapse it, and Job follows the remembered value. Start always collapses
        /// it, and expanding also needs a MinWidth above zero.
        /// </summary>
        public void MenuExpanded(object sender, bool isCollapsed)
        {
            var jobbookObject = sender as JobBook;
            object jobbookItem = null;
            if (jobbookObject != null)
            {
                jobbookItem = jobbookObject.JobManagementTabCtrl.SelectedItem;
                // The selected item is assumed to be a TabItem; an item of another type would make
                // this cast null.
                var Selectedname = (jobbookItem as TabItem).Name;
                if (string.Equals(Selectedname, "JobListTab"))
                {
                    isCollapsed = false;
                }
                else
                {
                    isCollapsed = true;
                }

                jobbookCollapsed = isCollapsed;
            }

            var menuObject = sender as MainMenu;
            object menuItem = null;
            if (menuObject != null)
            {
                menuItem = menuObject.MenuAccordion.SelectedItem;
                var Selectedname = (menuItem as TabItem).Name;
                if (string.Equals(Selectedname, "Job") && jobbookCollapsed)
                {
                    isCollapsed = jobbookCollapsed;
                }

                if (string.Equals(Selectedname, "PortalJob"))
                {
                    isCollapsed = true;
                }

                if (string.Equals(Selectedname, "PortalResources"))
                {
                    isCollapsed = true;
                }

                if (string.Equals(Selectedname, "Folder"))
                {
                    isCollapsed = true;
                }
                if (string.Equals(Selectedname, "ConversationCenter"))
                {
                    isCollapsed = true;
                }
                if (string.Equals(Selectedname, "ResourceNew"))
                {
                    isCollapsed = true;
                }
                if (string.Equals(Selectedname, "SchedulingNew"))
                {
                    isCollapsed = true;
                }
                if (string.Equals(Selectedname, "ResourcesNew3"))
                {
                    isCollapsed = true;
                }
            }

            if (Menu.Start.IsSelected)
            {
                this.sltSeparator.IsEnabled = false;
                clnMenu.Width = new GridLength(45);
            }
            else if (isCollapsed)
            {
                this.sltSeparator.IsEnabled = false;
                clnMenu.Width = new GridLength(45);
            }
            else
            {
                if (clnMenu.MinWidth > 0)
                {
                    clnMenu.Width = new GridLength(300);
                    this.sltSeparator.IsEnabled = true;
                }
            }
        }

        /// <summary>
        /// Hot keys go to the content loader's current page only when the frame content is a
        /// BasePageView.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            var page = this.Frame.Content as BasePageView;

            if (page != null)
            {
                EventHelper.PressHotKeys(NavigationContentLoaderBase.CurrentPage, e);
            }
        }

        /// <summary>
        /// Marked scriptable so browser script can call it through the HTML bridge to open the job
        /// book.
        /// </summary>
        [ScriptableMember]
        public void NagivateToJobBook()
        {
            Instance.NavigateTo("/Views/JobBook/JobBook.xaml");
        }

        /// <summary>
        /// While the navigation starts, Navigate events raised by the menu are not handled; the
        /// handler is reattached afterwards. The private overload does the work, with flag false.
        /// </summary>
        public void NavigateTo(string newUrlPage, Action completed = null)
        {
            this.Menu.Navigate -= Menu_Navigate;
            this.NavigateTo(newUrlPage, false, completed);
            this.Menu.Navigate += Menu_Navigate;
        }

        /// <summary>
        /// pageName is not used. The call is the same as NavigateTo(newUrlPage). (object: a call with null takes the overload above.)
        /// </summary>
        public void NavigateTo(string newUrlPage, object pageName)
        {
            this.NavigateTo(newUrlPage);
        }

        /// <summary>
        /// Closes the favorite popup after the event, adds the target URI to its history, and
        /// blanks the frame while a page is loading for the first time, so the old page is not
        /// shown during the load.
        /// </summary>
        private void OnFrameNavigating(object sender, NavigatingCancelEventArgs e)
        {
            this.Dispatcher.BeginInvoke(() =>
            {
                FavoritePopup.IsOpen = false;
            });

            ((FavoriteControl)this.FavoritePopup.Child).AddHistory(e.Uri.ToString());
            if (this.NavigationContentLoaderBase.CurrentPage != null && this.NavigationContentLoaderBase.CurrentPage.IsLoadFirstTime)
            {
                this.Frame.Content = new UserControl();
            }
        }

        /// <summary>
        /// Listens to the new menu and page for busy changes and applies their combined state at
        /// once. The page line evaluates as (isBusy || page.IsBusy) ? true : isBusy, which is
        /// simply isBusy || page.IsBusy.
        /// </summary>
        private void NavigationContentLoaderBase_Navigated(object sender, Infrastructure.View.Navigation.NavigateEventArgs e)
        {
            bool isBusy = false;
            if (this.NavigationContentLoaderBase.CurrentMenu != null)
            {
                this.NavigationContentLoaderBase.CurrentMenu.IsBusyPropertyChanged += this.Page_IsBusyPropertyChanged;
                isBusy = this.NavigationContentLoaderBase.CurrentMenu.IsBusy;
            }

            if (this.NavigationContentLoaderBase.CurrentPage != null)
            {
                this.NavigationContentLoaderBase.CurrentPage.IsBusyPropertyChanged += this.Page_IsBusyPropertyChanged;
                isBusy = isBusy || this.NavigationContentLoaderBase.CurrentPage.IsBusy ? true : isBusy;
            }

            this.Page_IsBusyPropertyChanged(this, isBusy);

            // Update the Report count
            if (e.Target != null && !string.IsNullOrWhiteSpace(e.Target.OriginalString))
            {
                // The report sidebar is created in the constructor, so this lookup is expected to
                // find it before the list for the new URI is loaded.
                var reportSideBar = SidebarFactory.GetSideBar(typeof(ReportSideBar)) as ReportSideBar;
                reportSideBar.LoadReportList(e.Target.OriginalString);

                // The help link is matched on the full URI first, then on the part before '?'. For
                // example, "Job/List?id=5" falls back to "Job/List". No match disables the help
                // button. Duplicate links for one URI make SingleOrDefault throw.
                var helpLink = (App.Current as App).HelpLinks.SingleOrDefault(x => x.wbLink == e.Target.OriginalString);

                // If we cant find a match dont stop here move along
                if (helpLink == null)
                {
                    string pageUriWithoutParameters = (!string.IsNullOrEmpty(e.Target.OriginalString))
                                                      && e.Target.OriginalString.Contains('?')
                                                          ? e.Target.OriginalString.Substring(
                                                              0,
                                                              e.Target.OriginalString.IndexOf('?'))
                                                          : e.Target.OriginalString;
                    helpLink =
                        (App.Current as App).HelpLinks.SingleOrDefault(x => x.wbLink == pageUriWithoutParameters);
                }

                if (helpLink != null)
                {
                    this.HelpToolbar.NavigateUri = new Uri(helpLink.HelpSiteLink);
                    HelpToolbar.IsEnabled = true;
                }
                else
                {
                    HelpToolbar.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Runs the stored callback for this URI once, then drops it. Removing the static state
        /// handler before adding it keeps exactly one subscription, however often navigation
        /// happens.
        /// </summary>
        private void Frame_Navigated(object sender, NavigationEventArgs e)
        {
            if (this.navigatedCompletedEvents.ContainsKey(e.Uri.OriginalString))
            {
                this.navigatedCompletedEvents[e.Uri.OriginalString]();
                this.navigatedCompletedEvents.Remove(e.Uri.OriginalString);
            }

            // Set floatablewindow (Expandwindow) if it is open: zindex
            if (FloatableWindow.Instance != null)
            {
                FloatableWindow.StateChangedEvent -= this.Instance_StateChangedEvent;
                FloatableWindow.StateChangedEvent += this.Instance_StateChangedEvent;
            }
        }

        /// <summary>
        /// Raising the frame border's z-index by 2 while the floatable window is open puts it above
        /// its siblings; closing resets it to 0.
        /// </summary>
        private void Instance_StateChangedEvent(bool open)
        {
            if (open)
            {
                Canvas.SetZIndex(brdMainFrame, Canvas.GetZIndex(brdMainFrame) + 2);
            }
            else
            {
                Canvas.SetZIndex(brdMainFrame, 0);
            }
        }

        /// <summary>
        /// Queues a green conversation notification. The number 15 and the tag that opens the
        /// conversation center go to NotificationItem.
        /// </summary>
        private void ShowFollowUpNotification()
        {
            var notificationItem = new NotificationItem(NotificationIcon.Conversation, null, EnumMessageBasicSettingHelper.GetMessageStringFormat(64444),
                15, NotificationColor.Green, "ConversationCenterMain");

            this.CreateNotification(notificationItem);
        }

        /// <summary>
        /// Development and demo databases get their own banner colors. Production returns before
        /// the banner is shown, so no server name is queried and no clock runs. An error in the
        /// call leaves everything as it was.
        /// </summary>
        private void IsDemoDatabase_Completed(object sender, EventArgs e)
        {
            var operation = sender as InvokeOperation<BuildAndDatabaseType>;
            if (!operation.CheckError(false))
            {
                this.BuildAndDatabaseType = operation.Value;

                var linearGradientBrush = demoBorder.Background as LinearGradientBrush;

                switch (operation.Value)
                {
                    case Server.Services.Authentication.BuildAndDatabaseType.Development:
                        linearGradientBrush.GradientStops[0].Color = Color.FromArgb(255, 255, 216, 0);
                        linearGradientBrush.GradientStops[1].Color = Color.FromArgb(255, 216, 183, 0);
                        break;

                    case Server.Services.Authentication.BuildAndDatabaseType.Demo:
                        linearGradientBrush.GradientStops[0].Color = Color.FromArgb(255, 27, 192, 0);
                        linearGradientBrush.GradientStops[1].Color = Color.FromArgb(255, 20, 145, 0);
                        this.demoText.Foreground = new SolidColorBrush(Colors.White);
                        break;

                    default:
                        // production
                        return;
                }

                this.demoBorder.Visibility = Visibility.Visible;
                this.demoText.Text = "Loading details.......";

                serverVersionContext.DatabaseServerAndName().Completed += (s, eargs) =>
                    {
                        var rtc = s as InvokeOperation<string>;
                        if (!rtc.CheckError(false))
                        {
                            this.demoBaseText = rtc.Value;

                            this.demoClockTimer = new DispatcherTimer();
                            this.demoClockTimer.Interval = TimeSpan.FromSeconds(15);
                            this.demoClockTimer.Tick += demoClockTimer_Tick;
                            this.demoClockTimer.Start();
                            // Calling the tick once at start shows the text at once rather than
                            // after the first 15-second interval.
                            demoClockTimer_Tick(this, null);
                        }
                    };
            }
        }

        /// <summary>
        /// Banner text is the server text followed by the local time in "dd/MM/yyyy HH:mm" format
        /// inside parentheses.
        /// </summary>
        private void demoClockTimer_Tick(object sender, EventArgs e)
        {
            this.demoText.Text = demoBaseText + " (" + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + ")";
        }

        /// <summary>
        /// Available height is the layout height minus rows cl0, cl1 and cl4 and a 30 margin. For
        /// example, 900 minus 60, 40 and 20 minus 30 gives 750. A zero or negative result leaves
        /// heights unchanged.
        /// </summary>
        private void Menu_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            var mainPageHeight = this.LayoutRoot.ActualHeight;
            var otherRowsHeight = this.cl0.ActualHeight + this.cl1.ActualHeight + this.cl4.ActualHeight;
            var newHeight = mainPageHeight - otherRowsHeight - 30;
            if (newHeight > 0)
            {
                // fixed content height so that the scrolling happens inside the menu
                // needed because otherwise the menu scrollviewer won't expand to its maximum height (but just to its own size)
                this.Menu.JobMenu.Height = newHeight;
                this.Menu.TodoSubMenu.Height = newHeight;
                this.Menu.TimeMaterialSubMenu.Height = newHeight;
                this.Menu.PipelineManagementMenu.Height = newHeight;
                this.Menu.ResourceFilter.Height = newHeight;
                this.Menu.FinanceSubmenu.Height = newHeight;
                this.Menu.SetupMenu.Height = newHeight;
            }
        }

        /// <summary>
        /// A new login rebuilds the main menu; any change that leaves the user unauthenticated
        /// restarts the application.
        /// </summary>
        private void OnLoginStatusChanged(object sender, AuthenticationEventArgs e)
        {
            if (WebContext.Current.User.IsAuthenticated)
            {
                this.Menu = new MainMenu();
            }
            else
            {
                App.RestartApplication();
            }
        }

        /// <summary>
        /// Switches the top bar to the portal view, batch-loads the company information, and loads
        /// the resource separately. The name shows as "resource, parent resource" with the portal
        /// name; no resource leaves the text as it was.
        /// </summary>
        public void GetPortalUser()
        {
            employeeUser.Visibility = Visibility.Collapsed;
            portalUser.Visibility = Visibility.Visible;
            if (portalDomainContext == null)
            {
                this.portalDomainContext = new MySettingDomainContext();
            }

            //1 create a batchloader
            var loader = new BatchLoader(portalDomainContext);

            //2 add your loadoperations
            loader.Add(portalDomainContext.GetSysCompinf());

            //3 execute the batchloader
            loader.Execute();

            // 4 load your other queries (that dont require batchloading)
            this.portalDomainContext.Refresh<Server.Services.Portal.Topbar.Ress>(this.portalDomainContext.GetRessQuery()).Completed += (s2, e2) =>
            {
                var loadOperation = s2 as LoadOperation;
                if (!loadOperation.HasError)
                {
                    var ress = portalDomainContext.Resses.FirstOrDefault();
                    if (ress != null)
                    {
                        PortalRessName.Text = String.Format("{0}, {1}", ress.RessNavn, ress.RessParent.RessNavn);
                        PortalCompanyNameTextBlock.Text = ress.Portal.PortalName;
                    }
                }
            };
        }

        /// <summary>
        /// Shows the client version, looks up a running timer, and takes focus so shortcuts work
        /// right away.
        /// </summary>
        private void MainPage_Loaded(object sender, RoutedEventArgs e)
        {
            this.Version.Content = string.Format("WorkBook {0}", VersionHelper.ClientVersion);
            this.SetCurrentInprogressTask();

            this.Focus();
        }

        private void Menu_Navigate(object sender, MenuNavigateEventArgs e)
        {
            var reportSidebar = SidebarFactory.GetSideBar(typeof(ReportSideBar));
            if (reportSidebar != null && reportSidebar.Visibility == Visibility.Visible && reportSidebar.HasActived)
            {
                reportSidebar.Hide();
            }

            this.NavigateTo(e.NavigateToUrl, true);
            if (!string.IsNullOrWhiteSpace(e.PageName))
            {
                if (e.PageName.Contains("Todo"))
                {
                    foreach (TabItem item in Menu.MenuAccordion.Items)
                    {
                        if (item.Name.Contains("Todo"))
                        {
                            item.Background = (Brush)Application.Current.Resources["solidWhite"];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A failed employee load restarts the application. First throws if the load returned no
        /// employee.
        /// </summary>
        private void GetEmployeeByEmpIdQuery_Completed(object sender, EventArgs e)
        {
            var op = (OperationBase)sender;
            if (op.HasError)
            {
                App.RestartApplication();
                return;
            }

            this.currentEmployee = this.mySettingsDomainContext.Employees.First();
            this.CheckMissingTimeEntries();
        }

        /// <summary>
        /// Runs only for an employee whose TimeEntryShowOnLogin is set. The day count from basic
        /// setting 896 is sent to the server, and a count above zero opens the required time
        /// entries dialog. A null result or zero shows nothing.
        /// </summary>
        private void CheckMissingTimeEntries()
        {
            bool showWindow = CurrentEmployee != null && CurrentEmployee.TimeEntryShowOnLogin;

            if (!showWindow)
            {
                return;
            }

            var numdaysAgo = EnumMessageBasicSettingHelper.GetBasicSetting<int>(896);

            var consersationFollowupDomainContext = new ConversationFollowupDomainContext();
            consersationFollowupDomainContext.GetMissingTimeRegCount(numdaysAgo).Completed += ((s, e) =>
            {
                int? result = (((InvokeOperation)s).Value as int?);
                if (result != null && result > 0)
                {
                    new RequiredTimeEntriesDialog() { IncludeLastSeen = true }.Show();
                }
            });
        }

        /// <summary>
        /// Logout and clear the isolated storage
        /// </summary>
        /// <param name="clearRememberMe">
        /// Determines if this is a full logout, meaning that the user login will also be deleted form the isolated storage and is not remembered
        /// </param>
        public void DoLogout(bool clearRememberMe = false)
        {
            if (clearRememberMe)
            {
                IsolatedStorageHelper.DoStorageOperation(() =>
                {
                    if (IsolatedStorageSettings.ApplicationSettings.Contains("username"))
                    {
                        IsolatedStorageSettings.ApplicationSettings.Remove("username");
                    }

                    if (IsolatedStorageSettings.ApplicationSettings.Contains("password"))
                    {
                        IsolatedStorageSettings.ApplicationSettings.Remove("password");
                    }

                    if (IsolatedStorageSettings.ApplicationSettings.Contains("expiration"))
                    {
                        IsolatedStorageSettings.ApplicationSettings.Remove("expiration");
                    }

                    // The remembered company key is per user, for example "CompanyId17" for user
                    // id 17.
                    var companyIdString = string.Format("CompanyId{0}", this.CurrentAccount.UserID);
                    if (IsolatedStorageSettings.ApplicationSettings.Contains(companyIdString))
                    {
                        IsolatedStorageSettings.ApplicationSettings.Remove(companyIdString);
                    }

                    IsolatedStorageHelper.SafeSave(IsolatedStorageSettings.ApplicationSettings);
                });
            }

            this.authService.Logout(true);
        }

        private void LogoutButton_Click(object sender, RoutedEventArgs e)
        {
            this.DoLogout(true);
        }

        /// <summary>
        /// Lists only companies that allow login; inactive ones appear in parentheses, such as
        /// "(Name)". A click stores the chosen id under a per-user "CompanyIdOnce" key and logs out
        /// without clearing remembered credentials.
        /// </summary>
        public void ChangeCompanyButton_Click(object sender, RoutedEventArgs e)
        {
            WBContextMenu menu = new WBContextMenu();
            foreach (var item in Companies.Where(x => x.AllowLogin))
            {
                if (item.IsActive)
                    menu.AddItemToItemsource(new WBContextMenuItem(item.CompName, item.CompID));
                else
                    menu.AddItemToItemsource(new WBContextMenuItem("(" + item.CompName + ")", item.CompID));
            }

            menu.ItemClicked += (ss, ee) =>
            {
                WBContextMenuItem item = (WBContextMenuItem)ss;

                var companyIdString = string.Format("CompanyIdOnce{0}", this.CurrentAccount.UserID);
                //跳轉公司之后，默認的公司將改爲原來使用的值。
                IsolatedStorageHelper.DoStorageOperation(() =>
                {
                    IsolatedStorageSettings.ApplicationSettings[companyIdString] = item.Value;
                    IsolatedStorageHelper.SafeSave(IsolatedStorageSettings.ApplicationSettings);
                });
                // False keeps username, password and the "CompanyIdOnce" entry, so they are still
                // stored after the logout.
                this.DoLogout(false);
            };

            var button = (Button)sender;

            // The button's bottom-left corner, in root coordinates, places the menu directly under
            // the button.
            var point = button.TransformToVisual(Application.Current.RootVisual).Transform(new Point(0, button.ActualHeight));

            menu.IsOpen = true;
            menu.HorizontalOffset = point.X;
            menu.VerticalOffset = point.Y;
        }

        public void CreateNotification(FrameworkElement item)
        {
            NotificationPopup.AddNewThing(item);
        }



        /// <summary>
        /// Refresh reloads the selected submenu, the current page and every opened sidebar, in that
        /// order.
        /// </summary>
        private void RefreshButton_Click(object sender, RoutedEventArgs e)
        {
            this.ReLoadMenu();
            this.ReLoadPage();

            this.ReLoadPopups();
        }

        private void ReLoadPopups()
        {
            SidebarFactory.ReloadDataForOpenedSidebars();
        }

        /// <summary>
        /// Reloads the first submenu found under the selected tab; the start submenu is skipped.
        /// </summary>
        private void ReLoadMenu()
        {
            var menu = this.Menu.MenuAccordion.SelectedItem as TabItem;
            if (menu != null)
            {
                IList<BaseSubMenu> baseSubMenus = new List<BaseSubMenu>();
                menu.FindVisualChildrenByType(ref baseSubMenus);

                if (baseSubMenus.Count > 0 && baseSubMenus[0].Name != "StartSubMenu")
                {
                    baseSubMenus[0].LoadData();
                }
            }
        }

        /// <summary>
        /// Calls the script function "addJobKeyboardShortcut" in the hosting HTML page.
        /// </summary>
        private void OnBodyKeyDown(object sender, HtmlEventArgs e)
        {
            HtmlPage.Document.Invoke("addJobKeyboardShortcut");
        }

        /// <summary>
        /// Starts the idle timer that logs the user out after four hours without activity.
        /// </summary>
        private void StartIdeelTimer()
        {
            // Stamping activity first makes the four hours count from start-up; the default
            // minimum time would log out on the first check.
            UserActive();

            // Checks every 30 seconds, with the first check after 30 seconds. It logs out once 4
            // hours have passed since the last key press or mouse move. A System.Threading.Timer
            // callback runs on a pool thread, so the logout is handed to the UI thread; the timer
            // is kept in a field so it is not collected.
            this.idleTimer = new Timer(
                tick =>
                    {
                        // Log out user if it is idle more than the set time.
                        if (DateTime.Now > this.lastUserActivity.AddHours(4))
                        {
                            this.Dispatcher.BeginInvoke(() => DoLogout(false));
                        }
                    });
            this.idleTimer.Change(30000, 30000);
        }

        /// <summary>
        /// Handle user Active.
        /// </summary>
        private void UserActive()
        {
            // Written on the UI thread by input handlers and read by the timer callback on a pool
            // thread.
            this.lastUserActivity = DateTime.Now;
        }

        /// <summary>
        /// Handles the print
        /// </summary>
        /// <param name="sender">The send ojbect</param>
        /// <param name="e">The event arguments.</param>
        private void OnPrintButtonClick(object sender, RoutedEventArgs e)
        {
            this.ShowPrintSidebar();
        }

        /// <summary>
        /// Shows the report sidebar for the given address
        /// </summary>
        /// <param name="address">The page address; the current page when empty.</param>
        public void ShowPrintSidebar(string address = null)
        {
            if (this.PrintButton.IsEnabled)
            {
                if (string.IsNullOrEmpty(address))
                {
                    address = this.Frame.CurrentSource.ToString();
                }

                var sidebar = SidebarFactory.GetSideBar(typeof(ReportSideBar)) as ReportSideBar;

                if (sidebar != null)
                {
                    SidebarContainer.PlaceSidebar(sidebar);

                    if (sidebar.Visibility == Visibility.Visible)
                    {
                        sidebar.LoadReportList(address);
                    }
                }
            }
        }

        /// <summary>
        /// Navigates to the specified URI.
        /// </summary>
        /// <param name="newUrlPage">The relative URI to which navigation should take place.</param>
        /// <param name="flag">Flag</param>
        private void NavigateTo(string newUrlPage, bool flag, Action completed = null)
        {
            if (this.NavigationContentLoaderBase != null && !string.IsNullOrWhiteSpace(newUrlPage)
                && !string.Equals(this.NavigationContentLoaderBase.CurrentUri, newUrlPage))
            {
                if (!flag)
                {
                    this.Menu.SetCurrentItem(newUrlPage);
                }
                else
                {
                    this.Menu.SetCurrentItem(newUrlPage);
                }

                if (!newUrlPage.Contains("JobBook") && this.jobSearchSidebar.IsOpened)
                {
                    this.ShowHideJobSearch();
                }

                if (completed != null)
                {
                    this.navigatedCompletedEvents[newUrlPage] = completed;
                }

                bool success = this.Frame.Navigate(new Uri(newUrlPage, UriKind.RelativeOrAbsolute));
                if (!success)
                {
                    if (completed != null)
                    {
                        this.navigatedCompletedEvents.Remove(newUrlPage);
                        completed();
                    }
                }
            }
        }

        /// <summary>
        /// Each page the factory creates gets URL change, report check and submit handlers, plus
        /// the current currency visibility.
        /// </summary>
        private void RegisterPageEvents(object newObject)
        {
            var page = newObject as BasePageView;
            if (page != null)
            {
                page.ChangeBrowerUrl += Page_ChangeBrowerUrl;
                page.CheckViewReports += CheckViewReports;
                page.VisibleCurrency = this.VisibleCurrency;
                page.SubmitChanged += this.OnPageSubmitChanged;
            }
        }

        /// <summary>
        /// After a submit, every page the factory relates to that mapping is marked dirty; a blank
        /// mapping changes nothing.
        /// </summary>
        private void OnPageSubmitChanged(object sender, string uriMapping)
        {
            if (!string.IsNullOrWhiteSpace(uriMapping))
            {
                var pages = this.NavigationContentLoaderBase.PageFactory.GetRelatedPages(uriMapping);
                foreach (var page in pages)
                {
                    page.IsDirty = true;
                }
            }
        }

        /// <summary>
        /// Every new sidebar feeds its busy state into the shared busy handler.
        /// </summary>
        private void SidebarFactory_CreateNewObject(object newObject)
        {
            var sidebar = newObject as BaseSidebar;
            if (sidebar != null)
            {
                sidebar.IsBusyPropertyChanged += Page_IsBusyPropertyChanged;
            }
        }

        /// <summary>
        /// A newly created submenu becomes the menu's current one; other object types are ignored.
        /// </summary>
        private void MenuFactory_CreateNewObject(object newObject)
        {
            var subMenu = newObject as BaseSubMenu;
            if (this.NavigationContentLoaderBase != null && subMenu != null)
            {
                this.Menu.SetCurrentMenu(subMenu);
            }
        }

        /// <summary>
        /// True when any report menu already loaded has exactly this URI.
        /// </summary>
        private bool CheckViewReports(string uri)
        {
            return this.reportDomainContext.ApplicationReportMenus.Any(u => u.URI == uri);
        }

        /// <summary>
        /// Page-driven navigation uses the private overload, so Menu_Navigate stays attached during
        /// it.
        /// </summary>
        private void Page_ChangeBrowerUrl(string uri)
        {
            this.NavigateTo(uri, false);
        }

        /// <summary>
        /// A false report from one source is overridden while any user control of the current page
        /// is still busy. The final state drives the spinner, disables refresh, and raises the
        /// frame border by 2 or resets it to 0.
        /// </summary>
        public void Page_IsBusyPropertyChanged(object sender, bool isBusy)
        {
            this.IsBusy = isBusy;
            if (this.NavigationContentLoaderBase.CurrentPage != null
                && this.NavigationContentLoaderBase.CurrentPage.UserControls != null && !isBusy)
            {
                var loadingUserControl =
                    this.NavigationContentLoaderBase.CurrentPage.UserControls.FirstOrDefault(x => x.IsBusy);

                this.IsBusy = loadingUserControl != null;
            }

            this.busySpinner.IsSpinning = this.IsBusy;
            this.btnRefreshButton.IsEnabled = !this.IsBusy;

            if (IsBusy)
            {
                Canvas.SetZIndex(brdMainFrame, Canvas.GetZIndex(brdMainFrame) + 2);

            }
            else
            {
                Canvas.SetZIndex(brdMainFrame, 0);
            }
        }

        /// <summary>
        /// Stops the current active task's timer for the signed-in user; with no active task
        /// nothing happens.
        /// </summary>
        private void OnStopTimerClicked(object sender, RoutedEventArgs e)
        {
            if (TaskHelper.CurrentActiveTask != null)
            {
                TaskHelper.StopTimer(WebContext.Current.User.UserID, TaskHelper.CurrentActiveTask.TaskId, TaskHelper.CurrentActiveTask.JobId, true);
            }
        }

        /// <summary>
        /// Shows the ReportError window when the report error button is clicked.
        /// </summary>
        /// <param name="sender">The button that was clicked.</param>
        /// <param name="e">The arguments for the routed event.</param>
        private void ReportErrorButton_Click(object sender, RoutedEventArgs e)
        {
            (new ReportErrorWindow()).Show();
        }

        /// <summary>
        /// Checks every text field in the current page, but not while busy or when the frame has no
        /// element.
        /// </summary>
        private void GlobalSpellChecking_Click(object sender, RoutedEventArgs e)
        {
            if (!IsBusy && (this.Frame.Content as FrameworkElement != null))
            {
                SpellCheckerHelper.SpellChecker.CheckContainer((this.Frame.Content as FrameworkElement));
            }
        }

        /// <summary>
        /// Turning the mode on adds a handledEventsToo click handler and places the translation
        /// sidebar. Turning it off removes the handler with a new delegate, which matches because
        /// delegates with the same target and method are equal.
        /// </summary>
        private void ToggleTranslationMode_Click(object sender, RoutedEventArgs e)
        {
            TranslationModeEnabled = !TranslationModeEnabled;

            if (TranslationModeEnabled)
            {
                this.AddHandler(MouseLeftButtonDownEvent, new MouseButtonEventHandler(HandleTranslationEvent), true);
                SidebarContainer.PlaceSidebar(SidebarFactory.CreateSidebar(new SidebarType { Class = typeof(TranslationSidebar), Title = "Translation" }, this.LayoutRoot));
            }
            else
            {
                this.RemoveHandler(MouseLeftButtonDownEvent, new MouseButtonEventHandler(HandleTranslationEvent));
                SidebarFactory.GetSideBar(typeof(TranslationSidebar)).Hide();
            }
        }

        /// <summary>
        /// Tries targets in order: text block, label, button, column header, then tab item; the
        /// first translatable one wins. Two columns with the same header content raise a message
        /// exception rather than guessing.
        /// </summary>
        private void HandleTranslationEvent(object sender, MouseButtonEventArgs e)
        {
            var oSender = e.OriginalSource as FrameworkElement;

            if (oSender != null)
            {
                var textBlock = oSender as TextBlock;
                if (textBlock != null && this.DoTranslate(textBlock, TextBlock.TextProperty))
                {
                    return;
                }
                var label = oSender.FindParent<Label>();
                if (label != null && this.DoTranslate(label, ContentControl.ContentProperty))
                {
                    return;
                }
                var button = oSender.FindParent<Button>();
                if (button != null && this.DoTranslate(button, ContentControl.ContentProperty))
                {
                    return;
                }

                // Depeding on where you click, this may produce different results. strictly speaking, clicking on the header text brings you here, but you can also click on the foundcolumns resize thumb, and it won't...
                var columnHeader = oSender.FindParent<DataGridColumnHeader>();
                if (columnHeader != null)
                {
                    var parentDataGrid = columnHeader.FindParent<DataGrid>();
                    if (parentDataGrid != null)
                    {
                        var columns = parentDataGrid.Columns;
                        var selectedColumns = columns.Where(x => x.Header != null && x.Header.Equals(columnHeader.Content));

                        // if there's 1 recognized column, were okay
                        if (selectedColumns.Count() == 1)
                        {
                            this.DoTranslate(selectedColumns.First());
                            return;
                        }
                        else if (selectedColumns.Count() > 1)
                        {
                            throw new WorkBookMessageException("There are multiple comlumns that have the same header content, you will have to select it manualy in the translation sidebar.");
                        }
                    }
                }
                var tabitem = oSender.FindParent<TabItem>();
                if (tabitem != null)
                {
                    this.DoTranslate(tabitem, TabItem.HeaderProperty);
                }
            }
        }

        /// <summary>
        /// Translatable when the element's main binding path or tooltip binding path is a key in
        /// Strings.Translations; both paths that exist are sent to the sidebar.
        /// </summary>
        private bool DoTranslate(FrameworkElement element, DependencyProperty binding)
        {
            var bindingExpression = element.GetBindingExpression(binding);
            var tooltipBindingExpression = element.GetBindingExpression(ToolTipService.ToolTipProperty);
            if (bindingExpression != null && Strings.Translations.ContainsKey(bindingExpression.ParentBinding.Path.Path)
                || (tooltipBindingExpression != null && Strings.Translations.ContainsKey(tooltipBindingExpression.ParentBinding.Path.Path)))
            {
                this.ShowTranslationDialog(bindingExpression, tooltipBindingExpression);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Columns use their translation key; an empty key or one not in Strings.Translations is
        /// not translatable.
        /// </summary>
        private bool DoTranslate(DataGridColumn column)
        {
            var key = DataGridTranslation.GetTranslationKey(column);
            if (!string.IsNullOrEmpty(key) && Strings.Translations.ContainsKey(key))
            {
                this.ShowTranslationDialog(column);
                return true;
            }

            return false;
        }

        private void ShowTranslationDialog(DataGridColumn column)
        {
            var t = ((TranslationSidebar)SidebarFactory.GetSideBar(typeof(TranslationSidebar)));
            t.SelectItem(DataGridTranslation.GetTranslationKey(column));
        }

        /// <summary>
        /// Missing bindings are dropped, so only existing paths are selected in the sidebar.
        /// </summary>
        private void ShowTranslationDialog(params BindingExpression[] bindings)
        {
            var t = ((TranslationSidebar)SidebarFactory.GetSideBar(typeof(TranslationSidebar)));
            t.SelectItem(bindings.Where(x => x != null).Select(x => x.ParentBinding.Path.Path).ToArray());

        }

        /// <summary>
        /// Focus moves to the search box after the dispatcher runs, once the popup toggles.
        /// </summary>
        private void SearchTopbar_Click(object sender, RoutedEventArgs e)
        {
            this.SearchPopup.IsOpen = !this.SearchPopup.IsOpen;

            this.Dispatcher.BeginInvoke(() =>
            {
                this.searchControl.Search.Focus();
            });
        }

        private void EmployeeButton_Click(object sender, RoutedEventArgs e)
        {
            SidebarContainer.PlaceSidebar(SidebarFactory.CreateSidebar(new SidebarType { Class = typeof(EmployeeListControl), Title = "Employee list" }, this.LayoutRoot));
        }

        private void LinqLogTopbar_Click(object sender, RoutedEventArgs e)
        {
            SidebarContainer.PlaceSidebar(SidebarFactory.CreateSidebar(new SidebarType { Class = typeof(LingLogSidebar) }, this.LayoutRoot));
        }

        private void MySettingButton_Click(object sender, RoutedEventArgs e)
        {
            this.OpenMySettings();
        }
        /// <summary>
        /// Employees get the settings dialog, which reloads the avatar when closed. Portal users
        /// get the settings sidebar. Any other account gets null. The employee check comes first.
        /// </summary>
        public object OpenMySettings()
        {
            if (MainPage.Instance.CurrentAccount.Employee)
            {
                var my = new MySettingsDlg();
                my.Show();
                my.Closed += (s2, e2) =>
                {
                    AvatarButton.ReloadImage();
                };
                return my;
            }
            else if (MainPage.Instance.CurrentAccount.PortalUser)
            {
                SidebarContainer.PlaceSidebar(SidebarFactory.CreateSidebar(new SidebarType { Class = typeof(MySettingsSidebarPortal), Title = "My setting" }, this.LayoutRoot));
                SettingSideBarTypePortal = SidebarFactory.GetSideBar(typeof(MySettingsSidebarPortal)) as MySettingsSidebarPortal;
                return SettingSideBarTypePortal;
            }
            return null;
        }


        internal void OnEmailButton_Click(object sender, RoutedEventArgs e)
        {
            SidebarContainer.PlaceSidebar(SidebarFactory.CreateSidebar(new SidebarType { Class = typeof(MailSidebar), Title = "Mail" }, this.LayoutRoot));
        }

        /// <summary>
        /// Opens the configured URI in a new browser window; any failure is rethrown as a message
        /// that names basic setting 716.
        /// </summary>
        private void OpenExternal_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(OpenExternalURI))
            {
                try
                {
                    HtmlPage.Window.Navigate(new Uri(OpenExternalURI), "_blank");
                }
                catch
                {
                    throw new WorkBookMessageException("URI is in wrong format. Please see Basic setting 716");
                }

            }
        }

        private void OpenEditor_Click(object sender, RoutedEventArgs e)
        {
            richPopup.IsOpen = !richPopup.IsOpen;
        }

        /// <summary>
        /// Hides the nearest Border around the clicked button.
        /// </summary>
        private void CollapseBoarder_Click(object sender, RoutedEventArgs e)
        {
            var button = (Button)sender;
            button.FindParent<Border>().Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Visibility is set only when the text block loads, so later changes to VisibleCurrency do
        /// not affect it.
        /// </summary>
        private void OnIsoCodeTextBlockLoaded(object sender, RoutedEventArgs e)
        {
            if (VisibleCurrency)
            {
                IsoCodeTextBlock.Visibility = Visibility.Visible;
            }
            else
            {
                IsoCodeTextBlock.Visibility = Visibility.Collapsed;
            }
        }

        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Offline shows the shared offline window. Returning online after offline reloads the
        /// page, closes every open popup, and reloads the selected submenu. Any online change
        /// closes the window if it was ever created.
        /// </summary>
        protected void MainPage_StateChanged(object sender, App.ApplicationStateChangedEventArgs e)
        {
            if (e.NewState == ApplicationState.Offline)
            {
                GoogleAnalytics.TrackEvent("Connection", "Offline");
                if (applicationOfflineChildWindow == null)
                {
                    applicationOfflineChildWindow = new OperationInProgressChildWindow(null, EnumMessageBasicSettingHelper.GetMessage(64366), "WorkBook Offline");
                }

                applicationOfflineChildWindow.Show();
            }
            else if (e.NewState == ApplicationState.Online)
            {
                if (e.OldState == ApplicationState.Offline)
                {
                    App.ForceReloadCurrentPage();
                    VisualTreeHelper.GetOpenPopups()
                            .ForEach(
                                    open =>
                                    {
                                        open.IsOpen = false;
                                    });

                    var menu = this.Menu.MenuAccordion.SelectedItem as TabItem;
                    var baseSubMenu = Helper.UIExtension.FindVisualChildrenByType<BaseSubMenu>(menu);
                    if (baseSubMenu != null)
                    {
                        baseSubMenu.LoadData();
                    }

                    GoogleAnalytics.TrackEvent("Connection", "Reconnected");
                }

                if (applicationOfflineChildWindow != null)
                {
                    applicationOfflineChildWindow.Close();
                }
            }
        }

        /// <summary>
        /// PlaceSidebar is given the search sidebar created in the constructor, so its state is
        /// kept between uses.
        /// </summary>
        public void ShowHideJobSearch()
        {
            SidebarContainer.PlaceSidebar(this.jobSearchSidebar);
        }

        /// <summary>
        /// Toggles the favorite popup and, after the dispatcher runs, focuses its search box if it
        /// opened.
        /// </summary>
        private void gridMainMenu_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.FavoritePopup.IsOpen = !this.FavoritePopup.IsOpen;
            this.Dispatcher.BeginInvoke(() =>
            {
                if (this.FavoritePopup.IsOpen)
                {
                    ((FavoriteControl)this.FavoritePopup.Child).FavoritedSearch.Focus();
                }
            });
        }

        /// <summary>
        /// Enter takes the first run of 1 to 10 digits anywhere in the text. For example, "abc123"
        /// gives 123, while "12345678901" gives 1234567890, which is above int.MaxValue, so
        /// TryParse fails and nothing happens. A known id opens the task window; otherwise the task
        /// search tab opens with the text.
        /// </summary>
        private void TaskNumberSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                var tbx = (TextBox)sender;

                // Only allow numbers, but not more than 10 numbers because of integer limitation.
                Regex regex = new Regex("[0-9]{1,10}");
                Match match = regex.Match(tbx.Text);

                if (match.Success)
                {
                    int taskId = 0;
                    if (int.TryParse(match.Value, out taskId))
                    {
                        TaskHelper.TaskIdExist(
                            taskId,
                            s =>
                            {
                                if (s)
                                {
                                    tbx.Text = string.Empty;

                                    this.Dispatcher.BeginInvoke(() =>
                                    {
                                        if (taskControlChildWindow == null)
                                        {
                                            taskControlChildWindow = new WBTaskControlChildWindow();
                                        }

                                        taskControlChildWindow.TaskId = taskId;
                                        taskControlChildWindow.Show();
                                        taskControlChildWindow.Focus();
                                    });
                                }
                                else
                                {
                                    this.searchControl.SearchTabControl.SelectedIndex = 1;
                                    this.searchControl.Search.Text = tbx.Text;
                                    this.searchControl.TaskSearchList.LoadSearchData(this.searchControl.Search.Text);
                                    this.SearchPopup.IsOpen = true;
                                    this.searchControl.Search.Focus();

                                    // Because Focus() selects all text, we need to move caret to the end below.
                                    this.searchControl.Search.Select(tbx.Text.Length, 0);
                                }
                            });
                    }
                }
            }
        }

    }
}
