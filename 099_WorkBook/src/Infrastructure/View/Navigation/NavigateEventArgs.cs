using System;

namespace Infrastructure.View.Navigation
{
    /// <summary>
    /// A finished (or starting) navigation: the content navigated to, the target address and the
    /// address navigated from.
    /// </summary>
    public class NavigateEventArgs : EventArgs
    {
        public NavigateEventArgs(object content, Uri targetUri, Uri currentUri)
        {
            this.Content = content;
            this.Target = targetUri;
            this.CurrentUri = currentUri;
        }

        public object Content { get; private set; }

        public Uri Target { get; private set; }

        public Uri CurrentUri { get; private set; }
    }
}
