namespace Infrastructure.View
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// The status strip a view places in one of its rows (no attributes are set on it): it follows
    /// the busy state of the view it sits in (the nearest BaseUserControlView or BasePageView above it)
    /// and shows a running progress bar while that view is busy, nothing otherwise. Written from its
    /// users in the client, which no file of this part declared.
    /// </summary>
    public class StatusControl : ContentControl
    {
        private readonly ProgressBar progressBar = new ProgressBar { IsIndeterminate = true, Height = 6 };
        private IDataView view;

        public StatusControl()
        {
            this.Content = this.progressBar;
            this.Visibility = Visibility.Collapsed;
            base.Loaded += this.OnLoaded;
            base.Unloaded += this.OnUnloaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            this.Detach();
            DependencyObject parent = VisualTreeHelper.GetParent(this);
            while (parent != null && !(parent is BaseUserControlView) && !(parent is BasePageView))
            {
                parent = VisualTreeHelper.GetParent(parent);
            }
            this.view = parent as IDataView;
            if (parent is BaseUserControlView)
            {
                ((BaseUserControlView)parent).IsBusyPropertyChanged += this.OnIsBusyChanged;
            }
            else if (parent is BasePageView)
            {
                ((BasePageView)parent).IsBusyPropertyChanged += this.OnIsBusyChanged;
            }
            // Read through the property's value: BaseUserControlView's IsBusy has no default, and its
            // getter fails before it is first set.
            object isBusy = parent == null ? null : parent.GetValue(parent is BasePageView ? BasePageView.IsBusyProperty : BaseUserControlView.IsBusyProperty);
            this.Show(isBusy is bool && (bool)isBusy);
        }

        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            this.Detach();
        }

        private void Detach()
        {
            if (this.view is BaseUserControlView)
            {
                ((BaseUserControlView)this.view).IsBusyPropertyChanged -= this.OnIsBusyChanged;
            }
            else if (this.view is BasePageView)
            {
                ((BasePageView)this.view).IsBusyPropertyChanged -= this.OnIsBusyChanged;
            }
            this.view = null;
        }

        private void OnIsBusyChanged(object sender, bool isBusy)
        {
            this.Show(isBusy);
        }

        private void Show(bool isBusy)
        {
            this.Visibility = isBusy ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
