/*
 * Shows the contacts attached to one ticket task, lets the user edit the selected contact, and
 * saves the edits automatically. The constructor loads the contacts and picks one. Assigning
 * CurrentRess subscribes to its change events, adjusts the layout for its country, fills the
 * country, state and county pickers, and selects its business. Most property edits restart a 250
 * ms timer, and when it fires, pending changes in domainContext are submitted, so a burst of edits
 * becomes one submit. Businesses and country data are loaded on first need and then reused.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Selvovo;
using System.Windows.Threading;
using WorkBook.SharedResources.Language;

namespace WorkBook.Client.Controls.WBTaskControlContent
{
    public partial class ContactInformationDlg : FloatableWindow
    {
        #region Objects
        private int currentRessId;
        /// <summary>
        /// The setter notifies and then calls setCurrentRess, which only swaps CurrentRess when one
        /// is already set and its RessID differs. Setting the id while CurrentRess is null leaves
        /// the selection unchanged.
        /// </summary>
        public int CurrentRessId
        {
            get
            {
                return currentRessId;
            }
            set
            {
                currentRessId = value;
                NotifyPropertyChanged("CurrentRessId");
                setCurrentRess(value);
            }
        }

        private RessSimple currentRess;
        public RessSimple CurrentRess
        {

            get { return currentRess; }
            set
            {
                // Detach from the previous contact first, or its later edits would run the
                // handler, which reads CurrentRess and so would act on the new contact.
                if (CurrentRess != null)
                {
                    CurrentRess.PropertyChanged -= CurrentRess_PropertyChanged;
                }

                currentRess = value;
                NotifyPropertyChanged("CurrentRess");

                // Assigning null skips the layout and picker updates, so they keep showing the
                // previous contact's values.
                if (value != null)
                {
                    hideOrshow(value.LandekodeID);
                    countryIdHasChanged(value.LandekodeID);
                    selectBusiness(value.BranchekodeID);
                    CurrentRess.PropertyChanged += CurrentRess_PropertyChanged;
                }
            }
        }
        /// <summary>
        /// Holds the contacts and businesses, and is the only context the timer submits.
        /// </summary>
        private ResourceBookDomainContext domainContext = new ResourceBookDomainContext();
        /// <summary>
        /// Serves the country, state and county lists and the postcode-to-city lookup; its changes
        /// are never submitted here.
        /// </summary>
        private RessourceListDomainContext dc = new RessourceListDomainContext();
        DispatcherTimer submitTimer = new DispatcherTimer();
        #endregion Objects

        #region Contructor
        public ContactInformationDlg(int ticketTaskId, int? ressIdInput = null)
        {
            InitializeComponent();
            // Debounce interval: a submit happens 250 ms after the last qualifying edit.
            submitTimer.Interval = new TimeSpan(0, 0, 0, 0, 250);
            submitTimer.Tick += submitTimer_Tick;
            contactsWba.ItemsSource = domainContext.RessSimples;
            var query = domainContext.Load(domainContext.GetRessSimpleContactOnSelectedTicketQuery(ticketTaskId));
            query.Completed += (s2, e2) =>
            {
                #region Force the selection of the displayed contact

                var current = domainContext.RessSimples.FirstOrDefault();

                if (current != null)
                {
                    // With an id given, CurrentRess becomes the loaded contact with that RessID,
                    // or null if none matches. Setting CurrentRessId afterwards does not reselect,
                    // because either the ids already match or CurrentRess is null.
                    if (ressIdInput != null)
                    {
                        CurrentRess = domainContext.RessSimples.FirstOrDefault(z => z.RessID == ressIdInput && ressIdInput != null);
                        CurrentRessId = ressIdInput ?? default(int);
                    }
                    else
                    {
                        CurrentRess = current;
                        CurrentRessId = current.RessID;
                    }
                }
                else
                {
                    // No contacts for this ticket task, so nothing is selected.
                    CurrentRess = null;
                }

                #endregion Force the selection of the displayed contact
            };

            // This set may still be empty here; selectBusiness loads it later, and the bound list
            // shows the entities once they arrive.
            var queryBusiness = domainContext.Businesses;
            BusinessACB.ItemsSource = queryBusiness;

            //Stop the backround display
            var brush = new SolidColorBrush(Colors.Transparent);
            // Guarded because the avatar control's template may not have been built yet.
            if (AvatarButton != null && AvatarButton.LayoutRoot != null)
            {
                AvatarButton.LayoutRoot.Background = brush;
            }
            contactsWba.Focus();
        }
        #endregion Contructor

        #region ModifyResource
        /// <summary>
        /// Property changed for resource
        /// </summary>
        void CurrentRess_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // IsReadOnly changes are ignored completely: no picker refresh and no submit.
            if (e.PropertyName == "IsReadOnly") return;   // we skip to the next event

            // State and county belong to the old country, so both are cleared when the country
            // changes.
            if (e.PropertyName == "LandekodeID")
            {
                hideOrshow(CurrentRess.LandekodeID);
                CurrentRess.CountryStateId = null;
                CurrentRess.CountryCountyId = null;
            }

            // A county belongs to one state, so changing the state clears the county.
            if (e.PropertyName == "CountryStateId")
            {
                if (CurrentRess.CountryCountyId != null)
                {
                    CurrentRess.CountryCountyId = null;
                }
            }

            // EntityState is included so the pickers are rebuilt when the entity's tracking state
            // changes, not only on user edits.
            if (e.PropertyName == "LandekodeID" || e.PropertyName == "CountryStateId" || e.PropertyName == "EntityState")
            {
                if (CurrentRess != null)
                {
                    countryIdHasChanged(CurrentRess.LandekodeID);
                }
            }

            // Stop then Start resets the countdown. EntityState and HasChanges are excluded, so a
            // change in tracking state alone never schedules a submit.
            if (e.PropertyName != "EntityState" && e.PropertyName != "HasChanges")
            {
                submitTimer.Stop();
                submitTimer.Start();
            }
        }
        #endregion ModifyResource

        #region SubmitResource
        /// <summary>
        /// Timer for changes for ressource
        /// </summary>
        private void submitTimer_Tick(object sender, EventArgs e)
        {
            // Stopped first so each burst of edits produces only one tick.
            submitTimer.Stop();
            //If changes
            if (domainContext.HasChanges)
            {
                domainContext.SubmitChanges().Completed += (s2, e2) =>
                {
                };
            }
        }

        /// <summary>
        /// Selects the business with the given id, first loading the businesses if none are
        /// present. A null id, or an id with no match, leaves the picker empty.
        /// </summary>
        private void selectBusiness(int? busId)
        {
            if (!domainContext.Businesses.Any())
            {
                var query = domainContext.Load(domainContext.GetBusinessQuery());
                query.Completed += (s3, e3) =>
                {
                    if (busId != null)
                    {
                        var b = domainContext.Businesses.FirstOrDefault(x => x.BusinessId == busId);
                        BusinessACB.SelectedItem = b;
                    }
                    else
                    {
                        BusinessACB.SelectedItem = null;
                    }
                };
            }
            else
            {
                if (busId != null)
                {
                    var b = domainContext.Businesses.FirstOrDefault(x => x.BusinessId == busId);
                    BusinessACB.SelectedItem = b;
                }
                else
                {
                    BusinessACB.SelectedItem = null;
                }
            }
        }

        /// <summary>
        /// Call to change the currentress
        /// </summary>
        private void setCurrentRess(int curRessId)
        {
            // Does nothing when no contact is selected yet or the id already matches.
            if (CurrentRess != null && curRessId != CurrentRess.RessID)
                CurrentRess = domainContext.RessSimples.FirstOrDefault(x => x.RessID == curRessId);
        }

        /// <summary>
        /// Looks up the city for a numeric postcode in the current contact's country. For example,
        /// "2100" parses and is sent as typed, while "SW1A" fails int.TryParse and nothing happens.
        /// </summary>
        private void PostcodeText_LostFocus(object sender, RoutedEventArgs e)
        {
            var txtPostCode = sender as TextBox;

            if (txtPostCode == null) return;

            int testValue;
            bool isPostalCode = int.TryParse(txtPostCode.Text, out testValue);

            if (isPostalCode && !string.IsNullOrEmpty(txtPostCode.Text) && CurrentRess != null)
            {
                // Captured now so the city is written to the contact the code was typed for, even
                // if the selection changes before the reply arrives.
                var lookupRess = CurrentRess;
                var environmentQuery = dc.GetCityFromFunction(null, lookupRess.LandekodeID, txtPostCode.Text);
                environmentQuery.Completed += (s2, e2) =>
                {
                    var result = s2 as System.ServiceModel.DomainServices.Client.InvokeOperation;
                    // A failed lookup is dropped without a message, and the city is left
                    // unchanged.
                    if (result == null || result.HasError)
                    {
                        return;
                    }
                    // The city goes to the contact the code was typed for, which may no longer be
                    // the one shown (and listened to), so the save timer is restarted here.
                    if (result.Value != null)
                    {
                        lookupRess.ByNavn = (string)result.Value;
                        submitTimer.Stop();
                        submitTimer.Start();
                    }
                };
            }
        }
        #endregion SubmitResource

        #region UIElem
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the floatable window.
            DialogResult = true;
        }
        #endregion UIElem

        #region hideOrshow
        /// <summary>
        /// The comparison is exact and case-sensitive: only "CA" or "US" show the state and county
        /// fields and enlarge the window from 477 to 505.
        /// </summary>
        private void hideOrshow(string countryCD)
        {
            if (countryCD == "CA" || countryCD == "US")
            {
                stateAndCounty.Visibility = Visibility.Visible;
                stateTxt.Visibility = Visibility.Visible;
                this.Height = 505;
                return;
            }

            stateAndCounty.Visibility = Visibility.Collapsed;
            stateTxt.Visibility = Visibility.Collapsed;
            this.Height = 477;
        }
        #endregion hideOrshow

        #region countryIdHasChanged
        /// <summary>
        /// Rebuilds the state and county pickers from the already loaded dc sets. A null country id
        /// empties both pickers and their selections.
        /// </summary>
        private void countryIdHasChangedSetItemsSources(int? tempCountryId)
        {
            if (tempCountryId == null)
            {
                StateACB.ItemsSource = null;
                StateACB.SelectedItem = null;
                CountryCountyACB.ItemsSource = null;
                CountryCountyACB.SelectedItem = null;
                return;
            }

            // A filtered query over the entity set, so the picker only lists states of this
            // country.
            StateACB.ItemsSource = dc.CountryStates.Where(x => x.CountryId == tempCountryId);

            CountryState curCS = null;
            // The stored state must belong to this country. Otherwise curCS stays null and the
            // county picker is emptied.
            if (CurrentRess.CountryStateId != null)
            {
                curCS = dc.CountryStates.FirstOrDefault(x => x.CountryId == tempCountryId && x.CountryStateId == CurrentRess.CountryStateId);
            }
            StateACB.SelectedItem = curCS;

            if (curCS != null)
            {
                var ccList = dc.CountryCounties.Where(x => x.CountryId == tempCountryId && x.CountryStateId == CurrentRess.CountryStateId);
                CountryCountyACB.ItemsSource = ccList;
                // Selects the stored county only if it is in this state's list, otherwise null.
                CountryCounty cct = ccList.FirstOrDefault(z => z.CountryCountyId == CurrentRess.CountryCountyId);
                CountryCountyACB.SelectedItem = cct;
            }
            else
            {
                CountryCountyACB.ItemsSource = null;
                CountryCountyACB.SelectedItem = null;
            }
        }

        /// <summary>
        /// Maps an ISO two-letter country code to a CountryId and refreshes the pickers. If
        /// countries, states or counties are not all loaded, it loads them in sequence first.
        /// </summary>
        private void countryIdHasChanged(string iso2Cd)
        {
            if (!dc.Countries.Any() || !dc.CountryStates.Any() || !dc.CountryCounties.Any())
            {
                var query = dc.Load(dc.GetContriesQuery());
                query.Completed += (s2, e2) =>
                {
                    var query2 = dc.Load(dc.GetCountryCountiesQuery());
                    query2.Completed += (s3, e3) =>
                    {
                        var query3 = dc.Load(dc.GetCountryStateQuery());
                        query3.Completed += (s4, e4) =>
                        {
                            // The country picker is bound only on this loading path.
                            CountryACB.ItemsSource = dc.Countries;

                            // On the loading path, a blank or unknown code clears the state and
                            // county pickers.
                            if (!string.IsNullOrWhiteSpace(iso2Cd))
                            {
                                var tempCountryValue = dc.Countries.FirstOrDefault(x => x.Iso2Cd == iso2Cd);
                                if (tempCountryValue != null)
                                {
                                    countryIdHasChangedSetItemsSources(tempCountryValue.CountryId);
                                }
                                else
                                {
                                    countryIdHasChangedSetItemsSources(null);
                                }
                            }
                            else
                            {
                                countryIdHasChangedSetItemsSources(null);
                            }
                        };
                    };
                };
            }
            else
            {
                // On the already-loaded path, an unknown code leaves the pickers as they were
                // instead of clearing them.
                Country currentCountry = dc.Countries.FirstOrDefault(x => x.Iso2Cd == iso2Cd);
                if (currentCountry != null)
                {
                    countryIdHasChangedSetItemsSources(currentCountry.CountryId);
                }
            }
        }
        #endregion countryIdHasChanged

        #region EntryControl
        /// <summary>
        /// Selecting the whole text on focus lets typing replace the old value.
        /// </summary>
        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (tb == null) return;
            tb.Select(0, tb.Text.Length);
        }
        #endregion EntryControl
    }
}
