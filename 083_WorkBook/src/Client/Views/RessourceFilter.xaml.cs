/*
 * Provides a resource filter panel with two list boxes for type and status, loaded from the domain
 * context, and two text boxes with clear buttons. Any edit gathers the four values into the single
 * CurrentFilter object and raises FilterChanged, except while the context is loading. The selected
 * list indexes are saved to application settings on each selection change. They are restored once
 * the lists are loaded and the context is idle, either by a load's completion handler or by the
 * IsBusy setter when loading ends.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Menu;

namespace WorkBook.Client.Views
{
    public partial class RessourceFilter : UserControl, INotifyPropertyChanged
    {
        private RessourceFilterDomainContext ressourceFilterContext = new RessourceFilterDomainContext();
        private bool isBusy = false;

        public RessourceFilter()
        {
            InitializeComponent();
            CurrentFilter = new ResourceFilterChangedEventArgs();
            ressourceFilterContext.PropertyChanged += DomainContextPropertyChanged;
            ressourceFilterContext.Load(ressourceFilterContext.GetRessourceTypesQuery()).Completed += GetRessourceTypesCompleted;
            ressourceFilterContext.Load(ressourceFilterContext.GetRessourceStatusesQuery()).Completed += GetRessourceStatusesCompleted;
            RessourceType.SelectionChanged += SelectionChanged;
            RessourceStatus.SelectionChanged += SelectionChanged;
            RessourceText.LostFocus += FilterTextLostFocus;
            RessourceText.KeyDown += FilterTextKeyDown;
            ClearResourceText.Click += ClearResourceTextClick;
            ContactText.LostFocus += FilterTextLostFocus;
            ContactText.KeyDown += FilterTextKeyDown;
            ClearContactText.Click += ClearContactTextClick;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public delegate void FilterChangedEventHandler(object sender, ResourceFilterChangedEventArgs e);
        public event FilterChangedEventHandler FilterChanged;

        /// <summary>
        /// A single instance is created in the constructor and refilled on each change, so every
        /// FilterChanged handler receives the same object.
        /// </summary>
        public ResourceFilterChangedEventArgs CurrentFilter { get; set; }

        public bool IsBusy
        {
            get { return isBusy; }
            // Going from busy to idle restores the saved selections, which covers loads that
            // completed while another load was still running.
            set
            {
                if (isBusy != value)
                {
                    isBusy = value;
                    this.NotifyPropertyChanged("IsBusy");
                    if(!isBusy){
                        SetFilterFromAppSettings();
                    }
                }
            }
        }

        /// <summary>
        /// Type and status are overwritten only when an item is selected, so with no selection the
        /// previous values stay in CurrentFilter.
        /// </summary>
        protected virtual void OnFilterChanged()
        {
            CurrentFilter.RessourceText = RessourceText.Text;
            CurrentFilter.ContactText = ContactText.Text;
            if (RessourceType.SelectedItem != null)
            {
                   CurrentFilter.RessourceType = ((Server.Services.Enum)RessourceType.SelectedItem).Value;
            }
            if (RessourceStatus.SelectedItem != null)
            {
                CurrentFilter.RessourceStatus = ((Server.Services.Enum)RessourceStatus.SelectedItem).Value;
            }
            // While busy, the filter object is still updated but no event is raised.
            if (!IsBusy)
            {
                if (FilterChanged != null)
                {
                    FilterChanged(this, CurrentFilter);
                }
            }
        }

        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// Enter applies the text without leaving the box. Leaving the box afterwards applies it
        /// again through LostFocus.
        /// </summary>
        private void FilterTextKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                OnFilterChanged();
            }
        }

        /// <summary>
        /// The list box's Name decides which setting key stores the new index. A restore from
        /// settings also passes through here and raises FilterChanged.
        /// </summary>
        private void SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            switch ((sender as ListBox).Name)
            {
                case "RessourceType":
                    {
                        SettingHelper.UpdateAppSetting<int>("RessourceType", RessourceType.SelectedIndex);
                    }
                    break;
                case "RessourceStatus":
                    {
                        SettingHelper.UpdateAppSetting<int>("RessourceStatus", RessourceStatus.SelectedIndex);
                    }
                    break;
                default: break;
            }
            OnFilterChanged();
        }

        private void FilterTextLostFocus(object sender, RoutedEventArgs e)
        {
            OnFilterChanged();
        }

        private void ClearResourceTextClick(object sender, RoutedEventArgs e)
        {
            RessourceText.Text = string.Empty;
            OnFilterChanged();
        }

        private void ClearContactTextClick(object sender, RoutedEventArgs e)
        {
            ContactText.Text = string.Empty;
            OnFilterChanged();
        }

        /// <summary>
        /// Mirrors IsLoading into IsBusy on any property change of the context.
        /// </summary>
        private void DomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = ressourceFilterContext.IsLoading;
        }

        private void GetRessourceTypesCompleted(object sender, EventArgs e)
        {
            // ItemsSource can only be set on an empty Items collection, hence the Clear first.
            RessourceType.Items.Clear();
            RessourceType.ItemsSource = (sender as LoadOperation<Server.Services.Enum>).Entities;
            RessourceType.DisplayMemberPath = "Text";
            // Uses the field rather than IsBusy. When the context is busy, the restore waits for
            // the IsBusy setter instead.
            if (!isBusy)
            {
                SetFilterFromAppSettings();
            }
        }

        private void GetRessourceStatusesCompleted(object sender, EventArgs e)
        {
            RessourceStatus.Items.Clear();
            RessourceStatus.ItemsSource = (sender as LoadOperation<Server.Services.Enum>).Entities;
            RessourceStatus.DisplayMemberPath = "Text";
            if (!isBusy)
            {
                SetFilterFromAppSettings();
            }
        }

        /// <summary>
        /// A list is touched only when its items are loaded and nothing is selected yet, so an
        /// existing selection is kept. For example, a saved type index of 3 is applied only if the
        /// list holds at least four items.
        /// </summary>
        private void SetFilterFromAppSettings()
        {
            if (RessourceType.ItemsSource != null && RessourceType.SelectedItem == null)
            {
                int index = SettingHelper.GetAppSetting<int>("RessourceType");
                if (RessourceType.Items.Count > index)
                {
                    RessourceType.SelectedIndex = index;
                }
            }

            if (RessourceStatus.ItemsSource != null && RessourceStatus.SelectedItem == null)
            {
                int indexStatus = SettingHelper.GetAppSetting<int>("RessourceStatus");
                // The status index is also skipped when it is -1, so no selection is restored in
                // that case.
                if (RessourceStatus.Items.Count > indexStatus && indexStatus != -1)
                {
                    RessourceStatus.SelectedIndex = indexStatus;
                }
            }
        }
    }
}
