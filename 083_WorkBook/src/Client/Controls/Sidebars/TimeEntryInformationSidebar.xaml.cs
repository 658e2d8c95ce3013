/*
 * Defines a sidebar control that exposes an integer RecordId as a dependency property, so it can
 * be set from XAML or a binding. Its data-load override is empty, so a load or reload fetches
 * nothing.
 */
using System;
using System.Windows;
// using Infrastructure.SL.Controls.Extensions; (namespace held by no part)
using Infrastructure.View;
using WorkBook.Client.Helper;
// using WorkBook.Resources; (namespace held by no part)

namespace WorkBook.Client.Controls.Sidebars
{
    public partial class TimeEntryInformationSidebar : BaseUserControlView
    {
        #region Public Properties

        public int RecordId
        {
            // The unboxing cast requires the stored value to be an Int32, which the registration's
            // property type ensures.
            get { return (int)(GetValue(RecordIdProperty)); }
            set { SetValue(RecordIdProperty, value); }
        }

        #endregion

        #region Dependency Properties

        /// <summary>
        /// Registered with null metadata, so there is no change callback and setting RecordId runs
        /// no code in this control.
        /// </summary>
        public static readonly DependencyProperty RecordIdProperty = DependencyProperty.Register("RecordId", typeof(Int32), typeof(TimeEntryInformationSidebar), null);

        #endregion

        #region Constructor

        public TimeEntryInformationSidebar()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Events Handling

        protected override void OnLoadData(bool isReload)
        {

        }

        #endregion

    }
}
