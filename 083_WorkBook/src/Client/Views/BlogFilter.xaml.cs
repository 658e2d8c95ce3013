/*
 * Builds a blog filter submenu whose DataContext is a BlogSearchCriteria seeded with the current
 * user's id. Pressing Enter in the search box or clicking Search copies the typed text into the
 * criteria. If that text is non-empty, it raises SearchCriteriaStarted with the same criteria
 * object; if it is empty, it shows a message instead. Any change to the criteria enables or
 * disables the box and the button, depending on whether at least one of the four By flags is set.
 * The two text links only forward their mouse clicks through NewestEntryClick and
 * PersonalBlogClick.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using Infrastructure.View.MenuFactory;


namespace WorkBook.Client.Views
{
    public partial class BlogFilter : BaseSubMenu
    {
        /// <summary>
        /// Created in the constructor, this one instance is both the DataContext and the argument
        /// of SearchCriteriaStarted. Replacing it through the SearchCriteria setter leaves the
        /// DataContext and the PropertyChanged subscription on the old object.
        /// </summary>
        BlogSearchCriteria searchCriteria;
        public BlogFilter()
        {
            InitializeComponent();
            searchCriteria = new BlogSearchCriteria();
            searchCriteria.UserId = WebContext.Current.User.UserID;
            DataContext = searchCriteria;
            // Subscribed after the criteria constructor has set all four flags, so the handler
            // reads non-null values unless a flag is later set to null.
            SearchCriteria.PropertyChanged += new PropertyChangedEventHandler(SearchCriteria_PropertyChanged);
            searchBlogAutoCompleteBox.KeyDown += new System.Windows.Input.KeyEventHandler(SearchBlogAutoCompleteBox_KeyDown);
            PersonalBlogTextBlock.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(PersonalBlogTextBlock_MouseLeftButtonDown);
            NewestEntryTextBlock.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(NewestEntryTextBlock_MouseLeftButtonDown);
            this.Loaded += new System.Windows.RoutedEventHandler(BlogFilter_Loaded);
        }

        void BlogFilter_Loaded(object sender, RoutedEventArgs e)
        {
        }


        #region events/ delegates

        public delegate void NewestEntryClickHandler(object sender, MouseButtonEventArgs e);

        public event NewestEntryClickHandler NewestEntryClick;

        public delegate void PersonalBlogClickHanlder(object sender, MouseButtonEventArgs e);

        public event PersonalBlogClickHanlder PersonalBlogClick;

        public delegate void SearchCriteriaEntered(object sender, BlogSearchCriteria criteria);

        /// <summary>
        /// Handlers receive the live criteria object, not a new one, so any change they make to it
        /// is also seen by this filter.
        /// </summary>
        public event SearchCriteriaEntered SearchCriteriaStarted;

        #endregion
        public BlogSearchCriteria SearchCriteria
        {
            get
            {
                return searchCriteria;
            }

            set
            {
                searchCriteria = value;
            }
        }
        private void SearchBlogAutoCompleteBox_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                SearchBlogEntries();
            }
        }
        private void SearchBlogEntries()
        {
            // The typed text is copied into the criteria before each search, from Enter or a
            // Search button click.
            SearchCriteria.SearchCriteria = searchBlogAutoCompleteBox.Text;
            //verify the text criteria is not empty;
            if (!string.IsNullOrEmpty(searchBlogAutoCompleteBox.Text))
            {
                if (SearchCriteriaStarted != null)
                    SearchCriteriaStarted(this, searchCriteria);
            }
            else
            {
                WorkBookMessageInputBox.Show("Please enter search string", "Search blog", MessageBoxButtons.OK);
            }
        }
        private void OnSearchButtonClicked(object sender, System.Windows.RoutedEventArgs e)
        {
            SearchBlogEntries();
        }

        private void SearchCriteria_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // At least one search field must be selected: with the defaults, ByTags and ByHeadline
            // are true and both controls stay enabled, while clearing all four disables them. Each
            // flag must be non-null, since Nullable.Value throws on null.
            btnSearch.IsEnabled = SearchCriteria.ByComments.Value || SearchCriteria.ByContent.Value || SearchCriteria.ByHeadline.Value || SearchCriteria.ByTags.Value;
            searchBlogAutoCompleteBox.IsEnabled = SearchCriteria.ByComments.Value || SearchCriteria.ByContent.Value || SearchCriteria.ByHeadline.Value || SearchCriteria.ByTags.Value;
        }

        private void TextBlock_MouseEnter(object sender, MouseEventArgs e)
        {
            // These are shared hover handlers for the link text blocks; the sender must be a
            // TextBlock for the decoration to be set.
            TextBlock txb = sender as TextBlock;
            txb.TextDecorations = TextDecorations.Underline;
        }

        private void TextBlock_MouseLeave(object sender, MouseEventArgs e)
        {
            TextBlock txb = sender as TextBlock;
            txb.TextDecorations = null;
        }

        private void NewestEntryTextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (NewestEntryClick != null)
                NewestEntryClick(sender, e);
        }

        private void PersonalBlogTextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (PersonalBlogClick != null)
                PersonalBlogClick(sender, e);
        }

        /// <summary>
        /// Accepts activation for any url.
        /// </summary>
        public override bool ActivateUserControl(string url)
        {
            return true;
        }

        /// <summary>
        /// There is no data to load, because the criteria are built in the constructor.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
        }
    }
}
