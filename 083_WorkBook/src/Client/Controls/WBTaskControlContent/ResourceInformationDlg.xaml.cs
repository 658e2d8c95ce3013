/*
 * Shows one resource loaded by id, switches its layout by resource type, and saves edits
 * automatically. The constructor first decides editability from the id, then starts an
 * asynchronous load; once the entity arrives, the CurrentRess setter fills the country, state,
 * county and business pickers and subscribes to the entity's PropertyChanged. That handler keeps
 * the geographic fields consistent and restarts a 250 ms timer, whose tick submits any pending
 * changes. The resource and business list live in domainContext, while countries, states, counties
 * and the city lookup live in dc, loaded lazily the first time they are needed.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Selvovo;
using System.Windows.Threading;
using System.Windows.Media;

namespace WorkBook.Client.Controls.WBTaskControlContent {
    /// <summary>
    /// This Dialog shows and edits the information of an existing ressource
    /// </summary>
    public partial class ResourceInformationDlg : WBChildWindow {

        /// <summary>
        /// Backing field; assign through CurrentRess so the PropertyChanged subscription moves with
        /// the entity.
        /// </summary>
        private RessSimple currentRess;
        /// <summary>
        /// The ressource being shown
        /// </summary>
        public RessSimple CurrentRess {
            get { return currentRess; }
            set {
                // Here CurrentRess still returns the old entity, so this unhooks it; otherwise
                // edits to a replaced entity would keep restarting the submit timer and rewriting
                // the pickers.
                if ( CurrentRess != null ) {
                    CurrentRess.PropertyChanged -= CurrentRess_PropertyChanged;
                }

                currentRess = value;
                NotifyPropertyChanged( "CurrentRess" );

                // A null value leaves the pickers and visibility as they were and subscribes to
                // nothing.
                if ( value != null ) {
                    hideOrshow( value.LandekodeID );
                    countryIdHasChanged( value.LandekodeID );
                    selectBusiness( value.BranchekodeID );
                    CurrentRess.PropertyChanged += CurrentRess_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Set by SetReadOnly; also gates clearing the image and changing the password.
        /// </summary>
        private bool isEditAllowed;

        public bool IsEditAllowed { get { return isEditAllowed; } set { isEditAllowed = value; } }

        /// <summary>
        /// Holds the loaded resource and the business list; its pending changes are what the timer
        /// submits.
        /// </summary>
        private ResourceBookDomainContext domainContext = new ResourceBookDomainContext();
        private RessourceListDomainContext dc = new RessourceListDomainContext();

        /// <summary>
        /// Loads the ressource with the given id into the dialog
        /// </summary>
        public ResourceInformationDlg( int ressIdInput ) {


            InitializeComponent();


            // Editability is decided from the requested id, before the entity is loaded.
            SetReadOnly( ressIdInput );

            // Debounce interval: each edit pushes the submit 250 ms further out.
            submitTimer.Interval = new TimeSpan( 0, 0, 0, 0, 250 );
            submitTimer.Tick += submitTimer_Tick;
            domainContext.Load( domainContext.GetRessSimpleSelectedQuery( ressIdInput ) ).Completed += delegate( object s2, EventArgs e2 ) {
                // On a load error CurrentRess stays unset; an empty result sets it to null.
                if ( ( s2 as LoadOperation ).HasError ) {
                    return;
                }
                var result = ( s2 as LoadOperation ).Entities.Cast<RessSimple>();
                if ( result == null ) {
                    return;
                }
                RessSimple ressimple = result.FirstOrDefault();
                if ( ressimple != null ) {
                    // Type 2 shows the company panel and hides login and password; every other
                    // type shows the customer panel plus login and password.
                    if ( ressimple.RessTypeID == 2 ) {
                        companyTB.Visibility = Visibility.Visible;
                        companyInfo.Visibility = Visibility.Visible;
                        customerTB.Visibility = Visibility.Collapsed;
                        customerInfo.Visibility = Visibility.Collapsed;
                        userTxt.Visibility = Visibility.Collapsed;
                        userTB.Visibility = Visibility.Collapsed;
                        passwordTxt.Visibility = Visibility.Collapsed;
                        passwordStackPanel.Visibility = Visibility.Collapsed;

                    } else {
                        customerTB.Visibility = Visibility.Visible;
                        customerInfo.Visibility = Visibility.Visible;
                        companyTB.Visibility = Visibility.Collapsed;
                        companyInfo.Visibility = Visibility.Collapsed;
                        userTxt.Visibility = Visibility.Visible;
                        userTB.Visibility = Visibility.Visible;
                        passwordTxt.Visibility = Visibility.Visible;
                        passwordStackPanel.Visibility = Visibility.Visible;
                    }
                    CurrentRess = ressimple;
                } else {
                    CurrentRess = null;
                }
            };

            // Bound to the entity set itself, so businesses loaded later by selectBusiness appear
            // without reassigning.
            BusinessACB.ItemsSource = domainContext.Businesses;

            SolidColorBrush Trans = new SolidColorBrush( Colors.Transparent );
            if ( AvatarButton != null && AvatarButton.LayoutRoot != null ) {
                AvatarButton.LayoutRoot.Background = Trans;
            }

        }

        private void SetReadOnly( int ressId ) {
            // Editable for account type 1 or when the resource is the signed-in user. For example,
            // user 17 opening resource 17 can edit; opening 18 with another account type is
            // read-only.
            this.IsEditAllowed = MainPage.Instance.CurrentAccount.UserAcountType == 1 || ressId == MainPage.Instance.CurrentAccount.UserID;

            if ( !IsEditAllowed ) {
                ressName.IsReadOnly = true;
                ressInitials.IsReadOnly = true;
                ressTel.IsReadOnly = true;
                ressMobile.IsReadOnly = true;
                ressEmail.IsReadOnly = true;
                ressWeb.IsReadOnly = true;
                ressLinkedIn.IsReadOnly = true;
                ressSkype.IsReadOnly = true;
                ressFacebook.IsReadOnly = true;
                ressTwitter.IsReadOnly = true;
                ressAdr.IsReadOnly = true;
                ressPostCode.IsReadOnly = true;
                ressBy.IsReadOnly = true;
                CountryACB.IsEnabled = false;
                StateACB.IsEnabled = false;
                CountryCountyACB.IsEnabled = false;
                BusinessACB.IsEnabled = false;
                this.AvatarButton.AllowUpload = false;
            }
        }

        #region Submit

        private void CurrentRess_PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e ) {

            // This property is only a UI flag, so it neither touches the pickers nor schedules a
            // submit.
            if ( e.PropertyName == "IsReadOnly" ) {
                return;
            }
            // Changing country clears state and county; those assignments raise their own
            // PropertyChanged and re-enter this handler.
            if ( e.PropertyName == "LandekodeID" ) {
                hideOrshow( CurrentRess.LandekodeID );
                CurrentRess.CountryStateId = null;
                CurrentRess.CountryCountyId = null;
            }
            if ( e.PropertyName == "CountryStateId" ) {
                // The null check avoids raising a change, and another timer restart, when there is
                // no county to clear.
                if ( CurrentRess.CountryCountyId != null )
                    CurrentRess.CountryCountyId = null;
            }
            // EntityState is included so the pickers are rebuilt when the entity's tracking state
            // changes, such as after a submit.
            if(e.PropertyName == "LandekodeID" || e.PropertyName == "CountryStateId" || e.PropertyName == "EntityState" ) {
                if ( CurrentRess != null )
                    countryIdHasChanged( CurrentRess.LandekodeID );

            }
            // EntityState and HasChanges are excluded because change tracking raises them itself,
            // including during a submit; re-arming on them could submit repeatedly. Keystrokes 100
            // ms apart therefore give one submit, 250 ms after the last.
            if ( e.PropertyName != "EntityState" && e.PropertyName != "HasChanges" ) {
                submitTimer.Stop();
                submitTimer.Start();
            }
        }

        private DispatcherTimer submitTimer = new DispatcherTimer();
        private void submitTimer_Tick( object sender, EventArgs e ) {
            // Stopping first makes each burst of edits produce one tick.
            submitTimer.Stop();
            if ( domainContext.HasChanges ) {
                domainContext.SubmitChanges().Completed += delegate {
                };
            }
        }

        private void selectBusiness( int? busId ) {
            // With no businesses cached, the selection waits for the load; an id not found in the
            // list selects nothing.
            if ( !domainContext.Businesses.Any() ) {
                domainContext.Load( domainContext.GetBusinessQuery() ).Completed += delegate {
                    if ( busId != null ) {
                        var bus = domainContext.Businesses.FirstOrDefault( x => x.BusinessId == busId );
                        BusinessACB.SelectedItem = bus;

                    } else {
                        BusinessACB.SelectedItem = null;
                    }
                };
            } else {
                if ( busId != null ) {
                    var bus = domainContext.Businesses.FirstOrDefault( x => x.BusinessId == busId );
                    BusinessACB.SelectedItem = bus;

                } else {
                    BusinessACB.SelectedItem = null;
                }
            }
        }

        #endregion

        /// <summary>
        /// Finds the city from zipcode 
        /// When the zipcode - textbox loses focus the city name is filled in
        /// </summary>
        private void PostcodeText_LostFocus( object sender, RoutedEventArgs e ) {
            TextBox textbox = sender as TextBox;
            if ( textbox == null ) {
                return;
            }
            int numberCheck = 0;

            // Only purely numeric postcodes trigger a lookup: "2100" does, "21A" does not.
            if ( Int32.TryParse( textbox.Text, out numberCheck ) && !string.IsNullOrEmpty( textbox.Text ) ) {

                // Needs CurrentRess loaded, since the lookup is scoped by its country code.
                dc.GetCityFromFunction( null, CurrentRess.LandekodeID, textbox.Text ).Completed += delegate( object s2, EventArgs e2 ) {
                    InvokeOperation inv = s2 as InvokeOperation;
                    if ( inv == null || inv.HasError ) {
                        return;
                    }
                    if ( inv.Value != null ) {
                        // Writing ByNavn raises PropertyChanged, so the found city is submitted by
                        // the timer like a typed edit.
                        CurrentRess.ByNavn = (String)inv.Value;
                    }
                };
            }

        }

        #region buttonsActions

        private void CloseButton_Click( object sender, RoutedEventArgs e ) {
            // Closes without submitting directly; changes are only saved through the timer.
            this.DialogResult = true;
        }

        private void hideOrshow( string countryCD ) {
            // Exact, case-sensitive match: only "CA" and "US" show the state and county fields.
            if ( countryCD == "CA" || countryCD == "US" ) {
                stateAndCounty.Visibility = Visibility.Visible;
                stateTxt.Visibility = Visibility.Visible;
            } else {
                stateAndCounty.Visibility = Visibility.Collapsed;
                stateTxt.Visibility = Visibility.Collapsed;
            }
        }
        private void countryIdHasChangedSetItemsSources( int? tempCountryId ) {

            // No country clears both dependent pickers.
            if ( tempCountryId == null ) {
                StateACB.ItemsSource = null;
                StateACB.SelectedItem = null;
                CountryCountyACB.ItemsSource = null;
                CountryCountyACB.SelectedItem = null;
                return;
            }
            StateACB.ItemsSource = dc.CountryStates.Where( x => x.CountryId == tempCountryId && tempCountryId != null );
            CountryState selectedCountryState = null;
            // The state is looked up only inside the given country, so a state id from another
            // country selects nothing.
            if ( CurrentRess.CountryStateId.HasValue ) {
                selectedCountryState = dc.CountryStates.FirstOrDefault( x => x.CountryId == tempCountryId && tempCountryId != null && x.CountryStateId == CurrentRess.CountryStateId );
            }

            StateACB.SelectedItem = selectedCountryState;
            // Counties are listed only once a state is selected, filtered by both country and
            // state, then matched to the stored county id.
            if ( selectedCountryState != null ) {
                var sourceCC = dc.CountryCounties.Where( x => x.CountryId == tempCountryId && tempCountryId != null && x.CountryStateId == CurrentRess.CountryStateId );
                CountryCountyACB.ItemsSource = sourceCC;
                var selectCountryCountie = sourceCC.FirstOrDefault( z => z.CountryCountyId == CurrentRess.CountryCountyId );

                CountryCountyACB.SelectedItem = selectCountryCountie;
            } else {
                CountryCountyACB.ItemsSource = null;
                CountryCountyACB.SelectedItem = null;
            }
        }


        private void countryIdHasChanged( string iso2Cd ) {
            // If any of the three lists is empty, all three are loaded in a chain (countries,
            // counties, states) and only then is the country picker filled, so the lookups below
            // see complete data.
            if ( !dc.Countries.Any() || !dc.CountryStates.Any() || !dc.CountryCounties.Any() ) {
                dc.Load( dc.GetContriesQuery() ).Completed += delegate {
                    dc.Load( dc.GetCountryCountiesQuery() ).Completed += delegate {
                        dc.Load( dc.GetCountryStateQuery() ).Completed += delegate {
                            CountryACB.ItemsSource = dc.Countries;
                            if ( !string.IsNullOrWhiteSpace( iso2Cd ) ) {
                                Country tempCountry = dc.Countries.FirstOrDefault( x => x.Iso2Cd == iso2Cd );
                                if ( tempCountry != null ) {
                                    countryIdHasChangedSetItemsSources( tempCountry.CountryId );
                                } else {
                                    countryIdHasChangedSetItemsSources( null );
                                }
                            } else {
                                countryIdHasChangedSetItemsSources( null );
                            }
                        };
                    };
                };
            } else {

                // Unlike the loading path, an unknown or empty code here leaves the state and
                // county pickers unchanged.
                Country tempCountry = dc.Countries.FirstOrDefault( x => x.Iso2Cd == iso2Cd );
                if ( tempCountry != null ) {
                    countryIdHasChangedSetItemsSources( tempCountry.CountryId );
                }
            }


        }

        private void ClearImageButton_Click( object sender, RoutedEventArgs e ) {
            if ( IsEditAllowed ) {
                // The avatar is reloaded when the call completes, without checking whether the
                // delete succeeded.
                domainContext.DeleteResourceImageBasedOnRessId( CurrentRess.RessID ).Completed += delegate {
                    AvatarButton.ReloadImage( 0, true );
                };
            }
        }
        private void ChangePassword_Click( object sender, System.Windows.RoutedEventArgs e ) {
            // Requires account type 1 as well, so users editing their own resource under another
            // type cannot open it here.
            if ( IsEditAllowed && MainPage.Instance.CurrentAccount.UserAcountType == 1 && CurrentRess != null ) {
                new ChangePasswordChildWindow( true, CurrentRess.UserLogin, null, null, true, false ).Show();
            }
        }

        private void TextBox_GotFocus( object sender, RoutedEventArgs e ) {
            TextBox tb = sender as TextBox;
            if ( tb == null )
                return;

            // Selects all text on focus, so typing replaces the whole value.
            tb.Select( 0, tb.Text.Length );
        }
        #endregion

    }
}
