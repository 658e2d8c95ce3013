/*
 * Maps each row of the dbo.Job table to one object for LINQ to SQL, and reports every change to a
 * column value to any listener. The private fields hold the column values; the attributes on the
 * public properties tie each property to its column and to its backing field. Each setter follows
 * the same steps: compare with the stored value, raise PropertyChanging, write the field, then
 * raise PropertyChanged with the property's name. SendPropertyChanging and SendPropertyChanged are
 * the only places the two events are raised, and ToString joins the key and the name for display.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// The table mapping lets a LINQ to SQL DataContext create these objects from query results and
    /// write changed ones back. Because both notification interfaces are implemented, the context's
    /// change tracker can wait for PropertyChanging before it snapshots an object, instead of
    /// copying every loaded object up front.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Job")]
    public class JobDimensionUpdateJob : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// One static instance, created once and shared by every object and every property, so a
        /// PropertyChanging listener never learns which property is about to change. Only
        /// PropertyChanged carries the name.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
        /// <summary>
        /// Each Storage setting in the column attributes names one of these fields. LINQ to SQL
        /// writes loaded values straight into the field, so materializing a row runs no setter and
        /// raises no events.
        /// </summary>
        private int _JobID;
        
        /// <summary>
        /// Stays null on a new object until it is assigned or loaded; the column mapping below does
        /// not allow null when saving.
        /// </summary>
        private string _JobNavn;
        
        private int _ProjektID;
        
        private int _JobStatusID;
        
        /// <summary>
        /// A short to match the SmallInt column; assigning an int expression to JobTypeID needs an
        /// explicit cast.
        /// </summary>
        private short _JobTypeID;
        
        private int _JobAnsvarID;
        
        private int _SelID;
        
        private int _TeamID;
        
        private int _JobRessAnsvarID;
        
        /// <summary>
        /// Every Nullable&lt;int&gt; field from here down maps a column declared without NOT NULL;
        /// a null value stands for a database NULL in both directions.
        /// </summary>
        private global::System.Nullable<int> _ProductID;
        
        private global::System.Nullable<int> _RessDepID;
        
        private global::System.Nullable<int> _CompDepId;
        
        private global::System.Nullable<int> _Dim1;
        
        private global::System.Nullable<int> _Dim2;
        
        private global::System.Nullable<int> _Dim3;
        
        private global::System.Nullable<int> _Dim4;
        
        private global::System.Nullable<int> _Dim5;
        
        private global::System.Nullable<int> _Dim6;
        
        private global::System.Nullable<int> _Dim7;
        
        private global::System.Nullable<int> _Dim8;
        
        private global::System.Nullable<int> _Dim9;
        
        private global::System.Nullable<int> _Dim10;

        private global::System.Nullable<int> _CountryId;
        
        private global::System.Nullable<int> _DivisionId;

        private global::System.Nullable<int> _RegionId;

        private global::System.Nullable<int> _PlatformId;

        private global::System.Nullable<int> _QualityLevelId;

        private global::System.Nullable<int> _CustGrpId;

        private global::System.Nullable<int> _CustSegmentId;

        private global::System.Nullable<int> _SalesManagerEmpId;

        private global::System.Nullable<int> _ProductionManagerEmpId;

        private global::System.Nullable<int> _ProfitCenterId;

        private global::System.Nullable<int> _PracticeAreaId;

        private global::System.Nullable<int> _ConsultingCenterId;

        private global::System.Nullable<int> _TechnologyId;

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create objects. A new object
        /// holds 0 in every int and short field and null in the string and every nullable field.
        /// </summary>
        public JobDimensionUpdateJob()
        {
        }
        
        /// <summary>
        /// JobID is the only primary key, so LINQ to SQL uses it to identify the row in UPDATE and
        /// DELETE statements. No column opts into update checking, so a changed object is written
        /// back keyed on JobID alone, without comparing its other original values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                // Assigning the value already stored raises no events, so the change tracker does
                // not see the object as modified. For example, setting JobID to 7 when it already
                // holds 7 leaves the object unchanged.
                if ((this._JobID != value))
                {
                    // PropertyChanging must fire before the field is overwritten so a listener can
                    // still read the old state; PropertyChanged fires only after the new value is
                    // in place.
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Mapped as NVarChar(255) and marked CanBeNull=false. The length is not checked here, so
        /// any limit is applied only when the database receives the value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string JobNavn
        {
            get
            {
                return this._JobNavn;
            }
            set
            {
                // String != compares by content, so assigning an equal string held in a different
                // instance raises no events.
                if ((this._JobNavn != value))
                {
                    this.SendPropertyChanging();
                    this._JobNavn = value;
                    this.SendPropertyChanged("JobNavn");
                }
            }
        }
        
        /// <summary>
        /// A required Int column; a new object holds 0 here until it is assigned or loaded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int ProjektID
        {
            get
            {
                return this._ProjektID;
            }
            set
            {
                if ((this._ProjektID != value))
                {
                    this.SendPropertyChanging();
                    this._ProjektID = value;
                    this.SendPropertyChanged("ProjektID");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as the other required Int columns; a new object holds 0 until it is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int JobStatusID
        {
            get
            {
                return this._JobStatusID;
            }
            set
            {
                if ((this._JobStatusID != value))
                {
                    this.SendPropertyChanging();
                    this._JobStatusID = value;
                    this.SendPropertyChanged("JobStatusID");
                }
            }
        }
        
        /// <summary>
        /// Because the guard compares shorts, setting 3 over a stored 3 is skipped just like the
        /// int properties.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeID", DbType="SmallInt NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public short JobTypeID
        {
            get
            {
                return this._JobTypeID;
            }
            set
            {
                if ((this._JobTypeID != value))
                {
                    this.SendPropertyChanging();
                    this._JobTypeID = value;
                    this.SendPropertyChanged("JobTypeID");
                }
            }
        }
        
        /// <summary>
        /// Another required Int column; no range is checked, so any int value reaches the database
        /// unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobAnsvarID", DbType="Int NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int JobAnsvarID
        {
            get
            {
                return this._JobAnsvarID;
            }
            set
            {
                if ((this._JobAnsvarID != value))
                {
                    this.SendPropertyChanging();
                    this._JobAnsvarID = value;
                    this.SendPropertyChanged("JobAnsvarID");
                }
            }
        }
        
        /// <summary>
        /// Required Int column with the standard compare, notify, write and notify sequence.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int SelID
        {
            get
            {
                return this._SelID;
            }
            set
            {
                if ((this._SelID != value))
                {
                    this.SendPropertyChanging();
                    this._SelID = value;
                    this.SendPropertyChanged("SelID");
                }
            }
        }
        
        /// <summary>
        /// Required Int column; the default 0 is what gets sent if it is never set before insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamID", DbType="Int NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int TeamID
        {
            get
            {
                return this._TeamID;
            }
            set
            {
                if ((this._TeamID != value))
                {
                    this.SendPropertyChanging();
                    this._TeamID = value;
                    this.SendPropertyChanged("TeamID");
                }
            }
        }
        
        /// <summary>
        /// The last NOT NULL column in the class; every property after this one is nullable.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobRessAnsvarID", DbType="Int NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int JobRessAnsvarID
        {
            get
            {
                return this._JobRessAnsvarID;
            }
            set
            {
                if ((this._JobRessAnsvarID != value))
                {
                    this.SendPropertyChanging();
                    this._JobRessAnsvarID = value;
                    this.SendPropertyChanged("JobRessAnsvarID");
                }
            }
        }
        
        /// <summary>
        /// The lifted != on Nullable&lt;int&gt; treats two nulls as equal and null versus any
        /// number as different. So null over null raises nothing, while 0 over null, or null over
        /// 0, raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductID", DbType="Int", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Nullable<int> ProductID
        {
            get
            {
                return this._ProductID;
            }
            set
            {
                // Nullable<int> != is lifted, so for example 5 over null counts as a change, and
                // null over null does not.
                if ((this._ProductID != value))
                {
                    this.SendPropertyChanging();
                    this._ProductID = value;
                    this.SendPropertyChanged("ProductID");
                }
            }
        }
        
        /// <summary>
        /// Nullable column; writing null here and saving sends a database NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessDepID", DbType="Int", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Nullable<int> RessDepID
        {
            get
            {
                return this._RessDepID;
            }
            set
            {
                if ((this._RessDepID != value))
                {
                    this.SendPropertyChanging();
                    this._RessDepID = value;
                    this.SendPropertyChanged("RessDepID");
                }
            }
        }
        
        /// <summary>
        /// Nullable Int column, mapped and guarded the same way as ProductID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompDepId", DbType="Int", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Nullable<int> CompDepId
        {
            get
            {
                return this._CompDepId;
            }
            set
            {
                if ((this._CompDepId != value))
                {
                    this.SendPropertyChanging();
                    this._CompDepId = value;
                    this.SendPropertyChanged("CompDepId");
                }
            }
        }
        
        /// <summary>
        /// Dim1 through Dim10 are ten nullable Int columns with the same mapping and setter shape;
        /// none of them depends on another, so any one can be set alone.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim1", DbType="Int", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Nullable<int> Dim1
        {
            get
            {
                return this._Dim1;
            }
            set
            {
                if ((this._Dim1 != value))
                {
                    this.SendPropertyChanging();
                    this._Dim1 = value;
                    this.SendPropertyChanged("Dim1");
                }
            }
        }
        
        /// <summary>
        /// Same shape as Dim1; a change to it raises its own PropertyChanged with the name Dim2.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim2", DbType="Int", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Nullable<int> Dim2
        {
            get
            {
                return this._Dim2;
            }
            set
            {
                if ((this._Dim2 != value))
                {
                    this.SendPropertyChanging();
                    this._Dim2 = value;
                    this.SendPropertyChanged("Dim2");
                }
            }
        }
        
        /// <summary>
        /// Nullable Int column; the guard skips the events when the stored and new values are
        /// equal, including both null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim3", DbType="Int", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Nullable<int> Dim3
        {
            get
            {
                return this._Dim3;
            }
            set
            {
                if ((this._Dim3 != value))
                {
                    this.SendPropertyChanging();
                    this._Dim3 = value;
                    this.SendPropertyChanged("Dim3");
                }
            }
        }
        
        /// <summary>
        /// Same nullable column pattern as Dim1.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim4", DbType="Int", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Nullable<int> Dim4
        {
            get
            {
                return this._Dim4;
            }
            set
            {
                if ((this._Dim4 != value))
                {
                    this.SendPropertyChanging();
                    this._Dim4 = value;
                    this.SendPropertyChanged("Dim4");
                }
            }
        }
        
        /// <summary>
        /// Same nullable column pattern as Dim1.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim5", DbType="Int", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Nullable<int> Dim5
        {
            get
            {
                return this._Dim5;
            }
            set
            {
                if ((this._Dim5 != value))
                {
                    this.SendPropertyChanging();
                    this._Dim5 = value;
                    this.SendPropertyChanged("Dim5");
                }
            }
        }
        
        /// <summary>
        /// Same nullable column pattern as Dim1.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim6", DbType="Int", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Nullable<int> Dim6
        {
            get
            {
                return this._Dim6;
            }
            set
            {
                if ((this._Dim6 != value))
                {
                    this.SendPropertyChanging();
                    this._Dim6 = value;
                    this.SendPropertyChanged("Dim6");
                }
            }
        }
        
        /// <summary>
        /// Same nullable column pattern as Dim1.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim7", DbType="Int", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Nullable<int> Dim7
        {
            get
            {
                return this._Dim7;
            }
            set
            {
                if ((this._Dim7 != value))
                {
                    this.SendPropertyChanging();
                    this._Dim7 = value;
                    this.SendPropertyChanged("Dim7");
                }
            }
        }
        
        /// <summary>
        /// Same nullable column pattern as Dim1.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim8", DbType="Int", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Nullable<int> Dim8
        {
            get
            {
                return this._Dim8;
            }
            set
            {
                if ((this._Dim8 != value))
                {
                    this.SendPropertyChanging();
                    this._Dim8 = value;
                    this.SendPropertyChanged("Dim8");
                }
            }
        }
        
        /// <summary>
        /// Same nullable column pattern as Dim1.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim9", DbType="Int", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Nullable<int> Dim9
        {
            get
            {
                return this._Dim9;
            }
            set
            {
                if ((this._Dim9 != value))
                {
                    this.SendPropertyChanging();
                    this._Dim9 = value;
                    this.SendPropertyChanged("Dim9");
                }
            }
        }
        
        /// <summary>
        /// The last of the ten numbered columns; the named nullable columns that follow use the
        /// same setter shape.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim10", DbType="Int", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Nullable<int> Dim10
        {
            get
            {
                return this._Dim10;
            }
            set
            {
                if ((this._Dim10 != value))
                {
                    this.SendPropertyChanging();
                    this._Dim10 = value;
                    this.SendPropertyChanged("Dim10");
                }
            }
        }

        /// <summary>
        /// Nullable Int column. The attribute uses spaced named arguments, but the mapping is the
        /// same as for the columns above.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CountryId", DbType = "Int", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Nullable<int> CountryId
        {
            get
            {
                return this._CountryId;
            }
            set
            {
                if ((this._CountryId != value))
                {
                    this.SendPropertyChanging();
                    this._CountryId = value;
                    this.SendPropertyChanged("CountryId");
                }
            }
        }

        /// <summary>
        /// Nullable Int column; null is stored as a database NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DivisionId", DbType = "Int", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Nullable<int> DivisionId
        {
            get
            {
                return this._DivisionId;
            }
            set
            {
                if ((this._DivisionId != value))
                {
                    this.SendPropertyChanging();
                    this._DivisionId = value;
                    this.SendPropertyChanged("DivisionId");
                }
            }
        }

        /// <summary>
        /// Nullable Int column with the standard guarded setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RegionId", DbType = "Int", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Nullable<int> RegionId
        {
            get
            {
                return this._RegionId;
            }
            set
            {
                if ((this._RegionId != value))
                {
                    this.SendPropertyChanging();
                    this._RegionId = value;
                    this.SendPropertyChanged("RegionId");
                }
            }
        }

        /// <summary>
        /// Nullable Int column; setting it to its current value is a no-op.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PlatformId", DbType = "Int", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Nullable<int> PlatformId
        {
            get
            {
                return this._PlatformId;
            }
            set
            {
                if ((this._PlatformId != value))
                {
                    this.SendPropertyChanging();
                    this._PlatformId = value;
                    this.SendPropertyChanged("PlatformId");
                }
            }
        }

        /// <summary>
        /// Nullable Int column; a change raises PropertyChanging with the shared empty arguments,
        /// then PropertyChanged named QualityLevelId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_QualityLevelId", DbType = "Int", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Nullable<int> QualityLevelId
        {
            get
            {
                return this._QualityLevelId;
            }
            set
            {
                if ((this._QualityLevelId != value))
                {
                    this.SendPropertyChanging();
                    this._QualityLevelId = value;
                    this.SendPropertyChanged("QualityLevelId");
                }
            }
        }

        /// <summary>
        /// Nullable Int column with the standard guarded setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustGrpId", DbType = "Int", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Nullable<int> CustGrpId
        {
            get
            {
                return this._CustGrpId;
            }
            set
            {
                if ((this._CustGrpId != value))
                {
                    this.SendPropertyChanging();
                    this._CustGrpId = value;
                    this.SendPropertyChanged("CustGrpId");
                }
            }
        }

        /// <summary>
        /// Nullable Int column with the standard guarded setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustSegmentId", DbType = "Int", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Nullable<int> CustSegmentId
        {
            get
            {
                return this._CustSegmentId;
            }
            set
            {
                if ((this._CustSegmentId != value))
                {
                    this.SendPropertyChanging();
                    this._CustSegmentId = value;
                    this.SendPropertyChanged("CustSegmentId");
                }
            }
        }

        /// <summary>
        /// Holds only an int key; the class has no association attribute that loads a related row
        /// for it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SalesManagerEmpId", DbType = "Int", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Nullable<int> SalesManagerEmpId
        {
            get
            {
                return this._SalesManagerEmpId;
            }
            set
            {
                if ((this._SalesManagerEmpId != value))
                {
                    this.SendPropertyChanging();
                    this._SalesManagerEmpId = value;
                    this.SendPropertyChanged("SalesManagerEmpId");
                }
            }
        }

        /// <summary>
        /// Same shape as SalesManagerEmpId: a nullable int key with no mapped association.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProductionManagerEmpId", DbType = "Int", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Nullable<int> ProductionManagerEmpId
        {
            get
            {
                return this._ProductionManagerEmpId;
            }
            set
            {
                if ((this._ProductionManagerEmpId != value))
                {
                    this.SendPropertyChanging();
                    this._ProductionManagerEmpId = value;
                    this.SendPropertyChanged("ProductionManagerEmpId");
                }
            }
        }

        /// <summary>
        /// Nullable Int column with the standard guarded setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProfitCenterId", DbType = "Int", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Nullable<int> ProfitCenterId
        {
            get
            {
                return this._ProfitCenterId;
            }
            set
            {
                if ((this._ProfitCenterId != value))
                {
                    this.SendPropertyChanging();
                    this._ProfitCenterId = value;
                    this.SendPropertyChanged("ProfitCenterId");
                }
            }
        }

        /// <summary>
        /// Nullable Int column with the standard guarded setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PracticeAreaId", DbType = "Int", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Nullable<int> PracticeAreaId
        {
            get
            {
                return this._PracticeAreaId;
            }
            set
            {
                if ((this._PracticeAreaId != value))
                {
                    this.SendPropertyChanging();
                    this._PracticeAreaId = value;
                    this.SendPropertyChanged("PracticeAreaId");
                }
            }
        }

        /// <summary>
        /// Nullable Int column with the standard guarded setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ConsultingCenterId", DbType = "Int", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Nullable<int> ConsultingCenterId
        {
            get
            {
                return this._ConsultingCenterId;
            }
            set
            {
                if ((this._ConsultingCenterId != value))
                {
                    this.SendPropertyChanging();
                    this._ConsultingCenterId = value;
                    this.SendPropertyChanged("ConsultingCenterId");
                }
            }
        }

        /// <summary>
        /// The last mapped column; new columns follow the same pattern of field, Storage name and
        /// the two Send calls.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TechnologyId", DbType = "Int", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public global::System.Nullable<int> TechnologyId
        {
            get
            {
                return this._TechnologyId;
            }
            set
            {
                if ((this._TechnologyId != value))
                {
                    this.SendPropertyChanging();
                    this._TechnologyId = value;
                    this.SendPropertyChanged("TechnologyId");
                }
            }
        }

        /// <summary>
        /// Raised by every setter just before a real change; the event arguments carry an empty
        /// property name.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised by every setter after a real change, with the property's exact name, which
        /// binding code can match against.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Does nothing when there are no subscribers. Because it is virtual, a derived class can
        /// add behavior, and every setter will then call that version.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Always passes the shared empty-name arguments, so this raise allocates no new
                // object.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// A new PropertyChangedEventArgs is built on each raise so that listeners receive the
        /// specific property name.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Joins the key and the name with " - "; for example, JobID 42 with JobNavn "Alpha" gives
        /// "42 - Alpha". Both values are read through their properties, so no events are raised.
        /// </summary>
        public override string ToString()
        {
            return JobID.ToString() + " - " + JobNavn.ToString();
        }
    }
}
