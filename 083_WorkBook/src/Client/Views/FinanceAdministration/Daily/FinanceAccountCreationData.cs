/*
 * Holds the fields for a new finance account and reports each accepted change through
 * PropertyChanged. Required setters reject missing values by throwing before they assign, so the
 * backing field keeps its old value and no change notice is raised. The error text comes from two
 * message templates loaded when the object is built. Each setter puts its field label into the
 * ¤T1¤ token of its template. If that gives an empty string, the setter uses built-in English text
 * instead.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ComponentModel;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public class FinanceAccountCreationData : INotifyPropertyChanged
    {
        /// <summary>
        /// Both templates are read once per instance, when the object is created. Template 61965
        /// serves the text fields and 62423 serves the ID fields.
        /// </summary>
        string errorMessage61965 = EnumMessageBasicSettingHelper.GetMessage(61965);
        string errorMessage62423 = EnumMessageBasicSettingHelper.GetMessage(62423);

        private string accountNumber;
        public string AccountNumber
        {
            get
            {
                return accountNumber;
            }
            set
            {
                // Only null and the empty string are rejected. A value of only spaces, such as "
                // ", is accepted and stored.
                if (value == null || value == string.Empty)
                {
                    // For example, a template "¤T1¤ is required" becomes "Account number is
                    // required".
                    var errorMessage = errorMessage61965.Replace("¤T1¤", "Account number");
                    throw new Exception(!string.IsNullOrEmpty(errorMessage) ? errorMessage : "Account Number is required.");
                }
                accountNumber = value;
                NotifyPropertyChanged("AccountNumber");
            }
        }

        private string accountName;
        public string AccountName
        {
            get
            {
                return accountName;
            }
            set
            {
                if (value == null || value == string.Empty)
                {
                    var errorMessage = errorMessage61965.Replace("¤T1¤", "Account name");
                    throw new Exception(!string.IsNullOrEmpty(errorMessage) ? errorMessage : "Account Name is required.");
                }
                accountName = value;
                NotifyPropertyChanged("AccountName");
            }
        }

        private int? accountingGroupID;
        public int? AccountingGroupID
        {
            get
            {
                return accountingGroupID;
            }
            set
            {
                // For a nullable int, both 0 and null count as "not selected". Negative IDs such
                // as -1 pass this check and are stored.
                if (value == 0 || value == null)
                {
                    var errorMessage = errorMessage62423.Replace("¤T1¤", "Accounting group");
                    throw new Exception(!string.IsNullOrEmpty(errorMessage) ? errorMessage : "Accounting Group is required.");
                }
                accountingGroupID = value;
                NotifyPropertyChanged("AccountingGroupID");
            }
        }

        private int? languageID;
        public int? LanguageID
        {
            get
            {
                return languageID;
            }
            set
            {
                if (value == 0 || value == null)
                {
                    var errorMessage = errorMessage62423.Replace("¤T1¤", "Language");
                    throw new Exception(!string.IsNullOrEmpty(errorMessage) ? errorMessage : "Language is required.");
                }
                languageID = value;
                NotifyPropertyChanged("LanguageID");
            }
        }

        private int? currencyID;
        public int? CurrencyID
        {
            get
            {
                return currencyID;
            }
            set
            {
                if (value == 0 || value == null)
                {
                    var errorMessage = errorMessage62423.Replace("¤T1¤", "Currency");
                    throw new Exception(!string.IsNullOrEmpty(errorMessage) ? errorMessage : "Currency is required.");
                }
                currencyID = value;
                NotifyPropertyChanged("CurrencyID");
            }
        }

        private int? vatCode;
        public int? VATCode
        {
            get
            {
                return vatCode;
            }
            set
            {
                // Unlike the other ID setters, this one does no validation, so null and 0 are both
                // stored and announced.
                vatCode = value;
                NotifyPropertyChanged("VATCode");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null check skips raising the event when there are no subscribers. Callers must pass
        /// the exact property name, or listeners will not match the change.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
