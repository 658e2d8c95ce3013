/*
 * Lets the user pick people to add to a conversation from employees, a job's team or the job's
 * related contacts, each listed in its own auto-complete box chosen by radio button. On open,
 * ShowResses loads the people already linked to the conversation and puts their ids in resources,
 * so the lists' filter hides them. Each pick goes through AddPerson, which records the id in both
 * resources and addedResources and shows a picture; clicking the picture undoes the pick. The OK
 * button either sends addedResources to the server for an existing conversation or, when
 * conversationId is 0, only builds AddedResourcesString for the caller to read after closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.ConversationCenter;
using WorkBook.UI.Controls.CustomControls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Views.ConversationCenter.Controls
{
    public partial class ConversationAddPersonChildWindow : WBChildWindow
    {
        ConversationCenterDomainContext domainContext = new ConversationCenterDomainContext();

        /// <summary>
        /// Ids to hide from the pick lists: people already linked to the conversation plus those
        /// picked in this window.
        /// </summary>
        List<int> resources = new List<int>();
        /// <summary>
        /// Only the ids picked in this window; these are what the OK button sends, so existing
        /// members are not sent again.
        /// </summary>
        List<int> addedResources = new List<int>();

        /// <summary>
        /// Filtered view over domainContext.AvailableResources, rebuilt each time a list finishes
        /// loading; null until the first load completes.
        /// </summary>
        PagedCollectionView freeResources;
        int conversationId;
        int? taskid = null;
        int? Jobid = null;
        /// <summary>
        /// Which auto-complete box is active: 1 employees, 2 job team, 3 related contacts;
        /// AddPerson uses it to choose the box to clear.
        /// </summary>
        public int SelectedRadioB;

        public string AddedResourcesString { get; set; }
        public int? Taskid
        {
            get { return taskid; }
            set
            {
                taskid = value;
                NotifyPropertyChanged("Taskid");
            }
        }

        /// <summary>
        /// The window stays disabled until a list finishes loading. Without a job id only the
        /// employee box is offered, since the job team and contact queries take Jobid.
        /// </summary>
        public ConversationAddPersonChildWindow(int conversationId, int? taskid, int? jobid)
        {
            this.taskid = taskid;
            this.conversationId = conversationId;
            InitializeComponent();
            this.IsEnabled = false;
            if (jobid == null)
            {
                resourceWbaRadio2.Visibility = System.Windows.Visibility.Collapsed;
                resourceWbaRadio3.Visibility = System.Windows.Visibility.Collapsed;
                EmployeeRadio.Visibility = System.Windows.Visibility.Collapsed;
                EmployeeRadio.IsChecked = true;
                JobJobTeamRadio.Visibility = System.Windows.Visibility.Collapsed;
                CustomerRadio.Visibility = System.Windows.Visibility.Collapsed;

            }
            else Jobid = jobid;
            ShowResses();
            // Passing true makes the handler run even when the combo box has already marked the
            // Enter key as handled.
            resourceWbaRadio1.AddHandler(Control.KeyDownEvent, new KeyEventHandler(resourceWbaRadio1_KeyDown), true);
            resourceWbaRadio2.AddHandler(Control.KeyDownEvent, new KeyEventHandler(resourceWbaRadio2_KeyDown), true);
            resourceWbaRadio3.AddHandler(Control.KeyDownEvent, new KeyEventHandler(resourceWbaRadio3_KeyDown), true);
        }

        /// <summary>
        /// Shows an AvailableResources item only when its Id is not in resources. FirstOrDefault on
        /// the int list yields 0 when nothing matches, so Id 7 with resources {3, 5} gives 0 and is
        /// shown, while {3, 7} gives 7 and is hidden.
        /// </summary>
        bool FilterPCV(object item)
        {
            if (!(item is AvailableResources)) return false;
            var res = resources.Where(x => (item as AvailableResources).Id == x).FirstOrDefault();
            if (res == null || res == 0) return true;
            else return false;
        }

        void resourceWbaRadio1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter && resourceWbaRadio1.SelectedItem != null)
                AddPerson(resourceWbaRadio1.SelectedItem as AvailableResources);
        }

        void resourceWbaRadio2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter && resourceWbaRadio2.SelectedItem != null)
                AddPerson(resourceWbaRadio2.SelectedItem as AvailableResources);
        }

        void resourceWbaRadio3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter && resourceWbaRadio3.SelectedItem != null)
                AddPerson(resourceWbaRadio3.SelectedItem as AvailableResources);
        }


        /// <summary>
        /// An id already in resources is ignored, so a person cannot be added twice or picked while
        /// already a member. The picture's Tag keeps the resource so a click can undo the pick, and
        /// clearing the active box and refreshing the view take the new pick out of the list.
        /// </summary>
        void AddPerson(AvailableResources resource)
        {
            var count = resources.Where(x => x == resource.Id).Count();
            if (count > 0) return;
            ResourceImage ressImg = new ResourceImage();
            ressImg.Height = 36;
            ressImg.Width = 36;
            ressImg.Tag = resource;
            ressImg.ResourceId = resource.Id;
            ressImg.MouseLeftButtonDown += new MouseButtonEventHandler(ressImg_MouseLeftButtonDown);
            ToolTipService.SetToolTip(ressImg, resource.Name + " (@" + resource.Initials + ")");
            // The picture is added through the dispatcher, so it appears after this call returns,
            // while the ids below are recorded at once.
            this.Dispatcher.BeginInvoke(() => ResourceWrapPanel.Children.Add(ressImg));
            resources.Add(resource.Id);
            addedResources.Add(resource.Id);
            // Any value other than 1 or 2, including the default 0, clears the third box.
            if (SelectedRadioB == 1)
            {
                resourceWbaRadio1.SelectedItem = null;
                resourceWbaRadio1.Text = string.Empty;
                resourceWbaRadio1.Focus();
            }
            else if (SelectedRadioB == 2)
            {
                resourceWbaRadio2.SelectedItem = null;
                resourceWbaRadio2.Text = string.Empty;
                resourceWbaRadio2.Focus();
            }
            else
            {
                resourceWbaRadio3.SelectedItem = null;
                resourceWbaRadio3.Text = string.Empty;
                resourceWbaRadio3.Focus();
            }
            if (freeResources != null)
                freeResources.Refresh();
        }

        /// <summary>
        /// Undoes a pick: removes the id from both lists, refreshes the view so the person is
        /// listed again, and removes the first picture with that id. Breaking right after the
        /// removal stops the loop before it goes on over the changed Children collection.
        /// </summary>
        void ressImg_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            AvailableResources ass = (sender as ResourceImage).Tag as AvailableResources;
            resources.Remove(ass.Id);
            addedResources.Remove(ass.Id);
            freeResources.Refresh();
            foreach (var item in ResourceWrapPanel.Children.Where(x => x is ResourceImage))
            {
                if ((item as ResourceImage).ResourceId == ass.Id)
                {
                    ResourceWrapPanel.Children.Remove(item);
                    break;
                }
            }
        }

        private void resourceWbaRadio1_DropDownClosed(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            if (resourceWbaRadio1.SelectedItem != null)
                AddPerson(resourceWbaRadio1.SelectedItem as AvailableResources);
        }

        private void resourceWbaRadio2_DropDownClosed(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            if (resourceWbaRadio2.SelectedItem != null)
                AddPerson(resourceWbaRadio2.SelectedItem as AvailableResources);
        }

        private void resourceWbaRadio3_DropDownClosed(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            if (resourceWbaRadio3.SelectedItem != null)
                AddPerson(resourceWbaRadio3.SelectedItem as AvailableResources);
        }

        /// <summary>
        /// With nothing picked the window just closes. Otherwise it is disabled; for conversationId
        /// 0 no server call is made, and for an existing conversation the window closes only once
        /// the server call completes.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (addedResources.Count <= 0)
            {
                this.Close();
                return;
            }
            this.IsEnabled = false;
            if (conversationId == 0)
            {
                // The join takes each picked person from the image shown for them in the panel.
                var avress = from a in addedResources
                             join b in ResourceWrapPanel.Children.OfType<ResourceImage>().Select(x => x.Tag as AvailableResources).Where(x => x != null) on a equals b.Id
                             select b;
                foreach (var item in avress)
                {
                    AddedResourcesString += item.Name + " (@" + item.Initials + ") ";
                }
                this.Close();
                return;
            }

            // The int returned by the server is passed on to NotifyOnConversationChanges.
            domainContext.AddResourcesToConversation(addedResources, conversationId).Completed += (s2, e2) =>
            {
                Int32 returnValue = (s2 as InvokeOperation<Int32>).Value;
                domainContext.NotifyOnConversationChanges(returnValue);
                this.Close();
            };
        }


        /// <summary>
        /// The button's Name decides which list loadDataBasedOnRadioButton loads.
        /// </summary>
        private void ResourceRadioButtons_Checked(object sender, RoutedEventArgs e)
        {
            var rButton = sender as RadioButton;
            if (rButton == null) return;
            loadDataBasedOnRadioButton(rButton.Name);
        }

        /// <summary>
        /// Loads the people linked to the conversation or task. For a new conversation started from
        /// a task (taskid above 0, conversationId 0) they become ordinary removable picks through
        /// AddPerson. Otherwise they are shown as fixed pictures in ExistingWrapPanel with no click
        /// handler and only added to resources, so they are hidden from the lists but not sent
        /// again.
        /// </summary>
        void ShowResses()
        {
            domainContext.Load(domainContext.GetRessForConverastionQuery(conversationId, taskid)).Completed += (s, e) =>
            {
                var resses = (s as LoadOperation).Entities.Cast<Ress>();
                foreach (var item in resses)
                {
                    if (taskid != null && taskid > 0 && conversationId == 0)
                        AddPerson(new AvailableResources { Id = item.RessID, Name = item.RessNavn, Initials = item.ResInitials });
                    else
                    {
                        ResourceImage ressImg = new ResourceImage();
                        ressImg.Height = 36;
                        ressImg.Width = 36;
                        ressImg.ResourceId = item.RessID;
                        ToolTipService.SetToolTip(ressImg, item.RessNavn + " (@" + item.ResInitials + ")");
                        this.Dispatcher.BeginInvoke(() => ExistingWrapPanel.Children.Add(ressImg));
                        resources.Add(item.RessID);
                    }
                }
            };
        }

        /// <summary>
        /// Empties every box, then for the chosen radio button clears the shared AvailableResources
        /// set, starts that list's query and shows only its box. When the load completes, a new
        /// filtered view is built over the set, assigned to the box and the window is enabled. The
        /// null checks let this run while some boxes are not yet assigned.
        /// </summary>
        private void loadDataBasedOnRadioButton(string rName)
        {
            if (resourceWbaRadio1 != null)resourceWbaRadio1.ItemsSource = null;
            if (resourceWbaRadio2 != null)resourceWbaRadio2.ItemsSource = null;
            if (resourceWbaRadio3 != null)resourceWbaRadio3.ItemsSource = null;

            
            switch (rName)
            {
                case "EmployeeRadio":
                    {
                        domainContext.AvailableResources.Clear();
                        this.SelectedRadioB = 1;
                        domainContext.Load(domainContext.GetEmpQuery()).Completed += (s2, e2) =>
                        {

                            freeResources = new PagedCollectionView(domainContext.AvailableResources);
                            resourceWbaRadio1.ItemsSource = freeResources;
                            freeResources.Filter = new Predicate<object>(FilterPCV);
                            this.IsEnabled = true;
                        };
                        if (resourceWbaRadio1 == null) break;
                        resourceWbaRadio1.Visibility = System.Windows.Visibility.Visible;
                        if (resourceWbaRadio2 != null)resourceWbaRadio2.Visibility = System.Windows.Visibility.Collapsed;
                        if (resourceWbaRadio3 != null) resourceWbaRadio3.Visibility = System.Windows.Visibility.Collapsed;
                        // The drop-down is opened right away, before the load completes; its list
                        // fills once the view is assigned.
                        openDropDown(resourceWbaRadio1);
                        break;
                    }

                case "JobJobTeamRadio":
                    {
                        domainContext.AvailableResources.Clear();
                        this.SelectedRadioB = 2;
                        domainContext.Load(domainContext.GetJobTeamQuery(Jobid)).Completed += (s2, e2) =>
                        {
                            freeResources = new PagedCollectionView(domainContext.AvailableResources);
                            resourceWbaRadio2.ItemsSource = freeResources;
                            freeResources.Filter = new Predicate<object>(FilterPCV);
                            this.IsEnabled = true;
                        };
                        if (resourceWbaRadio2 == null) break;
                        resourceWbaRadio2.Visibility = System.Windows.Visibility.Visible;
                        if (resourceWbaRadio1 != null) resourceWbaRadio1.Visibility = System.Windows.Visibility.Collapsed;
                        if (resourceWbaRadio3 != null) resourceWbaRadio3.Visibility = System.Windows.Visibility.Collapsed;
                        openDropDown(resourceWbaRadio2);
                        break;
                    }

                case "CustomerRadio":
                    {
                        domainContext.AvailableResources.Clear();
                        SelectedRadioB = 3;
                        domainContext.Load(domainContext.GetContactsRelatedQuery(Jobid)).Completed += (s2, e2) =>
                        {
                            freeResources = new PagedCollectionView(domainContext.AvailableResources);
                            resourceWbaRadio3.ItemsSource = freeResources;
                            freeResources.Filter = new Predicate<object>(FilterPCV);
                            this.IsEnabled = true;
                        };
                        if (resourceWbaRadio3 == null) break;
                        resourceWbaRadio3.Visibility = System.Windows.Visibility.Visible;
                        if (resourceWbaRadio2 != null)resourceWbaRadio2.Visibility = System.Windows.Visibility.Collapsed;
                        if (resourceWbaRadio1 != null) resourceWbaRadio1.Visibility = System.Windows.Visibility.Collapsed;
                        openDropDown(resourceWbaRadio3);
                        break;
                    }
            }
        }

        /// <summary>
        /// Opening and focusing are deferred through the dispatcher, so they run after the current
        /// handler has finished changing visibility. The cast assumes the argument is a
        /// WBAutoCompleteComboBox.
        /// </summary>
        void openDropDown(object sender)
        {
            WBAutoCompleteComboBox wba = (WBAutoCompleteComboBox)sender;
            this.Dispatcher.BeginInvoke(new Action(() =>
            {

                wba.IsDropDownOpen = true;
                wba.Focus();
            }));
        }

        /// <summary>
        /// Asks for an email address. A known user is added directly; otherwise a second window
        /// creates a contact for that email, after which all resources are reloaded to find the new
        /// one by NewContactId and add it. A false DialogResult from either window stops the chain.
        /// </summary>
        private void AddByEmailButton_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new ConversationAddByEmailDialog();
            dlg.Show();
            dlg.Closed += (s2, e2) =>
            {
                if (!dlg.DialogResult.Value)
                    return;
                if (dlg.User != null)
                {
                    AddPerson(new AvailableResources { Id = dlg.User.RessID, Name = dlg.User.RessNavn, Initials = dlg.User.ResInitials });
                    return;
                }
                var adddlg = new ConversationAddPersonByEmailChildWindow(null);
                adddlg.ContactEmail = dlg.Email;
                adddlg.Show();
                adddlg.Closed += (s3, e3) =>
                {
                    if (!adddlg.DialogResult.Value)
                        return;
                    domainContext.Load(domainContext.GetAllRessQuery()).Completed += (s4, e4) =>
                    {
                        this.IsEnabled = true;
                        var resource = domainContext.AvailableResources.FirstOrDefault(x => x.Id == adddlg.NewContactId);
                        // Thrown when the reloaded set has no entry with the new contact's id.
                        if (resource == null) throw new Exception("New user not found, ID : " + adddlg.NewContactId);
                        AddPerson(resource);
                    };
                };
            };
        }
    }
}
