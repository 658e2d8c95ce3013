/*
 * Carries one agent schedule entry as a change-notifying object with an entity key. It has a Key
 * marked for identity, a Guid ParentKey, and six notifying properties: agent id, active flag, next
 * run date, comment, repeat interval and running flag. The notifying setters raise
 * PropertyChanging before the write and PropertyChanged after it, and only when the value differs.
 * Key and ParentKey are auto-properties that raise nothing. Unlike the help-page rows, it has no
 * LINQ to SQL mapping attributes.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server;
using WorkBook.StorageProvider;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server.ApplicationServices;

namespace WorkBook.Server.Services.Setup.Agent
{
    public class AgentScheduleEx : INotifyPropertyChanged, INotifyPropertyChanging
    {

        /// <summary>
        /// The Key attribute marks this as the member the domain service framework uses as the
        /// object's identity. As an auto-property, changing it raises no event.
        /// </summary>
        [Key]
        public int Key
        {
            get;
            set;
        }


        /// <summary>
        /// Also raises no events, so a listener never learns when ParentKey is reassigned.
        /// </summary>
        public Guid ParentKey
        {
            get;
            set;
        }


        private int _AgentId;

        public int AgentId
        {
            get
            {
                return this._AgentId;
            }
            set
            {
                // Events fire only on a real change, so setting AgentId 3 on an object that
                // already has 3 raises nothing.
                if ((this._AgentId != value))
                {
                    this.SendPropertyChanging();
                    this._AgentId = value;
                    this.SendPropertyChanged("AgentId");
                }
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Builds fresh args on each call, carrying the name the setter passes in.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion


        private bool _IsActive;

        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                // Bool comparison: only a flip from false to true, or back, raises the events.
                if ((this._IsActive != value))
                {
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                }
            }
        }

        private Nullable<DateTime> _NextRunDate;

        public Nullable<DateTime> NextRunDate
        {
            get
            {
                return this._NextRunDate;
            }
            set
            {
                // Nullable DateTime comparison: clearing an already null date raises nothing,
                // while null to a date, or one date to a different one, raises both events.
                if ((this._NextRunDate != value))
                {
                    this.SendPropertyChanging();
                    this._NextRunDate = value;
                    this.SendPropertyChanged("NextRunDate");
                }
            }
        }

        private string _Comment;

        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                // String contents are compared, so re-assigning an equal comment raises no events.
                if ((this._Comment != value))
                {
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged("Comment");
                }
            }
        }

        private Nullable<int> _RepeatInterval;

        public Nullable<int> RepeatInterval
        {
            get
            {
                return this._RepeatInterval;
            }
            set
            {
                // Nullable int; the setter applies no range check, so zero, negative values and
                // null are all stored as given.
                if ((this._RepeatInterval != value))
                {
                    this.SendPropertyChanging();
                    this._RepeatInterval = value;
                    this.SendPropertyChanged("RepeatInterval");
                }
            }
        }

        private bool _IsRunning;

        public bool IsRunning
        {
            get
            {
                return this._IsRunning;
            }
            set
            {
                // Like IsActive, it raises events only when the flag actually flips.
                if ((this._IsRunning != value))
                {
                    this.SendPropertyChanging();
                    this._IsRunning = value;
                    this.SendPropertyChanged("IsRunning");
                }
            }
        }

        #region INotifyPropertyChanging Members

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Reuses the single static args object for every notifying property.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        #endregion


        /// <summary>
        /// Leaves Key 0, ParentKey an empty Guid, both flags false, and the nullable and string
        /// values null.
        /// </summary>
        public AgentScheduleEx()
        {
        }

        /// <summary>
        /// Declared after the constructor, but as a static initializer it is assigned before any
        /// instance exists.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
