/*
 * Searches contact resources by interest. A two-level tree of interest groups and their interests
 * is loaded from the domain context. Each checkbox change updates the list of chosen interest ids
 * and reloads ContactRessources through a server query, which also takes the state of the
 * intersect checkbox. The grid shows the loaded rows through a PagedCollectionView whose filter
 * combines the grid's own search filter with the active flag. Other handlers switch between two
 * sets of address columns, export the grid, and set the Include flag on the selected rows.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
// using WorkBook.Server.Helper; (namespace held by no part)
using WorkBook.Server.Services;
using WorkBook.SharedResources.Language;
using WorkBook.UI.Infrastructure;

namespace WorkBook.Client.Views.Selvovo.Control.SubpageContact
{
    public partial class ContactSearchResourceInterestsDlg
    {
        /// <summary>
        /// DomainContext
        /// </summary>
        private readonly ContactRessourceDomainContext domainContext = new ContactRessourceDomainContext();
        /// <summary>
        /// Paged Collection View
        /// </summary>
        private PagedCollectionView pcv;
        /// <summary>
        /// Liste der ausgewählten InterestIds
        /// </summary>
        private readonly List<int> interestIds = new List<int>();

        /// <summary>
        /// Every checkbox of the tree adds itself here in CheckBox_Loaded, so a group's check state
        /// can be copied to the other checkboxes that carry the same group id in their Tag.
        /// </summary>
        private List<CheckBox> ckbxs = new List<CheckBox>();
        /// <summary>
        /// Konstruktor
        /// </summary>
        public ContactSearchResourceInterestsDlg()
        {
            InitializeComponent();
            // Wrapping the entity collection lets the filter be re-applied with Refresh, without a
            // new server load.
            pcv = new PagedCollectionView(domainContext.ContactRessources);
            pcv.Filter += ShowInactiveFilter;
            contactSearchGrd.ItemsSource = pcv;

            ((WBAutoCompleteColumn)this.contactSearchGrd["countryName"]).ItemsSource = domainContext.InterCountries;
            domainContext.Load(domainContext.GetInterCountryQuery());

            loadTreeView();
        }

        #region searchFilter

        private bool showInactive;

        public bool UseContactInfo
        {
            get { return useContactInfo; }
            // Every assignment switches the grid columns at once, even if the value has not
            // changed.
            set { useContactInfo = value; NotifyPropertyChanged("UseContactInfo"); ShowHideColumns(); }
            
        }
        private bool useContactInfo;
        private void ShowHideColumns()
        {
            // Each of the seven plain address and contact columns has a "contact_" counterpart;
            // true shows the contact_ set and hides the plain one, false does the reverse. Until
            // the property is first set, the columns keep their initial visibility.
            this.contactSearchGrd["adrL1"].Visibility = (UseContactInfo) ? Visibility.Collapsed : Visibility.Visible;
            this.contactSearchGrd["adrL2"].Visibility = (UseContactInfo) ? Visibility.Collapsed : Visibility.Visible;
            this.contactSearchGrd["postCode"].Visibility = (UseContactInfo) ? Visibility.Collapsed : Visibility.Visible;
            this.contactSearchGrd["city"].Visibility = (UseContactInfo) ? Visibility.Collapsed : Visibility.Visible;
            this.contactSearchGrd["countryName"].Visibility = (UseContactInfo) ? Visibility.Collapsed : Visibility.Visible;
            this.contactSearchGrd["telMobil"].Visibility = (UseContactInfo) ? Visibility.Collapsed : Visibility.Visible;
            this.contactSearchGrd["email"].Visibility = (UseContactInfo) ? Visibility.Collapsed : Visibility.Visible;


            this.contactSearchGrd["contact_adrL1"].Visibility = (UseContactInfo) ? Visibility.Visible : Visibility.Collapsed;
            this.contactSearchGrd["contact_adrL2"].Visibility = (UseContactInfo) ? Visibility.Visible : Visibility.Collapsed;
            this.contactSearchGrd["contact_postCode"].Visibility = (UseContactInfo) ? Visibility.Visible : Visibility.Collapsed;
            this.contactSearchGrd["contact_city"].Visibility = (UseContactInfo) ? Visibility.Visible : Visibility.Collapsed;
            this.contactSearchGrd["contact_countryName"].Visibility = (UseContactInfo) ? Visibility.Visible : Visibility.Collapsed;
            this.contactSearchGrd["contact_telMobil"].Visibility = (UseContactInfo) ? Visibility.Visible : Visibility.Collapsed;
            this.contactSearchGrd["contact_email"].Visibility = (UseContactInfo) ? Visibility.Visible : Visibility.Collapsed;
        }
        public bool ShowInactive
        {
            get { return showInactive; }
            set
            {
                showInactive = value;
                NotifyPropertyChanged("ShowInactive");
                // Re-applies ShowInactiveFilter to the loaded rows, so the new setting takes
                // effect without reloading.
                pcv.DoWhenReadyReadOnly(() => pcv.Refresh());
            }
        }

        private bool ShowInactiveFilter(object item)
        {
            // A row must pass the grid's search filter and also be active, unless inactive rows
            // are shown; the cast assumes that every item is a ContactRessource.
            if (!contactSearchGrd.SearchFilter(item)) return false;

            var cr = (ContactRessource)item;

            if (cr.Active || ShowInactive)
                return true;

            return false;
        }
        #endregion //searchFilter
        /// <summary>
        /// Methode wird aufgerufen und befüllt die Treeview
        /// </summary>
        private void loadTreeView()
        {
            // The temporary group list is cleared before loading, so that a repeated load does not
            // add the entries twice.
            domainContext.InterestGroupTemps.Clear();
            // When the load completes, the flat list becomes a two-level tree: entries with Parent
            // -1 are groups, and every other entry is added under the group whose Id equals its
            // Parent.
            domainContext.Load(domainContext.GetGroupAndSubjectsQuery()).Completed += (s2, e2) =>
                {
                    var interestTreeItem = new List<InterestTreeItem>();
                    // If the load failed, the empty list is still assigned below, which leaves the
                    // tree empty.
                    if (!RIAHelper.CheckError(s2 as OperationBase))
                    {
                        foreach (var item in domainContext.InterestGroupTemps.Where(x => x.Parent == -1))
                        {
                            interestTreeItem.Add(new InterestTreeItem
                                                     {
                                                         Id = item.Id,
                                                         Parent = -1,
                                                         InterestGroupId = item.InterestGroupId,
                                                         InterestId = null,
                                                         IsChecked = item.IsChecked,
                                                         Title = item.Title,
                                                         ListInterestChild = new List<InterestTreeItem>()
                                                     });
                        }

                        // Only groups can be parents here; an entry whose Parent matches no group,
                        // for example Parent 5 with no group Id 5, is skipped.
                        foreach (var item in domainContext.InterestGroupTemps.Where(x => x.Parent != -1))
                        {
                            var parentItem =
                                interestTreeItem.Where(i => i.Id == item.Parent).FirstOrDefault();
                            if (parentItem != null)
                            {
                                interestTreeItem.Where(i => i.Id == item.Parent).FirstOrDefault().ListInterestChild.Add(new InterestTreeItem
                                                {
                                                    Id = item.Id,
                                                    Parent = item.Parent,
                                                    InterestGroupId = null,
                                                    InterestId = item.InterestId,
                                                    IsChecked = item.IsChecked,
                                                    Title = item.Title
                                                });
                            }
                        }
                    }
                    // The tree source is replaced as a whole, so earlier check states in the view
                    // are lost.
                    GroupListTreeView.ItemsSource = interestTreeItem;
                };
        }

        /// <summary>
        /// On Check Event für ein CheckBox für Filter hinzufügen/ Filter enfernen
        /// </summary>
        private void OnCheckChange(object sender, RoutedEventArgs e)
        {
            var ckbx = sender as CheckBox;
            var item = (sender as CheckBox).DataContext as InterestTreeItem;
            if (item == null)
                return;

            // Groups carry an InterestGroupId and no InterestId; interests are the other way
            // round, which decides which branch runs.
            if (item.InterestGroupId != null)
            {
                foreach (var i in item.ListInterestChild)
                {
                    // Children take over the group's state; an indeterminate (null) state changes
                    // them but leaves the id list as it is.
                    i.IsChecked = ckbx.IsChecked;
                    if (ckbx.IsChecked != null)
                    {
                        if (ckbx.IsChecked == true)
                        {
                            if (i.InterestId != null)
                            {
                                this.interestIds.Add(i.InterestId.Value);
                            }
                        }
                        else
                        {
                            if (i.InterestId != null)
                            {
                                this.interestIds.Remove(i.InterestId.Value);
                            }
                        }
                    }
                }
                // The check state is also copied to every loaded checkbox whose Tag equals the
                // group id; checkboxes tagged "-1" are never changed.
                foreach (var combox in ckbxs)
                {
                    if (combox.Tag.ToString() != "-1")
                    {
                        if (combox.Tag.ToString() == item.InterestGroupId.ToString())
                        {
                            combox.IsChecked = ckbx.IsChecked;
                        }
                    }
                }
                // The whole id list is sent again each time, and an indeterminate intersect
                // checkbox counts as false.
                domainContext.Refresh(domainContext.GetResourcesBasedOnInterestsQuery(this.interestIds, intersectSearchCheckbox.IsChecked.GetValueOrDefault(false)));
            }
            else
            {
                // For a single interest, anything but a checked state removes its id; List.Remove
                // drops only one occurrence.
                if (ckbx.IsChecked != null && ckbx.IsChecked == true)
                {
                    this.interestIds.Add(item.InterestId.Value);
                }
                else
                {
                    this.interestIds.Remove(item.InterestId.Value);
                }
                domainContext.Refresh(domainContext.GetResourcesBasedOnInterestsQuery(this.interestIds, intersectSearchCheckbox.IsChecked.GetValueOrDefault(false)));
            }
        }

        /// <summary>
        /// Checkboxes are only added to the list and never removed.
        /// </summary>
        private void CheckBox_Loaded(object sender, RoutedEventArgs e)
        {
            var chkbBox = sender as CheckBox;
            this.ckbxs.Add(chkbBox);
        }

        #region toolbar functions

        private void btnExportToExel_Click(object sender, RoutedEventArgs e)
        {
            this.contactSearchGrd.WBExport();
        }

        #endregion

        private void intersectSearchCheckbox_Checked(object sender, RoutedEventArgs e)
        {
            // Toggling the intersect option re-runs the query for the current id list with the new
            // flag.
            domainContext.Refresh(domainContext.GetResourcesBasedOnInterestsQuery(this.interestIds, true));
        }

        private void intersectSearchCheckbox_Unchecked(object sender, RoutedEventArgs e)
        {
            domainContext.Refresh(domainContext.GetResourcesBasedOnInterestsQuery(this.interestIds, false));
        }

        /// <summary>
        /// The header image works as a checkbox: a Tag of "false" turns it on, and any other Tag
        /// turns it off. It then swaps the image and copies the state to the Include flag of every
        /// selected row. For example, with Tag "false" the Tag becomes "true", the checked image is
        /// shown, and each selected row gets Include = true.
        /// </summary>
        private void headerIncludeCheckbox_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (sender == null) return;

            var state = false;

            var img = (Image)sender;
            if (img.Tag.ToString() == "false")
            {
                state = true;
            }
            else
            {
                state = false;
            }
            var imgPath = String.Empty;
            if (state)
            {
                img.Tag = "true";
                imgPath = "WorkBook.SharedResources;component/Resources/checkbox_checked_16.png";
            }
            else
            {
                img.Tag = "false";
                imgPath = "WorkBook.SharedResources;component/Resources/checkbox_unchecked_16.png";
            }
            var temp = new BitmapImage();
            // The image is read from the WorkBook.SharedResources assembly through its component
            // resource path.
            var streamResourceInfo = Application.GetResourceStream(new Uri(imgPath, UriKind.RelativeOrAbsolute));
            temp.SetSource(streamResourceInfo.Stream);
            img.Source = temp;

            //select AND change it
            var selectedItem = this.contactSearchGrd.SelectedItems.Cast<ContactRessource>();
            if (selectedItem == null) return;
            foreach (var item in selectedItem)
                item.Include = state;

        }
    }
}
