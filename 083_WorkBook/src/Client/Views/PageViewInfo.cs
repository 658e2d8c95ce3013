/*
 * Describes one page type: the type itself, a page instance created from it on first access, and a
 * map from keys to control info. Both the page and the map are built lazily, the first time they
 * are read, so no view is constructed until Page is requested.
 */
using System;
using System.Collections.Generic;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views
{
    public class PageViewInfo
    {
        private IPageView page;
        private IDictionary<String, UserControlInfo> dictionary;

        public PageViewInfo(Type pageType)
        {
            PageType = pageType;
            IsLoaded = false;
            HasTab = false;
        }

        public Type PageType
        {
            get;
            set;
        }

        public IPageView Page
        {
            get
            {
                // The instance is created only once and reused afterward.
                if (page == null)
                {
                    page = GetPage();
                }

                return page;
            }
        }

        public IDictionary<String, UserControlInfo> ControlCollection
        {
            get
            {
                if (dictionary == null)
                {
                    dictionary = new Dictionary<String,UserControlInfo>();
                }

                return dictionary;
            }
            protected set
            {
                dictionary = value;
            }
        }

        public string TabNames { get; set; }

        public bool HasTab { get; set; }

        public bool IsLoaded
        {
            get;
            set;
        }

        #region Methods
        /// <summary>
        /// Keys that are already present are ignored, so the first control added under a key is
        /// kept. An empty key is replaced by the control's full type name.
        /// </summary>
        public void AddControl(String format, UserControlInfo control)
        {
            if (!ControlCollection.ContainsKey(format))
            {
                if (string.IsNullOrEmpty(format) && control.Control != null)
                {
                    format = control.Control.FullName;
                }
                ControlCollection.Add(format, control);
            }
        }

        /// <summary>
        /// Returns null when the key is unknown, rather than throwing.
        /// </summary>
        public Type GetControl(String format)
        {
            if (ControlCollection.ContainsKey(format))
            {
                return ControlCollection[format].Control;
            }
            return null;
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// PageType must carry a PageViewInfoAttribute, because the first attribute found is read
        /// by indexing. The page is built by reflection and cast with as, so it is null if the type
        /// does not implement IPageView.
        /// </summary>
        private IPageView GetPage()
        {
            object[] attributes = PageType.GetCustomAttributes(typeof(PageViewInfoAttribute), true);
            PageViewInfoAttribute att = (PageViewInfoAttribute)attributes[0];

            IPageView view = ReflectionHelper.CreateObject(PageType) as IPageView;
            return view;
        }
        #endregion

    }
}
