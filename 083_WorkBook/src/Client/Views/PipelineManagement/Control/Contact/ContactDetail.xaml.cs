/*
 * Supplies value converters that turn bound contact fields into Twitter and Skype links, mailto
 * addresses and shortened text, plus a contact detail view. ContactDetail keeps one Ress instance
 * for its whole life and applies each assigned contact onto it through ApplyState. It re-raises
 * that instance's property changes as RessUpdated so a host learns of edits. Its own domain
 * context feeds the country list, which OnLoadData refills through a BatchLoader, and the
 * context's loading and submitting flags drive IsBusy.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Infrastructure.View;
using WorkBook.Server.Services.PipelineManagement;
using System.ComponentModel;
using WorkBook.Client.Helper;
// using RiaServicesContrib.Extensions; (namespace held by no part)
using WorkBook.UI.Controls.CommonControls;
using System.Net.NetworkInformation;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.PipelineManagement.Control.Contact
{
    /// <summary>
    /// Converts a stored Twitter address into an absolute http Uri for a link; null or unparsable
    /// text gives null.
    /// </summary>
    public class TwitterLinkConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            Uri uri = null;
            string strTwitter = (string)value;
            if (strTwitter != null)
            {
                strTwitter = strTwitter.Replace("https", "http");
                if (!strTwitter.Contains("http://"))
                {
                    strTwitter = "http://" + strTwitter;
                }
                // The Uri constructor throws on malformed text; catching it leaves uri null, so
                // the binding receives no target instead of an exception.
                try
                {
                    uri = new Uri(strTwitter);
                }
                catch (UriFormatException)
                {
                    // an invalid address yields no link
                }
            }
            return uri;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Builds a skype call Uri from a Skype name; null input gives null.
    /// </summary>
    public class SkypeCallBindingSkypeName : IValueConverter
    {
        public object Convert(object value,Type targetType,object parameter,
            System.Globalization.CultureInfo culture)
        {
            string strSkype = string.Empty;
            Uri uri = null;            

            if (value == null)
            {
                return uri;
            }

            strSkype = value.ToString();
            strSkype = strSkype.Replace("www.", "");
            strSkype = strSkype.Replace("http://", "");

            if (strSkype.Length > 0)
            {
                strSkype =  "skype:" + strSkype + "?call";

                try
                {
                    uri = new Uri(strSkype);
                }
                catch (UriFormatException)
                {
                    // an invalid address yields no link
                }
                return uri;
            }
            else
            {
                // Reached when stripping leaves an empty string; new Uri("") throws
                // UriFormatException, so this branch returns null.
                try
                {
                    uri = new Uri(strSkype);
                }
                catch (UriFormatException)
                {
                    // an invalid address yields no link
                }
                return uri;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        { throw new NotImplementedException(); }        
    }    

    /// <summary>
    /// Shortens display text to its first 20 characters plus "..."; a 26-character value comes back
    /// as 23 characters, shorter values pass unchanged, and null becomes an empty string.
    /// </summary>
    public class MaxTextLength20 : IValueConverter
    {       
        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            string strTemp = string.Empty;
            if (value == null)
            {
                return strTemp;
            }
            strTemp = value.ToString();
            if (strTemp.Length > 20)
            {
                string strDisplay = strTemp.Substring(0, 20) + "...";
                return strDisplay;
            }
            return strTemp;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        { throw new NotImplementedException(); }
    }

    public class EmailAddressConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Prefixes "mailto:" so the text works as a mail link; null and empty pass through
            // unchanged, and text already holding "mailto:" anywhere is not prefixed again.
            string strMailAddress = (string)value;
            if (strMailAddress != null && !string.IsNullOrEmpty(strMailAddress)
                && !strMailAddress.Contains("mailto:"))
                strMailAddress = "mailto:" + strMailAddress;
            return strMailAddress;
        }
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
    public partial class ContactDetail : BaseUserControlView
    {
        #region Private variables
        /// <summary>
        /// Context private to this view; its Countries set is the country box's source, so
        /// reloading it updates the list in place.
        /// </summary>
        private PipelineManagementDomainContext domainContext = new PipelineManagementDomainContext();

        /// <summary>
        /// Created once and never replaced; the CurrentRess setter applies new values onto this
        /// object, so the PropertyChanged subscription always targets the same instance.
        /// </summary>
        private Ress _currentRess = new Ress();

        private BatchLoader loader;

        /// <summary>
        /// Private backing delegate for the public RessUpdated event accessors.
        /// </summary>
        private event RessUpdatedEventHandler RessUpdatedEvent;
        #endregion

        public ContactDetail()
        {
            InitializeComponent();

            //method to load contact type
            this.ContactTypeAutoCompleteBox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(642);

            //add country combobox item
            CountryAutoCompleteBox.ItemsSource = domainContext.Countries;

            // Keeps IsBusy in step with the context's IsLoading and IsSubmitting flags.
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnDomainContextPropertyChanged);
        }

        public delegate void RessUpdatedEventHandler(Ress ress);

        #region Event
        public event RessUpdatedEventHandler RessUpdated
        {
            add { RessUpdatedEvent += value; }
            remove { RessUpdatedEvent -= value; }
        }
        #endregion
        #region Events

        // Properties
        public Ress CurrentRess
        {
            get { return _currentRess; }
            set
            {
                // The handler is detached while ApplyState runs, so changes made by applying the
                // new contact are not reported through RessUpdated; it is then reattached for
                // later edits.
                _currentRess.PropertyChanged -= CurrentRess_PropertyChanged;
                _currentRess.ApplyState(value);
                _currentRess.PropertyChanged += CurrentRess_PropertyChanged;
                NotifyPropertyChanged("CurrentRess");
            }
        }
        #endregion

        #region Private handlers
        /// <summary>
        /// Forwards any property change on the current contact, passing the whole Ress rather than
        /// the changed property name.
        /// </summary>
        private void CurrentRess_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (RessUpdatedEvent != null)
            {
                RessUpdatedEvent(this.CurrentRess);
            }
        }
        #endregion

        #region Method
        protected override void OnLoadData(bool isReload)
        {
            // Clearing before the batch load keeps countries from an earlier load from staying
            // alongside the new results.
            domainContext.Countries.Clear();

            loader = new BatchLoader(domainContext);

            loader.Add<Country>(this.domainContext.GetCountriesQuery());

            loader.Execute();
        }
        
        /// <summary>
        /// Completion handler for an invoke that returns a city name; a null or empty result leaves
        /// ByNavn unchanged.
        /// </summary>
        private void GetCityNameCompleted(object sender, EventArgs e)
        {
            string strCityName = (sender as InvokeOperation<string>).Value;
            if (!string.IsNullOrEmpty(strCityName))
            {
                this.CurrentRess.ByNavn = strCityName;
            }
        }

        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        /// <summary>
        /// Sets up a combo box for two-way selection: strPath names the item property used as its
        /// value, and strValue is the property path on objItem bound to SelectedValue. The
        /// DataContext set last makes the binding resolve against objItem.
        /// </summary>
        private void BindingItem(WorkBookComboBox cbo, string strPath, string strValue, object objItem)
        {
            cbo.SelectedValue = strValue;
            cbo.SelectedValuePath = strPath;

            Binding SelectItem = new Binding(strValue)
            {
                Mode = BindingMode.TwoWay
            };
            cbo.SetBinding(WorkBookComboBox.SelectedValueProperty, SelectItem);
            cbo.DataContext = objItem;
        }
        #endregion
    }
}
