/*
 * Gives browser script a set of methods marked with ScriptableMember. Script can toggle console
 * logging, read basic-setting messages for signed-in users, and decide whether leaving the page
 * needs confirming. It can also call public methods by name on the current page or on a named
 * control inside it, and forward wheel-style scrolling to whatever lies under the last mouse
 * position. The static logConsole flag links ToggleConsoleLog to WriteToConsole, which any client
 * code can call.
 */
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Media;
using WorkBook.Client.Helper;
// using WorkBook.Infrastructure.View; (namespace held by no part)
using WorkBook.Server.Services.Authentication;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Client.Common;
using System;

namespace WorkBook.Client.Common
{
    public class JavascriptIntergration
    {
        /// <summary>
        /// Flips the static flag shared by every instance, so one toggle turns logging on or off
        /// for all of WriteToConsole.
        /// </summary>
        [ScriptableMember()]
        public void ToggleConsoleLog()
        {
            logConsole = !logConsole;
        }

        /// <summary>
        /// Unauthenticated callers get an exception instead of a message.
        /// </summary>
        [ScriptableMember()]
        public string GetMessage(int id)
        {
            if (WebContext.Current.User.IsAuthenticated)
            {
                return EnumMessageBasicSettingHelper.GetMessage(id);
            }
            else
            {
                throw new InvalidOperationException("User is not logged in");
            }
            
        }

        /// <summary>
        /// Returns true only when all seven conditions hold. Because &amp;&amp; short-circuits,
        /// MainPage.Instance is read only after MainPageInstanceCreated is true.
        /// </summary>
        [ScriptableMember()]
        public bool StopNavigation()
        {
            var app = (App)Application.Current;
            return (WebContext.Current.User.IsAuthenticated
                && app.CurrentState == ApplicationState.Online
                && !JavascriptHelper.IsDownloadingFile
                && app.MainPageInstanceCreated
                && MainPage.Instance.BuildAndDatabaseType == BuildAndDatabaseType.Production
                && !SettingHelper.GetAppSetting<bool>("DisableLeaveConfirmation")
                && !Debugger.IsAttached);
        }

        /// <summary>
        /// Resolves the method by name on the page in the frame through reflection.
        /// Type.GetMethod(string) sees only public methods, and it throws AmbiguousMatchException
        /// if the name is overloaded. The cast fails with InvalidCastException if the frame holds
        /// something other than a BasePageView.
        /// </summary>
        [ScriptableMember()]
        public object InvokePageMethod(string methodName, object[] parameters)
        {
            var app = (App)Application.Current;
            if (app.MainPageInstanceCreated)
            {
                BasePageView page = (BasePageView)MainPage.Instance.Frame.Content;
                var type = page.GetType();
                var method = type.GetMethod(methodName);
                if (method == null)
                {
                    throw new InvalidOperationException(string.Format("Method: {0} not found", methodName));
                }
                // The parameters must match the method's signature in count and type, or Invoke
                // throws.
                return method.Invoke(page, parameters);
            }
            else
            {
                throw new InvalidOperationException("Main page is not created");
            }
        }

        /// <summary>
        /// Works like InvokePageMethod, except the target is a descendant of the page found by
        /// name. A missing control is reported before any method lookup.
        /// </summary>
        [ScriptableMember()]
        public object InvokePageControlMethod(string controlName, string methodName, object[] parameters)
        {
            var app = (App)Application.Current;
            if (app.MainPageInstanceCreated)
            {
                BasePageView page = (BasePageView)MainPage.Instance.Frame.Content;
                var control = page.FindVisualChildByName(controlName);
                if (control == null)
                {
                    throw new InvalidOperationException("Invalid control name");
                }
                var type = control.GetType();
                var method = type.GetMethod(methodName);
                if (method == null)
                {
                    throw new InvalidOperationException(string.Format("Method: {0} not found", methodName));
                }
                return method.Invoke(control, parameters);
            }
            else
            {
                throw new InvalidOperationException("Main page is not created");
            }
        }

        /// <summary>
        /// Only the sign of each amount matters. One call scrolls at most one small step on a
        /// single element.
        /// </summary>
        [ScriptableMember()]
        public void Scroll(double amountY, double amountX)
        {
            UIElement root = Application.Current.RootVisual;
            if (((App)Application.Current).MainPageInstanceCreated)
            {
                // Hit-tests the root at the last recorded mouse position and keeps visible
                // elements of the listed scrollable kinds.
                var elements = VisualTreeHelper.FindElementsInHostCoordinates(
                    MainPage.Instance.LastMousePosition, root)
                    .Where(x => x.Visibility == Visibility.Visible
                        && (x is ScrollViewer
                            || x is System.Windows.Controls.DataGrid
                            || x is System.Windows.Controls.ListBox
                            || x is TextBox
                            || x is WBAutoCompleteComboBox)).ToList();
                // Walks the hits from the end of the list to its start. It stops after the first
                // element that actually scrolls, so elements at their limit let the step pass to
                // the next one.
                for (int i = elements.Count - 1; i >= 0; i--)
                {
                    UIElement item = elements[i];
                    if (item is WBAutoCompleteComboBox)
                    {
                        // The combo box is swapped for its Selector, and the peer is built for
                        // that instead.
                        item = ((WBAutoCompleteComboBox)item).Selector;
                    }
                    IScrollProvider peer = null;
                    AutomationPeer peer2 = FrameworkElementAutomationPeer.CreatePeerForElement(item);
                    if (peer2 != null)
                    {
                        peer = peer2.GetPattern(PatternInterface.Scroll) as IScrollProvider;
                    }

                    // Elements without an automation peer or a scroll pattern are skipped.
                    if (peer != null)
                    {
                        // Vertical wins: a vertical step breaks out before horizontal is tried. An
                        // element already at its vertical limit can still scroll horizontally, for
                        // example amountY = 3 at 100% together with amountX = -1 at 40%.
                        if (peer.VerticallyScrollable && amountY != 0)
                        {
                            if (amountY > 0)
                            {
                                if (peer.VerticalScrollPercent != 100)
                                {
                                    peer.Scroll(ScrollAmount.NoAmount, ScrollAmount.SmallIncrement);
                                    break;
                                }
                            }
                            else
                            {
                                if (peer.VerticalScrollPercent != 0)
                                {
                                    peer.Scroll(ScrollAmount.NoAmount, ScrollAmount.SmallDecrement);
                                    break;
                                }
                            }
                        }
                        if (peer.HorizontallyScrollable && amountX != 0)
                        {
                            if (amountX > 0)
                            {
                                if (peer.HorizontalScrollPercent != 100)
                                {
                                    peer.Scroll(ScrollAmount.SmallIncrement, ScrollAmount.NoAmount);
                                    break;
                                }
                            }
                            else
                            {
                                if (peer.HorizontalScrollPercent != 0)
                                {
                                    peer.Scroll(ScrollAmount.SmallDecrement, ScrollAmount.NoAmount);
                                    break;
                                }
                            }
                        }
                    }
                }
            }

        }
        /// <summary>
        /// False at startup, so WriteToConsole does nothing until script calls ToggleConsoleLog.
        /// </summary>
        private static bool logConsole = false;
        public static void WriteToConsole(string log)
        {
            if (!logConsole)
            {
                return;
            }
            // The call is skipped when the browser exposes no console object or no console.log
            // function.
            ScriptObject nativeConsole = HtmlPage.Window.GetProperty("console") as ScriptObject;
            if (nativeConsole != null)
            {
                if (nativeConsole.GetProperty("log") is ScriptObject)
                {
                    // Writes lines like "<10:15:30 AM:7> Silverlight wrote : text". The time
                    // follows the current culture, and the milliseconds are not zero-padded.
                    nativeConsole.Invoke("log", ("<" + DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond + "> Silverlight wrote : " + log));
                }
            }
        } 

    }
}
