/*
 * A child window for picking one attribute from a list, fed either by a caller's collection or by
 * active attributes loaded for a resource activity. It closes with DialogResult true only when an
 * item is selected, and the caller then reads SelectedAttribute.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.PipelineManagement;
using WorkBook.Server.Services.PipelineManagement.ResourceSearches;

namespace WorkBook.Client.Views.PipelineManagement.ResourceSearches
{
    public partial class AttributeList : ChildWindow
    {
        /// <summary>
        /// Assigned only by LoadDefaultData, and holds the context whose Attributes set the list
        /// displays.
        /// </summary>
        private PipelineManagementDomainContext pipelineContext;
        public AttributeList()
        {
            InitializeComponent();
            this.KeyDown += OnAttributeListKeyDown;
        }

        public object SelectedAttribute { get; set; }

        public void SetDataSource(IEnumerable<WorkBook.Server.Services.PipelineManagement.ResourceSearches.Attribute> availableAttributes)
        {
            this.lstAttributeList.ItemsSource = availableAttributes;
        }



        /// <summary>
        /// Creates a new context on each call. The load is asynchronous, and binding to the entity
        /// set lets the items appear when it completes.
        /// </summary>
        public void LoadDefaultData(int resourceActivityId)
        {
            pipelineContext = new PipelineManagementDomainContext();
            pipelineContext.Attributes.Clear();
            pipelineContext.Load(pipelineContext.GetActiveAttributesQuery(resourceActivityId));
            this.lstAttributeList.ItemsSource = pipelineContext.Attributes;
        }

        private void OnAttributeListKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.DialogResult = false;
            }
        }

        private void CancelButtonClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Pressing OK with nothing selected leaves the window open.
        /// </summary>
        private void OKButtonClick(object sender, RoutedEventArgs e)
        {
            SelectedAttribute = this.lstAttributeList.SelectedItem;
            if (SelectedAttribute != null)
            {
                this.DialogResult = true;
            }
        }
    }
}
