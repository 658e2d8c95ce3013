/*
 * Child window that lists attributes and returns the one the user picks in SelectedAttribute. The
 * list comes either from a sequence the caller supplies or from the active attributes loaded for a
 * subscription customer. OK closes only when an item is selected, while Cancel and Escape close
 * with false.
 */
#region Using

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.FinanceAdministrator.Subscription;

#endregion

namespace WorkBook.Client.Views.FinanceAdministration
{
    public partial class SubscriptionManagementAttributeList : WBChildWindow
    {
        #region Class Level

        private readonly SubscriptionDomainContext subsDomainContext = new SubscriptionDomainContext();
        #endregion


        #region Constructor

        public SubscriptionManagementAttributeList()
        {
            InitializeComponent();
            KeyDown += OnAttributeListKeyDown;
        }

        #endregion


        #region Properties

        /// <summary>
        /// Null until OK is pressed with a selection; then it holds the selected list item.
        /// </summary>
        public object SelectedAttribute { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Sets Data Source of Attribute lstbox
        /// </summary>
        /// <param name="availableAttributes"> list of Attributes For Binding </param>
        public void
            SetDataSource(System.Collections.Generic.IEnumerable<Server.Services.PipelineManagement.ResourceSearches.Attribute> availableAttributes)
        {
            // Replaces whatever LoadDefaultData bound; whichever of the two calls runs last
            // decides the list.
            lstAttributeList.ItemsSource = availableAttributes;
        }

        public void LoadDefaultData(int subsCustId)
        {
            // Clearing first drops attributes from an earlier load. Load runs asynchronously, and
            // binding to the entity set lets the list fill in when the results arrive.
            subsDomainContext.Attributes.Clear();
            subsDomainContext.Load(subsDomainContext.GetActiveAttributesQuery(subsCustId));

            lstAttributeList.ItemsSource = subsDomainContext.Attributes;
        }
        #endregion

        #region Event Handlers

        private void OnAttributeListKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                DialogResult = false;
            }
        }

        private void CancelButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OKButtonClick(object sender, RoutedEventArgs e)
        {
            SelectedAttribute = lstAttributeList.SelectedItem;
            // With nothing selected, OK leaves the dialog open.
            if (SelectedAttribute != null)
            {
                DialogResult = true;
            }
        }

        #endregion
    }
}
