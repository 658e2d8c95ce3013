using System;
using System.Collections.Generic;

namespace Infrastructure.View.Navigation
{
    /// <summary>
    /// A finished (or starting) navigation: the content navigated to, the target address and the
    /// address navigated from; Parameters holds the target address's query values (key=value pairs after '?',
    /// separated by '&amp;'; a pair without '=' is skipped, a repeated key keeps its last value).
    /// </summary>
    public class NavigateEventArgs : EventArgs
    {
        public NavigateEventArgs(object content, Uri targetUri, Uri currentUri)
        {
            this.Content = content;
            this.Target = targetUri;
            this.CurrentUri = currentUri;
            this.Parameters = new Dictionary<string, string>();
            string target = targetUri == null ? string.Empty : targetUri.OriginalString;
            int queryStart = target.IndexOf('?');
            if (queryStart >= 0)
            {
                foreach (string pair in target.Substring(queryStart + 1).Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] keyValue = pair.Split(new[] { '=' }, 2);
                    if (keyValue.Length == 2)
                    {
                        this.Parameters[keyValue[0]] = keyValue[1];
                    }
                }
            }
        }

        public object Content { get; private set; }

        public Uri Target { get; private set; }

        public Uri CurrentUri { get; private set; }

        public Dictionary<string, string> Parameters { get; private set; }
    }
}
