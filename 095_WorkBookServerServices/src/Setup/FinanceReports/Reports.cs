/*
 * Holds one report setup entry: report and setup ids, caption, company id and name, title,
 * employee name, update date and a company-dependence flag. It carries no table mapping
 * attributes, only a data-annotation key. Every settable property follows one pattern: it compares
 * the new value with the stored one and, only on a difference, raises PropertyChanging, stores the
 * value and raises PropertyChanged with the property's name. The constructor gives each instance a
 * new random Guid as its read-only Identifier, so two objects holding identical field values still
 * have distinct keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Setup.FinanceReports
{
    public class Reports : INotifyPropertyChanged, INotifyPropertyChanging
    {
        /// <summary>
        /// One shared args instance with an empty name serves every PropertyChanging raise, so
        /// subscribers cannot tell from it which property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private Guid _identifier;
        private int _RepSetupId;
        private int _RepId;
        private string _RepCaption;
        private int _CompId;
        private string _CompanyName;
        private string _Title;
        private string _EmpName;
        /// <summary>
        /// Holds DateTime.MinValue until a value is assigned.
        /// </summary>
        private DateTime _UpdateDate;
        /// <summary>
        /// Null, true and false are three distinct states; the setter below treats a move between
        /// null and false as a real change.
        /// </summary>
        private System.Nullable<bool> _IsCompDependent;

        /// <summary>
        /// Marked as the key, this property has no setter, so the Guid chosen in the constructor is
        /// the only value it ever holds and it never raises change events.
        /// </summary>
        [Key]
        public System.Guid Identifier
        {
            get
            {
                return this._identifier;
            }
        }

        public int RepSetupId
        {
            get
            {
                return this._RepSetupId;
            }
            set
            {
                if ((this._RepSetupId != value))
                {
                    this.SendPropertyChanging();
                    this._RepSetupId = value;
                    this.SendPropertyChanged("RepSetupId");
                }
            }
        }

        public int RepId
        {
            get
            {
                return this._RepId;
            }
            set
            {
                if ((this._RepId != value))
                {
                    this.SendPropertyChanging();
                    this._RepId = value;
                    this.SendPropertyChanged("RepId");
                }
            }
        }

        public string RepCaption
        {
            get
            {
                return this._RepCaption;
            }
            set
            {
                // String inequality compares contents, so reassigning an equal caption raises
                // nothing; the same holds for the other string properties.
                if ((this._RepCaption != value))
                {
                    this.SendPropertyChanging();
                    this._RepCaption = value;
                    this.SendPropertyChanged("RepCaption");
                }
            }
        }

        public string CompanyName
        {
            get
            {
                return this._CompanyName;
            }
            set
            {
                if ((this._CompanyName != value))
                {
                    this.SendPropertyChanging();
                    this._CompanyName = value;
                    this.SendPropertyChanged("CompanyName");
                }
            }
        }

        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                if ((this._Title != value))
                {
                    this.SendPropertyChanging();
                    this._Title = value;
                    this.SendPropertyChanged("Title");
                }
            }
        }

        public string EmpName
        {
            get
            {
                return this._EmpName;
            }
            set
            {
                if ((this._EmpName != value))
                {
                    this.SendPropertyChanging();
                    this._EmpName = value;
                    this.SendPropertyChanged("EmpName");
                }
            }
        }

        public DateTime UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                // DateTime inequality compares ticks only, so a value with the same ticks but a
                // different Kind counts as equal and is not stored.
                if ((this._UpdateDate != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }

        public System.Nullable<bool> IsCompDependent
        {
            get
            {
                return this._IsCompDependent;
            }
            set
            {
                // Both tests are needed because GetValueOrDefault maps null to false. Going from
                // null to false makes the first test false, but HasValue differs (false versus
                // true), so the change is still stored and reported. Going from true to false
                // fails HasValue's test but passes the first. False to false and null to null fail
                // both tests and raise nothing.
                if ((this._IsCompDependent.GetValueOrDefault() != value.GetValueOrDefault()) || (this._IsCompDependent.HasValue != value.HasValue))
                {
                    this.SendPropertyChanging();
                    this._IsCompDependent = value;
                    this.SendPropertyChanged("IsCompDependent");
                }
            }
        }

        public Reports()
        {
            // Runs once per instance, giving every new object its own key.
            this._identifier = Guid.NewGuid();
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised before any field changes; the null check skips the call when no handler is
        /// attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raised after the field has been overwritten, with a new args object naming that
        /// property.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
