/*
 * Shows a filterable list of resources loaded through RessourceListDomainContext and reports which
 * one the user picked. OnLoadData fills the status combo box, and each status change reloads the
 * resources for that status and for the account type chosen by ResType. A PagedCollectionView over
 * the loaded collection applies resourcePCVFilter, which combines the search text, the company in
 * CompId and the hide-scheduling switch; IsFromClient, CompId, HideSchedulingRess and the search
 * box each refresh the view when they change. List selections are debounced by a 250 ms timer
 * before the selected resource is stored in Ress and SelectionChanged is raised.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Threading;
// using WorkBook.Client.CommonClasses; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Server.Services;
// using WorkBook.Client.UI.Helper; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Authentication;

namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    public partial class ResourceFilterControl : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// Shared source of both lists: Ressources feeds resourcePCV and CustomerList, CompAlls
        /// feeds CompanyACB, and its busy state drives IsBusy.
        /// </summary>
        RessourceListDomainContext ressourceListContext = new RessourceListDomainContext();

        private int? currentSelectedItemID;
        private ResourceType resType;
        /// <summary>
        /// Last resource the timer confirmed; a reload without an explicit id reselects it by
        /// RessourceID.
        /// </summary>
        Ressource lastSelectedResource;
        /// <summary>
        /// Debounce timer restarted on every list selection change, so only a selection that stays
        /// put for 250 ms is reported.
        /// </summary>
        DispatcherTimer selectionChangedTimer;
        PagedCollectionView resourcePCV;
        /// <summary>
        /// When true, resourcePCVFilter applies only the search text and skips the EmpFilter,
        /// company and scheduling checks.
        /// </summary>
        bool isFromClient;
        int? compId;
        bool hideSchedulingRess;

        #region properties

        public bool IsFromClient
        {
            get
            {
                return isFromClient;
            }
            set
            {
                isFromClient = value;
                NotifyPropertyChanged("IsFromClient");
                // Company and scheduling controls are hidden in client mode because the filter
                // ignores them there; the refresh re-runs the filter for the new mode.
                if (isFromClient)
                {
                    HideSchedule.Visibility = Visibility.Collapsed;
                    CompBorder.Visibility = Visibility.Collapsed;
                    CompanyACB.Visibility = Visibility.Collapsed;
                }
                else
                {
                    HideSchedule.Visibility = Visibility.Visible;
                    CompBorder.Visibility = Visibility.Visible;
                    CompanyACB.Visibility = Visibility.Visible;
                }
                resourcePCV.DoWhenReadyReadOnly(() => resourcePCV.Refresh());
            }
        }
        public int? CurrentSelectedItemID
        {
            get { return currentSelectedItemID; }
            set { currentSelectedItemID = value; }
        }
        public int? CompId
        {
            get { return compId; }
            set
            {
                compId = value;
                NotifyPropertyChanged("CompId");
                // A null CompId turns the company check off; a value keeps only resources whose
                // EmpFilter.CompId equals it.
                resourcePCV.DoWhenReadyReadOnly(() => resourcePCV.Refresh());
            }
        }
        public ResourceType ResType
        {
            get { return resType; }
            set { resType = value; }
        }
        public bool HideSchedulingRess
        {
            get { return hideSchedulingRess; }
            set
            {
                // Acts only on a real change, so setting the same value neither refreshes the view
                // nor writes the user setting; the null-conditional call covers the time before
                // resourcePCV is created.
                if (hideSchedulingRess != value)
                {
                    hideSchedulingRess = value;
                    NotifyPropertyChanged("HideSchedulingRess");
                    resourcePCV?.DoWhenReadyReadOnly(() => resourcePCV.Refresh());
                    // Persists the choice per user; the constructor reads the same key back.
                    SettingHelper.UpdateAppSetting("HideSchedulingRessUserSetting", hideSchedulingRess);
                }
            }
        }

        /// <summary>
        /// Filled by the timer tick with the resource reported through SelectionChanged.
        /// </summary>
        public Ressource Ress { get; set; }
        #endregion

        #region c'tor

        public ResourceFilterControl()
        {
            InitializeComponent();

            // Events are wired before anything loads, so the first status selection made in
            // OnLoadData already triggers a reload.
            RegisterEvents();
            selectionChangedTimer = new DispatcherTimer();
            selectionChangedTimer.Interval = new TimeSpan(0, 0, 0, 0, 250);
            selectionChangedTimer.Tick += new EventHandler(selectionChangedTimer_Tick);
            // Assigned to the field instead of the property, so startup neither writes the setting
            // back nor notifies or refreshes.
            hideSchedulingRess = SettingHelper.GetAppSetting<bool>("HideSchedulingRessUserSetting");
            resourcePCV = new PagedCollectionView(ressourceListContext.Ressources);
            // The filter runs on every Refresh; it hides items in the view while the loaded
            // Ressources collection keeps them all.
            resourcePCV.Filter = resourcePCVFilter;
            CompanyACB.ItemsSource = ressourceListContext.CompAlls;
            CustomerList.ItemsSource = resourcePCV;
        }
        #endregion
        /// <summary>
        /// Returns true to keep a resource. The name must contain the search text
        /// case-insensitively; an empty text matches every name because Contains("") is true.
        /// Outside client mode a resource also needs an EmpFilter, must match CompId when one is
        /// set, and is dropped when HideSchedulingRess is on and its UserAcountType is the
        /// scheduling type. Example: CompId 3 and a resource whose EmpFilter.CompId is 5 gives
        /// false.
        /// </summary>
        private bool resourcePCVFilter(object item)
        {
            if(empSearch.Text != null || empSearch.Text != "")
            {
                if (!((Ressource)item).Name.ToLower().Contains(empSearch.Text.ToLower()))
                {
                    return false;
                }
            }
            if (!isFromClient)
            {
                var emp = (Ressource)item;
                if (emp != null && emp.EmpFilter != null)
                {
                    if (CompId.HasValue && emp.EmpFilter.CompId != CompId)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
                if (HideSchedulingRess && ((Ressource)item).UserAcountType == (int)Employee.EmployeeType.UserSchedule)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The account type of the resources that only take part in scheduling, which HideSchedulingRess hides (the
        /// filter named it Employee.EmployeeType.UserSchedule; no part declares it): no file shows its id, a value of its
        /// own, free in 008's UserAccountType.
        /// </summary>
        private static class Employee
        {
            public enum EmployeeType
            {
                UserSchedule = 108
            }
        }

        #region events

        public event SelectionChangedEventHandler SelectionChanged;

        #endregion

        /// <summary>
        /// On reload, keeps the chosen status and reloads resources; on first load, fills the
        /// status list sorted by EnumVal and picks the first entry, whose SelectionChanged starts
        /// the first resource load. The company list is refreshed on every call.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            if (RessourceStatus.Items.Count > 0)
            {
                ReLoadResourceFilterList();
            }
            else
            {
                List<WorkBook.Server.Services.Authentication.EnumDescr> listEnums =  EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumMessageBasicSettingHelper.EnumDescrMessageBasicSettingTypes.TimeAbsence).OrderBy(item => item.EnumVal).ToList();
                    
                this.RessourceStatus.ItemsSource = listEnums;
                this.RessourceStatus.DisplayMemberPath = "EnumDescr1";
                if(listEnums.Count() > 0 )
                {
                    RessourceStatus.SelectedIndex = 0;
                }
            }
            ressourceListContext.Refresh<CompAll>(ressourceListContext.GetCompAllQuery());
        }

        #region Methods

        private void RegisterEvents()
        {
            ressourceListContext.PropertyChanged += new PropertyChangedEventHandler(DomainContext_PropertyChanged);
            RessourceStatus.SelectionChanged += new SelectionChangedEventHandler(RessourceStatus_SelectionChanged);
            CustomerList.SelectionChanged += new SelectionChangedEventHandler(CustomerList_SelectionChanged);
        }

        //ResourceFilter richtig befüllen 
        private void RessourceStatus_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ReLoadResourceFilterList();
        }

        /// <summary>
        /// Clears the list and loads resources for the selected status; nothing loads while no
        /// status is selected. After the load the view is refreshed and a resource selected:
        /// setFocusOnResId wins over lastSelectedResource, otherwise the first loaded entry. The
        /// new selection goes through CustomerList_SelectionChanged and so is reported after the
        /// timer.
        /// </summary>
        public void ReLoadResourceFilterList(int? setFocusOnResId = null)
        {
            ressourceListContext.Ressources.Clear();
            var enumDescr = RessourceStatus.SelectedItem as WorkBook.Server.Services.Authentication.EnumDescr;
            if(enumDescr != null)
            {
                int resStatus = enumDescr.EnumVal;
                int userAccountType = 0;
                bool onlyActiveRes = false;
                // Customer loads AdressProject accounts including inactive ones, Employee loads
                // only active employee accounts; any other ResType keeps type 0 and no active-only
                // restriction.
                switch (ResType)
                {
                    case ResourceType.Customer:
                        userAccountType = (int)Ressource.RessourceteAccountType.AdressProject;
                        onlyActiveRes = false;
                        break;
                    case ResourceType.Employee:
                        userAccountType = (int)Ressource.RessourceteAccountType.Employee;
                        onlyActiveRes = true;
                        break;
                }

                var ressoLoad = ressourceListContext.Load(ressourceListContext.GetRessourcesQuery(userAccountType, resStatus, null, onlyActiveRes));
                ressoLoad.Completed += delegate
                {
                    resourcePCV.DoWhenReadyReadOnly(() =>
                    {
                        resourcePCV.Refresh();
                        if (ressourceListContext.Ressources.Count > 0)
                        {
                            if (setFocusOnResId.HasValue || lastSelectedResource != null)
                            {
                                int resId = setFocusOnResId.HasValue ? setFocusOnResId.Value : lastSelectedResource.RessourceID;
                                // If the id is not among the loaded resources, FirstOrDefault
                                // yields null and the list ends with no selection.
                                CustomerList.SelectedItem = ressourceListContext.Ressources.Where(r => r.RessourceID == resId).FirstOrDefault();
                                // Scrolling is queued on the dispatcher so it runs after the list
                                // has processed the new selection.
                                Dispatcher.BeginInvoke(() =>
                                {
                                    CustomerList.ScrollIntoView(CustomerList.SelectedItem);
                                }
                                );
                            }
                            else
                            {
                                CustomerList.SelectedItem = ressourceListContext.Ressources.FirstOrDefault();
                            }
                        }
                    });
                };
            }
        }

        /// <summary>
        /// Stop then Start restarts the 250 ms interval, so quick successive changes produce a
        /// single tick.
        /// </summary>
        private void CustomerList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            selectionChangedTimer.Stop();
            selectionChangedTimer.Start();
        }

        void selectionChangedTimer_Tick(object sender, EventArgs e)
        {
            // Stopped first so the timer acts once per burst of changes instead of repeating every
            // 250 ms.
            selectionChangedTimer.Stop();
            lastSelectedResource = (Ressource)CustomerList.SelectedItem;
            // A cleared selection resets lastSelectedResource but raises no event and keeps the
            // previous Ress and currentSelectedItemID.
            if (lastSelectedResource != null)
            {
                currentSelectedItemID = lastSelectedResource.RessourceID;
                Ress = lastSelectedResource;
                // Raised with null event args; handlers read Ress or CurrentSelectedItemID for the
                // chosen resource.
                if (SelectionChanged != null) SelectionChanged(this, null);
            }
        }

        void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = ressourceListContext.IsBusy();
        }

        #endregion
        private void empSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Re-runs resourcePCVFilter so the list follows the search box as the user types.
            resourcePCV.DoWhenReadyReadOnly(() => resourcePCV.Refresh());
        }
    }
}
