/*
 * Holds state for a list view of resources: a first-load flag, a new resource id, a filter-change
 * flag and a list of current resource ids. Each is a property over a backing field. The load
 * override, LoadSelvoVo and the click, grid and loaded handlers wired from the markup contain no
 * statements. Any behavior therefore comes from callers setting these properties and from the base
 * view class.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services;
using WorkBook.Client.Helper;
// using WorkBook.Client.Views.Rights.Base; (namespace held by no part)
using Infrastructure.View;
// using Client.Views.Contacts; (namespace held by no part)
using System.Windows.Controls.Primitives;
using WorkBook.Client.Controls;
// using WorkBook.Client.Helper.Infrastructure.AsyncHelper; (namespace held by no part)

namespace WorkBook.Client.Views.PipelineManagement.Control
{
    public partial class ProspectList : BaseUserControlView
    {
        public ProspectList()
        {
            InitializeComponent();           
        }

        /// <summary>
        /// Starts as false; nothing in this class reads or sets it except through the property.
        /// </summary>
        private bool _isFirstLoad = false;

        public bool IsFirstLoad
        {
            get
            {
                return _isFirstLoad;
            }
            set
            {
                _isFirstLoad = value;
            }
        }

        /// <summary>
        /// Holds 0 until a caller assigns it, so 0 cannot be told apart from an id that was never
        /// set.
        /// </summary>
        private int _newRessID;

        public int NewRessID
        {
            get
            {
                return _newRessID;
            }
            set
            {
                _newRessID = value;
            }
        }

        private bool _IsFilterChange = false;

        public bool IsFilterChange
        {
            get
            {
                return _IsFilterChange;
            }
            set
            {
                _IsFilterChange = value;
            }
        }

        /// <summary>
        /// Starts as null, and only this class can replace it because the setter is private.
        /// Readers must handle null, and callers can still change the contents through the returned
        /// reference.
        /// </summary>
        private List<int> currentResourceList = null;

        public List<int> CurrentResourceList
        {
            get
            {
                return currentResourceList;
            }
            private set
            {
                currentResourceList = value;
            }
        }

        /// <summary>
        /// The override neither does work nor calls the base, so whatever the base class does when
        /// it loads data is skipped for this view.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
          
        }

        public void LoadSelvoVo()
        {    
        }

        private void OnUploadPictureClick(object sender, RoutedEventArgs e)
        {
        }


        private void OnAddNewResourceClick(object sender, RoutedEventArgs e)
        {

        }


        private void OnAddNewContactClick(object sender, RoutedEventArgs e)
        {

        }

        private void OnDeleteContactClick(object sender, RoutedEventArgs e)
        {
        }
      
        private void OnActivityDataGridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void OnActivityDataGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {

        }

        private void OnActivityDataGridRowEditEnded(object sender, DataGridRowEditEndedEventArgs e)
        {
          
        }

        private void OnActivityDataGridLoaded(object sender, RoutedEventArgs e)
        {

        }

        private void OnTextBoxLoaded(object sender, RoutedEventArgs e)
        {

        }

        private void OnCountryNameLoaded(object sender, RoutedEventArgs e)
        {

        }

        private void OnCountryLoaded(object sender, RoutedEventArgs e)
        {

        }

        private void OnImageLoaded(object sender, RoutedEventArgs e)
        {

        }

        private void OnBusinessComboBoxLoaded(object sender, RoutedEventArgs e)
        {
        }

        private void OnContactsGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
          
        }

        private void OnResourceBusinessLoaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
