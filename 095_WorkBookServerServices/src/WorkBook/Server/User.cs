/*
 * The signed-in user object for the domain services, exposing profile, company, licence and
 * permission data taken from a membership record of type WorkBookUser. Every property getter first
 * calls CheckMembershipUser, which looks up the record by the user's Name and caches it in a
 * field. The record is fetched at most once per instance once a lookup succeeds. When there is no
 * record, because Name is empty or the lookup found nothing, each getter returns a fixed fallback
 * instead of throwing, such as 0, an empty string, null, false, DateTime.MinValue or MaxValue,
 * "en" or 5. A PropertyChanged event is kept with the same lock-free subscription pattern used
 * elsewhere.
 */
namespace WorkBook.Server
{
    #region Using directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using WorkBook.Utility.Authentication;
    #endregion

    public class User : UserBase, INotifyPropertyChanged
    {
        /// <summary>
        /// Cached membership record; null until CheckMembershipUser finds one, and after that never
        /// reloaded for this instance.
        /// </summary>
        WorkBookUser membershipUser;

        public User()
            : base()
        {

        }
        /// <summary>
        /// Property providing password last changed
        /// </summary>
        public DateTime PasswordLastChanged
        {
            get
            {
                CheckMembershipUser();
                // PasswordLastChanged on the record is nullable; a missing record or a missing
                // date both yield DateTime.MinValue.
                if (membershipUser != null && this.membershipUser.PasswordLastChanged != null)
                {
                    return this.membershipUser.PasswordLastChanged.Value;
                }
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Property providing password expiry date if exists
        /// </summary>
        public DateTime PasswordExpires
        {
            get
            {
                CheckMembershipUser();
                // Falls back to DateTime.MaxValue, so an absent record or date reads as a password
                // that does not expire.
                if (this.membershipUser != null && this.membershipUser.PasswordExpires != null)
                {
                    return this.membershipUser.PasswordExpires.Value;
                }
                return DateTime.MaxValue;
            }
        }

        /// <summary>
        /// Property providing profile of User
        /// </summary>
        public string Settings
        {
            get
            {
                CheckMembershipUser();
                if (membershipUser != null)
                {
                    return membershipUser.ProfileSetting;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Property providing user ID
        /// </summary>
        public int UserID
        {
            get
            {
                CheckMembershipUser();
                // 0 stands in for the id when no record is loaded; callers must not treat it as a
                // real user.
                return membershipUser == null ? 0 : this.membershipUser.UserID;
            }
        }

        /// <summary>
        /// Property providing Full Name
        /// </summary>
        public string FullName
        {
            get
            {
                CheckMembershipUser();
                return membershipUser == null ? string.Empty : this.membershipUser.FullName;
            }
        }

        public int CompId
        {
            get
            {
                CheckMembershipUser();
                return membershipUser == null ? 0 : this.membershipUser.CompId;
            }
        }

        public string CompanyName
        {
            get
            {
                CheckMembershipUser();
                return membershipUser == null ? string.Empty : this.membershipUser.CompanyName;
            }
        }

        public int InterfaceLCID
        {
            get
            {
                CheckMembershipUser();
                return membershipUser == null ? 0 : this.membershipUser.InterfaceLCID;
            }
        }

        /// <summary>
        /// The user's language id (the employee's LangFrmId), which the finance setup's language lists take.
        /// </summary>
        public int LangFrmId
        {
            get
            {
                CheckMembershipUser();
                return membershipUser == null ? 0 : this.membershipUser.LangFrmId;
            }
        }

        public string InterfaceCultureName
        {
            get
            {
                CheckMembershipUser();
                // Without a record the culture falls back to "en" rather than an empty string.
                return membershipUser == null ? "en" : this.membershipUser.InterfaceCultureName;
            }
        }

        /// <summary>
        /// Property containing user picture or photo
        /// </summary>
        public byte[] Picture
        {
            get
            {
                CheckMembershipUser();
                return membershipUser == null ? null : this.membershipUser.Picture;
            }
        }

        /// <summary>
        /// Property providing a random dummy picture url
        /// </summary>
        public string DummyPictureUrl
        {
            get
            {
                CheckMembershipUser();
                // Returns null without a record; otherwise it calls the utility with a new empty
                // list on every read, so the value is not cached here.
                return membershipUser == null ? null : BusinessLogic.Utilities.GetRandomDummyImageFileUrl(new List<int>());
            }
        }

        /// <summary>
        /// Property providing user account type
        /// </summary>
        public int UserAcountType
        {
            get
            {
                CheckMembershipUser();
                return membershipUser == null ? 0 : this.membershipUser.UserAcountType;
            }
        }

        public bool UserFinance
        {
            get
            {
                CheckMembershipUser();
                // True only when the record exists, its finance-company list is non-null, and the
                // list contains the user's own CompId. For example, CompId 12 with the list {3,
                // 12} gives true, while the list {3} or a null list gives false.
                return membershipUser != null && this.membershipUser.UserFinanceComps != null && this.membershipUser.UserFinanceComps.Contains(this.membershipUser.CompId);
            }
        }

        public bool AllowExpenseEntry
        {
            get
            {
                CheckMembershipUser();
                return membershipUser != null && this.membershipUser.AllowExpenseEntry;
            }
        }

        public bool AllowFinAccEdit
        {
            get
            {
                CheckMembershipUser();
                return membershipUser != null && this.membershipUser.AllowFinAccEdit;
            }
        }

        /// <summary>
        /// Property providing user release state
        /// </summary>
        public int UserReleaseState
        {
            get
            {
                CheckMembershipUser();
                // The fallback here is 5, not 0. A loaded record's UserReleaseState is cast to
                // int.
                return membershipUser == null ? 5 : (int)this.membershipUser.UserReleaseState;
            }
        }

        public bool Employee
        {
            get
            {
                CheckMembershipUser();
                return membershipUser != null && this.membershipUser.Employee;
            }
        }

        public bool PortalUser
        {
            get
            {
                CheckMembershipUser();
                return membershipUser != null && this.membershipUser.PortalUser;
            }
        }

        public bool ActiveDirectoryLogin
        {
            get
            {
                CheckMembershipUser();
                // Backed by the record's LDAPLogin flag.
                return membershipUser != null && this.membershipUser.LDAPLogin;
            }
        }

        public string LicenseKey
        {
            get
            {
                CheckMembershipUser();
                // Unlike LicenseName, which falls back to an empty string, a missing record gives
                // a null key, so callers must handle null.
                return membershipUser != null ? this.membershipUser.LicenseKey : null;
            }
        }

        public string LicenseName
        {
            get
            {
                CheckMembershipUser();
                return membershipUser != null ? this.membershipUser.LicenseName : string.Empty;
            }
        }

        public int? WeekStart
        {
            get
            {
                CheckMembershipUser();
                // The cast to int? gives both branches of the conditional a common type, so a
                // missing record yields null.
                return membershipUser == null ? (int?)null : this.membershipUser.WeekStart;
            }
        }

        #region Private members

        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// Same compare-and-swap retry loop as the events elsewhere. A subscription racing with
        /// another one is retried against the newer delegate list rather than overwriting it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler eh = this.propertyChangedHandler;
                PropertyChangedEventHandler eh2;
                do
                {
                    eh2 = eh;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(eh2, value);
                    eh = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedHandler, value2, eh2);
                }
                while (eh != eh2);
            }
            remove
            {
                PropertyChangedEventHandler eh = this.propertyChangedHandler;
                PropertyChangedEventHandler eh2;
                do
                {
                    eh2 = eh;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(eh2, value);
                    eh = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedHandler, value2, eh2);
                }
                while (eh != eh2);
            }
        }
        protected virtual void SendPropertyChanged(string propertyName)
        {
            // The handler is copied to a local first, so an unsubscribe on another thread between
            // the null check and the call cannot leave a null delegate to invoke.
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void CheckMembershipUser()
        {
            // The lookup happens only when Name is set and nothing is cached yet. If GetUser
            // returns null, the field stays null and the next getter tries again. Passing false to
            // GetUser avoids marking the user as online on every lookup. The cast requires the
            // configured membership provider to return a WorkBookUser; any other MembershipUser
            // type throws InvalidCastException here.
            if (!string.IsNullOrEmpty(this.Name) && membershipUser == null)
            {
                this.membershipUser = (WorkBookUser)System.Web.Security.Membership.GetUser(this.Name, false);
            }
        }
        #endregion
    }
}
