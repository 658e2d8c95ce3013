/*
 * Shows, for a pair of drive locations, the distance and duration already stored for them next to
 * a distance and duration suggested by a server call on MileageDomainContext. The constructor runs
 * four server calls in sequence, each started from the previous one's completion: a reference id
 * for each location, then each location's address, then getDurationAndDistance. A failed step ends
 * the chain without a message and leaves later values unset. The caller reads GoogleDistance and
 * DurationInSeconds after an OK close.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.TimeAndExpense.Mileage;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel.DataAnnotations;
using System.Net.NetworkInformation;
using WorkBook.Client.Controls.CustomChildWindow;


namespace WorkBook.Client.Views.Setup.BasicSetting
{
    public partial class MileageShowSuggestionFromGoogleDlg : WBChildWindow
    {
        #region INotifyPropertyChanged Members

        decimal googleDistance;
        public decimal GoogleDistance
        {
            get { return googleDistance; }
            set
            {
                googleDistance = value;
                NotifyPropertyChanged("GoogleDistance");
            }
        }
        string registratedDistance;
        public string RegistratedDistance
        {
            get { return registratedDistance; }
            set
            {
                registratedDistance = value;
                NotifyPropertyChanged("RegistratedDistance");
            }
        }

        string googleDuration;
        public string GoogleDuration
        {
            get { return googleDuration; }
            set
            {
                googleDuration = value;
                NotifyPropertyChanged("GoogleDuration");
            }
        }
        string registratedDuration;
        public string RegistratedDuration
        {
            get { return registratedDuration; }
            set
            {
                registratedDuration = value;
                NotifyPropertyChanged("RegistratedDuration");
            }
        }
        int jobId;
        public int JobId
        {
            get { return jobId; }
            set
            {
                jobId = value;
                NotifyPropertyChanged("JobId");
            }
        }

        int userId;
        public int UserId
        {
            get { return userId; }
            set
            {
                userId = value;
                NotifyPropertyChanged("UserId");
            }
        }

        /// <summary>
        /// OneWay starts true. When it is false, the suggested duration is doubled but the distance
        /// is not.
        /// </summary>
        bool oneWay = true;
        public bool OneWay
        {
            get { return oneWay; }
            set
            {
                oneWay = value;
                NotifyPropertyChanged("OneWay");
            }
        }

        /// <summary>
        /// Holds the suggested duration as a string of whole seconds. Setting a non-null value also
        /// fills GoogleDuration as hours and minutes, so "5400" gives "01:30". The "hh" format
        /// shows only the hours part of the TimeSpan, without its days.
        /// </summary>
        public string DurationInSeconds
        {
            get { return durationInSeconds; }
            set
            {
                durationInSeconds = value;
                NotifyPropertyChanged("DurationInSeconds");
                if(value != null)
                {
                    TimeSpan t = TimeSpan.FromSeconds(Convert.ToInt64(DurationInSeconds));
                    GoogleDuration = t.ToString("hh") + ":" + t.ToString("mm");
                }
            }
        }


        int? startLocationRefAddressRessId;
        public int? StartLocationRefAddressRessId
        {
            get { return startLocationRefAddressRessId; }
            set
            {
                startLocationRefAddressRessId = value;
                NotifyPropertyChanged("StartLocationRefAddressRessId");
            }
        }
        int? endLocationRefAddressRessId;
        public int? EndLocationRefAddressRessId
        {
            get { return endLocationRefAddressRessId; }
            set
            {
                endLocationRefAddressRessId = value;
                NotifyPropertyChanged("EndLocationRefAddressRessId");
            }
        }

        private string startLoc;
        private string durationInSeconds;

        public string StartLoc
        {
            get { return startLoc; }
            set
            {
                startLoc = value;
                NotifyPropertyChanged("StartLoc");
            }
        }
        private string endLoc;
        public string EndLoc
        {
            get { return endLoc; }
            set
            {
                endLoc = value;
                NotifyPropertyChanged("EndLoc");
            }
        }


        #endregion


        MileageDomainContext domainContext = new MileageDomainContext();

        public MileageShowSuggestionFromGoogleDlg(int locA, int locB, decimal? registratedDistance, long? registratedDuration)
        {
            InitializeComponent();
            // A null distance becomes an empty string. RegistratedDuration is left unset when no
            // duration is given.
            RegistratedDistance = registratedDistance.ToString();
            if (registratedDuration != null)
            {
                // The stored duration is in seconds and is formatted like the suggestion, so 3725
                // gives "01:02".
                TimeSpan t = TimeSpan.FromSeconds(Convert.ToInt64(registratedDuration));
                RegistratedDuration = t.ToString("hh") + ":" + t.ToString("mm");
            }
            var getRefIdfromIdInvokeOperation = domainContext.getRefIdFromId(locA);
            getRefIdfromIdInvokeOperation.Completed += (s1, e1) =>
            {
                InvokeOperation dt = s1 as InvokeOperation;
                if (dt.HasError)
                    return;
                // The reference ids go into the backing fields, which raise no change
                // notification. getDurationAndDistance reads them through the properties and sends
                // 0 for an id that is null.
                startLocationRefAddressRessId = (int)dt.Value;
                domainContext.getRefIdFromId(locB).Completed += (s2, e2) =>
                       {
                           InvokeOperation dt2 = s2 as InvokeOperation;
                           if (dt2.HasError)
                               return;
                           endLocationRefAddressRessId = (int)dt2.Value;

                           domainContext.getLocationFromId(locA).Completed += (s3, e3) =>
                               {
                                   InvokeOperation dt3 = s3 as InvokeOperation;
                                   if (dt3.HasError)
                                       return;
                                   // dt3 stays captured, so the last step can pass both addresses
                                   // on together.
                                   StartLoc = dt3.Value.ToString();

                                   domainContext.getLocationFromId(locB).Completed += (s4, e4) =>
                                       {
                                           InvokeOperation dt4 = s4 as InvokeOperation;
                                           if (dt4.HasError)
                                               return;
                                           EndLoc = dt4.Value.ToString();
                                           // Reached only after all four calls have succeeded.
                                           getDurationAndDistance(dt3.Value.ToString(), dt4.Value.ToString());
                                       };
                               };
                       };
            };

        }


     
        /// <summary>
        /// Does nothing when either address is null. The reply is used only when it holds exactly
        /// two strings: the first is seconds, and the second is divided by 1000. For example,
        /// ["1800","12500"] gives DurationInSeconds "1800" (or "3600" when OneWay is false) and
        /// GoogleDistance 12.5. An entry that does not parse as an int leaves its property
        /// unchanged.
        /// </summary>
        void getDurationAndDistance(string startLocationAddress, string endLocationAddress)
        {
            if (startLocationAddress == null || endLocationAddress == null)
                return;
            domainContext.getDurAndDis2(startLocationAddress, endLocationAddress, StartLocationRefAddressRessId ?? 0, EndLocationRefAddressRessId ?? 0).Completed += (s3, e3) =>
            {
                InvokeOperation<String[]> dt = s3 as InvokeOperation<String[]>;
                if (dt.HasError)
                    return;
                if (dt.Value.Count() == 2)
                {
                    int tmp = 0;
                    if (Int32.TryParse(dt.Value[0], out tmp))
                    {
                        if (OneWay)
                            DurationInSeconds = tmp.ToString();
                        else
                            DurationInSeconds = (tmp * 2).ToString();
                    }
                    if (Int32.TryParse(dt.Value[1], out tmp))
                        GoogleDistance = tmp / (decimal)1000;
                }
            };
        }




        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // A true result makes the setup page copy the suggestion onto the combination and
            // submit it.
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
