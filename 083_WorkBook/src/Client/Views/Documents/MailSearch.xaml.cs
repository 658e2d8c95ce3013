/*
 * Search screen for imported mail. Eight filter properties hold the user's criteria, and each
 * setter raises a change notification so bound controls stay in sync. The search button, or Enter
 * through the key handler, empties the context's MailImports set and loads SearchQuery built from
 * all eight values. The domain context comes from the XAML resources, and its PropertyChanged
 * events drive the view's busy flag. Three menu handlers move a mail preview pane to the bottom,
 * to the right or out of view by rewriting the grid's row and column sizes and where the preview
 * and splitter sit.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Helper;
// using WorkBook.Server.Model; (namespace held by no part)
using WorkBook.Server.Services.Documents;
using WorkBook.UI.Controls;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Documents
{
    public partial class MailSearch : Infrastructure.View.BaseUserControlView
    {

        #region Property of search

        /// <summary>
        /// Resource property
        /// </summary>
        private string searchResource;

        /// <summary>
        /// The setters of all filter properties follow the same pattern: store, then notify under
        /// the property's own name, which must match the property name exactly or bindings to it
        /// will not update.
        /// </summary>
        public string SearchResource
        {
            get { return this.searchResource; }
            set
            {
                this.searchResource = value;
                NotifyPropertyChanged("SearchResource");
            }
        }

        /// <summary>
        /// Job property
        /// </summary>
        private string searchJob;

        public string SearchJob
        {
            get { return this.searchJob; }
            set
            {
                this.searchJob = value;
                NotifyPropertyChanged("SearchJob");
            }
        }

        /// <summary>
        /// Pipeline property
        /// </summary>
        private string searchPipeline;

        public string SearchPipeline
        {
            get { return this.searchPipeline; }
            set
            {
                this.searchPipeline = value;
                NotifyPropertyChanged("SearchPipeline");
            }
        }

        /// <summary>
        /// Subject property
        /// </summary>
        private string searchSubject;

        public string SearchSubject
        {
            get { return this.searchSubject; }
            set
            {
                this.searchSubject = value;
                NotifyPropertyChanged("SearchSubject");
            }
        }

        /// <summary>
        /// To property
        /// </summary>
        private string searchTo;

        public string SearchTo
        {
            get { return this.searchTo; }
            set
            {
                this.searchTo = value;
                NotifyPropertyChanged("SearchTo");
            }
        }

        /// <summary>
        /// From property
        /// </summary>
        private string searchFrom;

        public string SearchFrom
        {
            get { return this.searchFrom; }
            set
            {
                this.searchFrom = value;
                NotifyPropertyChanged("SearchFrom");
            }
        }

        /// <summary>
        /// Search period from
        /// </summary>
        private DateTime? searchPeriodFrom;

        /// <summary>
        /// Nullable, so an unset date reaches SearchQuery as null rather than as a default date.
        /// </summary>
        public DateTime? SearchPeriodFrom
        {
            get { return this.searchPeriodFrom; }
            set
            {
                this.searchPeriodFrom = value;
                NotifyPropertyChanged("SearchPeriodFrom");
            }
        }

        /// <summary>
        /// Search period To
        /// </summary>
        private DateTime? searchPeriodTo;

        public DateTime? SearchPeriodTo
        {
            get
            {
                return this.searchPeriodTo;
            }
            set
            {
                this.searchPeriodTo = value;
                NotifyPropertyChanged("SearchPeriodTo");
            }
        }

        #endregion

        /// <summary>
        /// Not created here: it is the instance declared in the XAML resources, so the XAML
        /// bindings and this code share its entity sets.
        /// </summary>
        private MailSearchDomainContext domainContext;

        public MailSearch()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because the XAML resources the lookup depends
            // on are created there.
            domainContext = (MailSearchDomainContext)this.Resources["domainContext"];
            // Any property change on the context re-reads its IsBusy() result, so the view shows
            // busy while a search is loading.
            domainContext.PropertyChanged += (ss, ee) =>
            {
                this.IsBusy = domainContext.IsBusy();
            };
        }

        /// <summary>
        /// Left empty on purpose, so opening the view loads nothing and mail arrives only through
        /// an explicit search.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
        }

        protected void Search_Click(object sender, RoutedEventArgs e)
        {
            // Loading adds entities to the existing set, so without this clear, rows from the
            // previous search would stay mixed in with the new results.
            this.domainContext.MailImports.Clear();
            // Arguments are positional and must stay in the parameter order of SearchQuery; unset
            // filters are passed on as null.
            this.domainContext.Load(this.domainContext.SearchQuery(
                this.SearchResource, this.SearchJob,
                this.SearchPipeline, this.SearchSubject,
                this.SearchTo, this.SearchFrom,
                this.SearchPeriodFrom, this.SearchPeriodTo));
        }

        protected void Search_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search; KeyEventArgs can be handed on because it is a
            // RoutedEventArgs.
            if (e.Key == Key.Enter) // ENTER
                Search_Click(sender, e);
        }

        /// <summary>
        /// Toggles the layout menu open or closed; the null check makes the click a no-op when no
        /// menu is present.
        /// </summary>
        private void ShowHideMailPreviewer_Click(object sender, RoutedEventArgs e)
        {
            if (propetiesContextMenu == null)
                return;

            if (propetiesContextMenu.IsOpen)
            {
                propetiesContextMenu.IsOpen = false;
            }
            else
            {
                propetiesContextMenu.IsOpen = true;
            }
        }

        /// <summary>
        /// Bottom layout: the preview spans all three columns in row 3 and the splitter sits in row
        /// 2. The main and preview rows are both 1*, so they split the free height evenly, while
        /// the preview column drops to Auto and takes no width.
        /// </summary>
        private void MenuItemBottom_Click(object sender, RoutedEventArgs e)
        {
            this.mailPreview.Visibility = System.Windows.Visibility.Visible;
            this.mailPreview.SetValue(Grid.ColumnProperty, 0);
            this.mailPreview.SetValue(Grid.ColumnSpanProperty, 3);
            this.mailPreview.SetValue(Grid.RowProperty, 3);
            this.mailPreview.SetValue(Grid.RowSpanProperty, 1);

            this.mainGridRow.Height = new GridLength(1, GridUnitType.Star);
            this.splitterRow.Height = new GridLength(0, GridUnitType.Auto);
            this.propertiesCtrlRow.Height = new GridLength(1, GridUnitType.Star);
            this.mainGridCol.Width = new GridLength(1, GridUnitType.Star);
            this.splitterCol.Width = new GridLength(0, GridUnitType.Auto);
            this.propertiesCtrlCol.Width = new GridLength(0, GridUnitType.Auto);

            this.splitterCtrl.Visibility = System.Windows.Visibility.Visible;
            this.splitterCtrl.SetValue(Grid.ColumnProperty, 0);
            this.splitterCtrl.SetValue(Grid.ColumnSpanProperty, 3);
            this.splitterCtrl.SetValue(Grid.RowProperty, 2);
            this.splitterCtrl.SetValue(Grid.RowSpanProperty, 1);
        }

        /// <summary>
        /// Right layout, the mirror of the bottom one: the preview fills column 2 across rows 1 to
        /// 3 with the splitter in column 1. The two 1* columns share the width half and half, and
        /// the preview row drops to Auto.
        /// </summary>
        private void MenuItemRight_Click(object sender, RoutedEventArgs e)
        {
            this.mailPreview.Visibility = System.Windows.Visibility.Visible;
            this.mailPreview.SetValue(Grid.ColumnProperty, 2);
            this.mailPreview.SetValue(Grid.ColumnSpanProperty, 1);
            this.mailPreview.SetValue(Grid.RowProperty, 1);
            this.mailPreview.SetValue(Grid.RowSpanProperty, 3);

            this.mainGridCol.Width = new GridLength(1, GridUnitType.Star);
            this.splitterCol.Width = new GridLength(0, GridUnitType.Auto);
            this.propertiesCtrlCol.Width = new GridLength(1, GridUnitType.Star);
            this.mainGridRow.Height = new GridLength(1, GridUnitType.Star);
            this.splitterRow.Height = new GridLength(0, GridUnitType.Auto);
            this.propertiesCtrlRow.Height = new GridLength(0, GridUnitType.Auto);

            this.splitterCtrl.Visibility = System.Windows.Visibility.Visible;
            this.splitterCtrl.SetValue(Grid.ColumnProperty, 1);
            this.splitterCtrl.SetValue(Grid.ColumnSpanProperty, 1);
            this.splitterCtrl.SetValue(Grid.RowProperty, 1);
            this.splitterCtrl.SetValue(Grid.RowSpanProperty, 3);
        }

        /// <summary>
        /// Hides the preview and splitter and sets their row and column to Auto, so the 1* main row
        /// and column take all the space. Grid placement is left as it was; the other two handlers
        /// set it again whenever the pane is shown.
        /// </summary>
        private void MenuItemOff_Click(object sender, RoutedEventArgs e)
        {
            this.mailPreview.Visibility = System.Windows.Visibility.Collapsed;
            this.splitterCtrl.Visibility = System.Windows.Visibility.Collapsed;
            this.mainGridRow.Height = new GridLength(1, GridUnitType.Star);
            this.splitterRow.Height = new GridLength(0, GridUnitType.Auto);
            this.propertiesCtrlRow.Height = new GridLength(0, GridUnitType.Auto);
            this.mainGridCol.Width = new GridLength(1, GridUnitType.Star);
            this.splitterCol.Width = new GridLength(0, GridUnitType.Auto);
            this.propertiesCtrlCol.Width = new GridLength(0, GridUnitType.Auto);
        }
    }
}
