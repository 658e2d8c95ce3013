/*
 * Maps rows of the dbo.ImpJob table to objects that LINQ to SQL loads, tracks and saves, and that
 * WCF Data Services exposes as entities keyed by RecId. Each column has a private field and a
 * public property. Storage in every column attribute points LINQ to SQL at the field, so loading
 * rows and syncing the generated key skip the setters. A setter acts only on a different value,
 * always in one order: Changing hook, PropertyChanging, field write, PropertyChanged, Changed
 * hook. Those events are how a tracking DataContext learns of edits, so changes meant to be saved
 * must go through the properties.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.API
{
    [global::System.Data.Services.Common.DataServiceKeyAttribute("RecId")]
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ImpJob")]
    public partial class ImpJob : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared argument object with an empty property name, passed on every PropertyChanging
        /// raise from every instance. A handler learns that this object is about to change but not
        /// which property. It is never reassigned here, so it costs a single allocation for the
        /// type rather than one per edit.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Backing store for the identity key. On a new object it stays 0 until an insert writes
        /// the database value straight into this field through Storage.
        /// </summary>
        private int _RecId;
        
        /// <summary>
        /// Nullable int fields start as null, which is sent as NULL on insert unless a setter
        /// assigns a value first.
        /// </summary>
        private global::System.Nullable<int> _CompId;
        
        /// <summary>
        /// String fields start as null. The width in each column's DbType text is not checked by
        /// the setter, so any length reaches the database as given.
        /// </summary>
        private string _JobNum;
        
        private string _JobName;
        
        private string _CustNum;
        
        private global::System.Nullable<int> _ResponsibleEmpNum;
        
        /// <summary>
        /// Keeps the lower-case s of its column name; the property, its hooks and its
        /// change-notification name all repeat that exact spelling.
        /// </summary>
        private global::System.Nullable<int> _JobstatusId;
        
        /// <summary>
        /// DateTime? field; DateTime equality looks at ticks only, which matters for the StartDate
        /// and CloseDate setters below.
        /// </summary>
        private global::System.Nullable<System.DateTime> _StartDate;
        
        private global::System.Nullable<System.DateTime> _CloseDate;
        
        private string _ProjectNum;
        
        private string _ProjectName;
        
        private string _Comment;
        
        private global::System.Nullable<int> _CustResId;
        
        /// <summary>
        /// An int?, not a bool, so it can hold null or any integer, and the setter treats 0, 1 and
        /// null as three distinct values.
        /// </summary>
        private global::System.Nullable<int> _IsReady;
        
        /// <summary>
        /// Along with _RecId, one of only two columns that cannot hold null. A new object starts at
        /// false and is inserted that way unless set.
        /// </summary>
        private bool _IsCreated;
        
        private global::System.Nullable<int> _JobId;
        
        private global::System.Nullable<int> _ProjectId;

        /// <summary>
        /// Nothing here couples _ErrorNo to _ErrorMsg; each is assigned and notified on its own.
        /// </summary>
        private global::System.Nullable<int> _ErrorNo;

        private string _ErrorMsg;

        private string _DepartmentName;

        /// <summary>
        /// First of ten numbered code strings (_Dim1Cd to _Dim10Cd), each mapped to NVarChar(128).
        /// </summary>
        private string _Dim1Cd;

        private string _Dim2Cd;

        private string _Dim3Cd;

        private string _Dim4Cd;

        private string _Dim5Cd;

        private string _Dim6Cd;

        private string _Dim7Cd;

        private string _Dim8Cd;

        private string _Dim9Cd;

        private string _Dim10Cd;

        /// <summary>
        /// Nine named code strings follow, also NVarChar(128), with no check against any list of
        /// allowed values.
        /// </summary>
        private string _CountryCd;

        private string _DivisionCd;

        private string _RegionCd;

        private string _PlatformCd;

        private string _QualityLevelCd;

        private string _ProfitCenterCd;

        private string _PracticeAreaCd;

        private string _ConsultingCenterCd;

        private string _TechnologyCd;

        /// <summary>
        /// Ten nullable ints parallel to the numbered code strings. No member here keeps an Id in
        /// step with its Cd partner.
        /// </summary>
        private global::System.Nullable<int> _Dim1Id;

        private global::System.Nullable<int> _Dim2Id;

        private global::System.Nullable<int> _Dim3Id;

        private global::System.Nullable<int> _Dim4Id;

        private global::System.Nullable<int> _Dim5Id;

        private global::System.Nullable<int> _Dim6Id;

        private global::System.Nullable<int> _Dim7Id;

        private global::System.Nullable<int> _Dim8Id;

        private global::System.Nullable<int> _Dim9Id;

        private global::System.Nullable<int> _Dim10Id;

        /// <summary>
        /// The named Id columns mirror the named Cd columns above. They are filled, compared and
        /// notified independently of them.
        /// </summary>
        private global::System.Nullable<int> _CountryId;

        private global::System.Nullable<int> _DivisionId;

        private global::System.Nullable<int> _RegionId;

        private global::System.Nullable<int> _PlatformId;

        private global::System.Nullable<int> _QualityLevelId;

        private global::System.Nullable<int> _ProfitCenterId;

        private global::System.Nullable<int> _PracticeAreaId;

        private global::System.Nullable<int> _ConsultingCenterId;

        private global::System.Nullable<int> _TechnologyId;

        /// <summary>
        /// The one unbounded text column, NVarChar(MAX).
        /// </summary>
        private string _RefNum;

        /// <summary>
        /// Leaves every field at its default: RecId 0, IsCreated false, strings and nullable values
        /// null. LINQ to SQL needs a public parameterless constructor like this one to create
        /// objects when it materialises rows.
        /// </summary>
        public ImpJob()
        {
        }

        /// <summary>
        /// IsDbGenerated keeps RecId out of the INSERT, and AutoSync.OnInsert reads the
        /// database-assigned identity back after SubmitChanges. The read-back writes _RecId through
        /// Storage, so OnRecIdChanging, OnRecIdChanged and both events do not fire for it.
        /// IsPrimaryKey is the identity LINQ to SQL uses to match loaded rows to tracked objects.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecId
        {
            // Getters only read their field: no event, hook, lazy load or database call.
            get
            {
                return this._RecId;
            }
            set
            {
                // Only a different value gets through. Assigning 7 over a stored 7 raises no
                // events and calls no hooks, so a tracking DataContext does not mark the object
                // modified.
                if ((this._RecId != value))
                {
                    // Runs before anything changes. The hook receives the proposed value while
                    // _RecId still holds the old one, so an implementation can compare the two,
                    // and an exception thrown there stops the assignment.
                    this.OnRecIdChanging(value);
                    // Must come before the field write. A DataContext listening to
                    // PropertyChanging copies the object's original values at this moment, and
                    // after the write that copy would already contain the new value.
                    this.SendPropertyChanging();
                    this._RecId = value;
                    // The name is a literal string. Renaming the property without changing this
                    // text would notify listeners under the old name.
                    this.SendPropertyChanged("RecId");
                    // Runs last, after listeners have seen the change, so the hook reads the field
                    // already updated.
                    this.OnRecIdChanged();
                }
            }
        }

        /// <summary>
        /// Plain nullable Int column; a null value is stored as NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
        public global::System.Nullable<int> CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                // Uses the lifted != on int?. Null against 3 is unequal and raises events, while
                // null against null and 3 against 3 are equal and do nothing.
                if ((this._CompId != value))
                {
                    this.OnCompIdChanging(value);
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }

        /// <summary>
        /// NVarChar(50) is descriptive only here: a 60-character value passes the setter untouched
        /// and is left for the database to accept or reject.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNum", DbType="NVarChar(50)")]
        public string JobNum
        {
            get
            {
                return this._JobNum;
            }
            set
            {
                // string != compares content, not references. A newly built "A1" over a stored
                // "A1" is ignored, while "" over null counts as a change and raises events.
                if ((this._JobNum != value))
                {
                    this.OnJobNumChanging(value);
                    this.SendPropertyChanging();
                    this._JobNum = value;
                    this.SendPropertyChanged("JobNum");
                    this.OnJobNumChanged();
                }
            }
        }

        /// <summary>
        /// Same string rules as JobNum, with a declared width of 250.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(250)")]
        public string JobName
        {
            get
            {
                return this._JobName;
            }
            set
            {
                if ((this._JobName != value))
                {
                    this.OnJobNameChanging(value);
                    this.SendPropertyChanging();
                    this._JobName = value;
                    this.SendPropertyChanged("JobName");
                    this.OnJobNameChanged();
                }
            }
        }

        /// <summary>
        /// The setter's comparison is ordinal and case-sensitive, so "c1" over "C1" counts as a
        /// change and marks the object modified even if the database collation would treat them as
        /// equal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustNum", DbType="NVarChar(50)")]
        public string CustNum
        {
            get
            {
                return this._CustNum;
            }
            set
            {
                if ((this._CustNum != value))
                {
                    this.OnCustNumChanging(value);
                    this.SendPropertyChanging();
                    this._CustNum = value;
                    this.SendPropertyChanged("CustNum");
                    this.OnCustNumChanged();
                }
            }
        }

        /// <summary>
        /// Despite the Num suffix this is a nullable int, compared with the lifted rules shown for
        /// CompId rather than as text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleEmpNum", DbType="Int")]
        public global::System.Nullable<int> ResponsibleEmpNum
        {
            get
            {
                return this._ResponsibleEmpNum;
            }
            set
            {
                if ((this._ResponsibleEmpNum != value))
                {
                    this.OnResponsibleEmpNumChanging(value);
                    this.SendPropertyChanging();
                    this._ResponsibleEmpNum = value;
                    this.SendPropertyChanged("ResponsibleEmpNum");
                    this.OnResponsibleEmpNumChanged();
                }
            }
        }

        /// <summary>
        /// Listeners and hook implementations must use the spelling JobstatusId exactly, since that
        /// is the name this property notifies under.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobstatusId", DbType="Int")]
        public global::System.Nullable<int> JobstatusId
        {
            get
            {
                return this._JobstatusId;
            }
            set
            {
                if ((this._JobstatusId != value))
                {
                    this.OnJobstatusIdChanging(value);
                    this.SendPropertyChanging();
                    this._JobstatusId = value;
                    this.SendPropertyChanged("JobstatusId");
                    this.OnJobstatusIdChanged();
                }
            }
        }

        /// <summary>
        /// SQL Server datetime stores times in steps of roughly 1/300 second. A value set here,
        /// saved and reloaded can come back slightly different, for example .001 seconds reading
        /// back as .000.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime")]
        public global::System.Nullable<System.DateTime> StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                // DateTime equality ignores Kind. Assigning a Utc value with the same ticks as a
                // stored Local value raises nothing, and the field keeps the old Kind.
                if ((this._StartDate != value))
                {
                    this.OnStartDateChanging(value);
                    this.SendPropertyChanging();
                    this._StartDate = value;
                    this.SendPropertyChanged("StartDate");
                    this.OnStartDateChanged();
                }
            }
        }

        /// <summary>
        /// Independent of StartDate: nothing here requires either date to be set, or CloseDate to
        /// fall after StartDate.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CloseDate", DbType="DateTime")]
        public global::System.Nullable<System.DateTime> CloseDate
        {
            get
            {
                return this._CloseDate;
            }
            set
            {
                if ((this._CloseDate != value))
                {
                    this.OnCloseDateChanging(value);
                    this.SendPropertyChanging();
                    this._CloseDate = value;
                    this.SendPropertyChanged("CloseDate");
                    this.OnCloseDateChanged();
                }
            }
        }

        /// <summary>
        /// Declared four times wider than JobNum (200 against 50); the setter treats both the same
        /// way.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectNum", DbType="NVarChar(200)")]
        public string ProjectNum
        {
            get
            {
                return this._ProjectNum;
            }
            set
            {
                if ((this._ProjectNum != value))
                {
                    this.OnProjectNumChanging(value);
                    this.SendPropertyChanging();
                    this._ProjectNum = value;
                    this.SendPropertyChanged("ProjectNum");
                    this.OnProjectNumChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectName", DbType="NVarChar(128)")]
        public string ProjectName
        {
            get
            {
                return this._ProjectName;
            }
            set
            {
                if ((this._ProjectName != value))
                {
                    this.OnProjectNameChanging(value);
                    this.SendPropertyChanging();
                    this._ProjectName = value;
                    this.SendPropertyChanged("ProjectName");
                    this.OnProjectNameChanged();
                }
            }
        }

        /// <summary>
        /// The widest bounded text column at 1500 characters; long values cost more in the setter's
        /// content comparison only when both strings have equal length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(1500)")]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                if ((this._Comment != value))
                {
                    this.OnCommentChanging(value);
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged("Comment");
                    this.OnCommentChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustResId", DbType="Int")]
        public global::System.Nullable<int> CustResId
        {
            get
            {
                return this._CustResId;
            }
            set
            {
                if ((this._CustResId != value))
                {
                    this.OnCustResIdChanging(value);
                    this.SendPropertyChanging();
                    this._CustResId = value;
                    this.SendPropertyChanged("CustResId");
                    this.OnCustResIdChanged();
                }
            }
        }

        /// <summary>
        /// Any integer or null can be stored; the class gives no meaning to particular values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReady", DbType="Int")]
        public global::System.Nullable<int> IsReady
        {
            get
            {
                return this._IsReady;
            }
            set
            {
                if ((this._IsReady != value))
                {
                    this.OnIsReadyChanging(value);
                    this.SendPropertyChanging();
                    this._IsReady = value;
                    this.SendPropertyChanged("IsReady");
                    this.OnIsReadyChanged();
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL backed by a plain bool, so this property cannot carry null, and its hooks
        /// take bool rather than a nullable value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCreated", DbType="Bit NOT NULL")]
        public bool IsCreated
        {
            get
            {
                return this._IsCreated;
            }
            set
            {
                // Plain bool comparison: true over true is ignored, and false over the default
                // false on a new object raises nothing.
                if ((this._IsCreated != value))
                {
                    this.OnIsCreatedChanging(value);
                    this.SendPropertyChanging();
                    this._IsCreated = value;
                    this.SendPropertyChanged("IsCreated");
                    this.OnIsCreatedChanged();
                }
            }
        }

        /// <summary>
        /// A nullable int beside the JobNum text column. This class never derives one from the
        /// other, so both must be assigned separately.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
        public global::System.Nullable<int> JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this.OnJobIdChanging(value);
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }

        /// <summary>
        /// Like JobId, kept apart from ProjectNum and ProjectName; assigning one leaves the others
        /// unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectId", DbType="Int")]
        public global::System.Nullable<int> ProjectId
        {
            get
            {
                return this._ProjectId;
            }
            set
            {
                if ((this._ProjectId != value))
                {
                    this.OnProjectIdChanging(value);
                    this.SendPropertyChanging();
                    this._ProjectId = value;
                    this.SendPropertyChanged("ProjectId");
                    this.OnProjectIdChanged();
                }
            }
        }

        /// <summary>
        /// Setting ErrorNo never clears or sets ErrorMsg; each raises its own pair of events and
        /// hooks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorNo", DbType="Int")]
        public global::System.Nullable<int> ErrorNo
        {
            get
            {
                return this._ErrorNo;
            }
            set
            {
                if ((this._ErrorNo != value))
                {
                    this.OnErrorNoChanging(value);
                    this.SendPropertyChanging();
                    this._ErrorNo = value;
                    this.SendPropertyChanged("ErrorNo");
                    this.OnErrorNoChanged();
                }
            }
        }

        /// <summary>
        /// Declared as NVarChar(255); the setter does not trim or cut longer messages.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMsg", DbType="NVarChar(255)")]
        public string ErrorMsg
        {
            get
            {
                return this._ErrorMsg;
            }
            set
            {
                if ((this._ErrorMsg != value))
                {
                    this.OnErrorMsgChanging(value);
                    this.SendPropertyChanging();
                    this._ErrorMsg = value;
                    this.SendPropertyChanged("ErrorMsg");
                    this.OnErrorMsgChanged();
                }
            }
        }

        /// <summary>
        /// NVarChar(128), the same width as all the code columns that follow.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentName", DbType="NVarChar(128)")]
        public string DepartmentName
        {
            get
            {
                return this._DepartmentName;
            }
            set
            {
                if ((this._DepartmentName != value))
                {
                    this.OnDepartmentNameChanging(value);
                    this.SendPropertyChanging();
                    this._DepartmentName = value;
                    this.SendPropertyChanged("DepartmentName");
                    this.OnDepartmentNameChanged();
                }
            }
        }

        /// <summary>
        /// All ten numbered code properties share one pattern, and no other member here reads them.
        /// Changing one affects only its own column, events and hooks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim1Cd", DbType="NVarChar(128)")]
        public string Dim1Cd
        {
            get
            {
                return this._Dim1Cd;
            }
            set
            {
                if ((this._Dim1Cd != value))
                {
                    this.OnDim1CdChanging(value);
                    this.SendPropertyChanging();
                    this._Dim1Cd = value;
                    this.SendPropertyChanged("Dim1Cd");
                    this.OnDim1CdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim2Cd", DbType="NVarChar(128)")]
        public string Dim2Cd
        {
            get
            {
                return this._Dim2Cd;
            }
            set
            {
                if ((this._Dim2Cd != value))
                {
                    this.OnDim2CdChanging(value);
                    this.SendPropertyChanging();
                    this._Dim2Cd = value;
                    this.SendPropertyChanged("Dim2Cd");
                    this.OnDim2CdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim3Cd", DbType="NVarChar(128)")]
        public string Dim3Cd
        {
            get
            {
                return this._Dim3Cd;
            }
            set
            {
                if ((this._Dim3Cd != value))
                {
                    this.OnDim3CdChanging(value);
                    this.SendPropertyChanging();
                    this._Dim3Cd = value;
                    this.SendPropertyChanged("Dim3Cd");
                    this.OnDim3CdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim4Cd", DbType="NVarChar(128)")]
        public string Dim4Cd
        {
            get
            {
                return this._Dim4Cd;
            }
            set
            {
                if ((this._Dim4Cd != value))
                {
                    this.OnDim4CdChanging(value);
                    this.SendPropertyChanging();
                    this._Dim4Cd = value;
                    this.SendPropertyChanged("Dim4Cd");
                    this.OnDim4CdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim5Cd", DbType="NVarChar(128)")]
        public string Dim5Cd
        {
            get
            {
                return this._Dim5Cd;
            }
            set
            {
                if ((this._Dim5Cd != value))
                {
                    this.OnDim5CdChanging(value);
                    this.SendPropertyChanging();
                    this._Dim5Cd = value;
                    this.SendPropertyChanged("Dim5Cd");
                    this.OnDim5CdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim6Cd", DbType="NVarChar(128)")]
        public string Dim6Cd
        {
            get
            {
                return this._Dim6Cd;
            }
            set
            {
                if ((this._Dim6Cd != value))
                {
                    this.OnDim6CdChanging(value);
                    this.SendPropertyChanging();
                    this._Dim6Cd = value;
                    this.SendPropertyChanged("Dim6Cd");
                    this.OnDim6CdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim7Cd", DbType="NVarChar(128)")]
        public string Dim7Cd
        {
            get
            {
                return this._Dim7Cd;
            }
            set
            {
                if ((this._Dim7Cd != value))
                {
                    this.OnDim7CdChanging(value);
                    this.SendPropertyChanging();
                    this._Dim7Cd = value;
                    this.SendPropertyChanged("Dim7Cd");
                    this.OnDim7CdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim8Cd", DbType="NVarChar(128)")]
        public string Dim8Cd
        {
            get
            {
                return this._Dim8Cd;
            }
            set
            {
                if ((this._Dim8Cd != value))
                {
                    this.OnDim8CdChanging(value);
                    this.SendPropertyChanging();
                    this._Dim8Cd = value;
                    this.SendPropertyChanged("Dim8Cd");
                    this.OnDim8CdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim9Cd", DbType="NVarChar(128)")]
        public string Dim9Cd
        {
            get
            {
                return this._Dim9Cd;
            }
            set
            {
                if ((this._Dim9Cd != value))
                {
                    this.OnDim9CdChanging(value);
                    this.SendPropertyChanging();
                    this._Dim9Cd = value;
                    this.SendPropertyChanged("Dim9Cd");
                    this.OnDim9CdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim10Cd", DbType="NVarChar(128)")]
        public string Dim10Cd
        {
            get
            {
                return this._Dim10Cd;
            }
            set
            {
                if ((this._Dim10Cd != value))
                {
                    this.OnDim10CdChanging(value);
                    this.SendPropertyChanging();
                    this._Dim10Cd = value;
                    this.SendPropertyChanged("Dim10Cd");
                    this.OnDim10CdChanged();
                }
            }
        }

        /// <summary>
        /// The named code properties begin here. Like the numbered ones, each accepts any string,
        /// including null and empty, without validation.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCd", DbType="NVarChar(128)")]
        public string CountryCd
        {
            get
            {
                return this._CountryCd;
            }
            set
            {
                if ((this._CountryCd != value))
                {
                    this.OnCountryCdChanging(value);
                    this.SendPropertyChanging();
                    this._CountryCd = value;
                    this.SendPropertyChanged("CountryCd");
                    this.OnCountryCdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DivisionCd", DbType="NVarChar(128)")]
        public string DivisionCd
        {
            get
            {
                return this._DivisionCd;
            }
            set
            {
                if ((this._DivisionCd != value))
                {
                    this.OnDivisionCdChanging(value);
                    this.SendPropertyChanging();
                    this._DivisionCd = value;
                    this.SendPropertyChanged("DivisionCd");
                    this.OnDivisionCdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegionCd", DbType="NVarChar(128)")]
        public string RegionCd
        {
            get
            {
                return this._RegionCd;
            }
            set
            {
                if ((this._RegionCd != value))
                {
                    this.OnRegionCdChanging(value);
                    this.SendPropertyChanging();
                    this._RegionCd = value;
                    this.SendPropertyChanged("RegionCd");
                    this.OnRegionCdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlatformCd", DbType="NVarChar(128)")]
        public string PlatformCd
        {
            get
            {
                return this._PlatformCd;
            }
            set
            {
                if ((this._PlatformCd != value))
                {
                    this.OnPlatformCdChanging(value);
                    this.SendPropertyChanging();
                    this._PlatformCd = value;
                    this.SendPropertyChanged("PlatformCd");
                    this.OnPlatformCdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QualityLevelCd", DbType="NVarChar(128)")]
        public string QualityLevelCd
        {
            get
            {
                return this._QualityLevelCd;
            }
            set
            {
                if ((this._QualityLevelCd != value))
                {
                    this.OnQualityLevelCdChanging(value);
                    this.SendPropertyChanging();
                    this._QualityLevelCd = value;
                    this.SendPropertyChanged("QualityLevelCd");
                    this.OnQualityLevelCdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitCenterCd", DbType="NVarChar(128)")]
        public string ProfitCenterCd
        {
            get
            {
                return this._ProfitCenterCd;
            }
            set
            {
                if ((this._ProfitCenterCd != value))
                {
                    this.OnProfitCenterCdChanging(value);
                    this.SendPropertyChanging();
                    this._ProfitCenterCd = value;
                    this.SendPropertyChanged("ProfitCenterCd");
                    this.OnProfitCenterCdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PracticeAreaCd", DbType="NVarChar(128)")]
        public string PracticeAreaCd
        {
            get
            {
                return this._PracticeAreaCd;
            }
            set
            {
                if ((this._PracticeAreaCd != value))
                {
                    this.OnPracticeAreaCdChanging(value);
                    this.SendPropertyChanging();
                    this._PracticeAreaCd = value;
                    this.SendPropertyChanged("PracticeAreaCd");
                    this.OnPracticeAreaCdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsultingCenterCd", DbType="NVarChar(128)")]
        public string ConsultingCenterCd
        {
            get
            {
                return this._ConsultingCenterCd;
            }
            set
            {
                if ((this._ConsultingCenterCd != value))
                {
                    this.OnConsultingCenterCdChanging(value);
                    this.SendPropertyChanging();
                    this._ConsultingCenterCd = value;
                    this.SendPropertyChanged("ConsultingCenterCd");
                    this.OnConsultingCenterCdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TechnologyCd", DbType="NVarChar(128)")]
        public string TechnologyCd
        {
            get
            {
                return this._TechnologyCd;
            }
            set
            {
                if ((this._TechnologyCd != value))
                {
                    this.OnTechnologyCdChanging(value);
                    this.SendPropertyChanging();
                    this._TechnologyCd = value;
                    this.SendPropertyChanged("TechnologyCd");
                    this.OnTechnologyCdChanged();
                }
            }
        }

        /// <summary>
        /// Assigning Dim1Id leaves Dim1Cd untouched and the reverse; keeping a code and its Id
        /// consistent is left to whoever sets them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim1Id", DbType="Int")]
        public global::System.Nullable<int> Dim1Id
        {
            get
            {
                return this._Dim1Id;
            }
            set
            {
                if ((this._Dim1Id != value))
                {
                    this.OnDim1IdChanging(value);
                    this.SendPropertyChanging();
                    this._Dim1Id = value;
                    this.SendPropertyChanged("Dim1Id");
                    this.OnDim1IdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim2Id", DbType="Int")]
        public global::System.Nullable<int> Dim2Id
        {
            get
            {
                return this._Dim2Id;
            }
            set
            {
                if ((this._Dim2Id != value))
                {
                    this.OnDim2IdChanging(value);
                    this.SendPropertyChanging();
                    this._Dim2Id = value;
                    this.SendPropertyChanged("Dim2Id");
                    this.OnDim2IdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim3Id", DbType="Int")]
        public global::System.Nullable<int> Dim3Id
        {
            get
            {
                return this._Dim3Id;
            }
            set
            {
                if ((this._Dim3Id != value))
                {
                    this.OnDim3IdChanging(value);
                    this.SendPropertyChanging();
                    this._Dim3Id = value;
                    this.SendPropertyChanged("Dim3Id");
                    this.OnDim3IdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim4Id", DbType="Int")]
        public global::System.Nullable<int> Dim4Id
        {
            get
            {
                return this._Dim4Id;
            }
            set
            {
                if ((this._Dim4Id != value))
                {
                    this.OnDim4IdChanging(value);
                    this.SendPropertyChanging();
                    this._Dim4Id = value;
                    this.SendPropertyChanged("Dim4Id");
                    this.OnDim4IdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim5Id", DbType="Int")]
        public global::System.Nullable<int> Dim5Id
        {
            get
            {
                return this._Dim5Id;
            }
            set
            {
                if ((this._Dim5Id != value))
                {
                    this.OnDim5IdChanging(value);
                    this.SendPropertyChanging();
                    this._Dim5Id = value;
                    this.SendPropertyChanged("Dim5Id");
                    this.OnDim5IdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim6Id", DbType="Int")]
        public global::System.Nullable<int> Dim6Id
        {
            get
            {
                return this._Dim6Id;
            }
            set
            {
                if ((this._Dim6Id != value))
                {
                    this.OnDim6IdChanging(value);
                    this.SendPropertyChanging();
                    this._Dim6Id = value;
                    this.SendPropertyChanged("Dim6Id");
                    this.OnDim6IdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim7Id", DbType="Int")]
        public global::System.Nullable<int> Dim7Id
        {
            get
            {
                return this._Dim7Id;
            }
            set
            {
                if ((this._Dim7Id != value))
                {
                    this.OnDim7IdChanging(value);
                    this.SendPropertyChanging();
                    this._Dim7Id = value;
                    this.SendPropertyChanged("Dim7Id");
                    this.OnDim7IdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim8Id", DbType="Int")]
        public global::System.Nullable<int> Dim8Id
        {
            get
            {
                return this._Dim8Id;
            }
            set
            {
                if ((this._Dim8Id != value))
                {
                    this.OnDim8IdChanging(value);
                    this.SendPropertyChanging();
                    this._Dim8Id = value;
                    this.SendPropertyChanged("Dim8Id");
                    this.OnDim8IdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim9Id", DbType="Int")]
        public global::System.Nullable<int> Dim9Id
        {
            get
            {
                return this._Dim9Id;
            }
            set
            {
                if ((this._Dim9Id != value))
                {
                    this.OnDim9IdChanging(value);
                    this.SendPropertyChanging();
                    this._Dim9Id = value;
                    this.SendPropertyChanged("Dim9Id");
                    this.OnDim9IdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim10Id", DbType="Int")]
        public global::System.Nullable<int> Dim10Id
        {
            get
            {
                return this._Dim10Id;
            }
            set
            {
                if ((this._Dim10Id != value))
                {
                    this.OnDim10IdChanging(value);
                    this.SendPropertyChanging();
                    this._Dim10Id = value;
                    this.SendPropertyChanged("Dim10Id");
                    this.OnDim10IdChanged();
                }
            }
        }

        /// <summary>
        /// Same independence as the numbered Ids: CountryId and CountryCd are separate columns with
        /// separate change events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int")]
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
                    this.OnCountryIdChanging(value);
                    this.SendPropertyChanging();
                    this._CountryId = value;
                    this.SendPropertyChanged("CountryId");
                    this.OnCountryIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DivisionId", DbType="Int")]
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
                    this.OnDivisionIdChanging(value);
                    this.SendPropertyChanging();
                    this._DivisionId = value;
                    this.SendPropertyChanged("DivisionId");
                    this.OnDivisionIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegionId", DbType="Int")]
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
                    this.OnRegionIdChanging(value);
                    this.SendPropertyChanging();
                    this._RegionId = value;
                    this.SendPropertyChanged("RegionId");
                    this.OnRegionIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlatformId", DbType="Int")]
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
                    this.OnPlatformIdChanging(value);
                    this.SendPropertyChanging();
                    this._PlatformId = value;
                    this.SendPropertyChanged("PlatformId");
                    this.OnPlatformIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QualityLevelId", DbType="Int")]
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
                    this.OnQualityLevelIdChanging(value);
                    this.SendPropertyChanging();
                    this._QualityLevelId = value;
                    this.SendPropertyChanged("QualityLevelId");
                    this.OnQualityLevelIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitCenterId", DbType="Int")]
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
                    this.OnProfitCenterIdChanging(value);
                    this.SendPropertyChanging();
                    this._ProfitCenterId = value;
                    this.SendPropertyChanged("ProfitCenterId");
                    this.OnProfitCenterIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PracticeAreaId", DbType="Int")]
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
                    this.OnPracticeAreaIdChanging(value);
                    this.SendPropertyChanging();
                    this._PracticeAreaId = value;
                    this.SendPropertyChanged("PracticeAreaId");
                    this.OnPracticeAreaIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsultingCenterId", DbType="Int")]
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
                    this.OnConsultingCenterIdChanging(value);
                    this.SendPropertyChanging();
                    this._ConsultingCenterId = value;
                    this.SendPropertyChanged("ConsultingCenterId");
                    this.OnConsultingCenterIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TechnologyId", DbType="Int")]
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
                    this.OnTechnologyIdChanging(value);
                    this.SendPropertyChanging();
                    this._TechnologyId = value;
                    this.SendPropertyChanged("TechnologyId");
                    this.OnTechnologyIdChanged();
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) puts no width on the column, so only the database and memory bound what
        /// can be stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefNum", DbType="NVarChar(MAX)")]
        public string RefNum
        {
            get
            {
                return this._RefNum;
            }
            set
            {
                // Equal-length strings are compared character by character, so assigning a long
                // value identical to the stored one costs a full scan but still raises nothing.
                if ((this._RefNum != value))
                {
                    this.OnRefNumChanging(value);
                    this.SendPropertyChanging();
                    this._RefNum = value;
                    this.SendPropertyChanged("RefNum");
                    this.OnRefNumChanged();
                }
            }
        }

        /// <summary>
        /// A tracking DataContext subscribes here. Without any subscriber, SendPropertyChanging
        /// does nothing and the setters only write fields and call hooks.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Unlike PropertyChanging, this event carries the property name, so bound views can
        /// refresh just that property.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual, so a subclass can intercept every pre-change notice. It takes no property name
        /// because the shared empty arguments are always passed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // The subscriber check lets objects that were never attached to anything, such as one
            // just built with new, change properties without a null-reference call.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Allocates fresh arguments on each call carrying the given name. It is raised only after
        /// the field holds the new value, so a handler reading the property sees the update.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #region Extensibility Method Definitions
        /// <summary>
        /// LINQ to SQL looks up OnLoaded and OnValidate by name. A body for OnLoaded runs after a
        /// row has been materialised into this object, and a body for OnValidate runs during
        /// SubmitChanges with the Insert, Update or Delete action for this object.
        /// </summary>
        partial void OnLoaded();
        partial void OnValidate(global::System.Data.Linq.ChangeAction action);
        partial void OnCreated();
        /// <summary>
        /// Each property has a Changing hook taking the proposed value and a Changed hook taking
        /// nothing. A partial method with no body in any part of the class disappears together with
        /// every call to it and the evaluation of its arguments.
        /// </summary>
        partial void OnRecIdChanging(int value);
        partial void OnRecIdChanged();
        partial void OnCompIdChanging(global::System.Nullable<int> value);
        partial void OnCompIdChanged();
        partial void OnJobNumChanging(string value);
        partial void OnJobNumChanged();
        partial void OnJobNameChanging(string value);
        partial void OnJobNameChanged();
        partial void OnCustNumChanging(string value);
        partial void OnCustNumChanged();
        partial void OnResponsibleEmpNumChanging(global::System.Nullable<int> value);
        partial void OnResponsibleEmpNumChanged();
        partial void OnJobstatusIdChanging(global::System.Nullable<int> value);
        partial void OnJobstatusIdChanged();
        partial void OnStartDateChanging(global::System.Nullable<System.DateTime> value);
        partial void OnStartDateChanged();
        partial void OnCloseDateChanging(global::System.Nullable<System.DateTime> value);
        partial void OnCloseDateChanged();
        partial void OnProjectNumChanging(string value);
        partial void OnProjectNumChanged();
        partial void OnProjectNameChanging(string value);
        partial void OnProjectNameChanged();
        partial void OnCommentChanging(string value);
        partial void OnCommentChanged();
        partial void OnCustResIdChanging(global::System.Nullable<int> value);
        partial void OnCustResIdChanged();
        partial void OnIsReadyChanging(global::System.Nullable<int> value);
        partial void OnIsReadyChanged();
        /// <summary>
        /// Takes a plain bool, matching the non-nullable IsCreated field, while every other
        /// non-string hook except OnRecIdChanging takes a nullable type.
        /// </summary>
        partial void OnIsCreatedChanging(bool value);
        partial void OnIsCreatedChanged();
        partial void OnJobIdChanging(global::System.Nullable<int> value);
        partial void OnJobIdChanged();
        partial void OnProjectIdChanging(global::System.Nullable<int> value);
        partial void OnProjectIdChanged();
        partial void OnErrorNoChanging(global::System.Nullable<int> value);
        partial void OnErrorNoChanged();
        partial void OnErrorMsgChanging(string value);
        partial void OnErrorMsgChanged();
        partial void OnDepartmentNameChanging(string value);
        partial void OnDepartmentNameChanged();
        partial void OnDim1CdChanging(string value);
        partial void OnDim1CdChanged();
        partial void OnDim2CdChanging(string value);
        partial void OnDim2CdChanged();
        partial void OnDim3CdChanging(string value);
        partial void OnDim3CdChanged();
        partial void OnDim4CdChanging(string value);
        partial void OnDim4CdChanged();
        partial void OnDim5CdChanging(string value);
        partial void OnDim5CdChanged();
        partial void OnDim6CdChanging(string value);
        partial void OnDim6CdChanged();
        partial void OnDim7CdChanging(string value);
        partial void OnDim7CdChanged();
        partial void OnDim8CdChanging(string value);
        partial void OnDim8CdChanged();
        partial void OnDim9CdChanging(string value);
        partial void OnDim9CdChanged();
        partial void OnDim10CdChanging(string value);
        partial void OnDim10CdChanged();
        partial void OnCountryCdChanging(string value);
        partial void OnCountryCdChanged();
        partial void OnDivisionCdChanging(string value);
        partial void OnDivisionCdChanged();
        partial void OnRegionCdChanging(string value);
        partial void OnRegionCdChanged();
        partial void OnPlatformCdChanging(string value);
        partial void OnPlatformCdChanged();
        partial void OnQualityLevelCdChanging(string value);
        partial void OnQualityLevelCdChanged();
        partial void OnProfitCenterCdChanging(string value);
        partial void OnProfitCenterCdChanged();
        partial void OnPracticeAreaCdChanging(string value);
        partial void OnPracticeAreaCdChanged();
        partial void OnConsultingCenterCdChanging(string value);
        partial void OnConsultingCenterCdChanged();
        partial void OnTechnologyCdChanging(string value);
        partial void OnTechnologyCdChanged();
        /// <summary>
        /// The Id hooks take int? values, so an implementation must handle null as a proposed
        /// value.
        /// </summary>
        partial void OnDim1IdChanging(global::System.Nullable<int> value);
        partial void OnDim1IdChanged();
        partial void OnDim2IdChanging(global::System.Nullable<int> value);
        partial void OnDim2IdChanged();
        partial void OnDim3IdChanging(global::System.Nullable<int> value);
        partial void OnDim3IdChanged();
        partial void OnDim4IdChanging(global::System.Nullable<int> value);
        partial void OnDim4IdChanged();
        partial void OnDim5IdChanging(global::System.Nullable<int> value);
        partial void OnDim5IdChanged();
        partial void OnDim6IdChanging(global::System.Nullable<int> value);
        partial void OnDim6IdChanged();
        partial void OnDim7IdChanging(global::System.Nullable<int> value);
        partial void OnDim7IdChanged();
        partial void OnDim8IdChanging(global::System.Nullable<int> value);
        partial void OnDim8IdChanged();
        partial void OnDim9IdChanging(global::System.Nullable<int> value);
        partial void OnDim9IdChanged();
        partial void OnDim10IdChanging(global::System.Nullable<int> value);
        partial void OnDim10IdChanged();
        partial void OnCountryIdChanging(global::System.Nullable<int> value);
        partial void OnCountryIdChanged();
        partial void OnDivisionIdChanging(global::System.Nullable<int> value);
        partial void OnDivisionIdChanged();
        partial void OnRegionIdChanging(global::System.Nullable<int> value);
        partial void OnRegionIdChanged();
        partial void OnPlatformIdChanging(global::System.Nullable<int> value);
        partial void OnPlatformIdChanged();
        partial void OnQualityLevelIdChanging(global::System.Nullable<int> value);
        partial void OnQualityLevelIdChanged();
        partial void OnProfitCenterIdChanging(global::System.Nullable<int> value);
        partial void OnProfitCenterIdChanged();
        partial void OnPracticeAreaIdChanging(global::System.Nullable<int> value);
        partial void OnPracticeAreaIdChanged();
        partial void OnConsultingCenterIdChanging(global::System.Nullable<int> value);
        partial void OnConsultingCenterIdChanged();
        partial void OnTechnologyIdChanging(global::System.Nullable<int> value);
        partial void OnTechnologyIdChanged();
        /// <summary>
        /// Last pair of hooks; adding a column means adding a field, a mapped property and a hook
        /// pair in the same pattern, keeping the notified name in step with the property name.
        /// </summary>
        partial void OnRefNumChanging(string value);
        partial void OnRefNumChanged();
        #endregion
    }
}
