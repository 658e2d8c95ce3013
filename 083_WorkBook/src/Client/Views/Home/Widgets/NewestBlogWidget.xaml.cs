/*
 * Shows a preview list of the newest blog entries in a floating widget. On Loaded it clears the
 * blog entity set, requests entries through GetNewestBlogEntriesQuery(50, true), and binds what
 * arrives to the preview grid. Clicking an entry navigates to a "Blogs/" path built from the
 * clicked grid's Tag. Each entry's body box renders the content either as XAML or as plain text.
 * IsBusy follows the domain context's loading or submitting state.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using ImageTools;
using ImageTools.IO;
using WorkBook.Server.Services.Blog;
using WorkBook.Server.PresentationModel.Blog;

namespace WorkBook.Client.Views.Home.Widgets
{
    public partial class NewestBlogWidget : FloatableWindow, INotifyPropertyChanged
    {
        #region private members

        private BlogDomainContext domainContext = new BlogDomainContext();

        private bool isBusy;
        #endregion

        #region ctor

        public NewestBlogWidget()
        {
            InitializeComponent();
            domainContext.PropertyChanged += new PropertyChangedEventHandler(DomainContext_PropertyChanged);
            Loaded += new RoutedEventHandler(NewestBlogWidgetLoaded);
        }
        #endregion

        #region public members

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region public properties

        /// <summary>
        /// PropertyChanged is raised only when the value actually changes.
        /// </summary>
        public bool IsBusy
        {
            get { return isBusy; }
            set
            {
                if (isBusy != value)
                {
                    isBusy = value;
                    NotifyPropertyChanged("IsBusy");
                }
            }
        } 
        #endregion

        #region public methods

        public override void SaveSetting()
        {
        }
        #endregion

        #region main methods

        /// <summary>
        /// Runs on every context property change, keeping IsBusy equal to IsLoading or
        /// IsSubmitting.
        /// </summary>
        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        private void NewestBlogWidgetLoaded(object sender, RoutedEventArgs e)
        {
            GetNewestBlogEntries();
        }
        /// <summary>
        /// Get newest blog entries
        /// </summary>
        public void GetNewestBlogEntries()
        {
            // Clears entities left from any earlier load, so the entity set holds only what this
            // request returns.
            this.domainContext.BlogEntries.Clear();
            LoadOperation<BlogEntry> lo = this.domainContext.Load(this.domainContext.GetNewestBlogEntriesQuery(50, true));
            lo.Completed += new EventHandler(OnGetNewestBlogEntriesCompleted);
        }

        private void OnGetNewestBlogEntriesCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError((sender as OperationBase)))
            {
                // Binds the operation's own Entities rather than the context's BlogEntries set.
                this.BlogEntryPreviewGrid.ItemsSource = ((LoadOperation<BlogEntry>)sender).Entities;
            }
        }

        private void Entry_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Navigation is queued on the dispatcher, so it runs after the mouse event handling
            // returns.
            this.Dispatcher.BeginInvoke(delegate()
            {
                string url = "Blogs/" + (sender as Grid).Tag.ToString();
                MainPage.Instance.NavigateTo(url);
            });
        }

        private void TextBody_Loaded(object sender, RoutedEventArgs e)
        {
            RichTextBox txtbox = sender as RichTextBox;
            if (txtbox.DataContext is BlogEntry)
            {
                BlogEntry entry = txtbox.DataContext as BlogEntry;
                // The content is loaded as XAML only when both an opening Section tag and a
                // closing Section tag appear.
                if (entry.Content.Contains("<Section") && entry.Content.Contains("</Section>"))
                {
                    txtbox.Xaml = entry.Content;
                }
                else
                {
                    // Selecting everything and replacing the selection's text swaps the whole box
                    // content for the plain string.
                    txtbox.SelectAll();
                    txtbox.Selection.Text = entry.Content;
                }
            }
        }
        #endregion
    }
}
