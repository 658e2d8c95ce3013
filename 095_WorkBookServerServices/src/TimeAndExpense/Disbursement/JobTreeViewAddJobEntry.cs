/*
 * Describes one record of a job tree as an entity that LINQ to SQL can map and track. Each row
 * carries its own node key, an optional parent node key, the display text, and optional customer,
 * job, task and task status keys. Every setter ignores an unchanged value. Otherwise it raises
 * PropertyChanging, stores the field and raises PropertyChanged, which is what a DataContext
 * listens to for change tracking.
 */
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;

namespace WorkBook.Server.Services.TimeAndExpense.Disbursement
{
    /// <summary>
    /// Represents the Records on the JobTree for the DFC
    /// </summary>
    [Table()]
    public class JobTreeViewAddJobEntry : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Shared by all instances so that each PropertyChanging event reuses one object. Its empty
        /// property name tells listeners only that something on the entity is changing, not what.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _NodeId;

        private System.Nullable<int> _ParentNodeId;

        private string _NodeText;

        private System.Nullable<int> _CustId;

        private System.Nullable<int> _JobId;

        private System.Nullable<int> _TaskId;

        private System.Nullable<int> _TaskStatusId;

        public JobTreeViewAddJobEntry()
        {
        }

        /// <summary>
        /// The Table attribute above gives no Name, so the table name comes from the class name. No
        /// column here has a Name or DbType, so column names default to the property names and SQL
        /// types are inferred from the CLR types. Storage lets LINQ to SQL write _NodeId directly
        /// when loading, without raising events.
        /// </summary>
        [Column(Storage = "_NodeId", IsPrimaryKey = true)]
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
        /// Nullable, so a row may have no parent. With != on Nullable&lt;int&gt;, replacing null by
        /// null raises nothing, while replacing null by 7 raises both events.
        /// </summary>
        [Column(Storage = "_ParentNodeId")]
        public System.Nullable<int> ParentNodeId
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

        [Column(Storage = "_NodeText")]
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

        /// <summary>
        /// The customer, job, task and task status keys are each nullable, so a node can carry any
        /// subset of them. Nothing in this class checks that they agree with each other or with the
        /// node's parent.
        /// </summary>
        [Column(Storage = "_CustId")]
        public System.Nullable<int> CustId
        {
            get
            {
                return this._CustId;
            }
            set
            {
                if ((this._CustId != value))
                {
                    this.SendPropertyChanging();
                    this._CustId = value;
                    this.SendPropertyChanged("CustId");
                }
            }
        }

        [Column(Storage = "_JobId")]
        public System.Nullable<int> JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }

        [Column(Storage = "_TaskId")]
        public System.Nullable<int> TaskId
        {
            get
            {
                return this._TaskId;
            }
            set
            {
                if ((this._TaskId != value))
                {
                    this.SendPropertyChanging();
                    this._TaskId = value;
                    this.SendPropertyChanged("TaskId");
                }
            }
        }

        [Column(Storage = "_TaskStatusId")]
        public System.Nullable<int> TaskStatusId
        {
            get
            {
                return this._TaskStatusId;
            }
            set
            {
                if ((this._TaskStatusId != value))
                {
                    this.SendPropertyChanging();
                    this._TaskStatusId = value;
                    this.SendPropertyChanged("TaskStatusId");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no listener is attached, which is the state of an object built with
        /// new and never attached to a DataContext.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
