/*
 * Holds a single parameter row of an agent, linked to its AgentItemEx by ParentKey. It carries a
 * number, a value string, a description and an optional data type code. Its change-notifying
 * setters raise PropertyChanging and then PropertyChanged only when the value really changes,
 * matching the other agent entities.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Setup.Agent
{
    public class AgentParameterEx : INotifyPropertyChanged, INotifyPropertyChanging
    {
        public AgentParameterEx()
        {
            // Each new instance gets a fresh Guid, so a parameter created on the server already
            // has a distinct key before it is added to AgentParameters.
            Key = Guid.NewGuid();
        }
        [Key]
        public Guid Key { get; set; }
        /// <summary>
        /// Must equal the owning AgentItemEx.Key for the Agent_Parameter association to attach this
        /// row to that agent.
        /// </summary>
        public Guid ParentKey { get; set; }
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

        private int _ParameterNo;
        public int ParameterNo
        {
            get { return _ParameterNo; }
            set
            {
                if (_ParameterNo != value)
                {
                    SendPropertyChanging();
                    _ParameterNo = value;
                    SendPropertyChanged("ParameterNo");
                }
            }
        }

        private string _ParameterValue;
        public string ParameterValue
        {
            get { return _ParameterValue; }
            set
            {
                if (_ParameterValue != value)
                {
                    SendPropertyChanging();
                    _ParameterValue = value;
                    SendPropertyChanged("ParameterValue");
                }
            }
        }

        private string _ParameterDescription;
        public string ParameterDescription
        {
            get { return _ParameterDescription; }
            set
            {
                if (_ParameterDescription != value)
                {
                    SendPropertyChanging();
                    _ParameterDescription = value;
                    SendPropertyChanged("ParameterDescription");
                }
            }
        }

        private int? _DataType;
        public int? DataType
        {
            get { return _DataType; }
            set
            {
                // The comparison on int? is lifted. Setting null when the value is already null,
                // or 3 when it is already 3, raises no events.
                if (_DataType != value)
                {
                    SendPropertyChanging();
                    _DataType = value;
                    SendPropertyChanged("DataType");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Static and shared by all instances. The empty name tells listeners that the changing
        /// property is unspecified.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
