/*
 * Navigation content loader that turns a target URI into a sub-menu and a page. BeginLoad does all
 * of its work synchronously: it loads the menu and page through PageContenLoader and the two
 * factories, pushes the address onto a shared history stack, updates LastUsed on the old and new
 * page view info, and completes the async result at once. EndLoad then notifies the menu, notifies
 * the page when the page or address changed, and raises Navigated. CurrentUri, CurrentMenu and
 * CurrentPage persist between calls, and a request for the current address is skipped unless
 * ForceLoad is set. IsNavigating is true from BeginLoad until EndLoad or a failed load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Navigation;
using Infrastructure.View.MenuFactory;
using Infrastructure.View.PageFactory;
using Infrastructure.View.UriMapper;

namespace Infrastructure.View.Navigation
{
    public class NavigationContentLoaderBase : INavigationContentLoader, INavigation
    {
        /// <summary>
        /// Static, so every loader instance shares one history; 20 is only the initial capacity,
        /// and the stack grows without limit. Pushes are done under a lock on the stack.
        /// </summary>
        public static Stack<KeyValuePair<DateTime, string>> LastNavigationUri = new Stack<KeyValuePair<DateTime, string>>(20);

        public NavigationContentLoaderBase()
        {
            this.PageFactory = new PageFactory.PageFactory();
            // The menu factory is built over the menu controls that UriMapping currently knows.
            this.MenuFactory = new Infrastructure.View.MenuFactory.MenuFactory(UriMapping.GetMenuControls());
        }

        public string CurrentUri { get; private set; }

        public PageFactory.PageFactory PageFactory { get; set; }
        public BasePageView CurrentPage { get; private set; }

        public Infrastructure.View.MenuFactory.MenuFactory MenuFactory { get; private set; }
        public BaseSubMenu CurrentMenu { get; private set; }

        public bool IsNavigating { get; private set; }

        /// <summary>
        /// A one-shot flag that BeginLoad clears as soon as it forces a load.
        /// </summary>
        public bool ForceLoad { get; set; }

        #region INavigationContentLoader Members

        public IAsyncResult BeginLoad(Uri targetUri, Uri currentUri, AsyncCallback userCallback, object asyncState)
        {
            IsNavigating = true;
            NavigationContentLoaderAsynResult result = new NavigationContentLoaderAsynResult(targetUri, currentUri, asyncState, userCallback);

            // When the same address is requested again without ForceLoad, nothing is loaded, the
            // callback is not invoked and the returned result carries no Result.
            if (string.IsNullOrWhiteSpace(CurrentUri) || CurrentUri != targetUri.OriginalString || ForceLoad)
            {
                ForceLoad = false;

                // The previous address is kept so it can be restored on failure and so its page's
                // LastUsed can be stamped.
                string oldUri = CurrentUri;
                CurrentUri = targetUri.OriginalString;

                PageContenLoader<IMenuControl, Infrastructure.View.MenuFactory.MenuInfo> menuLoader = new PageContenLoader<IMenuControl,Infrastructure.View.MenuFactory.MenuInfo>();
                // The menu is resolved before the page; a menu that is not a BaseSubMenu leaves
                // CurrentMenu null.
                IMenuControl currentSubMenu = menuLoader.LoadContent(MenuFactory, CurrentUri);
                CurrentMenu = currentSubMenu as BaseSubMenu;
                if (CurrentMenu != null)
                {
                    // The query is stripped from the address, so "Reports/List?id=3" becomes
                    // "Reports/List".
                    CurrentMenu.CurrentMenuItemUrl = CurrentUri.Contains('?') ? CurrentUri.Split('?')[0] : CurrentUri;
                }
               
                PageContenLoader<IPageView, PageViewInfo> pageLoader = new PageContenLoader<IPageView, PageViewInfo>();
                IPageView content = pageLoader.LoadContent(PageFactory, CurrentUri);

                // If no page is mapped the previous address is restored and the load fails.
                if (content == null)
                {
                    CurrentUri = oldUri;
                    IsNavigating = false;
                    throw new InvalidOperationException("No page is mapped to " + targetUri.OriginalString);
                }

                if (content != null)
                {
                    lock (LastNavigationUri)
                    {
                        LastNavigationUri.Push(new KeyValuePair<DateTime, string>(DateTime.Now, targetUri.OriginalString));
                    }

                    // PageURI is the part of the address before '?', as split by the loader.
                    content.UriMapping = pageLoader.PageURI;

                    // Both addresses are trimmed to their registered keys. The page being left
                    // gets the current time, and the page now shown has LastUsed cleared.
                    PageViewInfo currentViewInfor = this.PageFactory.GetViewInfo(pageLoader.GetUriWithoutTabInfo(CurrentUri));
                    PageViewInfo oldViewInfo = this.PageFactory.GetViewInfo(pageLoader.GetUriWithoutTabInfo(oldUri));
                    if (oldViewInfo != null)
                    {
                        oldViewInfo.LastUsed = DateTime.Now;
                    }

                    if (currentViewInfor != null)
                    {
                        currentViewInfor.LastUsed = null;
                    }

                    // A page flagged dirty reloads its data before it is handed over.
                    if (content.IsDirty)
                    {
                        content.LoadData(true);
                    }

                    LoadResult loadResult = new LoadResult(content);
                    result.Result = loadResult;
                    // Invokes the caller's callback synchronously, before BeginLoad returns.
                    result.SetAsCompleted();
                }
            }

            return result;
        }

        public bool CanLoad(Uri targetUri, Uri currentUri)
        {
            // Every address is accepted; unmapped pages are rejected later by BeginLoad throwing.
            return true;
        }

        public void CancelLoad(IAsyncResult asyncResult)
        {
        }

        public LoadResult EndLoad(IAsyncResult asyncResult)
        {
            LoadResult result = null;

            NavigationContentLoaderAsynResult loaderResult = asyncResult as NavigationContentLoaderAsynResult;

            if (loaderResult != null)
            {
                result = loaderResult.Result;

                // The menu is notified on every completed load, even when it did not change.
                BaseSubMenu currentMenu = CurrentMenu;
                if (currentMenu != null)
                {
                    NavigateEventArgs navigateEventArgs = new NavigateEventArgs(currentMenu, loaderResult.TargetUri,
                                                                                loaderResult.CurrentUri);
                    currentMenu.NavigateCompleted(navigateEventArgs);
                }

                BasePageView currentPage = loaderResult.Result.LoadedContent as BasePageView;

                if (currentPage != null)
                {
                    // Uri's != compares values, so the page is notified only when it is a
                    // different instance or the current and target addresses differ.
                    if (currentPage != CurrentPage || loaderResult.CurrentUri != loaderResult.TargetUri)
                    {
                        NavigateEventArgs navigateEventArgs = new NavigateEventArgs(currentPage, loaderResult.TargetUri,
                                                                                    loaderResult.CurrentUri);
                        // CurrentPage is updated before NavigateCompleted, so the page's Navigated
                        // handlers already see it as current.
                        CurrentPage = currentPage;
                        currentPage.NavigateCompleted(navigateEventArgs);
                    }
                }

                OnNavigate(loaderResult.Result.LoadedContent, loaderResult.TargetUri, loaderResult.CurrentUri);
            }

            // Cleared even when asyncResult is not one of this loader's results.
            IsNavigating = false;
            return result;
        }

        /// <summary>
        /// Occurs when [navigated].
        /// </summary>
        public event NavigateEventHandler Navigated;

        protected void OnNavigate(object content, Uri targetUri, Uri currentUri)
        {
            if (this.Navigated != null)
            {
                // The loaded content, not the loader, is passed as the sender.
                this.Navigated(content, new NavigateEventArgs(content, targetUri, currentUri));
            }
        }

        #endregion

        /// <summary>
        /// Reads name=value pairs from the query of uri; a piece without '=' is dropped.
        /// </summary>
        private Dictionary<string, string> GetUriParameters(Uri uri)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();

            string strParamas = uri.Query.Replace('?', '&');

            if (strParamas.Contains('&'))
            {
                strParamas = strParamas.Split(new[] { '&' })[1];
            }

            string[] parameters = strParamas.Split(new[] {'&'});

            foreach (string parameter in parameters)
            {
                string[] keyvsvalue = parameter.Split(new[] {'='});
                if (keyvsvalue.Length > 1)
                {
                    result.Add(keyvsvalue[0],keyvsvalue[1]);
                }
            }

            return result;
        }
    }
}
