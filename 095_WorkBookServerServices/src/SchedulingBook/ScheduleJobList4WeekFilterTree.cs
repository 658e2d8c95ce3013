/*
 * Represents one node of a four-week job list filter tree, as LINQ to SQL maps it. Each node has
 * an int primary key, a nullable parent node id, display text and three nullable reference values.
 * Each setter writes its field only when the value differs. It raises PropertyChanging before the
 * write and PropertyChanged with the property name after it, both through the protected virtual
 * helpers at the end.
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
    /// The Column attributes below give only Storage, with no DbType or nullability. The mapping
    /// therefore rests on the property types: int for the key, Nullable&lt;int&gt; for the other
    /// numbers and string for the text. Loading writes the Storage fields directly, so no events
    /// fire then.
    /// </summary>
    [Table(Name="")]
    public class ScheduleJobList4WeekFilterTree : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// A single static argument with an empty property name is shared by all PropertyChanging
        /// calls. This saves an allocation per set, but it cannot tell listeners which property is
        /// changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _NodeId;

        private Nullable<int> _ParentNodeId;

        private string _NodeText;

        private Nullable<int> _RefType;

        private Nullable<int> _RefId;

        private Nullable<int> _RefSubId;

        public ScheduleJobList4WeekFilterTree()
        {
        }

        /// <summary>
        /// NodeId is a non-nullable int primary key, so an object made by the default constructor
        /// has NodeId 0 until set. Assigning 0 to it raises no events. Rows with the same NodeId
        /// map to one tracked object in a DataContext.
        /// </summary>
        [Column(Storage="_NodeId", IsPrimaryKey=true)]
        public int NodeId
        {
            get
            {
                return this._NodeId;
            }
            set
            {
                if ((this._NodeId != value))
                {
                    this.SendPropertyChanging();
                    this._NodeId = value;
                    this.SendPropertyChanged("NodeId");
                }
            }
        }

        /// <summary>
        /// ParentNodeId holds another node's id only as data. Nothing in this class checks that
        /// such a node exists or that the links form a tree.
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
                if ((this._NodeText != value))
                {
                    this.SendPropertyChanging();
                    this._NodeText = value;
                    this.SendPropertyChanged("NodeText");
                }
            }
        }

        [Column(Storage="_RefType")]
        public Nullable<int> RefType
        {
            get
            {
                return this._RefType;
            }
            set
            {
                // Lifted comparison over Nullable<int>: 3 over null raises both events, and null
                // over null raises none.
                if ((this._RefType != value))
                {
                    this.SendPropertyChanging();
                    this._RefType = value;
                    this.SendPropertyChanged("RefType");
                }
            }
        }

        [Column(Storage="_RefId")]
        public Nullable<int> RefId
        {
            get
            {
                return this._RefId;
            }
            set
            {
                if ((this._RefId != value))
                {
                    this.SendPropertyChanging();
                    this._RefId = value;
                    this.SendPropertyChanged("RefId");
                }
            }
        }

        [Column(Storage="_RefSubId")]
        public Nullable<int> RefSubId
        {
            get
            {
                return this._RefSubId;
            }
            set
            {
                if ((this._RefSubId != value))
                {
                    this.SendPropertyChanging();
                    this._RefSubId = value;
                    this.SendPropertyChanged("RefSubId");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before the field is written, so a change tracker can still copy the old values;
        /// this does nothing without handlers.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raised after the write, naming the property, so bound views can refresh only that value.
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
