namespace WorkBook.Client.Views.Todo_Book.TaskAndActivities {
    using System;
    using System.Windows;
    using System.Windows.Markup;
    using System.Windows.Controls;
    using Infrastructure.View.UriMapper;
    using WorkBook.Client.Controls.Menu;
    using WorkBook.UI.Infrastructure.View;

    /// <summary>
    /// Calendar
    /// </summary>
    [global::Infrastructure.View.UriMapper.UriMappingAttribute("Todo/TaskAndActivities/Calendar")]
    public class Calendar : Infrastructure.View.BasePageView
    {
        internal System.Windows.Controls.Grid LayoutRoot;

        private bool _contentLoaded;

        public Calendar()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Empty override: the page fetches no data on load or reload.
        /// </summary>
        protected override void OnLoadData(bool isReload) { }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/WorkBook.Client;component/Views/Todo-Book/TaskAndActivities/Calendar.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
        }
    }
}
