namespace WorkBook.UI.Infrastructure.View {
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Customized attribute used for Automatically Invoke LoadData method of View whether loading or initializing
    /// </summary>

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class LoadDataAttribute : Attribute {

        /// <summary>
        /// Defaults to false in both constructors, so it must be set explicitly to turn on
        /// automatic loading.
        /// </summary>
        public bool AutoLoadData { get; set; }

        public IList<string> RelatedViews { get; set; }

        public LoadDataAttribute() {
            AutoLoadData = false;
            RelatedViews = new List<string>();
        }

        /// <summary>
        /// Starts the list with the one related view given.
        /// </summary>
        public LoadDataAttribute(string relateView) {
            AutoLoadData = false;
            RelatedViews = new List<string>();
            RelatedViews.Add(relateView);
        }
    }
}
