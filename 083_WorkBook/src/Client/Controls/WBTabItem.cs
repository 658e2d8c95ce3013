/*
 * Gates a tab's visibility on role access rights held by the running application. Showing the tab
 * looks up the URI mapped to its content in a string-to-level dictionary, and collapses the tab
 * when the level is 0 or the URI is absent.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Controls
{
    public class WBTabItem : TabItem
    {
        private Dictionary<string, int> AccessRights
        {
            get { return (Application.Current as App).RoleAccessRights; }
        }

        /// <summary>
        /// This hides the base property rather than overriding it, so the rule runs only when the
        /// property is set through a WBTabItem-typed reference. Collapsing passes straight through.
        /// </summary>
        public new Visibility Visibility
        {
            get { return base.Visibility; }
            set
            {
                if (value == Visibility.Collapsed) base.Visibility = value;
                else SetVisibility(value);
            }
        }

        private void SetVisibility(Visibility v)
        {
            var fe = Content as FrameworkElement;
            if (fe != null)
            {
                var uri = UriMapping.GetUriMapping(fe);

                // Content without a mapped URI skips the check and takes the requested value.
                if (!string.IsNullOrEmpty(uri))
                {
                        if (AccessRights.ContainsKey(uri))
                        {
                            // Only level 0 hides the tab; level 1 or any other level, such as 2,
                            // keeps the requested value.
                            switch (AccessRights[uri])
                            {
                                case 0:
                                    base.Visibility = Visibility.Collapsed;
                                    break;
                                case 1:
                                    base.Visibility = v;
                                    break;
                                default:
                                    base.Visibility = v;
                                    break;
                            }

                        }
                        else 
                        { 
                            base.Visibility = Visibility.Collapsed;                           
                        }
                    return;
                }
            }

            base.Visibility = v;
        }
    }
}
