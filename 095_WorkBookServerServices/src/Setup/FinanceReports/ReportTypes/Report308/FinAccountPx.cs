/*
 * Maps five columns of the dbo.FinAccount table onto a LINQ to SQL entity that reports each change
 * to its mapped properties. Each setter compares the new value with its backing field. Only when
 * they differ does it raise PropertyChanging, store the value, and then raise PropertyChanged with
 * the property name. Both events go through the two protected Send methods, which a subclass may
 * override. A nested metadata class is attached through the MetadataType attribute.
 */
namespace WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report308
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;

    [Table(Name="dbo.FinAccount")]
    [MetadataType(typeof(FinAccountPx.FinAccountPxMetadata))]
    public class FinAccountPx : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared argument object with an empty property name is passed on every
        /// PropertyChanging raise, so a handler of that event learns that this object is about to
        /// change but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _AccId;
        
        private int _CompId;
        
        private string _AccNo;
        
        private string _AccDesc;
        
        private System.Nullable<int> _LineNum;
        
        public FinAccountPx()
        {
        }
        
        /// <summary>
        /// The database assigns this identity key. AutoSync.OnInsert makes LINQ to SQL copy the
        /// generated value back into _AccId after an insert, so a newly constructed object reads 0
        /// here until it is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int AccId
        {
            get
            {
                return this._AccId;
            }
            set
            {
                if ((this._AccId != value))
                {
                    // Changing is raised before the field is written so a listener can still read
                    // the old value; reversing the order would hand it the new one.
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("AccId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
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
        
        /// <summary>
        /// CanBeNull=false and NOT NULL mark the account number as required in the mapping; the
        /// setter itself does not check for null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
        public string AccNo
        {
            get
            {
                return this._AccNo;
            }
            set
            {
                // The string != compares contents, so assigning "100" when "100" is already stored
                // raises no events, even if it is a different string instance.
                if ((this._AccNo != value))
                {
                    this.SendPropertyChanging();
                    this._AccNo = value;
                    this.SendPropertyChanged("AccNo");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDesc", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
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
        /// LineNum is the only nullable column this entity maps, and the database may leave it
        /// empty.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineNum", DbType="Int")]
        public System.Nullable<int> LineNum
        {
            get
            {
                return this._LineNum;
            }
            set
            {
                // For the nullable line number the != is lifted: null against null counts as equal
                // and raises nothing, while null against 5 counts as a change and raises both
                // events.
                if ((this._LineNum != value))
                {
                    this.SendPropertyChanging();
                    this._LineNum = value;
                    this.SendPropertyChanged("LineNum");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Checks for subscribers before invoking, since raising an event with no handlers attached
        /// would throw a NullReferenceException.
        /// </summary>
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
                // A new argument object is built on each call because, unlike the changing case,
                // it carries the name of the property that changed.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Lists FinAccount properties by name for the MetadataType attribute on the entity; none
        /// of its members carries an attribute.
        /// </summary>
        internal sealed class FinAccountPxMetadata
        {
            
            public int AccId { get; set; }

            public int AccType { get; set; }

            public Nullable<int> ActVatId { get; set; }

            public string AccDesc { get; set; }

            public string AccNo { get; set; }

            public bool AllowVendInv { get; set; }

            public bool Automatic { get; set; }

            public bool BudgetAcc { get; set; }

            public string Cd1{ get; set; }

            public string Cd2{ get; set; }

            public string Cd3{ get; set; }

            public string Cd4{ get; set; }

            public string Cd5{ get; set; }

            public string Comment{ get; set; }

            public int CompId { get; set; }

            public Nullable<int> DefaultPostingType{ get; set; }

            public Nullable<int> DimConfId{ get; set; }

            public Nullable<long> DimNotAllowed{ get; set; }

            public Nullable<long> DimRequered{ get; set; }

            public string ExtAccNo{ get; set; }

            public bool IsBlocked{ get; set; }

            public bool IsReportingGroup { get; set; }

            public Nullable<int> LineNum{ get; set; }

            public Nullable<int> LineStyle{ get; set; }

            public Nullable<int> RepGrpId1{ get; set; }

            public Nullable<int> RepGrpId2{ get; set; }

            public Nullable<int> RepGrpId3 { get; set; }

            public Nullable<int> RepGrpId4{ get; set; }

            public Nullable<int> RepGrpId5{ get; set; }

            public Nullable<int> ReportIndentation{ get; set; }

            public Nullable<int> ReportLineFeed{ get; set; }

            public bool ReportPageBreak{ get; set; }

            public Nullable<int> RespEmpId{ get; set; }

            public Nullable<int> SumFrom{ get; set; }

            public string SumSpec{ get; set; }

            public Nullable<int> TaxCodeId { get; set; }

            public Nullable<int> TmpId{ get; set; }

            public Nullable<System.DateTime> UpdateDate{ get; set; }

            public Nullable<int> UpdateResId{ get; set; }

            public Nullable<int> UpdateType{ get; set; }
        }
    }
}
