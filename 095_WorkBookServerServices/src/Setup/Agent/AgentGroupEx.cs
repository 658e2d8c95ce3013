/*
 * Server-side group entity with a Guid key, a name and a child collection of AgentItemEx rows
 * linked through their ParentKey. Name's setter raises PropertyChanging before the assignment and
 * PropertyChanged after it, and does so only when the new string differs, so listeners see each
 * real change once.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Setup.Agent
{
    public class AgentGroupEx : INotifyPropertyChanged, INotifyPropertyChanging
    {
        public AgentGroupEx()
        {
            // Agents starts as an empty set, so it is never null on a new group. Key is not
            // assigned here and stays Guid.Empty until set.
            Agents = new EntitySet<AgentItemEx>();
        }

        [Key]
        public Guid Key { get; set; }
        private string _AgentName;
        public string Name
        {
            get { return _AgentName; }
            set
            {
                if (_AgentName != value)
                {
                    SendPropertyChanging();
                    _AgentName = value;
                    SendPropertyChanged("AgentName");
                }
            }
        }

        #region Associations
        /// <summary>
        /// Include makes the domain service send the child items along with the group. The
        /// association matches this Key against each AgentItemEx.ParentKey.
        /// </summary>
        [Include]
        [Association("Agent_Parent_Child", "Key", "ParentKey")]
        public EntitySet<AgentItemEx> Agents { get; set; }
        #endregion

        public event PropertyChangedEventHandler PropertyChanged;
        public event PropertyChangingEventHandler PropertyChanging;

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
