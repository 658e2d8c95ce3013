/*
 * Enters one mileage trip against a job: it loads lookup data through a chain of nested server
 * calls, fills in default start and end locations, asks the server for the driving duration and
 * distance between them, and on OK saves the trip and optionally approves it. The IsLoaded counter
 * gates the window, which starts disabled and is enabled once four steps of the load chain have
 * completed. The StartLocationId and EndLocationId setters each trigger getDurationAndDistance,
 * and durationRequestId lets only the newest response write its values. The one-way distance,
 * total distance and duration are kept in step by their setters and by the one-way checkbox
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
// using WorkBook.Server.Architecture.Utility; (namespace held by no part)
using WorkBook.Server.Services;
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.Setup.MileageSettings;
// using WorkBook.Server.Services.TimeAndExpense.Grid; (namespace held by no part)
using WorkBook.Server.Services.TimeAndExpense.Mileage;
using WorkBook.UI.Controls.CustomControls;
using DriveLocation = WorkBook.Server.Services.TimeAndExpense.Mileage.DriveLocation;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry 
{
    public partial class Time2MileageEntryGridDialog : WBChildWindow 
    {
        #region Properties

        /// <summary>
        /// Holds the jobs and drive locations and makes the duration, save and approve calls; the
        /// new-location window is given this same context.
        /// </summary>
        private MileageDomainContext domainContext = new MileageDomainContext();
        private JobBookDomainContext jobBookDomainContext = new JobBookDomainContext();
        private MileageSettingDomainContext settingDomainContext = new MileageSettingDomainContext();

        public int? JobId
        {
            get { return _jobId; }
            set
            {
                _jobId = value;
                NotifyPropertyChanged("JobId");
            }
        }
        public int MileageRateId
        {
            get { return _MileageRateId; }
            set
            {
                _MileageRateId = value;
                NotifyPropertyChanged("MileageRateId");
            }
        }
        public int UserId
        {
            get { return _userId; }
            set
            {
                _userId = value;
                NotifyPropertyChanged("UserId");
            }
        }
        public DateTime TripDate
        {
            get { return _tripDate; }
            set
            {
                _tripDate = value;
                NotifyPropertyChanged("TripDate");
            }
        }
        /// <summary>
        /// Defaults to today's date with the time part cut off.
        /// </summary>
        private DateTime _tripDate = DateTime.Now.Date;

        public int? EmployeePaymentSettlementType
        {
            get { return _employeePaymentSettlementType; }
            set
            {
                _employeePaymentSettlementType = value;
                NotifyPropertyChanged("EmployeePaymentSettlementType");
            }
        }
        /// <summary>
        /// Any change, including the default set during loading, clears distance and duration and
        /// starts a new lookup.
        /// </summary>
        public int? StartLocationId
        {
            get { return _startLocationId; }
            set
            {
                _startLocationId = value;
                NotifyPropertyChanged("StartLocationId");
                getDurationAndDistance();
            }
        }
        public int? EndLocationId
        {
            get { return _endLocationId; }
            set
            {
                _endLocationId = value;
                NotifyPropertyChanged("EndLocationId");
                getDurationAndDistance();
            }
        }
        public Boolean OneWay
        {
            get { return _oneWay; }
            set
            {
                _oneWay = value;
                NotifyPropertyChanged("OneWay");
            }
        }
        public String Comment
        {
            get { return _comment; }
            set
            {
                _comment = value;
                NotifyPropertyChanged("Comment");
            }
        }
        /// <summary>
        /// Setting the one-way distance also recomputes the total: 12.5 km gives 12.5 when OneWay
        /// is set and 25 otherwise. Once an earlier assignment has raised the flag, any further
        /// assignment, such as a user edit in the field, resets the duration to zero.
        /// </summary>
        public Decimal DistanceOneWayFormatedInKM
        {
            get { return _distanceOneWayFormatedInKM; }
            set
            {
                if (distanceIsAlteredByUser)
                {
                    DurationInSeconds = "0";   
                }
         
                _distanceOneWayFormatedInKM = value;
                NotifyPropertyChanged("DistanceOneWayFormatedInKM");
                
                if (OneWay)
                {
                    DistanceTotalInKM = value;
                }
                else
                {
                    DistanceTotalInKM = value*2;
                }
                     
                this.distanceIsAlteredByUser = true;
            }
        }

        public Decimal DistanceTotalInKM
        {
            get { return _distanceTotalInKM; }
            set
            {
                _distanceTotalInKM = value;
                NotifyPropertyChanged("DistanceTotalInKM");
            }
        }
        /// <summary>
        /// Non-null values must be numeric seconds because they pass through Convert.ToInt64. The
        /// setter then rewrites DurationFormated as hh:mm, so 5400 gives 01:30. The hh format shows
        /// only the hours component, so 90000 seconds (one day and one hour) shows as 01:00.
        /// </summary>
        public string DurationInSeconds
        {
            get { return _durationInSeconds; }
            set
            {
                _durationInSeconds = value;
                NotifyPropertyChanged("DurationInSeconds");

                if (value != null)
                {
                    TimeSpan duration = TimeSpan.FromSeconds(Convert.ToInt64(DurationInSeconds));
                    this.DurationFormated = duration.ToString(@"hh") + ":" +
                                            duration.ToString(@"mm");
                }
            }
        }
        public string DurationFormated
        {
            get { return _durationFormated; }
            set
            {
                _durationFormated = value;
                NotifyPropertyChanged("DurationFormated");
            }
        }

        /// <summary>
        /// Counts finished load steps: LoadData adds one per step, and the dialog is enabled when
        /// the count passes 3, which is on the fourth step.
        /// </summary>
        public int IsLoaded
        {
            get { return _isLoaded; }
            set
            {

                _isLoaded = value;
                NotifyPropertyChanged("IsLoaded");

                if (value > 3)
                {                 
                    this.IsEnabled = true;
                }

            }
        }

        public Boolean ApproveImmediately
        {
            get { return _approveImmediately; }
            set
            {
                _approveImmediately = value;
                NotifyPropertyChanged("ApproveImmediately");
            }
        }
        #endregion

        #region Local Variables

        private int? _jobId;
        private int _MileageRateId;
        private int _userId;
        private int? _employeePaymentSettlementType;
        private int? _startLocationId;
        private int? _endLocationId;
        private Boolean _oneWay;
        private String _comment;
        private Decimal _distanceOneWayFormatedInKM = 0;
        private Decimal _distanceTotalInKM = 0;
        private string _durationInSeconds = "0";
        private string _durationFormated = "0";
        private int _isLoaded = 0;
        private Boolean _approveImmediately = false;

        private bool distanceIsAlteredByUser = false; //This bool is used to set off the duration to 0;

        /// <summary>
        /// Incremented for every lookup. A response whose captured id no longer matches is
        /// discarded, so overlapping requests from the two location setters and LoadData cannot
        /// overwrite newer values.
        /// </summary>
        private int durationRequestId = 0;

        #endregion

        /// <summary>
        /// UserId and JobId are set before LoadData because the last load step looks up the
        /// customer of JobId.
        /// </summary>
        public Time2MileageEntryGridDialog(int? jobIdSend,int userIdSend) 
        {
            InitializeComponent();

            this.IsEnabled = false; //Initial - Its activated last


            this.jobWBA.ItemsSource = this.domainContext.JobListForMileages;
            this.MileageTypeACB.ItemsSource = this.settingDomainContext.MileageRates;
            this.StartLocationWBA.ItemsSource = this.domainContext.DriveLocations;
            this.EndLocationWBA.ItemsSource = this.domainContext.DriveLocations;
            this.CarWBA.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(123);

            UserId = userIdSend;
            JobId = jobIdSend;
            LoadData(false);
        }
        /// <summary>
        /// Runs the loads one after another, each started in the previous one's completion handler:
        /// employee account views, the job list for the current user, the current company's mileage
        /// rates, then drive locations and the job's customer. The first three steps add to
        /// IsLoaded without checking for errors. The fourth adds only when the customer lookup
        /// succeeds, so a failed lookup leaves the dialog disabled.
        /// </summary>
        private void LoadData(Boolean isReload)
        {

            // Cleared first so the context then holds only the views returned by this load.
            this.jobBookDomainContext.EmpArpAccountViews.Clear();
            this.jobBookDomainContext.Load(this.jobBookDomainContext.GetEmpArpAccountViewsQuery()).Completed += (s2, e2) =>
            {
                IsLoaded += 1;
                this.domainContext.Refresh(domainContext.GetJobListForMileageEntryFuncQuery(MainPage.Instance.CurrentAccount.UserID)).Completed += (s3, e3) =>
                 {
                     IsLoaded += 1;
                     this.settingDomainContext.Refresh(settingDomainContext.GetMileageRateQuery(MainPage.Instance.CurrentCompany.CompID)).Completed += (s4, e4) =>
                      {
                          IsLoaded += 1;
                          this.domainContext.Refresh(domainContext.GetDriveLocationsQuery()).Completed += (s5, e5) =>
                           {


                               // The default start is the first location linked to the current
                               // company; without one the start stays empty and no lookup is made.
                               DriveLocation DefaultStartLocation = domainContext.DriveLocations.FirstOrDefault(x => (x.RefAddressRessID == MainPage.Instance.CurrentCompany.CompID));

                               if (DefaultStartLocation != null)
                               {
                                   StartLocationId = DefaultStartLocation.LocID;
                               }
                               else
                               {
                                   StartLocationId = null;
                               }

                               // Runs even when JobId is null; an error from this call ends the
                               // chain without setting the end location.
                               this.domainContext.getCustomerFromJobId(this.JobId).Completed += (s6, e6) =>
                               {
                                   var op = (s6 as InvokeOperation);
                                   if (op.HasError)
                                       return;

                                   int? customerId = (int?)op.Value;

                                   // The default end is the first drive location linked to the
                                   // customer id returned for the job.
                                   DriveLocation DefaultCustomerLocation = domainContext.DriveLocations.FirstOrDefault(x => (x.RefAddressRessID == customerId));

                                   if (DefaultCustomerLocation !=null)
                                   {
                                       EndLocationId = DefaultCustomerLocation.LocID;
                                   }
                                   else
                                   {
                                       EndLocationId = null;
                                   }

                                   IsLoaded += 1;
                                   // Called once more here although both setters already started
                                   // lookups; the request id keeps only this latest response.
                                   getDurationAndDistance();

                               };
                           };
                      };
                 };
            };
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        /// <summary>
        /// Does nothing, and shows no message, when either location is unset, missing from
        /// DriveLocations or has no address. The distance sent is the one-way value, and the time
        /// is the duration in seconds, or 0 if it does not parse.
        /// </summary>
        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            Decimal oneWayDistance = DistanceOneWayFormatedInKM;
            long unsolvedTime = 0;

            Int64.TryParse(DurationInSeconds, out unsolvedTime);


            if (!StartLocationId.HasValue)
            {
                return;
            }

            var startLocation = domainContext.DriveLocations.Where(x=> x.LocID == StartLocationId).FirstOrDefault();

            if (startLocation == null || startLocation.Address == null)
            {
                return;
            }

            if (!EndLocationId.HasValue)
            {
                return;
            }

            var endLocation = domainContext.DriveLocations.Where(x => x.LocID == EndLocationId).FirstOrDefault();

            if (endLocation == null || endLocation.Address == null)
            {
                return;
            }

            // On a result without error, the approval call is started without waiting for its
            // result and the dialog closes at once; on error the dialog stays open.
            domainContext.JobMileageAddFromTaskListSP(
                                this.JobId,
                                this.UserId,
                                this.TripDate,
                                this.EmployeePaymentSettlementType,
                                startLocation.LocID,
                                endLocation.LocID,
                                oneWayDistance,
                                this.OneWay,
                                this.Comment,
                                unsolvedTime,
                                this.MileageRateId).Completed += (s2, e2) =>
                               {
                                   var op = (s2 as InvokeOperation);
                                   if (op.HasError)
                                       return;

                                   int? mileageId = (int?)op.Value;

                                   if (mileageId.HasValue && this.ApproveImmediately)
                                   {
                                       this.domainContext.JobMileageApprove(MainPage.Instance.CurrentEmployee.RessID, new List<int>() { mileageId.Value });
                                   }

                                   this.DialogResult = true;
                               };

        }


        /// <summary>
        /// Resets distance, duration and the user-edit flag before checking the locations, so an
        /// incomplete pair leaves both at zero. The flag is cleared after the distance reset
        /// because that assignment itself sets it.
        /// </summary>
        private void getDurationAndDistance()
        {
            this.DistanceOneWayFormatedInKM = 0;
            this.DurationInSeconds = "0";
            this.distanceIsAlteredByUser = false;
            int requestId = ++durationRequestId;

            if (!StartLocationId.HasValue)
            {
                return;
            }

            var startLocation = domainContext.DriveLocations.Where(x => x.LocID == StartLocationId).FirstOrDefault();

            if (startLocation == null || startLocation.Address == null)
            {
                return;
            }

            if (!EndLocationId.HasValue)
            {
                return;
            }

            var endLocation = domainContext.DriveLocations.Where(x => x.LocID == EndLocationId).FirstOrDefault();

            if (endLocation == null || endLocation.Address == null)
            {
                return;
            }

            string startLocationValue = startLocation.Address.ToString();
            string endLocationValue = endLocation.Address.ToString();
            // The server returns two strings, seconds then meters. Example: 1800 and 15300 for a
            // round trip give DurationInSeconds 3600 (01:00), a one-way distance of 15.3 km and a
            // total of 30.6 km.
            this.domainContext.getDurAndDis(startLocationValue, endLocationValue, StartLocationId.Value, EndLocationId.Value).Completed += (s3, e3) =>
            {
                var op = (s3 as InvokeOperation<string[]>);
                if (op.HasError)
                    return;

                if (requestId != durationRequestId)
                    return;

                if (op.Value.Count() == 2)
                {
                    int value = 0;
                    //duration
                    if (Int32.TryParse(op.Value[0],out value))
                    {
                        // The duration is doubled here for a round trip, while the distance setter
                        // doubles only the total and keeps the one-way figure as returned.
                        if (OneWay)
                        {
                            DurationInSeconds = value.ToString();
                        }
                        else
                        {
                            DurationInSeconds = (value * 2).ToString();
                        }
                    }

                    //Distance
                    if (Int32.TryParse(op.Value[1], out value))
                    {
                        DistanceOneWayFormatedInKM =(decimal)value/1000;
                    }
                }
                };
        }
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            oneWayFunction();
        }
        private void CheckBox_UnChecked(object sender, RoutedEventArgs e)
        {
            twoWayFunction();
        }
        /// <summary>
        /// Halves the total and the duration when switching to one way; seconds use integer
        /// division, so 3601 becomes 1800. The one-way distance is not changed.
        /// </summary>
        private void oneWayFunction()
        {
            OneWay = true;

            DistanceTotalInKM=(DistanceTotalInKM/2);
            DurationInSeconds = (Convert.ToInt64(DurationInSeconds) / 2).ToString();
        }
        /// <summary>
        /// Doubles the total and the duration for a round trip; after an odd duration was halved,
        /// the result is one second short, so 1800 becomes 3600 rather than 3601.
        /// </summary>
        private void twoWayFunction()
        {
            OneWay = false;

            DistanceTotalInKM = (DistanceTotalInKM * 2);
            DurationInSeconds = (Convert.ToInt64(DurationInSeconds)*2).ToString();
        }
        /// <summary>
        /// The new location starts empty and is passed to the child window; when that window
        /// reports completion, the location becomes the selected start location.
        /// </summary>
        private void OpenAddNewLocationWindow()
        {
            var newLocation = new DriveLocation();

            var childWindow = new AddLocationChildWindow(newLocation, domainContext);

            childWindow.OnAddLocationComplete+= (s2, e2) =>
            {
                this.StartLocationWBA.SelectedItem = newLocation;
            
            };
            childWindow.Show();
        }

        private void addNewStartLocation_Click(object sender, RoutedEventArgs e)
        {
            OpenAddNewLocationWindow();
        }
    }
}
