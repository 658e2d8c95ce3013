/*
 * Builds a registry of navigable pages and the user controls they host by reading attributes
 * through reflection. At navigation time it resolves a URI to a page, selects the tabs that hold
 * the requested control and hands the query parameters to the page. Initialize must run first. It
 * fills the private mapper dictionary (page key to PageViewInfo) and the shared PageMapper
 * singleton (type to page key or URI pattern). Later, RaiseEvent and ReloadData go back from a
 * page type to its key through PageMapper. They then walk the user controls that are currently
 * visible in the page's selected tabs or visual tree.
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
using System.Windows.Navigation;
using WorkBook.Client.Helper;
// using WorkBook.Client.MainSite; (namespace held by no part)

namespace WorkBook.Client.Views
{
    #region UserControlInfo

    /// <summary>
    /// Registration record for one embedded user control: its own type, the page type that hosts
    /// it, the tab path that reveals it, and whether it reloads with the page.
    /// </summary>
    public class UserControlInfo
    {
        #region Constructor

        public UserControlInfo(Type control, Type parent, string container, bool autoReloadData)
        {
            Control = control;
            Parent = parent;
            Container = container;
            AutoReloadData = autoReloadData;
        }
        #endregion

        #region Properties

        public Type Control { get; set; }

        public Type Parent { get; set; }

        /// <summary>
        /// Slash-separated path of TabControlName{TabItemName} segments that SelectTabControl
        /// walks, for example MainTabs{JobTab}/InnerTabs{PriceTab}.
        /// </summary>
        public string Container { get; set; }

        /// <summary>
        /// Read only by ReloadData. Controls without this flag are skipped when their page reloads.
        /// </summary>
        public bool AutoReloadData { get; set; }
        #endregion
    }
    #endregion

    public class PageFactory
    {
        #region Constructor

        public PageFactory()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Keyed by PageViewInfoAttribute.Key. GetPage looks up the base part of a mapped URI here,
        /// so a page is found only if its attribute key equals that base URI exactly.
        /// </summary>
        private IDictionary<string, PageViewInfo> mapper = new Dictionary<string, PageViewInfo>();
        #endregion

        #region Events

        /// <summary>
        /// Not raised as a normal multicast. RaiseKeyDownEvent hands each handler to the page or
        /// the active control it belongs to, with MainPage.Instance as the sender.
        /// </summary>
        public event KeyEventHandler KeyDown;

        #region Delegate

        public delegate void NavigateHandler(NavigateEventArgs e);
        #endregion

        /// <summary>
        /// Dispatched by RaiseNavigateEvent in the same per-control way, with the event args as the
        /// only argument.
        /// </summary>
        public event NavigateHandler Navigated;
        #endregion

        #region Methods

        public void Initialize()
        {
            try
            {
                // GetCallingAssembly returns the assembly of the method that called Initialize, so
                // the scan covers the caller's types, not necessarily this assembly.
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetCallingAssembly();
                Type[] types = assembly.GetTypes();
                foreach(Type type in types)
                {
                    // Interfaces are excluded by IsClass. Pages and user controls can arrive in
                    // any order, because a control registers its parent page on demand.
                    if(ReflectionHelper.Implements(type, typeof(IControl)) && type.IsClass)
                    {
                        Initialize(type);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the shared PageViewInfo for the key, with tabs already selected and navigation
        /// parameters stored, or null if the mapped base URI is not registered.
        /// </summary>
        public PageViewInfo GetPage(string key)
        {
            string baseUri = string.Empty, uriQueryString = string.Empty;
            string mappedUri = GetMappedUri(key);

            // For example, /Jobs?id=17 gives the base /Jobs and the query id=17. A URI with no
            // query just returns false with its whole text as base.
            bool isSearchCriteria = IsUriFormat(mappedUri, out baseUri, out uriQueryString);

            if(Exist(baseUri))
            {
                PageViewInfo pageViewInfo = mapper[baseUri];
                IPageView pageView = pageViewInfo.Page;

                if(isSearchCriteria && pageViewInfo.HasTab)
                {
                    // Rewrites the mapped URI into the par-numbered pattern that controls were
                    // registered under. Only parameter names and their order choose the control;
                    // values are ignored.
                    string uriFormat = GetUriFormat(mappedUri);
                    UserControlInfo userControlInfo = pageViewInfo.ControlCollection[uriFormat];
                    SelectTabControl(userControlInfo, ref pageView);
                }

                // Runs whether or not tabs were switched, so a query always reaches the page's
                // navigation context.
                StoreParamers(uriQueryString, ref pageView);
                return pageViewInfo;
            }
            return null;
        }

        public bool Exist(string key)
        {
            return mapper.ContainsKey(key);
        }

        /// <summary>
        /// If a key is already present, the first registration is kept and later ones are dropped
        /// silently.
        /// </summary>
        private void Add(string key, PageViewInfo page)
        {
            if(!mapper.ContainsKey(key))
            {
                mapper.Add(key, page);
            }
        }
        #endregion


        #region Reflection

        /// <summary>
        /// inherit is true in both lookups, so attributes declared on a base class also count.
        /// </summary>
        private void Initialize(Type type)
        {
            object[] attributesFound = null;
            bool isPageView = false;

            if(ReflectionHelper.Implements(type, typeof(IPageView)))
            {
                attributesFound = type.GetCustomAttributes(typeof(PageViewInfoAttribute), true);
                isPageView = true;
            }
            else
            {
                attributesFound = type.GetCustomAttributes(typeof(UserControlInfoAttribute), true);
            }

            if(attributesFound != null && attributesFound.Length > 0)
            {
                if(isPageView)
                {
                    // A page type only uses its first PageViewInfoAttribute.
                    StorePageInfo(attributesFound[0] as PageViewInfoAttribute, type);
                }
                else
                {
                    // A user control can carry several UserControlInfoAttribute entries, and each
                    // is registered separately, for example under different parents or URI
                    // patterns.
                    foreach(object attu in attributesFound)
                    {
                        StoreUserControlInfo(attu as UserControlInfoAttribute, type);
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing for a key that is already present. So when a page is registered early by
        /// one of its controls, the later scan of the page type itself changes nothing.
        /// </summary>
        private void StorePageInfo(PageViewInfoAttribute attPageViewInfo, Type pageType)
        {
            if(!mapper.ContainsKey(attPageViewInfo.Key))
            {
                PageViewInfo pjm = new PageViewInfo(pageType);
                Add(attPageViewInfo.Key, pjm);

                // Records the page type against its key, which RaiseEvent and ReloadData use to
                // find the page's entry again.
                PageMapper.Instance.AddItem(pageType, attPageViewInfo.Key);

                // Tab information is copied only when HasTab is set. Otherwise the entry keeps its
                // defaults and GetPage skips tab selection.
                if(attPageViewInfo.HasTab)
                {
                    pjm.HasTab = true;
                    pjm.TabNames = attPageViewInfo.TabNames;
                }
            }
        }

        /// <summary>
        /// Adds the control to its parent page's collection under its normalised URI pattern,
        /// creating the parent's entry first if the scan has not reached it yet.
        /// </summary>
        private void StoreUserControlInfo(UserControlInfoAttribute attributeUserControl, Type typeUserControl)
        {
            if(attributeUserControl != null)
            {
                UserControlInfo userControlInfo = null;
                string url = string.Empty;
                string pageUrlKey = string.Empty;

                {
                    userControlInfo = new UserControlInfo(
                        typeUserControl,
                        attributeUserControl.Parent,
                        attributeUserControl.Container,
                        attributeUserControl.AutoReloadData);
                }

                // Without a UriFormat the control is stored under an empty-string key.
                if(!string.IsNullOrEmpty(attributeUserControl.UriFormat))
                {
                    url = GetUriFormat(attributeUserControl.UriFormat);
                }

                // The parent is found through the attribute's Parent type. If that type has no
                // PageViewInfoAttribute, the control is not registered at all.
                object[] attributeFound = attributeUserControl.Parent.GetCustomAttributes(typeof(PageViewInfoAttribute), true);

                if(attributeFound != null && attributeFound.Count() > 0)
                {
                    PageViewInfoAttribute pageViewInfoAttribute = attributeFound[0] as PageViewInfoAttribute;
                    StorePageInfo(pageViewInfoAttribute, attributeUserControl.Parent);

                    pageUrlKey = pageViewInfoAttribute.Key;
                    if(!string.IsNullOrEmpty(pageUrlKey))
                    {
                        mapper[pageUrlKey].AddControl(url, userControlInfo);
                        // Maps the control type to its pattern, which ReloadData uses as the key
                        // into the parent's ControlCollection.
                        PageMapper.Instance.AddItem(userControlInfo.Control, url);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the UriMapper stored in application resources under uriMapper. If it is missing,
        /// has no mappings, or mapping throws, the result is null.
        /// </summary>
        private string GetMappedUri(string uriNewPage)
        {
            UriMapper uriMapper = (UriMapper)Application.Current.Resources["uriMapper"];
            string mappedUri = null;

            try
            {
                if(uriMapper != null &&
                    uriMapper.UriMappings.Count > 0)
                {
                    mappedUri = uriMapper.MapUri(new Uri(uriNewPage, UriKind.Relative)).ToString();
                }
            }
            catch(Exception) { mappedUri = null; }
            return mappedUri;
        }

        /// <summary>
        /// Splits on "?" and drops empty pieces. Only the first two pieces are used, so for a?b?c
        /// the query is just b.
        /// </summary>
        private bool IsUriFormat(string uri, out string baseUri, out string uriQueryString)
        {
            uriQueryString = string.Empty;
            bool isUriFormat = false;
            baseUri = string.Empty;

            if(!string.IsNullOrEmpty(uri))
            {
                {
                    string[] splittedUri = uri.Split(new string[] { "?" }, StringSplitOptions.RemoveEmptyEntries);

                    isUriFormat = splittedUri.Length > 1;
                    baseUri = splittedUri[0];

                    if(isUriFormat)
                    {
                        uriQueryString = splittedUri[1];
                    }
                }
            }
            return isUriFormat;
        }

        /// <summary>
        /// Example: /Jobs/Edit?id=5&amp;tab=2 becomes /Jobs/Edit?id=par0&amp;tab=par1. With no
        /// query, /Jobs/Edit? loses its trailing "?" and becomes /Jobs/Edit.
        /// </summary>
        private string GetUriFormat(string uri)
        {
            string uriFormat = string.Empty;
            string baseUri = string.Empty;
            string uriQueryString = string.Empty;

            IsUriFormat(uri, out baseUri, out uriQueryString);

            uriFormat = baseUri + "?";

            string[] pars = uriQueryString.Split(new char[] { '&' }, StringSplitOptions.RemoveEmptyEntries);
            for(int i = 0; i < pars.Length; i++)
            {
                string[] parameter = pars[i].Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                uriFormat += string.Format("{0}=par{1}&", parameter[0], i);
            }

            // Removes the last character, which is either the final "&" or the "?" added when
            // there are no parameters.
            return uriFormat.Remove(uriFormat.Length - 1, 1);
        }

        public void RaiseKeyDownEvent(IPageView page, KeyEventArgs e)
        {
            // The argument array matches the KeyEventHandler signature (sender, args).
            RaiseEvent(page, KeyDown, new object[] { MainPage.Instance, e });
        }

        public void RaiseNavigateEvent(IPageView page, NavigateEventArgs e)
        {
            RaiseEvent(page, Navigated, new object[] { e });
        }

        /// <summary>
        /// Only handlers owned by the page or by one of its currently active user controls run. The
        /// page's handlers run first, then each control's in list order.
        /// </summary>
        private void RaiseEvent(IPageView page, Delegate raisedEvent, object[] parameters)
        {
            if(raisedEvent != null)
            {
                Type type = page.GetType();
                string url = PageMapper.Instance.GetURL(type);

                IList<IControl> usercontrols = GetActiveUserControl(url);

                //Add the page, allow it to process first
                usercontrols.Insert(0, page);

                Delegate[] pageInvocations = raisedEvent.GetInvocationList();

                foreach(IControl usercontrol in usercontrols)
                {
                    // Handlers are matched to a control by comparing the ToString text of the
                    // handler's target with the control's, not by reference.
                    Delegate[] invocations = pageInvocations
                                                .Where(invocation => invocation.Target.ToString() == usercontrol.ToString()).ToArray();

                    foreach(Delegate invocation in invocations)
                    {
                        // DynamicInvoke needs the parameters array to match the delegate's
                        // signature, which is why the two public raisers build different arrays.
                        invocation.DynamicInvoke(parameters);
                    }
                }
            }
        }

        /// <summary>
        /// The page's URL from PageMapper must be a key in mapper, and each active control's
        /// pattern must be in the page's ControlCollection, or the indexers throw.
        /// </summary>
        public void ReloadData(IControl page)
        {
            string url = PageMapper.Instance.GetURL(page.GetType());
            PageViewInfo pageViewInfo = mapper[url];

            IList<IControl> usercontrols = GetActiveUserControl(url);

            UserControlInfo userControlInfo = null;
            string uriKey = string.Empty;

            // The page always reloads first. Its visible controls reload afterwards only if they
            // registered with AutoReloadData.
            pageViewInfo.Page.ReLoadData();

            foreach(IControl control in usercontrols)
            {
                uriKey = PageMapper.Instance.GetURL(control.GetType());
                userControlInfo = pageViewInfo.ControlCollection[uriKey];
                if(userControlInfo.AutoReloadData)
                {
                    control.ReLoadData();
                }
            }
        }
        #endregion

        #region Refresh Data
        /// <summary>
        /// The url must be a registered page key; a missing key throws KeyNotFoundException from
        /// the dictionary indexer.
        /// </summary>
        public IList<IControl> GetActiveUserControl(string url)
        {
            PageViewInfo pageViewInfo = mapper[url];
            IList<IControl> userControls = new List<IControl>();
            if(pageViewInfo.ControlCollection != null &&
                pageViewInfo.ControlCollection.Count() >= 0)
            {
                return GetActiveUserControl(pageViewInfo);
            }
            return userControls;
        }

        /// <summary>
        /// Returns null when the registered page is not a Page. For tabbed pages only the contents
        /// of selected tab items count; otherwise every IUserControl in the visual tree is
        /// included.
        /// </summary>
        public IList<IControl> GetActiveUserControl(PageViewInfo pageViewInfo)
        {
            if(pageViewInfo.Page is Page)
            {
                Page page = pageViewInfo.Page as Page;
                IList<IControl> userControls = new List<IControl>();
                IList<TabItem> selectedTabItems = new List<TabItem>();

                if(pageViewInfo.HasTab)
                {
                    IList<TabControl> tabControls = GetTabControls(pageViewInfo.Page, pageViewInfo.TabNames);
                    foreach(TabControl tabControl in tabControls)
                    {
                        // Each named TabControl adds its selected item along with any nested
                        // selected items below it.
                        GetSelectedTabItem(tabControl.SelectedItem as TabItem, ref selectedTabItems);
                    }

                    if(selectedTabItems.Count > 0)
                    {
                        // Items are collected deepest first, so iterating backwards yields outer
                        // tab contents before inner ones.
                        for(int i = selectedTabItems.Count - 1; i >= 0; i--)
                        {
                            TabItem tabItem = selectedTabItems[i];
                            if(tabItem.Content != null && tabItem.Content is DependencyObject)
                            {
                                DependencyObject upc = tabItem.Content as DependencyObject;
                                // Only a tab item's direct Content is considered. Controls placed
                                // deeper inside that content are not picked up here.
                                if(ReflectionHelper.Implements(upc, typeof(IUserControl)))
                                {
                                    userControls.Add(upc as IUserControl);
                                }
                            }
                        }
                    }
                }
                else
                {
                    IList<UserControl> userControlCollection = new List<UserControl>();
                    // Collects UserControl descendants of the page, keeping only those that
                    // implement IUserControl.
                    page.FindVisualChildren<UserControl>(ref userControlCollection,
                        item => ReflectionHelper.Implements(item, typeof(IUserControl)));

                    foreach(UserControl usercontrol in userControlCollection)
                    {
                        userControls.Add(usercontrol as IUserControl);
                    }
                }
                return userControls;
            }
            return null;
        }

        /// <summary>
        /// Example: id=5&amp;mode becomes {id: "5", mode: ""}. A part with no "=" gets an empty
        /// value.
        /// </summary>
        private void StoreParamers(string uriQueryString, ref IPageView pageView)
        {
            if((pageView as Page) != null && !string.IsNullOrEmpty(uriQueryString))
            {
                Page page = pageView as Page;
                string[] pars = uriQueryString.Split(new char[] { '&' }, StringSplitOptions.RemoveEmptyEntries);
                IDictionary<string, string> parametersCollection = new Dictionary<string, string>();
                KeyValuePair<string, string> keyValuePair;
                string parameter = string.Empty;

                for(int i = 0; i < pars.Length; i++)
                {
                    string[] keyValue = pars[i].Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                    parameter = keyValue.Length > 1 ? keyValue[1] : string.Empty;

                    keyValuePair = new KeyValuePair<string, string>(keyValue[0], parameter);
                    // Adding through the KeyValuePair collection interface throws on a repeated
                    // parameter name.
                    parametersCollection.Add(keyValuePair);
                }
                Helper.NavigationContext.InitContext(page, parametersCollection);
            }
        }

        /// <summary>
        /// Recursive all the Tab Items, check wich are selected, and return this in list
        /// </summary>
        private void GetSelectedTabItem(TabItem tabItem, ref IList<TabItem> selectedTabItems)
        {
            // Nested TabControls are looked up in the item's content, and each one's selected item
            // is visited before the outer item is added.
            IList<TabControl> tabControlCollection = new List<TabControl>();
            if(tabItem.Content != null && tabItem.Content is DependencyObject)
            {
                (tabItem.Content as DependencyObject).FindVisualChildrenByType<TabControl>(
                    ref tabControlCollection);
            }
            foreach(TabControl tc in tabControlCollection)
            {
                if(tc.SelectedItem is TabItem)
                {
                    GetSelectedTabItem(tc.SelectedItem as TabItem, ref selectedTabItems);
                }
            }
            // The Contains check keeps an item from being listed twice if it is reached along more
            // than one path.
            if(!selectedTabItems.Contains(tabItem))
            {
                selectedTabItems.Add(tabItem);
            }
        }

        private IList<TabControl> GetTabControls(IPageView pageView, string tabNames)
        {
            IList<TabControl> tabControlsFound = new List<TabControl>();
            if((pageView as Page) != null)
            {
                Page page = pageView as Page;
                // TabNames is a "|"-separated list, such as MainTabs|DetailTabs. Each name is
                // resolved with FindName on the page, in that order.
                string[] container = tabNames.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                TabControl tabControl;
                foreach(string tabName in container)
                {
                    tabControl = page.FindName(tabName) as TabControl;
                    tabControlsFound.Add(tabControl);
                }
            }
            return tabControlsFound;
        }

        /// <summary>
        /// Walks Container from the page inward, selecting each named tab item so the registered
        /// control becomes visible.
        /// </summary>
        private void SelectTabControl(UserControlInfo usercontrolInfo, ref IPageView pageView)
        {
            if((pageView as Page) != null)
            {
                Page page = pageView as Page;
                string[] container = usercontrolInfo.Container.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                TabControl tabControlFound = null;
                TabItem tabItemFound = null;

                for(int i = 0; i < container.Length; i++)
                {
                    // A segment like MainTabs{JobTab} splits on the braces into the TabControl
                    // name and the TabItem name.
                    string[] containerInfo = container[i].Split(new char[] { '{', '}' }, StringSplitOptions.RemoveEmptyEntries);

                    if(i == 0) //Parent Page
                    {
                        // At the first level both names are looked up directly on the page.
                        tabControlFound = page.FindName(containerInfo[0]) as TabControl;
                        tabItemFound = page.FindName(containerInfo[1]) as TabItem;
                        tabItemFound.IsSelected = true;
                    }
                    else if(tabItemFound.Content is DependencyObject)
                    {
                        // Deeper levels search the previously selected tab item's content for the
                        // TabControl, then ask that control for the TabItem by name.
                        tabControlFound = (tabItemFound.Content as DependencyObject).FindVisualChildByName<TabControl>(containerInfo[0]);
                        tabItemFound = tabControlFound.FindName(containerInfo[1]) as TabItem;

                        tabItemFound.IsSelected = true;
                    }
                }
            }
        }
        #endregion
    }
}
