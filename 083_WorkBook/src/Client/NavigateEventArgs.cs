using System;

namespace WorkBook.Client
{
    /// <summary>
    /// Navigate event args
    /// </summary>
    public class NavigateEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of NavigateEventArgs class.
        /// </summary>
        /// <param name="source">source object</param>
        /// <param name="current">current object</param>
        /// <param name="currentUri">Current Uri</param>
        public NavigateEventArgs(object source, object current, string currentUri)
        {
            // All three values are stored as given; none is checked for null.
            this.Source = source;
            this.Current = current;
            this.CurrentUri = currentUri;
        }
        
        /// <summary>
        /// Gets or sets source object
        /// </summary>
        public object Source { get; set; }

        /// <summary>
        /// Gets or sets current object
        /// </summary>
        public object Current { get; set; }

        /// <summary>
        /// Gets or sets current Uri
        /// </summary>
        public string CurrentUri { get; set; }
    }
}
