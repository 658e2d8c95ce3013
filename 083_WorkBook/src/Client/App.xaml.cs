using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Help;
using WorkBook.Client.Views;
using WorkBook.Server.Shared;
using WorkBook.Client.Helper;
using System.Security.Principal;
using System.Windows.Threading;
using System.Diagnostics;
using WorkBook.Client.Common;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.Authentication;
using WorkBook.Client.Common.SpellChecking;
using WorkBook.Client.Common.ErrorReporting;
using System.Net;
using System.Threading;
using ImageTools.IO.Png;
using ImageTools.IO;
using System.ServiceModel;
using System.Windows.Media;
using System.Windows.Shapes;
using WorkBook.Client.JsHelper;
using System.Windows.Controls;
// using WorkBook.Client.Common.SessionMnager; (namespace held by no part)
// using WorkBook.Client.Common.Log; (namespace held by no part)
using Infrastructure.View.Navigation;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Media.Effects;
using System.Windows.Controls.Primitives;
// using WorkBook.Client.Framework.DI; (namespace held by no part)
using Microsoft.AspNet.SignalR.Client;
using System.Windows.Messaging;
// using WorkBook.Client.Common.SignalR; (namespace held by no part)
using System.Globalization;
using WorkBook.Client.Reporting;
// using WorkBook.Client.FileWrapper.Base; (namespace held by no part)
using WorkBook.Client.FileWrapper;
// using WorkBook.Client.Misc; (namespace held by no part)
using WorkBook.Client.Controls.Notification;
// using WorkBook.Server.Services.Treeview; (namespace held by no part)
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.Server.Services.ConversationCenter;
using WorkBook.Server.Services.Documents;
using WorkBook.Server.Services.Roles;
// using WorkBook.Server.Services.Settings; (namespace held by no part)
// using WorkBook.Client.FileWrapper.File; (namespace held by no part)
// using WorkBook.Client.Controls.CustomDataGrid; (namespace held by no part)

using Comp = WorkBook.Server.Services.Authentication.Comp;
using RoleDomainContext = WorkBook.Server.Services.Roles.RoleDomainContext;

namespace WorkBook.Client
{
	public partial class App : Application
	{
		private ProfileSettingDomainContext profileContext;
		private RoleDomainContext roleContext;
		private ServerVersionContext serverVersionContext;
		private ConversationCenterDomainContext conversationContext;
		private TimeAndExpenseDomainContext timeandexpenseContext;
		private MailImportDomainContext mailImportContext;

		private Timer versionCheckTimer;

		public event EventHandler ErrorWindowClosed;

		public event EventHandler<ApplicationStateChangedEventArgs> StateChanged;
		protected void OnStateChanged(ApplicationState newState, ApplicationState oldState)
		{
			if (StateChanged != null)
				StateChanged(this, new ApplicationStateChangedEventArgs()
				{
					NewState = newState,
					OldState = oldState
				});
		}

		private ApplicationState currentState = ApplicationState.Online;
		public ApplicationState CurrentState
		{
			get
			{
				return currentState;
			}
			set
			{
				if (currentState != value)
				{
					var oldState = currentState;
					currentState = value;
					OnStateChanged(value, oldState);
				}
			}
		}

		/// <summary>
		/// Get the properties of the application stored in the app.xaml resources
		/// segment
		/// </summary>
		/// <value>The user settings.</value>
		public UserSettingsManager UserSettings
		{
			get
			{
				return (UserSettingsManager)App.Current.Resources["UserSettings"];
			}
		}

		/// <summary>
		/// Gets the session id.
		/// </summary>
		/// <value>The session id.</value>
		public int? SessionId
		{
			get;
			private set;
		}

		private Grid rootGrid = new Grid();

		/// <summary>
		/// Initializes a new instance of the <see cref="App"/> class.
		/// </summary>
		public App()
		{
			// We start of with the presumtion that we are online
			currentState = ApplicationState.Online;

			// Enable Routed event logging
			RoutedEventLogger.Subscribe(rootGrid);

			HtmlPage.RegisterScriptableObject("App", new JavascriptIntergration());

			JSFileHelper.Instance.Init();
			// Setup edit image coders
			Decoders.AddDecoder<PngDecoder>();
			Encoders.AddEncoder<PngEncoder>();

			profileContext = new ProfileSettingDomainContext();
			roleContext = new RoleDomainContext();
			serverVersionContext = new ServerVersionContext();
			conversationContext = new ConversationCenterDomainContext();
			timeandexpenseContext = new TimeAndExpenseDomainContext();
			mailImportContext = new MailImportDomainContext();

			((WebDomainClient<ProfileSettingDomainContext.IProfileSettingDomainServiceContract>)profileContext.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(1, 0, 0);

			//Run javascript to remove the ability for the back button to work.
			HtmlPage.Window.NavigateToBookmark(string.Empty);

			//Creates and initializes storage folders if not yet created.
			IsolatedStorageHelper.CheckStorage();

			//Send any reports that might exist
			ErrorReportingManager.Instance.Send(true);

			Startup += this.OnApplicationStartup;
			UnhandledException += this.OnApplicationUnhandledException;

			#region Fix day names and date pattern on Mac OS X
			if (Environment.OSVersion.Platform == PlatformID.MacOSX)
			{

				var cultureInfo = new CultureInfo(CultureInfo.CurrentCulture.Name);

				var cultureInfo2 = new CultureInfo(CultureInfo.CurrentUICulture.Name);

				// 28 March 2011 was a Monday; if en-US formats it as "Tue", day names here are off
				// by one and are rotated to correct them.
				if (new DateTime(2011, 3, 28).ToString("ddd", (IFormatProvider)(new CultureInfo("en-US")).GetFormat(typeof(DateTimeFormatInfo))) == "Tue")
				{
					cultureInfo.DateTimeFormat.DayNames = ShiftArrayRight(cultureInfo.DateTimeFormat.DayNames);
					cultureInfo.DateTimeFormat.AbbreviatedDayNames = ShiftArrayRight(cultureInfo.DateTimeFormat.AbbreviatedDayNames);
					cultureInfo.DateTimeFormat.ShortestDayNames = ShiftArrayRight(cultureInfo.DateTimeFormat.ShortestDayNames);

					cultureInfo2.DateTimeFormat.DayNames = ShiftArrayRight(cultureInfo2.DateTimeFormat.DayNames);
					cultureInfo2.DateTimeFormat.AbbreviatedDayNames = ShiftArrayRight(cultureInfo2.DateTimeFormat.AbbreviatedDayNames);
					cultureInfo2.DateTimeFormat.ShortestDayNames = ShiftArrayRight(cultureInfo2.DateTimeFormat.ShortestDayNames);
				}

				//Missing digit in the year
				if (CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.LastIndexOf('y') ==
					CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.IndexOf('y'))
				{
					cultureInfo.DateTimeFormat.ShortDatePattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.Replace("y", "yy");
					cultureInfo2.DateTimeFormat.ShortDatePattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.Replace("y", "yy");
				}

				System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
				System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo2;
			}
			#endregion

			InitializeComponent();
		}

		/// <summary>
		/// Returns a List of companies this users is connected to
		/// </summary>
		public IEnumerable<Comp> ListCompany
		{
			get;
			set;
		}

		public IEnumerable<CompanyCurrency> ListCompanyCurrency
		{
			get;
			set;
		}

		// The IP Address of were the WorkBook host is located.
		public string IPAddress
		{
			get;
			private set;
		}

		// The IP Address of were the WorkBook page is located.
		public string PageAddress
		{
			get;
			private set;
		}

		/// <summary>
		/// Shows the standard error window even when a debugger is attached
		/// </summary>
		public bool ForceStandartErrorHandling
		{
			get;
			set;
		}

		/// <summary>
		/// All help links available in the system
		/// </summary>
		public IEnumerable<HelpLink> HelpLinks
		{
			get;
			set;
		}

		/// <summary>
		/// True if the MainPage has been created
		/// </summary>
		public bool MainPageInstanceCreated
		{
			get;
			set;
		}

		public Common.WebRequestCreate RequestCreator
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets or sets the menu access rights of the current user
		/// </summary>
		/// <value>The access rights.</value>
		public Dictionary<string, int> RoleAccessRights
		{
			get;
			set;
		}

		public SpellCheckingManager SpellCheckingManager
		{
			get
			{
				return (SpellCheckingManager)Resources["SpellCheckingManager"];
			}
		}

		/// <summary>
		/// Gets if silverlight is running in sandboxed mode which disables local communications
		/// </summary>
		/// <value><c>true</c> if sandboxed; otherwise, <c>false</c>.</value>
		public bool Sandboxed
		{
			get;
			private set;
		}

		/// <summary>
		/// Stores the current Initation Parameters
		/// </summary>
		public IDictionary<string, string> InitParms
		{
			get;
			set;
		}

		/// <summary>
		/// Restarts the application by redirecting the browser back to the original page.
		/// </summary>
		public static void RestartApplication()
		{
			(Current as App).CurrentState = ApplicationState.Restarting;
			// Length of the URI without query and fragment, e.g. 40 characters with "?a=1#x"
			// leaves 34, so the restart lands on the bare page.
			int toRemove = System.Windows.Browser.HtmlPage.Document.DocumentUri.AbsoluteUri.Length -
				(System.Windows.Browser.HtmlPage.Document.DocumentUri.Fragment.Length + System.Windows.Browser.HtmlPage.Document.DocumentUri.Query.Length);
			string uri = System.Windows.Browser.HtmlPage.Document.DocumentUri.AbsoluteUri;
			// Only trim when there actually was a query or fragment.
			if (toRemove < System.Windows.Browser.HtmlPage.Document.DocumentUri.AbsoluteUri.Length)
			{
				uri = uri.Remove(toRemove);
			}
			HtmlPage.Window.Navigate(new Uri(uri));
		}

		/// <summary>
		/// Loads all small settings needed before the user is loged in
		/// </summary>
		public void LoadUserSetting()
		{
			BatchLoaderV2 batchLoader = new BatchLoaderV2(profileContext);

			batchLoader.Add(EnumMessageBasicSettingHelper.LoadData());

			batchLoader.Add(ReportingEngine.LoadAvailableReportsUris());

			batchLoader.Add(profileContext.GetCompanyListWithDeactivatedCompaniesQuery());

			batchLoader.Add(StorageProviderHelper.LoadFileTypes());

			var helpContext = new Server.Services.Help.Help2DomainContext();
			batchLoader.Add(helpContext.GetHelpLinksQuery(), helpContext, ((ss, ee) =>
			{
				HelpLinks = helpContext.HelpLinks;
			}));

			batchLoader.Add(profileContext.GetCompanyCurrenciesQuery());
			batchLoader.Add(roleContext.GetAppMenuAccessRights(null, "accessrights"));
			// SessionId stays null if setting up the session fails.
			batchLoader.Add(profileContext.SetupSession(HtmlPage.BrowserInformation.Platform, null, null, "Silverlight",
				HtmlPage.BrowserInformation.Name, HtmlPage.BrowserInformation.ProductVersion.ToString(),
				sender =>
				{
					var result = (sender as InvokeOperation<int>);
					if (!result.HasError)
						SessionId = result.Value;
				}, null));

			batchLoader.Add(UserSettings.Load());


			batchLoader.Completed += new EventHandler<BatchLoaderV2CompletedEventArgs>(OnLoadUserSettingComplete);
			batchLoader.Load(BatchLoaderV2.BatchLoaderMode.Parallel);

			// The collection is taken before loading finishes and fills in as the batch completes.
			ListCompany = profileContext.Comps;
		}


		/// <summary>
		/// Setups the menu item status for the current logged in user
		/// and redirects to the company given or the first company in the
		/// list if none is given
		/// </summary>
		/// <param name="company">cmpId of the company to be loaded</param>
		public void NavigateToMainPage(Comp company)
		{
			Action afterCompanyLoad = new Action(() =>
			{
				//Unravel to main page

				//Settup keymapping
				KeyMappingHelper.LoadCurrentKeyMappingForCurrentUser();

				MainPage.Instance.Menu.LoadMenuItems();

				RedirectTo(MainPage.Instance);

				//If the User is an Admin or Consultant force the load of the JobBook
				if ((WebContext.Current.User.UserAcountType == (int)Common.UserAccountType.Consultant
				    || WebContext.Current.User.UserAcountType == (int)Common.UserAccountType.Admin)
					&& MainPage.Instance.Menu.Job.Visibility == Visibility.Visible && !Debugger.IsAttached)
				{
					// A white rectangle hides the JobBook while it loads once and is removed only
					// after navigation to the real start page finishes.
					var myWhiteRect = new Rectangle { Fill = new SolidColorBrush(Colors.White) };
					rootGrid.Children.Add(myWhiteRect);
					MainPage.Instance.NavigateTo("JobBook", new Action(() =>
					{
						JobBook.Instance.Loaded += ((ss, ee) =>
						{
							// JobBook's Loaded fires again later, so the start page navigation
							// runs only on the first load.
							if (JobBook.Instance.IsLoadFirstTime)
							{
								string url = SettingHelper.GetAppSetting<string>("StartPage");
								if (string.IsNullOrEmpty(url))
								{
									//Take the first visible menu point
									if (MainPage.Instance.Menu.Start.Visibility == Visibility.Visible)
										url = "Start";
									else if (MainPage.Instance.Menu.Todo.Visibility == Visibility.Visible)
										url = "Todo/TaskAndActivities/SimpleTaskList";
									else if (MainPage.Instance.Menu.ConversationCenter.Visibility == Visibility.Visible)
										url = "ConversationCenterMain";
									else if (MainPage.Instance.Menu.TimeAndMaterial.Visibility == Visibility.Visible)
										url = "TimeAndMaterial/PersonalEntry/TimeEntryWeekView2";
									else if (MainPage.Instance.Menu.PipelineManagement.Visibility == Visibility.Visible)
										url = "PipelineManagement/ActivityFollowUpList";
									else if (MainPage.Instance.Menu.Resource.Visibility == Visibility.Visible)
										url = "Resources/ResourceList";
									else if (MainPage.Instance.Menu.Job.Visibility == Visibility.Visible)
										url = "JobBook";
									else if (MainPage.Instance.Menu.Folder.Visibility == Visibility.Visible)
										url = "DocumentsAndMails/MailImport";
									else if (MainPage.Instance.Menu.Finance.Visibility == Visibility.Visible)
										url = "FinanceAdministration/Daily/AccountChart";
									else if (MainPage.Instance.Menu.SetupMenu.Visibility == Visibility.Visible)
										url = "Setup/Project/Templates";
									else
										throw new InvalidOperationException("No valid menu point was visible?");
								}

								JobBook.Instance.TabItemNewJobList.FirstLoadEvent += () =>
								{
									// When the start page is the JobBook itself, no second
									// navigation is needed.
									if (url == "JobBook")
									{
										rootGrid.Children.Remove(myWhiteRect);
										return;
									}

									Deployment.Current.Dispatcher.BeginInvoke(() =>
									{
										MainPage.Instance.NavigateTo(url, () =>
										{
											rootGrid.Children.Remove(myWhiteRect);
										});
									});
								};
							}
						});
					}));

				}
				else
				{
					//If the JobBook is not visible we take the first page model
					string uri = SettingHelper.GetAppSetting<string>("StartPage");

					if (!string.IsNullOrEmpty(uri))
					{
						MainPage.Instance.NavigateTo(uri);
					}
				}

				var currentAcount = WebContext.Current.Authentication.User as Server.User;
				//E-mail and expiration date
				int passwordchangeExpiration = int.Parse(EnumMessageBasicSettingHelper.GetBasicSetting("PasswordChange")); //in days
				//Check if account is internal and parameter of how often to change password
				if (!currentAcount.LDAPLogin)
				{
					// Either an explicit expiry date in the past or a last change older than the
					// PasswordChange setting in days forces the change; LDAP accounts are skipped
					// because their password lives elsewhere.
					if (currentAcount.PasswordExpires < DateTime.Now || currentAcount.PasswordLastChanged.AddDays(passwordchangeExpiration) < DateTime.Now)
					{
						ChangePasswordChildWindow changePaswordWindow = new ChangePasswordChildWindow(false, message: EnumMessageBasicSettingHelper.GetMessage(63915));
						changePaswordWindow.Show();
					}
				}

				//Start Session Notification manager
				SessionNotificationManager.SetupGlobalSessionNotificationHandlers();

				#region Follow Up Timer
				System.Threading.Timer followUpTimer = null;
				// The timer is one-shot and rearms itself at the end of each run, so a slow pass
				// never overlaps the next. With an interval setting of 5, the next run is 300000
				// ms later.
				followUpTimer = new System.Threading.Timer(s =>
				{
					conversationContext.UpdateUnreadComments(null).Completed += (s2, e2) =>
					{
						int count = (s2 as InvokeOperation<int>).Value;
						MainPage.Instance.Dispatcher.BeginInvoke(() =>
						{
							if (count > 0)
							{
								NotificationItem item = new NotificationItem(NotificationIcon.Conversation, null,
									EnumMessageBasicSettingHelper.GetMessageStringFormat(64444), 15, NotificationColor.Green, "ConversationCenterMain");
								MainPage.Instance.CreateNotification(item);
							}
							ConversationHelper.UpdateConversationUnreadCount(count);
						});
					};

					timeandexpenseContext.GetTimeRegHoursToday().Completed += (s3, e3) =>
					{
						var operation = s3 as InvokeOperation<IEnumerable<decimal>>;
						if (!operation.HasError)
						{
							// Timer callbacks run on a pool thread, so UI updates go through the
							// dispatcher.
							MainPage.Instance.Dispatcher.BeginInvoke(() =>
							{
								TimeEntryHelper.UpdateTimeRegHours(operation.Value.ToList());
							});
						}
					};

					if (MainPage.Instance.CurrentAccount.Employee)
					{
						mailImportContext.GetMailImportCount().Completed += (s3, e3) =>
							{
								var result = s3 as InvokeOperation<IEnumerable<int>>;
								if (!result.HasError)
								{
									var data = result.Value.ToList();
									MainPage.Instance.Dispatcher.BeginInvoke(() =>
									{
										// The server is expected to return at least two counts;
										// fewer would throw here.
										DocumentsHelper.UpdateMailImportCount(data[0], data[1]);
									});
								}
							};
					}

					// Restart the timer
					followUpTimer.Change(
						(int)new TimeSpan(0, EnumMessageBasicSettingHelper.GetBasicSetting<int>("RequiredFollowUpRaiseMessageMinuteInterval"), 0).TotalMilliseconds,
						Timeout.Infinite
					);
				});
				followUpTimer.Change(0, Timeout.Infinite);
				#endregion

				profileContext.LicenseKeyWarrning();

				SpellCheckingManager.RemovePreInstalledDictionaries();
				//Load user configuration. This HAS to happen before the InstalledDictionaries load,
				//as to prevent it from loading empty strings
				if (currentAcount.Employee)
				{
					SpellCheckingManager.LoadConfiguration();
					SpellCheckingManager.LoadInstalledDictionaries();
					// This call has to happen after Configration is loaded, it will throw an exception otherwise.
					SpellCheckingManager.SetUserCheckingLanguage();
				}

				#region setup version check
				versionCheckTimer = new Timer(state =>
				{
					// Checks stop in Restarting and Dead so a pending restart or a closed system
					// is not overridden; the first check runs 15 seconds after login, then every
					// 15 seconds.
					if (CurrentState == ApplicationState.Online || CurrentState == ApplicationState.Offline)
						DoVersionCheck(false);
				}
				, null, (int)TimeSpan.FromSeconds(15).TotalMilliseconds, (int)TimeSpan.FromSeconds(15).TotalMilliseconds);
				#endregion
			});
			// With a company, the main page only builds after the server confirms the company
			// switch; on error nothing further happens.
			if (company != null)
			{
				var operation = profileContext.SetCurrentCompany(company.CompID);
				operation.Completed +=
					new EventHandler(delegate(object ss, EventArgs ee)
						{
							if (!((OperationBase)ss).HasError)
								afterCompanyLoad();
						});

				((ScriptObject)HtmlPage.Document).SetProperty("title", company.CompName);
				MainPage.Instance.CurrentCompany = company;
			}
			else
				afterCompanyLoad();
		}

		/// <summary>
		/// Changes the current RootElement to the Element beeing parsed
		/// </summary>
		/// <param name="element">The element to use as new root</param>
		public static void RedirectTo(UIElement element)
		{
			App current = (App)System.Windows.Application.Current;
			current.rootGrid.Children.Clear();
			current.rootGrid.Children.Add(element);
		}

		private string[] ShiftArrayRight(string[] input)
		{
			var newArray = input.ToArray();
			// Rotates by one, e.g. {Mon,Tue,Sun} becomes {Sun,Mon,Tue}; an empty array returns
			// empty.
			for (int i = 0; i < input.Length; i++)
				newArray[(i + 1) % input.Length] = input[i];
			return newArray;
		}

		/// <summary>
		/// Checks if the page has been loaded and when it has
		/// sets focus to the plugin so the Web View start rolling
		/// </summary>
		private void OnRootGridLoaded(object sender, RoutedEventArgs e)
		{
			// Plugin focus is skipped for Firefox on Mac OS X.
			if (!(Environment.OSVersion.Platform == PlatformID.MacOSX && HtmlPage.BrowserInformation.ProductName.ToLower().Equals("firefox")))
			{
				HtmlPage.Plugin.Focus();
			}
		}

		/// <summary>
		/// Handels the Load setting complete by errecting the MainPage or Login
		/// form depending on if the request has been handled correcly
		/// </summary>
		private void OnLoadUserSettingComplete(object sender, BatchLoaderV2CompletedEventArgs e)
		{
			// Any failed part of the startup batch restarts the whole application.
			if (e.HasError)
			{
				RestartApplication();
				return;
			}

			ListCompanyCurrency = profileContext.CompanyCurrencies;

			// The lock and the Resources check make this run only once even if completion is
			// raised again.
			lock (Resources)
			{
				if (Resources.Contains("accessrights"))
					return;

				// Single expects exactly one operation tagged "accessrights", the one added in
				// LoadUserSetting.
				var operation = e.Operations.Single(x => (x.UserState as string) == "accessrights") as InvokeOperation<Dictionary<string, int>>;
				if (operation.Value == null)
				{
					RedirectTo(new VersionCheckFailed("There was an error when loading the data required for WorkBook to login", "The access rights loaded for this account was NULL"));
					return;
				}
				RoleAccessRights = operation.Value;
				Resources.Add("accessrights", RoleAccessRights);
			}

			//Count how many different currecncies there are for all companies
			var countCurrencies = profileContext.CompanyCurrencies
				.Select(c => c.CurrencyID)
				.Distinct()
					.Count();
			// The currency selector is shown only when companies use more than one distinct
			// currency.
			if (countCurrencies > 1)
				MainPage.Instance.VisibleCurrency = true;
			else
				MainPage.Instance.VisibleCurrency = false;

			MainPage.Instance.Companies = profileContext.Comps;
			if (WebContext.Current.User.Employee)
			{
				if (MainPage.Instance.Companies.Count() > 1)
				{
					Comp company = null;
					IsolatedStorageHelper.DoStorageOperation(() =>
					{
						//Check if the user has a preferred company stored
						string key = String.Format("CompanyId{0}", MainPage.Instance.CurrentAccount.UserID);

						if (System.IO.IsolatedStorage.IsolatedStorageSettings.ApplicationSettings.Contains(key)
							&& int.TryParse(System.IO.IsolatedStorage.IsolatedStorageSettings.ApplicationSettings[key].ToString(), out int companyId))
						{
							company = MainPage.Instance.Companies
								.SingleOrDefault(x => x.CompID == companyId);
						}

						// A one-time company choice overrides the stored preference and is removed
						// after use.
						key = String.Format("CompanyIdOnce{0}", MainPage.Instance.CurrentAccount.UserID);

						if (System.IO.IsolatedStorage.IsolatedStorageSettings.ApplicationSettings.Contains(key)
							&& int.TryParse(System.IO.IsolatedStorage.IsolatedStorageSettings.ApplicationSettings[key].ToString(), out companyId))
						{
							System.IO.IsolatedStorage.IsolatedStorageSettings.ApplicationSettings.Remove(key);
							IsolatedStorageHelper.SafeSave(System.IO.IsolatedStorage.IsolatedStorageSettings.ApplicationSettings);

							// A stored id that matches no listed company leaves company null,
							// which shows the selector.
							company = MainPage.Instance.Companies
								.SingleOrDefault(x => x.CompID == companyId);
						}
					});

					if (company != null)
						// If we have a preferent company stored, we login to this company
						NavigateToMainPage(company);
					else
						//Select company
						RedirectTo(new SelectCompanyWindow(profileContext));
					return;
				}
				else
				{
					// Hide those change options.
					MainPage.Instance.ChangeCompanyGrid.Visibility = System.Windows.Visibility.Collapsed;
					//If only 1 company has been choosen we go directly there
					NavigateToMainPage(MainPage.Instance.Companies.First());
				}
			}
			else
			{
				NavigateToMainPage(null);
			}
		}

		/// <summary>
		/// Executes when the application is starting
		/// </summary>
		private void OnApplicationStartup(object sender, StartupEventArgs e)
		{
			InitParms = e.InitParams;

			if (e.InitParams.ContainsKey("IPAddress"))
			{
				IPAddress = e.InitParams["IPAddress"];
			}
			else if (Debugger.IsAttached)
			{
				// Without IPAddress the host page did not provide init parameters; under the
				// debugger this stops early.
				throw new Exception("Set the start up project to WorkBook.Server!");
			}

			if (e.InitParams.ContainsKey("PageAddress"))
				PageAddress = e.InitParams["PageAddress"];

			// UsingCDN, PluginAddress and PageAddress are required here and throw if absent.
			RequestCreator = new Common.WebRequestCreate(
				bool.Parse(e.InitParams["UsingCDN"]),
				e.InitParams["PluginAddress"],
				e.InitParams["PageAddress"]);

			// All HTTP(S) requests go through RequestCreator, so the GZip and CDN settings apply
			// to them.
			WebRequest.RegisterPrefix("http://", RequestCreator);
			WebRequest.RegisterPrefix("https://", RequestCreator);
			//This is required so .windowsPhoneApp files are downloaded correctly, (in IE at leas)
			WebRequest.RegisterPrefix("proxyhttp://", RequestCreator);

			bool useGZip = false;
			if (e.InitParams.ContainsKey("GZipCompression"))
			{
				// A missing or unparsable value leaves GZip off.
				bool.TryParse(e.InitParams["GZipCompression"], out useGZip);
			}
			RequestCreator.EnableGZip = useGZip;

			//Shift the context into app.xaml for easy acces
			Resources.Add("RiaContext", WebContext.Current);
			rootGrid.Loaded += new RoutedEventHandler(OnRootGridLoaded);

			//Sets the root visual for the application
			this.RootVisual = rootGrid;

			//MacOSX Chrome not supported
			if (HtmlPage.BrowserInformation.Platform.StartsWith("Mac", StringComparison.InvariantCultureIgnoreCase) &&
				HtmlPage.BrowserInformation.ProductName.Equals("Chrome", StringComparison.InvariantCultureIgnoreCase))
			{

				// Returns before the version check, so no login is ever shown.
				RedirectTo(new VersionCheckFailed("Your browser is not supported.\n\nPlease check the WorkBook Documentation for more information on this issue.",
					null, "http://help.example/#/Manual/Setup documents/Technical documents/System Requirements.htm"));

				return;
			}

			//Check for sandbox
			if (HtmlPage.BrowserInformation.Platform.StartsWith("Mac", StringComparison.InvariantCultureIgnoreCase))
			{
				try
				{
					//try and setup a local comunication
					using (LocalMessageReceiver rec = new LocalMessageReceiver(Guid.NewGuid().ToString()))
					{
						// Listening fails when Silverlight runs sandboxed, so an exception marks
						// the sandbox.
						rec.Listen();
					}
				}
				catch (Exception)
				{
					//Sandboxed! need to disable it for sounds to work
					var message = new WorkBookMessageInputBox("WorkBook", "Silverlight is currently running in Sandbox mode preventing it from functioning correctly.\nPlease see this Article with a Workaround on how to disable the sandbox for Silverlight",
						MessageBoxButtons.OKCancel, MessageBoxType.Warning);
					message.ShowCustomMessageBox();
					message.OnMessageBoxClosed += (result) =>
						{
							if (result == MessageBoxResult.OK)
							{
								JavascriptHelper.OpenWindow("https://support.microsoft.com/kb/2942860#MT2");
							}
						};
					Sandboxed = true;
				}
			}

			DoVersionCheck(true);

			//Hook the script anty zoom
			if (Environment.OSVersion.Platform == PlatformID.MacOSX)
			{
				try
				{
					HtmlPage.Window.Invoke("hookScroll");
				}
				catch (Exception ex)
				{
					if (Debugger.IsAttached)
					{
						throw new Exception("Unable to hook scroll", ex);
					}
				}
			}

		}

		public void DoVersionCheck(bool redirectToLogin)
		{
			serverVersionContext.GetVersion(null, redirectToLogin).Completed += VersionCheck_Completed;
		}

		/// <summary>
		/// Handles the completed event of the InvokeOperation{string}
		/// used to extract the server version.
		/// Displays the login control if it is in the correct state
		/// </summary>
		private void VersionCheck_Completed(object sender, EventArgs e)
		{
			//Was the call succesfull?
			var operation = sender as InvokeOperation<ServerVersionResult>;

			var clientVersion = Helper.VersionHelper.ClientVersion.ToString();
			// UserState holds the redirectToLogin flag passed to GetVersion; only the startup
			// check passes true.
			bool redirectToLogin = operation != null && operation.UserState is bool && (bool)operation.UserState;

			if (operation == null || operation.HasError)
			{
				if (operation != null)
					operation.MarkErrorAsHandled();
				//No, lets check if we where suppost to redirect.
				string message = String.Empty;
				// When operation is null this line still dereferences it.
				if (operation.Error != null)
					message = operation.Error.Message;

				if (redirectToLogin)
				{
					RedirectTo(new VersionCheckFailed("Your WorkBook could not connect to the server. Please verify that you have access to the internet on a stable connection.\nSometimes a WIFI connection can drop out so make sure that you have a reliable connection.",
						message));
				}

				CurrentState = ApplicationState.Offline;
				return;
			}
			else
			{
				// A successful call with no result is simply retried.
				if (operation.Value == null)
				{
					DoVersionCheck(false);
					return;
				}
				else if (WebContext.Current.User != null && WebContext.Current.User.UserID > 0 && !operation.Value.Authenticated)
				{
					RestartApplication();
				}
				else if (!operation.Value.DatabaseConnectionEstablished)
				{
					// if there is no connection to the database, display a message
					// and change mode to Offline.
					if (redirectToLogin)
					{
						RedirectTo(new VersionCheckFailed("Your WorkBook could not connect to the database.\nThe database server might be down.\n\nPlease contact your IT department.",
							""));
					}
					CurrentState = ApplicationState.Offline;
					return;
				}
				else if (operation.Value.SystemIsClosed)
				{
					RedirectTo(new SystemClosed());
					CurrentState = ApplicationState.Dead;
					return;
				}
				else if (operation.Value.ServerVersion != clientVersion || operation.Value.DatabaseVersion != clientVersion)
				{
					// If this is a version check on an already open connection
					// do not redirect. Instead raise a message to page refresh the site
					// when this is done the non current version will load.
					if (!redirectToLogin)
					{
						// The state becomes Restarting first so the timer stops checking and the
						// error handler stays quiet until the box is closed.
						if (clientVersion != operation.Value.ServerVersion)
						{
							CurrentState = ApplicationState.Restarting;
							var box = new WorkBookMessageInputBox("WorkBook", String.Format("A newer version of the WorkBook web application is available. We will attempt to redirect you to the new version."));
							box.Closed += ((ss, ee) => RestartApplication());
							box.Show();
							return;
						}
					}
					else
					{
						//Tell the user that the server is running another version than the client.
						string message = "Please notice the Frontend, Database or Server version does not match!" + Environment.NewLine +
						"Frontend: {0}" + Environment.NewLine + "Database: {1}" + Environment.NewLine + "Server: {2}" +
						Environment.NewLine + Environment.NewLine + "Please contact your IT Administrator.";

						message = String.Format(message, VersionHelper.ClientVersion, operation.Value.DatabaseVersion,
							operation.Value.ServerVersion);
						// At startup a mismatch is ignored on Development databases, blocks the
						// client on Production, and only warns on any other type.
						switch (operation.Value.DatabaseType)
						{
							case BuildAndDatabaseType.Development:
								break;
							case BuildAndDatabaseType.Production:
								CurrentState = ApplicationState.Dead;
								RedirectTo(new VersionCheckFailed(message, ""));
								return;
							default:
								WorkBookMessageInputBox.Show(message, "WorkBook", MessageBoxButtons.OK, MessageBoxType.Warning);
								break;
						}
					}
				}
			}

			//Loged in and System is not closed
			CurrentState = ApplicationState.Online;

			// The login window is only added at startup; periodic checks never show it.
			if (redirectToLogin && CurrentState == ApplicationState.Online)
			{
				rootGrid.Children.Add(new LoginWindow(operation.Value.LicenseName));
			}
		}

		/// <summary>
		/// Executes when the application has an unhandled exceptio
		/// </summary>
		private void OnApplicationUnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
		{
			//Make sure the app can continue
			e.Handled = true;
			ProcessException(e.ExceptionObject);
		}

		public void ProcessException(Exception ex)
		{
			// Errors are shown only while Online; once Offline, Restarting or Dead, further
			// exceptions are swallowed so no error windows pile up over a restart or a closed
			// system.
			if (CurrentState != ApplicationState.Online)
				return;

			//Catch Work Book Service errors.
			KeyValuePair<int, string> parsedException = ex.ParseServerMessage();
			// ParseServerMessage yields a key of -1 when the exception carries no server message.
			if (parsedException.Key > -1)
			{
				// These server message numbers get the user error window with the stored message
				// text instead of the general box.
				if (new int[] { 64520, 64905, 64887, 64921 }.Contains(parsedException.Key))
				{
					var window = new UserErrorWindow(ex, EnumMessageBasicSettingHelper.GetMessage(parsedException.Key));
					window.Show();
					return;
				}
				else
				{
					string caption = parsedException.Key > 0 ? String.Format("WorkBook ({0})", parsedException.Key) : "WorkBook";
					// A key of 0 with no text carries nothing to show and is dropped silently.
					if (parsedException.Key == 0 && String.IsNullOrWhiteSpace(parsedException.Value))
					{
						return;
					}
					var informationInput = new WorkBookMessageInputBox(caption, parsedException.Value, MessageBoxButtons.OK, MessageBoxType.Information);
					informationInput.ShowCustomMessageBox();
					informationInput.Closed += (s, e) =>
					{
						if (ErrorWindowClosed != null)
							ErrorWindowClosed(s, e);
					};

					//Refresh the page when an unexpected server error is raised.
					if (MainPageInstanceCreated && parsedException.Key == 64200)
						MainPage.Instance.ReLoadPage();
					return;
				}
			}
			else if (ex is DomainOperationException || ex.InnerException is DomainOperationException)
			{
				var doex = (ex as DomainOperationException) ?? (ex.InnerException as DomainOperationException);

				//Update the application state when we have an communication problem
				//telling the user that there is no internet connection available
				if ((doex != null && doex.InnerException is CommunicationException) || (doex.InnerException is TimeoutException) ||
					doex.InnerException is ArgumentNullException)
				{
					CurrentState = ApplicationState.Offline;
					return;
				}
			}
			else if (ex is WebException || (ex is ArgumentNullException && ex.Message.EndsWith("headers")))
			{
				CurrentState = ApplicationState.Offline;
				return;
			}

			// Access-denied errors are recognised only by these two fragments of the message text,
			// so a reworded server message would fall through to the error window.
			if (ex.Message.Contains("was denied.") && ex.Message.Contains("Access to operation"))
			{
				WorkBookMessageInputBox.Show("Access denied", "WorkBook", MessageBoxButtons.OK, MessageBoxType.Error);
				return;
			}

			// With a debugger attached the raw exception text is shown instead, unless
			// ForceStandartErrorHandling is set.
			if (!Debugger.IsAttached || ForceStandartErrorHandling)
			{


				// The flag passed to ErrorWindow marks domain errors apart from client-side ones.
				if (ex is DomainOperationException || ex is DomainException)
				{
					var errorWindow = new ErrorWindow(ex, true);
					errorWindow.Closed += errorWin_Closed;
					errorWindow.Show();
				}
				else
				{
					var errorWindow = new ErrorWindow(ex, false);
					errorWindow.Closed += errorWin_Closed;
					errorWindow.Show();
				}
			}
			else
			{
				WorkBookMessageInputBox.Show(ex.ToString());
			}
		}

		private void errorWin_Closed(object sender, EventArgs e)
		{
			var errorwindow = (ErrorWindow)sender;
			if (!errorwindow.SkipReloadPage)
			{
				bool restarting = false;
				if (lastPageReset.HasValue && pageResetCount > 3)
				{
					DateTime resettime = lastPageReset.Value;
					// Restart only when more than three page reloads happened and the last one was
					// under a minute ago; otherwise each error just reloads the current page.
					if (resettime.AddMinutes(1) > DateTime.Now)
					{
						//restart wb
						RestartApplication();
						restarting = true;
					}
				}

				if (!restarting)
				{
					if (lastPageReset.HasValue)
					{
						// More than a minute since the last reload starts a fresh count, so only a
						// burst of errors inside one minute can reach the restart threshold.
						if (lastPageReset.Value.AddMinutes(1) < DateTime.Now)
							pageResetCount = 0;
					}

					lastPageReset = DateTime.Now;
					pageResetCount++;
				}

				ForceReloadCurrentPage();
				// Open popups belong to the page being reloaded, so they are closed as well.
				VisualTreeHelper.GetOpenPopups().ForEach(x => x.IsOpen = false);
			}
		}

		private int pageResetCount = 0;
		private DateTime? lastPageReset = null;

		public static void ForceReloadCurrentPage()
		{
			try
			{
				if ((Current as App).MainPageInstanceCreated)
				{
					NavigationContentLoaderBase loader = MainPage.Instance.Frame.ContentLoader as NavigationContentLoaderBase;
					// The page can refuse the reload through OnForceReload, and only pages its
					// factory knows are rebuilt.
					if (loader.CurrentPage.OnForceReload() && loader.PageFactory.Exist(loader.CurrentUri))
					{
						loader.PageFactory.SetReloadPage(loader.CurrentUri);
						loader.ForceLoad = true;
						MainPage.Instance.Frame.Refresh();
					}
				}
			}
			catch
			{
				// Any failure while reloading, such as a loader that is not a
				// NavigationContentLoaderBase or has no current page, falls back to a full
				// restart.
				RestartApplication();
			}
		}


		public class ApplicationStateChangedEventArgs : EventArgs
		{
			public ApplicationState NewState
			{
				get;
				set;
			}
			public ApplicationState OldState
			{
				get;
				set;
			}
		}
	}
}
