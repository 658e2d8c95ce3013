/*
 * Maps one row of the dbo.FinAccGrp table to an object whose four columns are held in private
 * fields and exposed through properties that report edits. Each setter compares the incoming value
 * with the stored one and, only when they differ, raises PropertyChanging, stores the value, then
 * raises PropertyChanged with the property's name. Listeners therefore see the old state first and
 * the new state second, and assigning an equal value raises nothing. ToString joins the group
 * index and title for display.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Setup.FinanceReports
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinAccGrp")]
    public class FinAccGrp : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared args instance with an empty property name serves every PropertyChanging
        /// raise, so that event never says which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _AccGrpId;
        
        private string _AccGrpTitle;
        
        private int _AccGrpType;
        
        private int _GrpIndex;

        public FinAccGrp()
        {
        }

        /// <summary>
        /// The database generates this identity key, and AutoSync.OnInsert copies the generated
        /// value back into the field after an insert; until then it holds whatever was assigned, 0
        /// by default.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccGrpId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int AccGrpId
        {
            get
            {
                return this._AccGrpId;
            }
            set
            {
                if ((this._AccGrpId != value))
                {
                    this.SendPropertyChanging();
                    this._AccGrpId = value;
                    this.SendPropertyChanged("AccGrpId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccGrpTitle", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
        public string AccGrpTitle
        {
            get
            {
                return this._AccGrpTitle;
            }
            set
            {
                // String inequality compares contents, so assigning an equal title from another
                // string instance raises no events.
                if ((this._AccGrpTitle != value))
                {
                    this.SendPropertyChanging();
                    this._AccGrpTitle = value;
                    this.SendPropertyChanged("AccGrpTitle");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccGrpType", DbType="Int NOT NULL")]
        public int AccGrpType
        {
            get
            {
                return this._AccGrpType;
            }
            set
            {
                if ((this._AccGrpType != value))
                {
                    this.SendPropertyChanging();
                    this._AccGrpType = value;
                    this.SendPropertyChanged("AccGrpType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpIndex", DbType="Int NOT NULL")]
        public int GrpIndex
        {
            get
            {
                return this._GrpIndex;
            }
            set
            {
                if ((this._GrpIndex != value))
                {
                    this.SendPropertyChanging();
                    this._GrpIndex = value;
                    this.SendPropertyChanged("GrpIndex");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before the field is overwritten; the null check skips the call when nothing is
        /// subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Called after the field is overwritten, with a fresh args object carrying the changed
        /// property's name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public override string ToString()
        {
            // Example: GrpIndex 3 and title "Cash" give "3 - Cash"; a null title gives "3 - ".
            return string.Format("{0} - {1}", this.GrpIndex, this.AccGrpTitle);
        }
    }
}
