/*
 * Drives a dialog that collects the data for one new employee and sends it to the server in a
 * single ResCreateNewEmployee call. The constructor loads the pick lists, and OnLoadDataCompleted
 * preselects any list that holds exactly one entry. Property setters hold the entered values, and
 * several of them set off follow-up work: a company change loads its departments and the server's
 * default values, a user-type change checks licenses and decides which login, role and sales
 * fields are shown, and a country or state change resets the address fields below it. OK or Enter
 * runs every validator and, if they all pass, an optional e-mail duplicate check before the create
 * call. The Other tab switches each web, LinkedIn, Skype, Facebook and Twitter link between a
 * display control and an edit box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Selvovo;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
using WorkBook.UI.Controls.CustomControls.Validation;
using WorkBook.Server.Services.Selvovo.RessourceCreateion;
using WorkBook.Server.Services.Authentication;
using System.Windows;
using System.Windows.Input;
using WorkBook.UI.Controls.CustomControls;
using System.Windows.Browser;
using System.Windows.Controls.Primitives;
using System.Text.RegularExpressions;
using WorkBook.Server.Services.Setup.EmployeeSettings;
using WorkBook.SharedResources.Language;
using RessourceCreationDomainContext = WorkBook.Server.Services.Selvovo.RessourceCreateion.RessourceCreationDomainContext;
using CountryCounty = WorkBook.Server.Services.CountryCounty;
using AccessRole = WorkBook.Server.Services.Selvovo.RessourceCreateion.AccessRole;
using EmpPost = WorkBook.Server.Services.Selvovo.RessourceCreateion.EmpPost;
using PrimaryActivity = WorkBook.Server.Services.Selvovo.RessourceCreateion.PrimaryActivity;
using Ress = WorkBook.Server.Services.Selvovo.RessourceCreateion.Ress;
using RessSel = WorkBook.Server.Services.Selvovo.RessourceCreateion.RessSel;
using RessSelAfd = WorkBook.Server.Services.Selvovo.RessourceCreateion.RessSelAfd;

namespace WorkBook.Client.Views.Selvovo.BasicData
{
    public partial class ResourceEmployeeCreationDlg : FloatableWindow
    {
        #region private fields
        /// <summary>
        /// Set once in the constructor from the CostPriceVisible basic setting. It decides whether
        /// the cost price controls are shown and whether ValidateCostPrice requires a value.
        /// </summary>
        bool isCostPriceVisible = false;
        /// <summary>
        /// Main service context. It supplies most pick lists, runs the e-mail, license and initials
        /// checks, creates the employee and holds the post codes used to fill in the city.
        /// </summary>
        private RessourceCreationDomainContext resourceCreationContext = new RessourceCreationDomainContext();
        private BasicSettingDomainContext basicSettingDomainContext = new BasicSettingDomainContext();
        private ResourceBookDomainContext domainContext = new ResourceBookDomainContext();
        /// <summary>
        /// Supplies the country state and county lists that countryChanged and stateChanged filter
        /// by the selected country.
        /// </summary>
        private RessourceListDomainContext dc = new RessourceListDomainContext();
        /// <summary>
        /// Holds four password-policy settings in a fixed order: minimum length, numbers, special
        /// characters, letters. ValidationHelper.IsPasswordValid receives them in that order.
        /// </summary>
        private string[] parameterList;
        /// <summary>
        /// Set to 1 by the first PasswordChanged event and not reset afterwards. Until then,
        /// leaving the password box does not validate it.
        /// </summary>
        private int passwordChanged = 0;
        /// <summary>
        /// Each of these five flags is true while that link's edit box is shown. The GotFocus
        /// handlers read them so that a second focus event does not toggle the box back.
        /// </summary>
        private bool websiteLinkIsInEditMode;
        private bool linkedInLinkIsInEditMode;
        private bool skypeLinkIsInEditMode;
        private bool faceBookLinkIsInEditMode;
        private bool twitterLinkIsInEditMode;
        /// <summary>
        /// The company currency found for the selected company. It is the DataContext source for
        /// the price and estimated-sale ISO code text blocks.
        /// </summary>
        private CompanyCurrency currentCurrency;
        /// <summary>
        /// Result of the latest license check for the chosen user type. A null reply is treated as
        /// no licenses.
        /// </summary>
        bool? licensesAvailable = false;
        #endregion

        #region private properties

        /// <summary>
        /// Backing fields for the bound properties below. Their values are passed in this form to
        /// the create call.
        /// </summary>
        private string ressName;
        private string initials;
        private int? companyId;
        private int? compDepId;
        private int? aId;
        private int? positionId;
        private int? managerId;
        private int? userAccountType;
        private int? accessRoleId;
        /// <summary>
        /// Defaults to today's date, passed through ToUtcKind.
        /// </summary>
        private DateTime hireDate = DateTime.Now.Date.ToUtcKind();
        private decimal? costPrice;
        private decimal? estimatedSale;
        /// <summary>
        /// Stored as a fraction, so the default of 1 means 100% and ValidateTimeUtiTarget accepts 0
        /// through 1.
        /// </summary>
        private decimal? timeUtiTarget = 1;
        private int? repProfileId;
        private int? interfaceLCID;
        private int? timeRegApproveManagerResId;
        private int? substituteEmpId;
        private int? priceGroupId;
        private DateTime? birthday;
        private string webadr;
        private string linkedInURI;
        private string skypeAddress;
        private string faceBookAddress;
        private string twitterAddress;
        private int countryId;
        private int? countryStateId;
        private int? countryCountyId;
        private string adrL1;
        private string postCodeNumber;
        private string cityName;
        private int? branchekodeID;
        /// <summary>
        /// Set to -1 once the copy-access pick list has loaded.
        /// </summary>
        private int? copyAccess = null;
        /// <summary>
        /// Comes from the constructor argument and is passed to the default-values query for every
        /// company chosen.
        /// </summary>
        private int? empId = null;

        

        #endregion private properties

        /// <summary>
        /// Only a real change sets off the work in the setter: the name is validated, and initials
        /// are requested if none have been entered.
        /// </summary>
        public string RessName
        {
            get
            {
                return ressName;
            }
            set
            {
                if (this.ressName != value)
                {
                    this.ressName = value;
                    this.NotifyPropertyChanged("RessName");

                    bool valid = true;
                    ValidateName(ref valid);
                    // Runs after the field has been assigned, because GetInitialsFromName reads
                    // RessName to build its request.
                    GetInitialsFromName();
                }
            }
        }

        public string Initials
        {
            get
            {
                return initials;
            }
            set
            {
                this.initials = value;
                this.NotifyPropertyChanged("Initials");
               
            }
        }

        /// <summary>
        /// An unchanged value does nothing. A new value runs CompanyChanged first, which clears the
        /// department and starts loading departments and defaults, then notifies bindings and
        /// validates.
        /// </summary>
        public int? CompanyId
        {
            get
            {
                return companyId;
            }
            set
            {
                if (companyId != value)
                {
                    companyId = value;
                    CompanyChanged();
                    this.NotifyPropertyChanged("CompanyId");

                    bool valid = true;
                    ValidateCompany(ref valid);
                }
            }
        }

        /// <summary>
        /// This setter has no change check, so it validates every time. That includes the null that
        /// CompanyChanged assigns, which marks the department box as required until a department is
        /// chosen.
        /// </summary>
        public int? CompDepId
        {
            get
            {
                return compDepId;
            }
            set
            {
                this.compDepId = value;
                this.NotifyPropertyChanged("CompDepId");

                bool valid = true;
                ValidateDepartment(ref valid);
            }
        }

        public int? AId
        {
            get
            {
                return aId;
            }
            set
            {
                this.aId = value;
                this.NotifyPropertyChanged("AId");
            }
        }

        /// <summary>
        /// Every assignment revalidates, including those from the single-entry preselection and
        /// from the company defaults.
        /// </summary>
        public int? PositionId
        {
            get
            {
                return positionId;
            }
            set
            {
                this.positionId = value;
                this.NotifyPropertyChanged("PositionId");

                bool valid = true;
                ValidatePosition(ref valid);
            }
        }

        public int? ManagerId
        {
            get
            {
                return managerId;
            }
            set
            {
                this.managerId = value;
                this.NotifyPropertyChanged("ManagerId");
            }
        }

        /// <summary>
        /// Only a real change runs UserAccountTypeChanged. That starts the license check, refilters
        /// the access roles, clears AccessRoleId and sets which fields are visible, before the
        /// value is validated.
        /// </summary>
        public int? UserAccountType
        {
            get
            {
                return userAccountType;
            }
            set
            {
                if (userAccountType != value)
                {
                    userAccountType = value;
                    UserAccountTypeChanged();
                    NotifyPropertyChanged("UserAccountType");

                    bool valid = true;
                    ValidateUserType(ref valid);
                }
            }
        }

        /// <summary>
        /// Every assignment revalidates. With user type 2 or 3, assigning null shows the required
        /// error at once.
        /// </summary>
        public int? AccessRoleId
        {
            get
            {
                return accessRoleId;
            }
            set
            {
                accessRoleId = value;
                NotifyPropertyChanged("AccessRoleId");
                bool valid = true;
                ValidateAccessRole(ref valid);
            }
        }

        public DateTime HireDate
        {
            get
            {
                return hireDate;
            }
            set
            {
                this.hireDate = value;
                NotifyPropertyChanged("HireDate");
            }
        }

        /// <summary>
        /// Revalidated on each assignment. The rule applies only when the cost price is visible.
        /// </summary>
        public decimal? CostPrice
        {
            get
            {
                return costPrice;
            }
            set
            {
                this.costPrice = value;
                NotifyPropertyChanged("CostPrice");
                bool valid = true;
                ValidateCostPrice(ref valid);
            }
        }

        /// <summary>
        /// Revalidated on each assignment. A null value passes, because a null decimal? is not less
        /// than 0.
        /// </summary>
        public decimal? EstimatedSale
        {
            get
            {
                return estimatedSale;
            }
            set
            {
                this.estimatedSale = value;
                this.NotifyPropertyChanged("EstimatedSale");
                bool valid = true;
                ValidateSalePrice(ref valid);
            }
        }

        /// <summary>
        /// Revalidated on each assignment. For example, 0.75 passes and 1.2 fails the 0-to-1 range.
        /// </summary>
        public decimal? TimeUtiTarget
        {
            get
            {
                return timeUtiTarget;
            }
            set
            {
                this.timeUtiTarget = value;
                this.NotifyPropertyChanged("TimeUtiTarget");
                bool valid = true;
                ValidateTimeUtiTarget(ref valid);
            }
        }

        public int? RepProfileId
        {
            get
            {
                return repProfileId;
            }
            set
            {
                this.repProfileId = value;
                this.NotifyPropertyChanged("RepProfileId");
            }
        }

        public int? InterfaceLCID
        {
            get
            {
                return interfaceLCID;
            }
            set
            {
                this.interfaceLCID = value;
                this.NotifyPropertyChanged("InterfaceLCID");
            }
        }

        public int? TimeRegApproveManagerResId
        {
            get
            {
                return timeRegApproveManagerResId;
            }
            set
            {
                this.timeRegApproveManagerResId = value;
                this.NotifyPropertyChanged("TimeRegApproveManagerResId");
            }
        }

        public int? SubstituteEmpId
        {
            get
            {
                return substituteEmpId;
            }
            set
            {
                this.substituteEmpId = value;
                this.NotifyPropertyChanged("SubstituteEmpId");
            }
        }

        public int? PriceGroupId
        {
            get
            {
                return priceGroupId;
            }
            set
            {
                this.priceGroupId = value;
                this.NotifyPropertyChanged("PriceGroupId");
            }
        }

        public DateTime? Birthday
        {
            get
            {
                return birthday;
            }
            set
            {
                this.birthday = value;
                this.NotifyPropertyChanged("Birthday");
            }
        }

        public string Webadr
        {
            get
            {
                return webadr;
            }
            set
            {
                this.webadr = value;
                this.NotifyPropertyChanged("Webadr");
            }
        }

        public string LinkedInURI
        {
            get
            {
                return linkedInURI;
            }
            set
            {
                this.linkedInURI = value;
                this.NotifyPropertyChanged("LinkedInURI");
            }
        }

        public string SkypeAddress
        {
            get
            {
                return skypeAddress;
            }
            set
            {
                this.skypeAddress = value;
                this.NotifyPropertyChanged("SkypeAddress");
            }
        }

        public string FaceBookAddress
        {
            get
            {
                return faceBookAddress;
            }
            set
            {
                this.faceBookAddress = value;
                this.NotifyPropertyChanged("FaceBookAddress");
            }
        }

        public string TwitterAddress
        {
            get
            {
                return twitterAddress;
            }
            set
            {
                this.twitterAddress = value;
                this.NotifyPropertyChanged("TwitterAddress");
            }
        }

        /// <summary>
        /// There is no change check, so assigning the same country still runs countryChanged and
        /// clears the state, county, post code and city.
        /// </summary>
        public int CountryId
        {
            get
            {
                return countryId;
            }
            set
            {
                countryId = value;
                this.NotifyPropertyChanged("CountryId");
                // Runs after the notification, so the cascade sees the new CountryId.
                countryChanged();
            }
        }

        /// <summary>
        /// Every assignment, including the null that countryChanged assigns, runs stateChanged and
        /// clears the county.
        /// </summary>
        public int? CountryStateId
        {
            get
            {
                return countryStateId;
            }
            set
            {
                countryStateId = value;
                this.NotifyPropertyChanged("CountryStateId");
                // Runs after the field is set, so stateChanged filters the counties with the new
                // state id.
                stateChanged();
            }
        }

        public int? CountryCountyId
        {
            get
            {
                return countryCountyId;
            }
            set
            {
                countryCountyId = value;
                this.NotifyPropertyChanged("CountryCountyId");
            }
        }

        public string AdrL1
        {
            get
            {
                return adrL1;
            }
            set
            {
                adrL1 = value;
                this.NotifyPropertyChanged("AdrL1");
            }
        }

        public string PostCodeNumber
        {
            get
            {
                return postCodeNumber;
            }
            set
            {
                postCodeNumber = value;
                this.NotifyPropertyChanged("PostCodeNumber");
            }
        }

        public string CityName
        {
            get
            {
                return cityName;
            }
            set
            {
                cityName = value;
                this.NotifyPropertyChanged("CityName");
            }
        }

        public int? BranchekodeID
        {
            get
            {
                return branchekodeID;
            }
            set
            {
                branchekodeID = value;
                this.NotifyPropertyChanged("BranchekodeID");
            }
        }

        public int? CopyAccess
        {
            get
            {
                return copyAccess;
            }
            set
            {
                copyAccess = value;
                this.NotifyPropertyChanged("CopyAccess");
            }
        }

        /// <summary>
        /// Stores the optional employee id, raises the resource-creation channel's send timeout to
        /// one hour (TimeSpan(1,0,0)), starts every pick-list load, reads the password and
        /// cost-price settings, and hides the state and county fields until a country that has them
        /// is chosen. The loads are asynchronous, so the lists fill in after the constructor
        /// returns.
        /// </summary>
        public ResourceEmployeeCreationDlg(int? empid = null)
        {
            // Assigned before any load starts, so CompanyChanged can pass it to
            // GetEmployeeDefaultValues.
            empId = empid;
            InitializeComponent();

            ((WebDomainClient<RessourceCreationDomainContext.IRessourceCreationDomainServiceContract>)resourceCreationContext.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(1, 0, 0);

            // These five queries run as one batch, and a single Completed event then hands control
            // to OnLoadDataCompleted. That event is where the combo boxes are bound and single
            // entries are preselected.
            BatchLoader _loader = new BatchLoader(resourceCreationContext);

            _loader.Add(resourceCreationContext.GetCompaniesQuery());
            _loader.Add(resourceCreationContext.GetTitlesQuery());
            _loader.Add(resourceCreationContext.GetEmployeePrimaryActivitiesQuery());
            _loader.Add(resourceCreationContext.GetNearestSupervisorsQuery());
            _loader.Add(resourceCreationContext.GetAccessRolesQuery());

            _loader.Execute().Completed += OnLoadDataCompleted;

            // Escape cancels and Enter starts validation and creation. Keys that a child control
            // marks as handled do not reach this handler.
            this.KeyDown += new KeyEventHandler(ResourceEmployeeCreationDlg_KeyDown);

            parameterList = new string[] { EnumMessageBasicSettingHelper.GetBasicSetting("PasswordMinimumNumOfChars"), EnumMessageBasicSettingHelper.GetBasicSetting("PasswordPolicyNumbers"), EnumMessageBasicSettingHelper.GetBasicSetting("PasswordPolicySpecialChars"), EnumMessageBasicSettingHelper.GetBasicSetting("PasswordPolicyLetters") };

            // The cost price row is shown only when the setting's text equals "2". Any other value
            // hides it and turns off the cost price check.
            isCostPriceVisible = EnumMessageBasicSettingHelper.GetBasicSetting(EnumMessageBasicSetting.CostPriceVisible).Equals("2");
            if (isCostPriceVisible)
            {
                lbCostPrice.Visibility = System.Windows.Visibility.Visible;
                CostPriceStackPanel.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                lbCostPrice.Visibility = System.Windows.Visibility.Collapsed;
                CostPriceStackPanel.Visibility = System.Windows.Visibility.Collapsed;
            }

            basicSettingDomainContext.Load(basicSettingDomainContext.GetRepProfileQuery());
            // The combo box is bound to the entity collection while the load is still running, so
            // profiles appear in it when the data arrives.
            cmbRepProfile.ItemsSource = basicSettingDomainContext.RepProfiles;

            // Both ISO code text blocks bind to this dialog, so they show CurrentCurrency once a
            // company is chosen.
            PriceIsoCodeTextBlock.DataContext = this;
            EstimateSaleIsoCodeTextBlock.DataContext = this;

            // User types come from the enum descriptions of the EmployeeUserType setting, sorted
            // by their numeric EnumVal.
            UserTypeCmb.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(EnumMessageBasicSetting.EmployeeUserType).ToList().AsQueryable().ToList().OrderBy(q => q.EnumVal);

            // As with the rep profiles, each source below is assigned to its collection before or
            // alongside its Load, and the lists fill in when the loads finish.
            cmbUserLang.ItemsSource = basicSettingDomainContext.Langs;
            cmbTimesheet.ItemsSource = basicSettingDomainContext.NearestSupervisors;
            cmbSubstitute.ItemsSource = basicSettingDomainContext.Substitutes;
            wbaPriceGroup.ItemsSource = resourceCreationContext.EmpPriceGroups;
            basicSettingDomainContext.Load(basicSettingDomainContext.GetLangListQuery());
            basicSettingDomainContext.Load(basicSettingDomainContext.GetNearestSupervisorQuery());
            basicSettingDomainContext.Load(basicSettingDomainContext.GetSubstituteQuery());
            resourceCreationContext.Load(resourceCreationContext.GetEmpPriceGroupQuery());
            BusinessACB.ItemsSource = domainContext.Businesses;
            // Countries, counties and states load at the same time. countryChanged reads the
            // counties and states that have arrived when it runs.
            resourceCreationContext.Load(resourceCreationContext.GetCountriesQuery());
            dc.Load(dc.GetCountryCountiesQuery());
            dc.Load(dc.GetCountryStateQuery());
            CompanyAccessACB.ItemsSource = resourceCreationContext.CopyAccessPickLists;
            var copyAccessResult = resourceCreationContext.Load(resourceCreationContext.GetCopyAccessPickListQuery());
            // The copy-access selection is set only after its pick list has loaded, so the bound
            // control can find the entry for -1.
            copyAccessResult.Completed += (ss, ee) => { CopyAccess = -1; };
            CountryACB.ItemsSource = resourceCreationContext.Countries;
            StateACB.ItemsSource = dc.CountryStates;
            CountryCountyACB.ItemsSource = dc.CountryCounties;
            domainContext.Load(domainContext.GetBusinessQuery());

            // Hidden to start with. countryChanged shows these fields only for a country that has
            // state or county rows.
            stateTxt.Visibility = System.Windows.Visibility.Collapsed;
            StateACB.Visibility = System.Windows.Visibility.Collapsed;

            countyTxt.Visibility = System.Windows.Visibility.Collapsed;
            CountryCountyACB.Visibility = System.Windows.Visibility.Collapsed;

        }

        //When the countryID changed
        void countryChanged()
        {
            // Each reset runs in order. Clearing CountryStateId runs stateChanged, which clears
            // the county again. The post code and city are cleared because they belonged to the
            // previous country.
            CountryStateId = null;
            CountryCountyId = null;
            PostCodeNumber = null;
            CityName = null;
            // Looks up the newly selected country among the loaded countries. It is null when none
            // matches, for example when CountryId is 0.
            var selectedCountry = resourceCreationContext.Countries.FirstOrDefault(x => x.CountryId == CountryId);

            // can be null

            if (selectedCountry != null && dc.CountryStates.FirstOrDefault(x => x.CountryId == selectedCountry.CountryId) != null)
            {
                stateTxt.Visibility = System.Windows.Visibility.Visible;
                StateACB.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                stateTxt.Visibility = System.Windows.Visibility.Collapsed;
                StateACB.Visibility = System.Windows.Visibility.Collapsed;
            }

            // The county box is shown only when at least one loaded county row has this country's
            // id. The state box above follows the same rule. If the counties or states have not
            // loaded yet, the boxes stay collapsed.
            if (selectedCountry != null && dc.CountryCounties.FirstOrDefault(x => x.CountryId == selectedCountry.CountryId) != null)
            {
                countyTxt.Visibility = System.Windows.Visibility.Visible;
                CountryCountyACB.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                countyTxt.Visibility = System.Windows.Visibility.Collapsed;
                CountryCountyACB.Visibility = System.Windows.Visibility.Collapsed;
            }

            if (selectedCountry != null)
            {
                // Limits the state list to the selected country. In the else branch the state list
                // keeps its previous source.
                StateACB.ItemsSource = dc.CountryStates.Where(x => x.CountryId == selectedCountry.CountryId);

                // Reloads the post codes for the country's Iso2Cd. TextBox_KeyDown later searches
                // this collection to fill in the city.
                resourceCreationContext.Refresh(resourceCreationContext.GetPostCodesQuery(selectedCountry.Iso2Cd));

                // Looks up the state that matches the current CountryStateId within this country,
                // and the county selection follows only if a state is found.
                var selectedState = dc.CountryStates.FirstOrDefault(x => (x.CountryId == selectedCountry.CountryId) && (x.CountryStateId == CountryStateId));
                
                StateACB.SelectedItem = selectedState;

                if (selectedState != null)
                {
                    IEnumerable<CountryCounty> CountryCounty = dc.CountryCounties.Where(x => x.CountryId == selectedCountry.CountryId && (x.CountryStateId == CountryStateId));
                    CountryCountyACB.ItemsSource = CountryCounty;
                    CountryCounty selectedCountryCounty = CountryCounty.FirstOrDefault(z => z.CountryCountyId == CountryCountyId);
                    CountryCountyACB.SelectedItem = selectedCountryCounty;
                }
            }
            else
            {
                StateACB.SelectedItem = null;
            }

        }

        /// <summary>
        /// Clears the county, then limits the county list to rows that match both the selected
        /// country and CountryStateId. If no country or no matching state is found, the county list
        /// is emptied.
        /// </summary>
        void stateChanged()
        {
                 
            CountryCountyId = null;
            var selectedCountry = resourceCreationContext.Countries.FirstOrDefault(x => x.CountryId == CountryId);

            if (selectedCountry != null)
            {
                // Matches on both the country id and the state id, so a state id from another
                // country does not match.
                var selectedState = dc.CountryStates.FirstOrDefault(x => (x.CountryId == selectedCountry.CountryId) && (x.CountryStateId == CountryStateId));
                StateACB.SelectedItem = selectedState;

                if (selectedState != null)
                {
                    IEnumerable<CountryCounty> CountryCounty = dc.CountryCounties.Where(x => x.CountryId == selectedCountry.CountryId && (x.CountryStateId == CountryStateId));
                    CountryCountyACB.ItemsSource = CountryCounty;
                    CountryCounty selectedCountryCounty = CountryCounty.FirstOrDefault(z => z.CountryCountyId == CountryCountyId);

                    CountryCountyACB.SelectedItem = selectedCountryCounty;
                    
                }
                else
                {
                    
                    // With no matching state, the county list is emptied and the county cannot be
                    // picked.
                    CountryCountyACB.ItemsSource = null;
                }
            }
            else
            {
                CountryCountyACB.ItemsSource = null;
            }
        }

        /// <summary>
        /// Handles the end of the batch load from the constructor. It binds the six combo boxes to
        /// the loaded collections and then preselects every list that holds exactly one entry.
        /// </summary>
        void OnLoadDataCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            // Continues when the sender is not an OperationBase, or when RIAHelper.CheckError
            // returns false for it. Otherwise nothing is bound.
            if (!(sender is OperationBase) || !RIAHelper.CheckError(sender as OperationBase))
            {
                NearestSupervisorCmb.ItemsSource = resourceCreationContext.Resses;
                // Primary activities are shown sorted by AID. The other lists keep the order of
                // their collections.
                PrimaryActivityCmb.ItemsSource = resourceCreationContext.PrimaryActivities.OrderBy(q=>q.AID);
                TitleCmb.ItemsSource = resourceCreationContext.EmpPosts;

                CompanyCmb.ItemsSource = resourceCreationContext.RessSels;
                DepartmentCmb.ItemsSource = resourceCreationContext.RessSelAfds;

                AccessRoleCmb.ItemsSource = resourceCreationContext.AccessRoles;


                // The preselection is queued on the dispatcher, so it runs after this handler
                // returns and after the item sources above have been assigned.
                Dispatcher.BeginInvoke(() =>
                {
                    // The preselection uses the property setters, not the combo boxes. For
                    // example, if exactly one company is loaded, CompanyId becomes its SelID, and
                    // that loads its departments and default values.
                    if (resourceCreationContext.RessSels.Count == 1)
                    {
                        RessSel ressSel = resourceCreationContext.RessSels.FirstOrDefault();
                        if (ressSel != null)
                        {
                            CompanyId = ressSel.SelID;
                        }  
                    }

                    if (resourceCreationContext.Resses.Count == 1)
                    {
                        Ress ress = resourceCreationContext.Resses.FirstOrDefault();
                        if (ress != null)
                        {
                            ManagerId = ress.RessID;
                        }
                           
                    }

                    if (resourceCreationContext.PrimaryActivities.Count == 1)
                    {
                        PrimaryActivity primaryActivity = resourceCreationContext.PrimaryActivities.FirstOrDefault();
                        if (primaryActivity != null)
                        {
                            AId = primaryActivity.AID;
                        }
                    }

                    if (resourceCreationContext.EmpPosts.Count == 1)
                    {
                        EmpPost post = resourceCreationContext.EmpPosts.FirstOrDefault();
                        if (post != null)
                        {
                            PositionId = post.PostId; 
                        }
                    }

                    if (resourceCreationContext.RessSelAfds.Count == 1)
                    {
                        RessSelAfd afd = resourceCreationContext.RessSelAfds.FirstOrDefault();
                        if (afd != null)
                        {
                            CompDepId = afd.AfdID;
                        }
                    }

                    if (resourceCreationContext.AccessRoles.Count == 1)
                    {
                        AccessRole accessRole = resourceCreationContext.AccessRoles.FirstOrDefault();
                        if (accessRole != null)
                        {
                            // Access roles are preselected only when exactly one exists, just like
                            // the five lists above. With two or more, nothing is chosen.
                            AccessRoleId = accessRole.AccessRoleId;
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Passed into the create call, and replaced by the server's new resource id when the call
        /// succeeds. The caller can read it after DialogResult becomes true.
        /// </summary>
        public int NewResId { get; set; }

        /// <summary>
        /// Notifies bindings so that the ISO code text blocks update when the company changes.
        /// </summary>
        public CompanyCurrency CurrentCurrency
        {
            get
            {
                return currentCurrency;
            }
            set
            {
                currentCurrency = value;
                this.NotifyPropertyChanged("CurrentCurrency");
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // The OK button and the Enter key take the same path.
            ValidateAndCreate();
        }

        /// <summary>
        /// Runs every validator, so all invalid fields show their error at once. The login and
        /// password checks run only for user types other than 4 and 5. If any check fails, the
        /// dialog goes back to the basic tab and nothing is sent.
        /// </summary>
        private void ValidateAndCreate()
        {
            // Each validator only ever sets valid to false, so after the chain it is true only if
            // every check passed.
            bool valid = true;
            ValidateCompany(ref valid);
            ValidateName(ref valid);
            ValidateDepartment(ref valid);
            ValidateRepProfile(ref valid);
            ValidatePosition(ref valid);
            ValidateUserType(ref valid);
            ValidateAccessRole(ref valid);
            ValidateCostPrice(ref valid);
            ValidateSalePrice(ref valid);
            ValidateTimeUtiTarget(ref valid);

            // Types 4 and 5 have no login. A null user type still gets the login and password
            // checks.
            if (UserAccountType != 4 && UserAccountType != 5)
            {
                ValidateUserLogin(ref valid);
                valid = CheckNewPassword(valid);
            }
            
            //Create employee
            if (valid)
                ResCreateNewEmployee();
            else
                employeeCreationTabCtrl.SelectedItem = BasicTabItem;
        }

        #region Validation methods

        /// <summary>
        /// Each validator below marks its control through ValidationHelper.Validate when the
        /// condition is true, and then clears the shared isValid flag.
        /// </summary>
        private void ValidateCompany(ref bool isValid)
        {
            ValidationHelper.Validate(CompanyCmb, !CompanyId.HasValue, Strings.IDS_VALUE_REQUIRED, ref isValid);
        }

        private void ValidateName(ref bool isValid)
        {
            ValidationHelper.Validate(txtName, string.IsNullOrEmpty(RessName), Strings.IDS_VALUE_REQUIRED, ref isValid);
        }

        private void ValidateDepartment(ref bool isValid)
        {
            ValidationHelper.Validate(DepartmentCmb, !CompDepId.HasValue, Strings.IDS_VALUE_REQUIRED, ref isValid);
        }

        private void ValidateRepProfile(ref bool isValid)
        {
            ValidationHelper.Validate(cmbRepProfile, !RepProfileId.HasValue, Strings.IDS_VALUE_REQUIRED, ref isValid);
        }

        private void ValidatePosition(ref bool isValid)
        {
            ValidationHelper.Validate(TitleCmb, !PositionId.HasValue, Strings.IDS_VALUE_REQUIRED, ref isValid);
        }

        private void ValidateUserType(ref bool isValid)
        {
            ValidationHelper.Validate(UserTypeCmb, !UserAccountType.HasValue, Strings.IDS_VALUE_REQUIRED, ref isValid);
        }

        /// <summary>
        /// A role is required only when the type is neither 1 nor greater than 3 and no role is
        /// set. For example, type 2 without a role fails, while types 1, 4 and 5 pass. A null type
        /// without a role also fails, because null != 1 is true and null &gt; 3 is false.
        /// </summary>
        private void ValidateAccessRole(ref bool isValid)
        {
            ValidationHelper.Validate(AccessRoleCmb, UserAccountType != 1 && !AccessRoleId.HasValue && !(UserAccountType > 3), Strings.IDS_VALUE_REQUIRED, ref isValid);
        }

        /// <summary>
        /// Checks the text box directly, because the login name has no bound property.
        /// </summary>
        private void ValidateUserLogin(ref bool isValid)
        {
            ValidationHelper.Validate(txtLoginName, string.IsNullOrEmpty(txtLoginName.Text), Strings.IDS_VALUE_REQUIRED, ref isValid);
        }

        private void ValidateCostPrice(ref bool isValid)
        {
            // Applies only when the cost price is visible. Then null, 0 and negative values all
            // fail, so 0.01 is the smallest amount that passes.
            ValidationHelper.Validate(txtCostPrice, isCostPriceVisible && (!CostPrice.HasValue || CostPrice <= 0), "Cost price is required, and cannot be 0 or less", ref isValid);
        }

        private void ValidateSalePrice(ref bool isValid)
        {
            // Only negative values fail. Null and 0 pass.
            ValidationHelper.Validate(txtEstimateSale, EstimatedSale < 0, "Value should not be negative.", ref isValid);
        }

        private void ValidateTimeUtiTarget(ref bool isValid)
        {
            // The value is a fraction shown as a percentage. Null passes, because both comparisons
            // with null are false.
            ValidationHelper.Validate(txtTimeUtiTarget, 0 > TimeUtiTarget || TimeUtiTarget > 1, "Value should be between 0% and 100%.", ref isValid);
        }

        /// <summary>
        /// Decides whether the e-mail must be checked for duplicates before the employee is
        /// created. Setting "2" checks and only warns, "3" checks and stops on a duplicate, and any
        /// other value skips the check. A blank e-mail also skips it.
        /// </summary>
        private void ResCreateNewEmployee()
        {
            bool emailCheckRequired = false;
            bool emailExists = false;
            bool showWarningInsteadOfErrorMessage = false;
            string emailCheckType = EnumMessageBasicSettingHelper.GetBasicSetting(EnumMessageBasicSetting.EmailDublicationCheck);
            if (emailCheckType == "2")
            {
                emailCheckRequired = true;
                showWarningInsteadOfErrorMessage = true;
            }
            if (emailCheckType == "3")
            {
                emailCheckRequired = true;
            }
            //Check email usability
            if (emailCheckRequired)
            {
                // The create call moves into the completion handler here, so the employee is
                // created only after the server has answered the e-mail check.
                if (!string.IsNullOrWhiteSpace(txtEmail.Text))
                    resourceCreationContext.DoesEmailExist(txtEmail.Text, 0).Completed += (s2, e2) =>
                    {
                        // If the sender is not an InvokeOperation, the handler returns without
                        // creating the employee.
                        var result = s2 as InvokeOperation;
                        if (result == null)
                            return;

                        emailExists = (bool)result.Value;

                        // In strict mode a duplicate throws inside the callback.
                        // ResCreateNewEmployeeCall is then never reached and the dialog stays
                        // open.
                        if (emailExists && !showWarningInsteadOfErrorMessage)
                            throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(EnumMessage.ConstEmailAlreadyInUse));

                        // In warning mode the message is shown and creation goes on anyway.
                        if (emailExists)
                            WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(EnumMessage.ConstEmailAlreadyInUseWarning));

                        ResCreateNewEmployeeCall();
                    };
                else
                    ResCreateNewEmployeeCall();
            }
            else
                ResCreateNewEmployeeCall();
        }

        /// <summary>
        /// Disables the dialog and sends all the entered values to the server in one call. A
        /// progress window stays up until the call completes.
        /// </summary>
        private void ResCreateNewEmployeeCall()
        {
            // The dialog stays disabled until OnResCreateNewEmployeeCompleted enables it again,
            // whether the call succeeds or fails.
            IsEnabled = false;

            string email = txtEmail.Text;
            string loginName = txtLoginName.Text;
            string password = txtPassword.Password;

            bool? secretPassword = false; // Right now we cannot take 'secretPassword' into account properly and we won't have it at all in this version.

            // Types 4 and 5 have no login, so a null login and password are sent even if the
            // hidden boxes still hold text.
            if (UserAccountType == 4 || UserAccountType == 5)
            {
               loginName = null;
               password = null;
            }

            this.IsEnabled = false;

            // The arguments are positional and must match the service method's parameter order.
            // The generate-password flag is sent as false when the check box is null.
            InvokeOperation<ResourceCreationResult> _newId = 
                resourceCreationContext.ResCreateNewEmployee(RessName, CompanyId
                                                            , CompDepId, AId, PositionId, ManagerId, HireDate, Initials, email, loginName, password, UserAccountType, AccessRoleId, NewResId, secretPassword, false
                                                            , EstimatedSale, CostPrice, TimeUtiTarget, chkGeneratePassword.IsChecked ?? false, RepProfileId, InterfaceLCID
                                                            , TimeRegApproveManagerResId, SubstituteEmpId, PriceGroupId, Birthday, Webadr, LinkedInURI, SkypeAddress, FaceBookAddress, TwitterAddress
                                                            , CountryId, CountryStateId, CountryCountyId, AdrL1, PostCodeNumber, CityName, BranchekodeID, CopyAccess
                                                           );

            // The completion handler is attached after the call has started. The progress window
            // watches the same operation.
            _newId.Completed += OnResCreateNewEmployeeCompleted;

            var opProgress = new OperationInProgressChildWindow(_newId);
            opProgress.Show();

        }

        /// <summary>
        /// On success it stores the new id, closes the dialog with DialogResult true and, if a
        /// password was generated, tells the user how it was delivered. On failure it enables the
        /// dialog again and rejects the context's pending changes, so the user can correct the data
        /// and try again.
        /// </summary>
        private void OnResCreateNewEmployeeCompleted(object sender, EventArgs e)
        {
            if (!((OperationBase)sender).HasError)
            {
                ResourceCreationResult result = ((InvokeOperation<ResourceCreationResult>)sender).Value;
                // Read before DialogResult is set, so whoever handles the dialog closing already
                // sees the new id.
                NewResId = result.NewResourceId;
                DialogResult = true;
                IsEnabled = true;
                if (chkGeneratePassword.IsChecked ?? false)
                {
                    // MailSend true means the server mailed the generated password. Otherwise the
                    // password from the result is shown in a read-only input box so it can be
                    // copied.
                    if (result.MailSend == true)
                    {
                        WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(EnumMessage.ConstGeneratedPasswordSendToUserEmail));
                    }
                    else
                    {
                        var inputbox = new WorkBookMessageInputBox(EnumMessageBasicSettingHelper.GetMessage(EnumMessage.ConstGeneratedPassword), ((InvokeOperation<WorkBook.Server.Services.Selvovo.RessourceCreateion.ResourceCreationResult>)sender).Value.Password, false, (Regex)null);
                        inputbox.InputTextBox.IsReadOnly = true;
                        inputbox.ShowCustomMessageBox();
                    }

                }
            }
            else
            {
                IsEnabled = true;
                // Discards whatever pending changes the failed operation left in the context, so a
                // retry starts clean.
                resourceCreationContext.RejectChanges();
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Closing with false tells the caller that no employee was created.
            DialogResult = false;
        }

        #endregion

        #region PropertyChanged events

        /// <summary>
        /// Runs from the CompanyId setter before it notifies bindings. It clears the department,
        /// then loads the new company's departments, applies the server defaults when that load
        /// completes, and looks up the company's currency.
        /// </summary>
        void CompanyChanged()
        {
                // Clearing the department runs its validator, so the department box shows as
                // required until the defaults or the user fill it in.
                CompDepId = null;

                if (CompanyId.HasValue)
                {
                    // The defaults are requested only after the departments have loaded, so a
                    // default department id is set when its entry exists in the list.
                    resourceCreationContext.Load(resourceCreationContext.GetDepartmentsQuery(CompanyId.Value)).Completed +=
                    (s, e) =>
                    {
                        // Reads CompanyId again when the load completes, because the user may have
                        // cleared or changed the company in the meantime. The defaults follow the
                        // current value.
                        if (CompanyId.HasValue)
                            GetEmployeeDefaultValues(CompanyId.Value, empId);
                    };

                    // Show Currency Details
                    CurrentCurrency = (App.Current as App).ListCompanyCurrency.Where(item => item.CompID == CompanyId.Value).SingleOrDefault();
                }
        }

        #endregion

        #region Event handling

        private void ResourceEmployeeCreationDlg_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts creation from anywhere in the dialog, unless a child control has
            // already handled the key, as the link buttons do.
            if (e.Key == Key.Escape)
                this.DialogResult = false;
            else if (e.Key == Key.Enter)
                ValidateAndCreate();
        }

        /// <summary>
        /// Called from the UserAccountType setter after a real change. It validates the choice,
        /// starts a license check, limits the access roles to the chosen type and clears the role,
        /// then shows or hides the fields that depend on the type.
        /// </summary>
        private void UserAccountTypeChanged()
        {
            //Make sure UserAccountType is selected 
            UserTypeCmb.Validate(UserAccountType == null, "This field is required.");

            // With no type selected, the license check, role filter and visibility changes are all
            // skipped.
            if (UserAccountType == null) return;

            //Check that there are available licenses for selected UserAccountType
            resourceCreationContext.NewUserLincenseAvailable(UserAccountType.Value).Completed += delegate (object s2, EventArgs e2)
            {
                // A reply that is not a bool, such as null, counts as no licenses. The OK button
                // is then disabled.
                licensesAvailable = (s2 as InvokeOperation).Value as bool?;
                if (!licensesAvailable.GetValueOrDefault(false))
                {
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(EnumMessage.LicNoLicenses));
                    OKButton.IsEnabled = false;
                }
                else
                {
                    OKButton.IsEnabled = true;
                }
            };

            // Only roles whose UserType equals the chosen type are offered, so a role chosen for
            // the previous type is cleared on the next line.
            AccessRoleCmb.ItemsSource = resourceCreationContext.AccessRoles.Where(r => r.UserType == UserAccountType);
            AccessRoleId = null;

            // Types 4 and 5 hide the login, password, access role, time target and estimated sale
            // fields. Type 5 then shows the estimated sale fields again.
            if (UserAccountType == 4 || UserAccountType == 5)
            {
                LoginNameLabel.Visibility = Visibility.Collapsed;
                txtLoginName.Visibility = Visibility.Collapsed;
                GeneratePasswordLabel.Visibility = Visibility.Collapsed;
                chkGeneratePassword.Visibility = Visibility.Collapsed;
                PasswordLabel.Visibility = Visibility.Collapsed;
                txtPassword.Visibility = Visibility.Collapsed;
                RetypePasswordLabel.Visibility = Visibility.Collapsed;
                txtRetypePassword.Visibility = Visibility.Collapsed;
                txtTimeUtiTarget.Visibility = txtTimeTargetLabel.Visibility = txtEstimateSale.Visibility = EstimateSaleIsoCodeTextBlock.Visibility = txtEstimateSaleLabel.Visibility = Visibility.Collapsed;
                SetAccessRoleVisibility(false);

                if (UserAccountType == 5)
                {
                    txtEstimateSale.Visibility = Visibility.Visible;
                    txtEstimateSaleLabel.Visibility = Visibility.Visible;
                    EstimateSaleIsoCodeTextBlock.Visibility = Visibility.Visible;
                }
            }
            else
            {
                // Type 1 needs no role, which matches ValidateAccessRole. Every other type below 4
                // shows the role field. All login, password and sales fields are shown again.
                if (UserAccountType.Equals(1))
                {
                    SetAccessRoleVisibility(false);
                }
                else
                {
                    SetAccessRoleVisibility(true);
                }

                LoginNameLabel.Visibility = Visibility.Visible;
                txtLoginName.Visibility = Visibility.Visible;
                GeneratePasswordLabel.Visibility = Visibility.Visible;
                chkGeneratePassword.Visibility = Visibility.Visible;
                PasswordLabel.Visibility = Visibility.Visible;
                txtPassword.Visibility = Visibility.Visible;
                RetypePasswordLabel.Visibility = Visibility.Visible;
                txtRetypePassword.Visibility = Visibility.Visible;
                txtTimeUtiTarget.Visibility = Visibility.Visible;
                txtTimeTargetLabel.Visibility = Visibility.Visible;
                txtEstimateSale.Visibility = Visibility.Visible;
                txtEstimateSaleLabel.Visibility = Visibility.Visible;
                EstimateSaleIsoCodeTextBlock.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// The label and the combo box are always set together.
        /// </summary>
        private void SetAccessRoleVisibility(bool isVisible)
        {
            AccessRoleLabel.Visibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
            AccessRoleCmb.Visibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Checks the login name as soon as the user leaves the box. The result is only shown,
        /// because the final check runs again in ValidateAndCreate.
        /// </summary>
        private void txtLoginName_LostFocus(object sender, RoutedEventArgs e)
        {
            bool isValid = true;
            ValidateUserLogin(ref isValid);

        }

        /// <summary>
        /// Does nothing until the password has been changed once, so focus passing through an empty
        /// box does not raise an error.
        /// </summary>
        private void PasswordTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (passwordChanged == 1)
                CheckNewPassword();
        }

        /// <summary>
        /// Reads IsChecked instead of assuming the box was just checked, so it handles both states.
        /// When checked, both password boxes are emptied, disabled and cleared of errors, because
        /// the server creates the password.
        /// </summary>
        private void chkGeneratePassword_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            if (chkGeneratePassword.IsChecked ?? false)
            {
                txtPassword.IsEnabled = false;
                txtPassword.Password = string.Empty;
                ValidationHelper.ClearValidation(txtPassword);
                txtRetypePassword.IsEnabled = false;
                txtRetypePassword.Password = string.Empty;
                ValidationHelper.ClearValidation(txtRetypePassword);
            }
            else
            {
                txtPassword.IsEnabled = true;
                txtRetypePassword.IsEnabled = true;
            }
        }

        /// <summary>
        /// Skipped when a password is to be generated. Otherwise the password must pass the policy
        /// in parameterList, and the retype box must match. The default argument of true lets a
        /// caller use the result as a standalone check.
        /// </summary>
        private bool CheckNewPassword(bool valid = true)
        {
            if (!(chkGeneratePassword.IsChecked ?? false))
            {
                // An empty string means the password meets the policy. Any other text is the error
                // shown on the password box.
                string validationStatus = ValidationHelper.IsPasswordValid(txtPassword.Password, parameterList);

                ValidationHelper.Validate(txtPassword, validationStatus != string.Empty, validationStatus, ref valid);
                // Compared exactly. For example, "Abc1!" and "abc1!" do not match.
                ValidationHelper.Validate(txtRetypePassword, txtRetypePassword.Password != txtPassword.Password, "The \"Password\" and \"Retype password\" fields do not match.", ref valid);
            }
            return valid;
        }

        private void PasswordTextBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            passwordChanged = 1;
        }

        #region Employee Other Tab , Website, Facebook etc
        /// <summary>
        /// Validates the company and user type combo boxes directly. It requires an access role
        /// only for user types 2 and 3.
        /// </summary>
        private void ValidateCombobox()
        {
            CompanyCmb.Validate(CompanyId == null, "This field is required.");
            UserTypeCmb.Validate(UserAccountType == null, "This field is required.");
            if (UserAccountType == 2 || UserAccountType == 3)
            {
                AccessRoleCmb.Validate(AccessRoleId == null, "This field is required.");
            }
        }
        #endregion


        #endregion Event handling

        /// <summary>
        /// Asks the server for initials built from the name, but only while the Initials box is
        /// blank. Once initials exist, renaming does not replace them. If the call fails, Initials
        /// is set to an empty string.
        /// </summary>
        private void GetInitialsFromName()
        {
            if (string.IsNullOrWhiteSpace(Initials) && !string.IsNullOrEmpty(RessName))
            {
                var newInitials = string.Empty;

                // The request is asynchronous. If it fails, newInitials stays empty and that value
                // is still assigned.
                resourceCreationContext.GetInitialsFunction(RessName.ToString()).Completed += (s2, e2) =>
                {
                    var result = s2 as InvokeOperation;
                    if (result != null && !result.HasError)
                        newInitials = ((InvokeOperation<string>)s2).Value.ToString();

                    Initials = newInitials;
                };
            }
        }

        /// <summary>
        /// Refreshes the server's default values for the company, and for the employee when one was
        /// passed in. Each default comes from the first row whose FieldNumber matches a
        /// CreateNewEmployeeEnum value. The values are assigned through the property setters, so
        /// they are validated and their side effects run.
        /// </summary>
        private void GetEmployeeDefaultValues(int compId, int? emp)
        {
            DomainContextExtensionLoadMergeRefresh.Refresh(
                resourceCreationContext, resourceCreationContext.GetCreateNewEmployeeDefaultValueQuery(compId, emp))
                .Completed += (s1, e1) =>
            {
                // Copied to a list so that the dispatched assignments below read a fixed snapshot
                // of the result.
                var defaultValue = resourceCreationContext.GetCreateNewEmployeeDefaultValuesResults.ToList();
                Dispatcher.BeginInvoke(() =>
                {
                    // If no row matches a field, FirstOrDefault returns the default value of
                    // DefaultInt's type.
                    CompDepId = defaultValue.Where(x => x.FieldNumber == (int)CreateNewEmployeeEnum.DepartmentID).Select(x => x.DefaultInt).FirstOrDefault();
                    AId = defaultValue.Where(x => x.FieldNumber == (int)CreateNewEmployeeEnum.PrimaryActivityId).Select(x => x.DefaultInt).FirstOrDefault();
                    AccessRoleId = defaultValue.Where(x => x.FieldNumber == (int)CreateNewEmployeeEnum.EmployeeAccessRoleId).Select(x => x.DefaultInt).FirstOrDefault();
                    ManagerId = defaultValue.Where(x => x.FieldNumber == (int)CreateNewEmployeeEnum.NearestSupervisor).Select(x => x.DefaultInt).FirstOrDefault();
                    // CostPrice is read from the DefaultPriceGroup row's DefaultInt, and
                    // EstimatedSale from the DAYSAVAILABLEFOREFFECTIVEUTILIZATION row's
                    // DefaultInt. Both are turned into decimal? values.
                    decimal? cp = defaultValue.Where(x => x.FieldNumber == (int)CreateNewEmployeeEnum.DefaultPriceGroup)
                        .Select(x => x.DefaultInt).FirstOrDefault();
                    CostPrice = cp != null ? (decimal?)cp : null;
                    decimal? esp = defaultValue.Where(x => x.FieldNumber == (int)CreateNewEmployeeEnum.DAYSAVAILABLEFOREFFECTIVEUTILIZATION).Select(x => x.DefaultInt).FirstOrDefault();
                    EstimatedSale = esp != null ? (decimal?)esp : null;
                    // Only this field uses DefaultDecimal, so it can carry a fraction such as 0.8.
                    TimeUtiTarget = defaultValue.Where(x => x.FieldNumber == (int)CreateNewEmployeeEnum.TargetUtilizationPercentage).Select(x => x.DefaultDecimal).FirstOrDefault();
                    // Assigned last. If the value differs from the current type, its setter runs
                    // UserAccountTypeChanged, which clears AccessRoleId. The default access role
                    // set above then survives only if the type is unchanged.
                    UserAccountType = defaultValue.Where(x => x.FieldNumber == (int)CreateNewEmployeeEnum.UserAccountType).Select(x => x.DefaultInt).FirstOrDefault();
                });
            };
        }
        #region show hide TextBoxes for WebSite,LinkedIn, Skype etc
        /// <summary>
        /// Switches the website between display and edit mode. The edit box and txtWebsite each
        /// flip their visibility, so they must start in opposite states. When editing starts, the
        /// edit box gets focus and all its text is selected.
        /// </summary>
        private void showHideTextBoxesOnEvent()
        {
            // websiteLinkIsInEditMode follows the visibility of the edit box.
            if (editWebaddressTextBox.Visibility == Visibility.Collapsed)
            {
                websiteLinkIsInEditMode = true;
                editWebaddressTextBox.Visibility = Visibility.Visible;
                editWebaddressTextBox.Focus();
                editWebaddressTextBox.SelectionStart = 0;
                editWebaddressTextBox.SelectionLength = editWebaddressTextBox.Text.Length;
            }
            else
            {
                websiteLinkIsInEditMode = false;
                editWebaddressTextBox.Visibility = Visibility.Collapsed;
            }

            if (txtWebsite.Visibility == Visibility.Collapsed)
            {
                
                txtWebsite.Visibility = Visibility.Visible;
            }
            else
            {
                txtWebsite.Visibility = Visibility.Collapsed;
            }
        }

        private void borderWebsite_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            showHideTextBoxesOnEvent();
        }

        /// <summary>
        /// Opens the editor when the link gains focus while not pressed and not already in edit
        /// mode, which is the case when focus arrives by keyboard.
        /// </summary>
        private void WebsiteHyperlinkButton_GotFocus(object sender, RoutedEventArgs e)
        {
            var button = sender as HyperlinkButton;

            if (button == null)
                return;

            if (!button.IsPressed && !websiteLinkIsInEditMode)
                showHideTextBoxesOnEvent();
        }

        /// <summary>
        /// Leaving the edit box closes it only when it holds text, so an empty address keeps the
        /// editor open.
        /// </summary>
        private void editWebaddressTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(editWebaddressTextBox.Text))
                showHideTextBoxesOnEvent();
        }

        /// <summary>
        /// A right-click closes the editor under the same rule, only when the address box holds
        /// text.
        /// </summary>
        private void HyperlinkButton_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(editWebaddressTextBox.Text))
                showHideTextBoxesOnEvent();
        }

        /// <summary>
        /// Focus on the display control opens the editor unless it is already open, so a second
        /// focus event does not toggle it closed.
        /// </summary>
        private void txtWebsite_GotFocus(object sender, RoutedEventArgs e)
        {
            if (!websiteLinkIsInEditMode)
                showHideTextBoxesOnEvent();
        }

        /// <summary>
        /// Same toggle as the website pair, applied to the LinkedIn edit box and txtLinkedIn, with
        /// linkedInLinkIsInEditMode following the edit box.
        /// </summary>
        private void showHideLinkedInTextBoxesOnEvent()
        {
            if (editLinkedInTextBox.Visibility == Visibility.Collapsed)
            {
                linkedInLinkIsInEditMode = true;
                editLinkedInTextBox.Visibility = Visibility.Visible;
                editLinkedInTextBox.Focus();
                editLinkedInTextBox.SelectionStart = 0;
                editLinkedInTextBox.SelectionLength = editLinkedInTextBox.Text.Length;
            }
            else
            {
                linkedInLinkIsInEditMode = false;
                editLinkedInTextBox.Visibility = Visibility.Collapsed;
            }

            if (txtLinkedIn.Visibility == Visibility.Collapsed)
            {
                txtLinkedIn.Visibility = Visibility.Visible;
            }
            else
            {
                txtLinkedIn.Visibility = Visibility.Collapsed;
            }
        }

        private void HyperlinkButtonLinkedIn_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(editLinkedInTextBox.Text))
                showHideLinkedInTextBoxesOnEvent();
        }

        private void editLinkedInTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(editLinkedInTextBox.Text))
                showHideLinkedInTextBoxesOnEvent();
        }

        private void LinkedInButton_GotFocus(object sender, RoutedEventArgs e)
        {
            var button = sender as HyperlinkButton;

            if (button == null)
                return;

            if (!button.IsPressed && !linkedInLinkIsInEditMode)
                showHideLinkedInTextBoxesOnEvent();
        }

        private void txtLinkedIn_GotFocus(object sender, RoutedEventArgs e)
        {
            if (!linkedInLinkIsInEditMode)
                showHideLinkedInTextBoxesOnEvent();
        }

        /// <summary>
        /// Same toggle as the website pair, applied to the Skype edit box and txtSkype.
        /// </summary>
        private void showHideSkypeTextBoxesOnEvent()
        {
            if (editSkypeTextBox.Visibility == Visibility.Collapsed)
            {
                skypeLinkIsInEditMode = true;
                editSkypeTextBox.Visibility = Visibility.Visible;
                editSkypeTextBox.Focus();
                editSkypeTextBox.SelectionStart = 0;
                editSkypeTextBox.SelectionLength = editSkypeTextBox.Text.Length;
            }
            else
            {
                skypeLinkIsInEditMode = false;
                editSkypeTextBox.Visibility = Visibility.Collapsed;
            }

            if (txtSkype.Visibility == Visibility.Collapsed)
            {
                
                txtSkype.Visibility = Visibility.Visible;
            }
            else
            {
                txtSkype.Visibility = Visibility.Collapsed;
            }
        }

        private void HyperlinkButtonSkype_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(editSkypeTextBox.Text))
                showHideSkypeTextBoxesOnEvent();
        }

        private void editSkypeTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(editSkypeTextBox.Text))
                showHideSkypeTextBoxesOnEvent();
        }

        private void SkypeButton_GotFocus(object sender, RoutedEventArgs e)
        {
            var button = sender as HyperlinkButton;

            if (button == null)
                return;

            if (!button.IsPressed && !skypeLinkIsInEditMode)
                showHideSkypeTextBoxesOnEvent();
        }

        /// <summary>
        /// Opens the address stored in the button's Tag in the browser window. A null tag does
        /// nothing.
        /// </summary>
        private void SkypelinkButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            HyperlinkButton source = (HyperlinkButton)sender;
            if (source.Tag == null) return;

            HtmlWindow browser = HtmlPage.Window;
            string address = source.Tag.ToString();

            // Addresses of 10 characters or fewer are ignored. For example, an 11-character
            // address is tried, but a 10-character one is not.
            if (address.Length > 10)
            {
                Uri relativeUri = null;
                // Relative and absolute forms are both accepted. Text that cannot be parsed as a
                // Uri is ignored.
                if (Uri.TryCreate(address, UriKind.RelativeOrAbsolute, out relativeUri))
                {
                    browser.Navigate(relativeUri);
                }
            }
        }

        private void txtSkype_GotFocus(object sender, RoutedEventArgs e)
        {
            if (!skypeLinkIsInEditMode)
                showHideSkypeTextBoxesOnEvent();
        }

        /// <summary>
        /// Same toggle as the website pair, applied to the Facebook edit box and txtFaceBook.
        /// </summary>
        private void showHideFaceBookTextBoxesOnEvent()
        {
            if (editFaceBookTextBox.Visibility == Visibility.Collapsed)
            {
                faceBookLinkIsInEditMode = true;
                editFaceBookTextBox.Visibility = Visibility.Visible;
                editFaceBookTextBox.Focus();
                editFaceBookTextBox.SelectionStart = 0;
                editFaceBookTextBox.SelectionLength = editFaceBookTextBox.Text.Length;
            }
            else
            {
                faceBookLinkIsInEditMode = false;
                editFaceBookTextBox.Visibility = Visibility.Collapsed;
            }

            if (txtFaceBook.Visibility == Visibility.Collapsed)
            {
                
                txtFaceBook.Visibility = Visibility.Visible;
            }
            else
            {
                txtFaceBook.Visibility = Visibility.Collapsed;
            }
        }

        private void FaceBookButton_GotFocus(object sender, RoutedEventArgs e)
        {
            var button = sender as HyperlinkButton;

            if (button == null)
                return;

            if (!button.IsPressed && !faceBookLinkIsInEditMode)
                showHideFaceBookTextBoxesOnEvent();
        }

        private void HyperlinkButtonFaceBook_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(editFaceBookTextBox.Text))
                showHideFaceBookTextBoxesOnEvent();
        }

        private void editFaceBookTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(editFaceBookTextBox.Text))
                showHideFaceBookTextBoxesOnEvent();
        }

        private void txtFaceBook_GotFocus(object sender, RoutedEventArgs e)
        {
            if (!faceBookLinkIsInEditMode)
                showHideFaceBookTextBoxesOnEvent();
        }

        /// <summary>
        /// Same toggle as the website pair, applied to the Twitter edit box and txtTwitter.
        /// </summary>
        private void showHideTwitterTextBoxesOnEvent()
        {
            if (editTwitterTextBox.Visibility == Visibility.Collapsed)
            {
                twitterLinkIsInEditMode = true;
                editTwitterTextBox.Visibility = Visibility.Visible;
                editTwitterTextBox.Focus();
                editTwitterTextBox.SelectionStart = 0;
                editTwitterTextBox.SelectionLength = editTwitterTextBox.Text.Length;
            }
            else
            {
                twitterLinkIsInEditMode = false;
                editTwitterTextBox.Visibility = Visibility.Collapsed;
            }

            if (txtTwitter.Visibility == Visibility.Collapsed)
            {
                
                txtTwitter.Visibility = Visibility.Visible;
            }
            else
            {
                txtTwitter.Visibility = Visibility.Collapsed;
            }
        }

        private void HyperlinkButtonTwitter_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(editTwitterTextBox.Text))
                showHideTwitterTextBoxesOnEvent();
        }

        private void TwitterButton_GotFocus(object sender, RoutedEventArgs e)
        {
            var button = sender as HyperlinkButton;

            if (button == null)
                return;

            if (!button.IsPressed && !twitterLinkIsInEditMode)
                showHideTwitterTextBoxesOnEvent();
        }

        private void editTwitterTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(editTwitterTextBox.Text))
                showHideTwitterTextBoxesOnEvent();
        }

        private void txtTwitter_GotFocus(object sender, RoutedEventArgs e)
        {
            if (!twitterLinkIsInEditMode)
                showHideTwitterTextBoxesOnEvent();
        }

        private void HyperlinkButton_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key except Tab is marked handled, so Tab still moves focus while other keys,
            // Enter included, do not reach the dialog's KeyDown handler.
            if (e.Key != Key.Tab) e.Handled = true;
        }

        /// <summary>
        /// Clicks on the LinkedIn, Skype, Facebook and Twitter borders toggle their editors in the
        /// same way as the website border.
        /// </summary>
        private void borderLinkedIn_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            showHideLinkedInTextBoxesOnEvent();
        }

        private void borderSkype_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            showHideSkypeTextBoxesOnEvent();
        }

        private void borderFaceBook_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            showHideFaceBookTextBoxesOnEvent();
        }

        private void borderTwitter_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            showHideTwitterTextBoxesOnEvent();
        }
        #endregion
        
        #region Employee Other Address tab

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // On Tab or Enter, the entered post code is looked up among the post codes loaded for
            // the selected country. Enter is not marked handled, so it then also reaches the
            // dialog's KeyDown handler.
            if (e.Key == Key.Tab || e.Key == Key.Enter)
            {
                if (!string.IsNullOrEmpty(txtPostCode.Text))
                {
                    var postCode = txtPostCode.Text;
                    // The match is an exact string comparison on Postnr, and the first match wins.
                    var selectedPostCode = 
                        resourceCreationContext.PostCodes
                        .Where(p => p.Postnr == postCode).FirstOrDefault();

                    // With no match, the city is left as it is.
                    if (selectedPostCode != null)
                    {
                        CityName = selectedPostCode.ByNavn;
                    }
                }
            }
        }
        #endregion

    }
}
