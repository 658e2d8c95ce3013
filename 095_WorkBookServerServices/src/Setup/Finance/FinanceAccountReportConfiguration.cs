/*
 * Maps rows of the dbo.FinAccount table to a LINQ to SQL entity holding an account id, company id,
 * account number, description and an optional line number. Every property setter follows the same
 * order: compare with the stored value, raise PropertyChanging, write the field, then raise
 * PropertyChanged with the property name. Change tracking and data binding therefore see each real
 * edit.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook;
using WorkBook.Server;
using System.Dynamic;

namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>
    /// The Table attribute maps this class to dbo.FinAccount. When LINQ to SQL loads a row it
    /// writes the Storage fields named in the Column attributes directly, so loading raises no
    /// change events.
    /// </summary>
    [Table(Name="dbo.FinAccount")]
    public class FinanceAccountReportConfiguration : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        public FinanceAccountReportConfiguration()
        {
        }

        private int _AccId;

        private int _CompId;

        private string _AccNo;

        private string _AccDesc;

        private System.Nullable<int> _LineNum;

        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging
        /// notification, so a listener cannot tell which property is about to change.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// The database assigns this identity key on insert. AutoSync.OnInsert copies the generated
        /// value back into _AccId after the insert is submitted.
        /// </summary>
        [Column(Storage="_AccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int AccId
        {
            get
            {
                return this._AccId;
            }
            set
            {
                // Assigning the value that is already stored raises no events, so the entity is
                // not marked as modified.
                if ((this._AccId != value))
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("AccId");
                }
            }
        }

        [Column(Storage="_CompId", DbType="Int NOT NULL")]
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

        [Column(Storage="_AccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
        public string AccNo
        {
            get
            {
                return this._AccNo;
            }
            set
            {
                if ((this._AccNo != value))
                {
                    this.SendPropertyChanging();
                    this._AccNo = value;
                    this.SendPropertyChanged("AccNo");
                }
            }
        }

        [Column(Storage="_AccDesc", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
        public string AccDesc
        {
            get
            {
                return this._AccDesc;
            }
            set
            {
                if ((this._AccDesc != value))
                {
                    this.SendPropertyChanging();
                    this._AccDesc = value;
                    this.SendPropertyChanged("AccDesc");
                }
            }
        }

        /// <summary>
        /// This is the only nullable column in the entity. A null here is written as SQL NULL.
        /// </summary>
        [Column(Storage="_LineNum", DbType="Int")]
        public System.Nullable<int> LineNum
        {
            get
            {
                return this._LineNum;
            }
            set
            {
                if ((this._LineNum != value))
                {
                    this.SendPropertyChanging();
                    this._LineNum = value;
                    this.SendPropertyChanged("LineNum");
                }
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This runs before the field is overwritten, so a tracker can still capture the old state.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new event-args object is built on each call so that it can carry the name of the
        /// changed property.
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
