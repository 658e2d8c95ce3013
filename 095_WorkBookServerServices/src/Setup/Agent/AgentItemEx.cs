/*
 * Server-side agent entity that sits under an AgentGroupEx through ParentKey and owns a set of
 * AgentParameterEx rows matched on their ParentKey. Each change-notifying property follows one
 * pattern: compare with the backing field, raise PropertyChanging with an empty name, assign, then
 * raise PropertyChanged with the property's name. Assigning the current value raises no events.
 * Key and ParentKey are plain auto-properties, so changing them raises nothing.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Setup.Agent
{
    public class AgentItemEx : INotifyPropertyChanged, INotifyPropertyChanging
    {
        public AgentItemEx()
        {
            // The parameter set exists from construction, so callers can add to AgentParameters at
            // once. Unlike AgentParameterEx, Key is not generated here and stays Guid.Empty until
            // assigned.
            AgentParameters = new EntitySet<AgentParameterEx>();
        }

        [Key]
        public Guid Key { get; set; }
        /// <summary>
        /// Holds the Key of the owning AgentGroupEx. The group's Agents association joins on this
        /// value.
        /// </summary>
        public Guid ParentKey { get; set; }

        private string _AgentName;
        public string AgentName
        {
            get { return _AgentName; }
            set
            {
                // String inequality compares contents, so assigning an equal string held in a
                // different instance raises no events.
                if (_AgentName != value)
                {
                    SendPropertyChanging();
                    _AgentName = value;
                    SendPropertyChanged("AgentName");
                }
            }
        }

        private bool _TestMode;
        public bool TestMode
        {
            get { return _TestMode; }
            set
            {
                if (_TestMode != value)
                {
                    SendPropertyChanging();
                    _TestMode = value;
                    SendPropertyChanged("TestMode");
                }
            }
        }

        private int _EmailNoticeType;
        public int EmailNoticeType
        {
            get { return _EmailNoticeType; }
            set
            {
                if (_EmailNoticeType != value)
                {
                    SendPropertyChanging();
                    _EmailNoticeType = value;
                    SendPropertyChanged("EmailNoticeType");
                }
            }
        }

        private int? _ApplyToCompany;
        public int? ApplyToCompany
        {
            get { return _ApplyToCompany; }
            set
            {
                // The nullable comparison is lifted. Setting null when the value is already null
                // counts as equal and raises nothing, while null to 5 or 5 to null counts as a
                // change.
                if (_ApplyToCompany != value)
                {
                    SendPropertyChanging();
                    _ApplyToCompany = value;
                    SendPropertyChanged("ApplyToCompany");
                }
            }
        }

        private string _EmailNoticeTo;
        public string EmailNoticeTo
        {
            get { return _EmailNoticeTo; }
            set
            {
                if (_EmailNoticeTo != value)
                {
                    SendPropertyChanging();
                    _EmailNoticeTo = value;
                    SendPropertyChanged("EmailNoticeTo");
                }
            }
        }

        private string _TestEmail;
        public string TestEmail
        {
            get { return _TestEmail; }
            set
            {
                if (_TestEmail != value)
                {
                    SendPropertyChanging();
                    _TestEmail = value;
                    SendPropertyChanged("TestEmail");
                }
            }
        }

        private string _Version;
        public string Version
        {
            get { return _Version; }
            set
            {
                if (_Version != value)
                {
                    SendPropertyChanging();
                    _Version = value;
                    SendPropertyChanged("Version");
                }
            }
        }

        private int _AgentId;
        public int AgentId
        {
            get { return _AgentId; }
            set
            {
                if (_AgentId != value)
                {
                    SendPropertyChanging();
                    _AgentId = value;
                    SendPropertyChanged("AgentId");
                }
            }
        }

        #region Associations
        /// <summary>
        /// Include sends the parameters along with the agent. The association pairs this Key with
        /// AgentParameterEx.ParentKey.
        /// </summary>
        [Include]
        [Association("Agent_Parameter", "Key", "ParentKey")]
        public EntitySet<AgentParameterEx> AgentParameters { get; set; }
        #endregion

        public event PropertyChangedEventHandler PropertyChanged;
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// One static args instance with an empty name is reused for every changing notification.
        /// Listeners are told only that some property is about to change, not which one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Fresh args are built per call because the property name varies. When there are no
        /// subscribers, the null check skips the allocation.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
