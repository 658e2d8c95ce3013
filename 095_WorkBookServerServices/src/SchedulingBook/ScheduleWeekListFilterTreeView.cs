/*
 * Represents one node of a week list filter tree view, as LINQ to SQL maps it. Each node has a
 * nullable primary-key node id, a nullable parent node id, display text, a scope, a scope
 * reference id and an icon type. Each setter writes its field only when the value differs. It
 * raises PropertyChanging before the write and PropertyChanged with the property name after it,
 * through the two protected virtual helpers at the end.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.SchedulingBook
{
    /// <summary>
    /// The Column attributes name only Storage fields. LINQ to SQL writes those fields directly
    /// when it materializes rows, so loading raises no change events, and the database types follow
    /// the CLR property types.
    /// </summary>
    [Table(Name="")]
    public class ScheduleWeekListFilterTreeView : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// This static argument is shared by every PropertyChanging call from every instance. Its
        /// empty property name tells listeners only that the object is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private Nullable<int> _NodeId;

        private Nullable<int> _ParentNodeId;

        private string _NodeText;

        private Nullable<int> _Scope;

        private Nullable<int> _ScopeRefId;

        private Nullable<int> _IconType;

        public ScheduleWeekListFilterTreeView()
        {
        }

        /// <summary>
        /// Here the primary key is declared Nullable&lt;int&gt;, so a newly constructed object
        /// starts with NodeId null rather than 0. Assigning null again raises no events.
        /// </summary>
        [Column(Storage="_NodeId", IsPrimaryKey=true)]
        public Nullable<int> NodeId
        {
            get
            {
                return this._NodeId;
            }
            set
            {
                // Lifted != on Nullable<int>: 4 over null, or null over 4, counts as a change;
                // null over null does not.
                if ((this._NodeId != value))
                {
                    this.SendPropertyChanging();
                    this._NodeId = value;
                    this.SendPropertyChanged("NodeId");
                }
            }
        }

        /// <summary>
        /// ParentNodeId is a plain value with no mapped association. Nothing here ensures it
        /// matches the NodeId of another row.
        /// </summary>
        [Column(Storage="_ParentNodeId")]
        public Nullable<int> ParentNodeId
        {
            get
            {
                return this._ParentNodeId;
            }
            set
            {
                if ((this._ParentNodeId != value))
                {
                    this.SendPropertyChanging();
                    this._ParentNodeId = value;
                    this.SendPropertyChanged("ParentNodeId");
                }
            }
        }

        [Column(Storage="_NodeText")]
        public string NodeText
        {
            get
            {
                return this._NodeText;
            }
            set
            {
                // String != compares content, so reassigning identical text raises no events,
                // while any change in characters or case raises both.
                if ((this._NodeText != value))
                {
                    this.SendPropertyChanging();
                    this._NodeText = value;
                    this.SendPropertyChanged("NodeText");
                }
            }
        }

        [Column(Storage="_Scope")]
        public Nullable<int> Scope
        {
            get
            {
                return this._Scope;
            }
            set
            {
                if ((this._Scope != value))
                {
                    this.SendPropertyChanging();
                    this._Scope = value;
                    this.SendPropertyChanged("Scope");
                }
            }
        }

        [Column(Storage="_ScopeRefId")]
        public Nullable<int> ScopeRefId
        {
            get
            {
                return this._ScopeRefId;
            }
            set
            {
                if ((this._ScopeRefId != value))
                {
                    this.SendPropertyChanging();
                    this._ScopeRefId = value;
                    this.SendPropertyChanged("ScopeRefId");
                }
            }
        }

        [Column(Storage="_IconType")]
        public Nullable<int> IconType
        {
            get
            {
                return this._IconType;
            }
            set
            {
                if ((this._IconType != value))
                {
                    this.SendPropertyChanging();
                    this._IconType = value;
                    this.SendPropertyChanged("IconType");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called by every setter before the write, so listeners can capture the old state. It does
        /// nothing when no handler is attached, and subclasses can override it.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called by every setter after the write, with a new argument carrying the property name
        /// that setter passes.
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
