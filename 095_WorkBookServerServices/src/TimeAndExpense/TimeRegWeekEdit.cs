/*
 * Maps one row of the dbo.TimeRegWeekEdit table to a LINQ to SQL entity, with seven numbered
 * copies each of the RecId, D, Lock, LockDescr, IsHoliday, Descr, Rate, InternalDescr and
 * IsBillable columns, plus a handful of row-level columns. A DataContext builds instances through
 * the parameterless constructor and fills the private backing fields named in each
 * ColumnAttribute's Storage, so loading a row raises no change events. After that, every public
 * setter runs the same sequence: compare, raise PropertyChanging, assign, raise PropertyChanged.
 * That sequence is what lets the DataContext see edits and build an UPDATE. The class holds no
 * logic tying columns together, so sums, flags and names are stored exactly as callers set them.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.TimeAndExpense
{
        /// <summary>
        /// The Name here must match the database table exactly, because LINQ to SQL builds its
        /// SELECT, INSERT, UPDATE and DELETE statements from it. Implementing both notification
        /// interfaces lets a DataContext wait to snapshot a row's original values until
        /// PropertyChanging first fires, instead of copying every loaded entity up front.
        /// </summary>
        [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeRegWeekEdit")]
        public class TimeRegWeekEdit : INotifyPropertyChanging, INotifyPropertyChanged
        {
    
                /// <summary>
                /// One shared instance serves every PropertyChanging call from every entity, so no
                /// event object is allocated per set. Its property name is empty, so
                /// PropertyChanging listeners learn only that some column on this row is about to
                /// change, not which one.
                /// </summary>
                private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
                /// <summary>
                /// Backing field for the primary key; LINQ to SQL writes into it directly on load
                /// and again after insert, because the column is database-generated.
                /// </summary>
                private int _WeekEditRecId;
                
                /// <summary>
                /// Nullable because the column allows NULL; a new instance leaves it null until a
                /// caller or the database supplies a value.
                /// </summary>
                private System.Nullable<System.DateTime> _WeekEditCreateDate;
        
                private int _UserId;
        
                private int _EmpId;
        
                private int _SeqNo;
        
                /// <summary>
                /// Not nullable, so a fresh instance holds DateTime.MinValue (year 1), which lies
                /// outside the SQL Server datetime range that starts in 1753; RegDate must be set
                /// before an insert is submitted.
                /// </summary>
                private System.DateTime _RegDate;
                
                /// <summary>
                /// Stored alongside _CustId with nothing in this class keeping the two in step;
                /// each is written as set.
                /// </summary>
                private string _CustName;

                /// <summary>
                /// Null here is persisted as SQL NULL rather than 0, so callers can tell "no value"
                /// apart from an id of zero.
                /// </summary>
                private System.Nullable<int> _JobId;
        
                private string _JobName;
        
                private System.Nullable<int> _JobStatusId;
                
                private System.Nullable<System.DateTime> _JobCloseDate;
                
                private System.Nullable<int> _TaskId;
                        
                private string _Task;
                        
                private System.Nullable<int> _AId;
        
                private string _AShort;
                        
                /// <summary>
                /// First of seven nullable int columns whose names differ only by the suffix 1 to
                /// 7; each is mapped and tracked on its own.
                /// </summary>
                private System.Nullable<int> _RecId1;
                
                private System.Nullable<int> _RecId2;
                
                private System.Nullable<int> _RecId3;
                
                private System.Nullable<int> _RecId4;
                
                private System.Nullable<int> _RecId5;

                private System.Nullable<int> _RecId6;
        
                private System.Nullable<int> _RecId7;
                
                /// <summary>
                /// First of seven nullable decimal columns mapped to SQL money, which stores four
                /// decimal places, so a value with more places is rounded by the server, not by
                /// this class.
                /// </summary>
                private System.Nullable<decimal> _D1;
                
                private System.Nullable<decimal> _D2;
                
                private System.Nullable<decimal> _D3;
                
                private System.Nullable<decimal> _D4;
                
                private System.Nullable<decimal> _D5;

                private System.Nullable<decimal> _D6;
        
                private System.Nullable<decimal> _D7;
                
                /// <summary>
                /// Held as its own column; nothing here sums _D1 to _D7 into it, so it only
                /// reflects what a caller assigns.
                /// </summary>
                private System.Nullable<decimal> _DTotal;
        
                /// <summary>
                /// Int column rather than bit, so any integer is accepted and stored; this class
                /// gives no meaning to particular values.
                /// </summary>
                private System.Nullable<int> _Lock1;
        
                private System.Nullable<int> _Lock2;
        
                private System.Nullable<int> _Lock3;
                
                private System.Nullable<int> _Lock4;
                
                private System.Nullable<int> _Lock5;

                private System.Nullable<int> _Lock6;
        
                private System.Nullable<int> _Lock7;
                
                /// <summary>
                /// Text columns paired by suffix with the Lock columns; each is capped at 100
                /// characters by its DbType.
                /// </summary>
                private string _LockDescr1;
                
                private string _LockDescr2;
                
                private string _LockDescr3;
                
                private string _LockDescr4;
                
                private string _LockDescr5;

                private string _LockDescr6;
        
                private string _LockDescr7;
                
                /// <summary>
                /// Row-level int columns with no suffix, persisted like the numbered ones and not
                /// derived from them here.
                /// </summary>
                private System.Nullable<int> _LockCheck;
                
                private System.Nullable<int> _LockAll;
                
                /// <summary>
                /// Declared as nullable int, not bool, matching the Int DbType; any integer, not
                /// just 0 or 1, round-trips unchanged.
                /// </summary>
                private System.Nullable<int> _IsHoliday1;
                
                private System.Nullable<int> _IsHoliday2;
                
                private System.Nullable<int> _IsHoliday3;
                
                private System.Nullable<int> _IsHoliday4;
                
                private System.Nullable<int> _IsHoliday5;

                private System.Nullable<int> _IsHoliday6;
        
                private System.Nullable<int> _IsHoliday7;
                
                /// <summary>
                /// Separate from _DescrReq; both are plain nullable ints and this class does not
                /// compare or combine them.
                /// </summary>
                private System.Nullable<int> _RegDescrReq;
                
                /// <summary>
                /// NText-backed strings; their mapping differs from every other column in the
                /// concurrency check, see the Descr1 property.
                /// </summary>
                private string _Descr1;
                
                private string _Descr2;
                
                private string _Descr3;
                
                private string _Descr4;
                
                private string _Descr5;

                private string _Descr6;
        
                private string _Descr7;
                
                private System.Nullable<int> _DescrReq;
                
                /// <summary>
                /// Money-mapped like the D columns; this class does not compute it from any other
                /// field.
                /// </summary>
                private System.Nullable<decimal> _HrsSumTotal;
                
                /// <summary>
                /// Seven nullable int columns; as integers they cannot hold fractions, unlike the
                /// money-mapped D columns.
                /// </summary>
                private System.Nullable<int> _Rate1;
                
                private System.Nullable<int> _Rate2;
                
                private System.Nullable<int> _Rate3;
                
                private System.Nullable<int> _Rate4;
                
                private System.Nullable<int> _Rate5;

                private System.Nullable<int> _Rate6;
        
                private System.Nullable<int> _Rate7;
                
                /// <summary>
                /// Nullable key value stored next to _CustName; the class keeps no link or lookup
                /// between them.
                /// </summary>
                private System.Nullable<int> _CustId;
                
                /// <summary>
                /// Nullable int persisted as is; the class neither reads nor sets it internally.
                /// </summary>
                private System.Nullable<int> _EmpHoliRecID;
                
                /// <summary>
                /// Seven NVarChar(MAX) strings; unlike the NText Descr columns they keep the
                /// default update check.
                /// </summary>
                private string _InternalDescr1;
                
                private string _InternalDescr2;
                
                private string _InternalDescr3;
                
                private string _InternalDescr4;
                
                private string _InternalDescr5;

                private string _InternalDescr6;
        
                private string _InternalDescr7;
                
                /// <summary>
                /// Nullable bools mapped to SQL bit, so each holds true, false or NULL.
                /// </summary>
                private System.Nullable<bool> _IsBillable1;
                
                private System.Nullable<bool> _IsBillable2;
                
                private System.Nullable<bool> _IsBillable3;
                
                private System.Nullable<bool> _IsBillable4;
                
                private System.Nullable<bool> _IsBillable5;

                private System.Nullable<bool> _IsBillable6;
        
                private System.Nullable<bool> _IsBillable7;
                
#region Constructors

		/// <summary>
		/// LINQ to SQL requires a public parameterless constructor to materialize rows. All fields
		/// start at their defaults: nullable members and strings null, the three int keys 0,
		/// RegDate DateTime.MinValue, and WeekEditRecId 0 until an insert returns the identity
		/// value.
		/// </summary>
		public TimeRegWeekEdit()
		{
		}

    #endregion




    #region Properties
    /// <summary>
    /// IsDbGenerated means the DataContext leaves this column out of the INSERT, and
    /// AutoSync.OnInsert makes it read the new identity back into _WeekEditRecId afterwards. As the
    /// primary key, it is also how the DataContext identifies the row when tracking it and writing
    /// updates or deletes, so changing it on an attached entity does not move the row.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeekEditRecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
    public int WeekEditRecId
    {
        get
        {
            return this._WeekEditRecId;
        }
        set
        {
            // Skipping equal values avoids firing events and marking the entity dirty, so
            // reassigning the value already held changes nothing on submit.
            if ((this._WeekEditRecId != value))
            {
                // Raised before the assignment so a listening DataContext can record the original
                // value while the field still holds it; raising it afterwards would capture the
                // new value as the original.
                this.SendPropertyChanging();
                this._WeekEditRecId = value;
                // Raised only after the field holds the new value, so a handler that reads
                // WeekEditRecId sees the updated number.
                this.SendPropertyChanged("WeekEditRecId");
            }
        }
    }
    
    /// <summary>
    /// Nullable DateTime column; null is written as SQL NULL and avoids the year-1 range problem
    /// that RegDate has when left unset.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeekEditCreateDate", DbType="DateTime")]
    public System.Nullable<System.DateTime> WeekEditCreateDate
    {
        get
        {
            return this._WeekEditCreateDate;
        }
        set
        {
            // Lifted comparison on Nullable: null versus null counts as equal, so no event fires,
            // while null versus any date counts as different and does fire.
            if ((this._WeekEditCreateDate != value))
            {
                this.SendPropertyChanging();
                this._WeekEditCreateDate = value;
                this.SendPropertyChanged("WeekEditCreateDate");
            }
        }
    }
    
    /// <summary>
    /// NOT NULL in both C# and SQL; an instance never assigned a UserId is saved with 0.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="Int NOT NULL")]
    public int UserId
    {
        get
        {
            return this._UserId;
        }
        set
        {
            if ((this._UserId != value))
            {
                this.SendPropertyChanging();
                this._UserId = value;
                this.SendPropertyChanged("UserId");
            }
        }
    }
    
    /// <summary>
    /// Same NOT NULL int mapping as UserId, with 0 as the value saved when never assigned.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL")]
    public int EmpId
    {
        get
        {
            return this._EmpId;
        }
        set
        {
            if ((this._EmpId != value))
            {
                this.SendPropertyChanging();
                this._EmpId = value;
                this.SendPropertyChanged("EmpId");
            }
        }
    }
    
    /// <summary>
    /// NOT NULL int like UserId and EmpId; this class assigns it no number of its own.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqNo", DbType="Int NOT NULL")]
    public int SeqNo
    {
        get
        {
            return this._SeqNo;
        }
        set
        {
            if ((this._SeqNo != value))
            {
                this.SendPropertyChanging();
                this._SeqNo = value;
                this.SendPropertyChanged("SeqNo");
            }
        }
    }
    
    /// <summary>
    /// Non-nullable on both sides; see _RegDate for why it must be assigned before the row is
    /// inserted.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime NOT NULL")]
    public System.DateTime RegDate
    {
        get
        {
            return this._RegDate;
        }
        set
        {
            if ((this._RegDate != value))
            {
                this.SendPropertyChanging();
                this._RegDate = value;
                this.SendPropertyChanged("RegDate");
            }
        }
    }
    
    /// <summary>
    /// Capped at 255 characters by the DbType; a longer string passes this setter and only fails
    /// when the DataContext writes it to the column.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(255)")]
    public string CustName
    {
        get
        {
            return this._CustName;
        }
        set
        {
            // String inequality compares content, not references, so assigning an equal string
            // from another source raises no events; null versus an empty string counts as a
            // change.
            if ((this._CustName != value))
            {
                this.SendPropertyChanging();
                this._CustName = value;
                this.SendPropertyChanged("CustName");
            }
        }
    }
    
    /// <summary>
    /// Nullable int; setting null from a number raises both events, since the lifted inequality
    /// treats them as different.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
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
    
    /// <summary>
    /// Same 255-character limit as CustName; this class does not check length.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255)")]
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
                this.SendPropertyChanging();
                this._JobName = value;
                this.SendPropertyChanged("JobName");
            }
        }
    }
    
    /// <summary>
    /// Nullable int stored as given, with no link to JobCloseDate enforced here.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusId", DbType="Int")]
    public System.Nullable<int> JobStatusId
    {
        get
        {
            return this._JobStatusId;
        }
        set
        {
            if ((this._JobStatusId != value))
            {
                this.SendPropertyChanging();
                this._JobStatusId = value;
                this.SendPropertyChanged("JobStatusId");
            }
        }
    }
    
    /// <summary>
    /// Nullable date; null and a value differ for the change check, so clearing it is tracked like
    /// any other edit.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCloseDate", DbType="DateTime")]
    public System.Nullable<System.DateTime> JobCloseDate
    {
        get
        {
            return this._JobCloseDate;
        }
        set
        {
            if ((this._JobCloseDate != value))
            {
                this.SendPropertyChanging();
                this._JobCloseDate = value;
                this.SendPropertyChanged("JobCloseDate");
            }
        }
    }
    
    /// <summary>
    /// Nullable int stored next to the Task text column, with no check between them here.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int")]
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
    
    /// <summary>
    /// Capped at 100 characters by the DbType, shorter than the 255 used by CustName and JobName.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Task", DbType="NVarChar(100)")]
    public string Task
    {
        get
        {
            return this._Task;
        }
        set
        {
            if ((this._Task != value))
            {
                this.SendPropertyChanging();
                this._Task = value;
                this.SendPropertyChanged("Task");
            }
        }
    }
    
    /// <summary>
    /// Mapped and tracked like the other nullable int columns; the class attaches no meaning to it.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int")]
    public System.Nullable<int> AId
    {
        get
        {
            return this._AId;
        }
        set
        {
            if ((this._AId != value))
            {
                this.SendPropertyChanging();
                this._AId = value;
                this.SendPropertyChanged("AId");
            }
        }
    }

    /// <summary>
    /// The shortest string column at 50 characters.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AShort", DbType="NVarChar(50)")]
    public string AShort
    {
        get
        {
            return this._AShort;
        }
        set
        {
            if ((this._AShort != value))
            {
                this.SendPropertyChanging();
                this._AShort = value;
                this.SendPropertyChanged("AShort");
            }
        }
    }
    
    /// <summary>
    /// First of seven RecId columns; they share one pattern and differ only in the backing field
    /// and the name passed to SendPropertyChanged.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId1", DbType="Int")]
    public System.Nullable<int> RecId1
    {
        get
        {
            return this._RecId1;
        }
        set
        {
            if ((this._RecId1 != value))
            {
                this.SendPropertyChanging();
                this._RecId1 = value;
                this.SendPropertyChanged("RecId1");
            }
        }
    }
    
    /// <summary>
    /// The name string passed to SendPropertyChanged must match the property name exactly, or bound
    /// listeners watching RecId2 will miss the update.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId2", DbType="Int")]
    public System.Nullable<int> RecId2
    {
        get
        {
            return this._RecId2;
        }
        set
        {
            if ((this._RecId2 != value))
            {
                this.SendPropertyChanging();
                this._RecId2 = value;
                this.SendPropertyChanged("RecId2");
            }
        }
    }
    
    /// <summary>
    /// Same pattern as RecId1; copying a property block to add a column requires changing the
    /// Storage, the field in all four places and the event name together.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId3", DbType="Int")]
    public System.Nullable<int> RecId3
    {
        get
        {
            return this._RecId3;
        }
        set
        {
            if ((this._RecId3 != value))
            {
                this.SendPropertyChanging();
                this._RecId3 = value;
                this.SendPropertyChanged("RecId3");
            }
        }
    }
    
    /// <summary>
    /// Nullable int, independent of the other RecId columns.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId4", DbType="Int")]
    public System.Nullable<int> RecId4
    {
        get
        {
            return this._RecId4;
        }
        set
        {
            if ((this._RecId4 != value))
            {
                this.SendPropertyChanging();
                this._RecId4 = value;
                this.SendPropertyChanged("RecId4");
            }
        }
    }
    
    /// <summary>
    /// Nullable int, independent of the other RecId columns.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId5", DbType="Int")]
    public System.Nullable<int> RecId5
    {
        get
        {
            return this._RecId5;
        }
        set
        {
            if ((this._RecId5 != value))
            {
                this.SendPropertyChanging();
                this._RecId5 = value;
                this.SendPropertyChanged("RecId5");
            }
        }
    }

    /// <summary>
    /// Nullable int, independent of the other RecId columns.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId6", DbType="Int")]
    public System.Nullable<int> RecId6
    {
        get
        {
            return this._RecId6;
        }
        set
        {
            if ((this._RecId6 != value))
            {
                this.SendPropertyChanging();
                this._RecId6 = value;
                this.SendPropertyChanged("RecId6");
            }
        }
    }
    
    /// <summary>
    /// Last of the seven RecId columns.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId7", DbType="Int")]
    public System.Nullable<int> RecId7
    {
        get
        {
            return this._RecId7;
        }
        set
        {
            if ((this._RecId7 != value))
            {
                this.SendPropertyChanging();
                this._RecId7 = value;
                this.SendPropertyChanged("RecId7");
            }
        }
    }
    
    /// <summary>
    /// Money maps to decimal; the C# decimal keeps more places than the column, so a value read
    /// back after submit can differ from the one set, for example 1.23456 becomes 1.2346.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D1", DbType="Money")]
    public System.Nullable<decimal> D1
    {
        get
        {
            return this._D1;
        }
        set
        {
            // Decimal equality ignores trailing zeros, so setting 1.50 when 1.5 is held raises no
            // events and is not saved, even though the scale differs.
            if ((this._D1 != value))
            {
                this.SendPropertyChanging();
                this._D1 = value;
                this.SendPropertyChanged("D1");
            }
        }
    }
    
    /// <summary>
    /// Money column with the same rounding on write as D1.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D2", DbType="Money")]
    public System.Nullable<decimal> D2
    {
        get
        {
            return this._D2;
        }
        set
        {
            if ((this._D2 != value))
            {
                this.SendPropertyChanging();
                this._D2 = value;
                this.SendPropertyChanged("D2");
            }
        }
    }
    
    /// <summary>
    /// Money column with the same rounding on write as D1.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D3", DbType="Money")]
    public System.Nullable<decimal> D3
    {
        get
        {
            return this._D3;
        }
        set
        {
            if ((this._D3 != value))
            {
                this.SendPropertyChanging();
                this._D3 = value;
                this.SendPropertyChanged("D3");
            }
        }
    }
    
    /// <summary>
    /// Money column with the same rounding on write as D1.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D4", DbType="Money")]
    public System.Nullable<decimal> D4
    {
        get
        {
            return this._D4;
        }
        set
        {
            if ((this._D4 != value))
            {
                this.SendPropertyChanging();
                this._D4 = value;
                this.SendPropertyChanged("D4");
            }
        }
    }
    
    /// <summary>
    /// Money column with the same rounding on write as D1.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D5", DbType="Money")]
    public System.Nullable<decimal> D5
    {
        get
        {
            return this._D5;
        }
        set
        {
            if ((this._D5 != value))
            {
                this.SendPropertyChanging();
                this._D5 = value;
                this.SendPropertyChanged("D5");
            }
        }
    }

    /// <summary>
    /// Money column with the same rounding on write as D1.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D6", DbType="Money")]
    public System.Nullable<decimal> D6
    {
        get
        {
            return this._D6;
        }
        set
        {
            if ((this._D6 != value))
            {
                this.SendPropertyChanging();
                this._D6 = value;
                this.SendPropertyChanged("D6");
            }
        }
    }
    
    /// <summary>
    /// Last of the seven money D columns; changing any of them does not touch DTotal.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D7", DbType="Money")]
    public System.Nullable<decimal> D7
    {
        get
        {
            return this._D7;
        }
        set
        {
            if ((this._D7 != value))
            {
                this.SendPropertyChanging();
                this._D7 = value;
                this.SendPropertyChanged("D7");
            }
        }
    }
    
    /// <summary>
    /// Set independently; if a caller changes D3 without also setting DTotal, the two disagree in
    /// the stored row.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTotal", DbType="Money")]
    public System.Nullable<decimal> DTotal
    {
        get
        {
            return this._DTotal;
        }
        set
        {
            if ((this._DTotal != value))
            {
                this.SendPropertyChanging();
                this._DTotal = value;
                this.SendPropertyChanged("DTotal");
            }
        }
    }
    
    /// <summary>
    /// First of seven int Lock columns; the setters accept any value and apply no locking
    /// themselves.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lock1", DbType="Int")]
    public System.Nullable<int> Lock1
    {
        get
        {
            return this._Lock1;
        }
        set
        {
            if ((this._Lock1 != value))
            {
                this.SendPropertyChanging();
                this._Lock1 = value;
                this.SendPropertyChanged("Lock1");
            }
        }
    }
    
    /// <summary>
    /// Nullable int, tracked separately from Lock1 and the others.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lock2", DbType="Int")]
    public System.Nullable<int> Lock2
    {
        get
        {
            return this._Lock2;
        }
        set
        {
            if ((this._Lock2 != value))
            {
                this.SendPropertyChanging();
                this._Lock2 = value;
                this.SendPropertyChanged("Lock2");
            }
        }
    }
    
    /// <summary>
    /// Nullable int, tracked separately.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lock3", DbType="Int")]
    public System.Nullable<int> Lock3
    {
        get
        {
            return this._Lock3;
        }
        set
        {
            if ((this._Lock3 != value))
            {
                this.SendPropertyChanging();
                this._Lock3 = value;
                this.SendPropertyChanged("Lock3");
            }
        }
    }
    
    /// <summary>
    /// Nullable int, tracked separately.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lock4", DbType="Int")]
    public System.Nullable<int> Lock4
    {
        get
        {
            return this._Lock4;
        }
        set
        {
            if ((this._Lock4 != value))
            {
                this.SendPropertyChanging();
                this._Lock4 = value;
                this.SendPropertyChanged("Lock4");
            }
        }
    }
    
    /// <summary>
    /// Nullable int, tracked separately.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lock5", DbType="Int")]
    public System.Nullable<int> Lock5
    {
        get
        {
            return this._Lock5;
        }
        set
        {
            if ((this._Lock5 != value))
            {
                this.SendPropertyChanging();
                this._Lock5 = value;
                this.SendPropertyChanged("Lock5");
            }
        }
    }

    /// <summary>
    /// Nullable int, tracked separately.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lock6", DbType="Int")]
    public System.Nullable<int> Lock6
    {
        get
        {
            return this._Lock6;
        }
        set
        {
            if ((this._Lock6 != value))
            {
                this.SendPropertyChanging();
                this._Lock6 = value;
                this.SendPropertyChanged("Lock6");
            }
        }
    }
    
    /// <summary>
    /// Last numbered Lock column; LockCheck and LockAll below are not computed from these seven.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lock7", DbType="Int")]
    public System.Nullable<int> Lock7
    {
        get
        {
            return this._Lock7;
        }
        set
        {
            if ((this._Lock7 != value))
            {
                this.SendPropertyChanging();
                this._Lock7 = value;
                this.SendPropertyChanged("Lock7");
            }
        }
    }
    
    /// <summary>
    /// 100-character text column; the setter does not require a matching Lock1 value.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LockDescr1", DbType="NVarChar(100)")]
    public string LockDescr1
    {
        get
        {
            return this._LockDescr1;
        }
        set
        {
            if ((this._LockDescr1 != value))
            {
                this.SendPropertyChanging();
                this._LockDescr1 = value;
                this.SendPropertyChanged("LockDescr1");
            }
        }
    }
    
    /// <summary>
    /// 100-character text column paired by suffix with Lock2.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LockDescr2", DbType="NVarChar(100)")]
    public string LockDescr2
    {
        get
        {
            return this._LockDescr2;
        }
        set
        {
            if ((this._LockDescr2 != value))
            {
                this.SendPropertyChanging();
                this._LockDescr2 = value;
                this.SendPropertyChanged("LockDescr2");
            }
        }
    }
    
    /// <summary>
    /// 100-character text column paired by suffix with Lock3.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LockDescr3", DbType="NVarChar(100)")]
    public string LockDescr3
    {
        get
        {
            return this._LockDescr3;
        }
        set
        {
            if ((this._LockDescr3 != value))
            {
                this.SendPropertyChanging();
                this._LockDescr3 = value;
                this.SendPropertyChanged("LockDescr3");
            }
        }
    }
    
    /// <summary>
    /// 100-character text column paired by suffix with Lock4.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LockDescr4", DbType="NVarChar(100)")]
    public string LockDescr4
    {
        get
        {
            return this._LockDescr4;
        }
        set
        {
            if ((this._LockDescr4 != value))
            {
                this.SendPropertyChanging();
                this._LockDescr4 = value;
                this.SendPropertyChanged("LockDescr4");
            }
        }
    }
    
    /// <summary>
    /// 100-character text column paired by suffix with Lock5.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LockDescr5", DbType="NVarChar(100)")]
    public string LockDescr5
    {
        get
        {
            return this._LockDescr5;
        }
        set
        {
            if ((this._LockDescr5 != value))
            {
                this.SendPropertyChanging();
                this._LockDescr5 = value;
                this.SendPropertyChanged("LockDescr5");
            }
        }
    }

    /// <summary>
    /// 100-character text column paired by suffix with Lock6.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LockDescr6", DbType="NVarChar(100)")]
    public string LockDescr6
    {
        get
        {
            return this._LockDescr6;
        }
        set
        {
            if ((this._LockDescr6 != value))
            {
                this.SendPropertyChanging();
                this._LockDescr6 = value;
                this.SendPropertyChanged("LockDescr6");
            }
        }
    }
    
    /// <summary>
    /// 100-character text column paired by suffix with Lock7.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LockDescr7", DbType="NVarChar(100)")]
    public string LockDescr7
    {
        get
        {
            return this._LockDescr7;
        }
        set
        {
            if ((this._LockDescr7 != value))
            {
                this.SendPropertyChanging();
                this._LockDescr7 = value;
                this.SendPropertyChanged("LockDescr7");
            }
        }
    }
    
    /// <summary>
    /// Row-level nullable int; setting it does not change any Lock1 to Lock7 value.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LockCheck", DbType="Int")]
    public System.Nullable<int> LockCheck
    {
        get
        {
            return this._LockCheck;
        }
        set
        {
            if ((this._LockCheck != value))
            {
                this.SendPropertyChanging();
                this._LockCheck = value;
                this.SendPropertyChanged("LockCheck");
            }
        }
    }
    
    /// <summary>
    /// Row-level nullable int; setting it does not cascade to the numbered Lock columns.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LockAll", DbType="Int")]
    public System.Nullable<int> LockAll
    {
        get
        {
            return this._LockAll;
        }
        set
        {
            if ((this._LockAll != value))
            {
                this.SendPropertyChanging();
                this._LockAll = value;
                this.SendPropertyChanged("LockAll");
            }
        }
    }
    
    /// <summary>
    /// Int, not bit, so 2 or -1 would be stored as readily as 0 or 1.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHoliday1", DbType="Int")]
    public System.Nullable<int> IsHoliday1
    {
        get
        {
            return this._IsHoliday1;
        }
        set
        {
            if ((this._IsHoliday1 != value))
            {
                this.SendPropertyChanging();
                this._IsHoliday1 = value;
                this.SendPropertyChanged("IsHoliday1");
            }
        }
    }
    
    /// <summary>
    /// Int-typed like IsHoliday1.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHoliday2", DbType="Int")]
    public System.Nullable<int> IsHoliday2
    {
        get
        {
            return this._IsHoliday2;
        }
        set
        {
            if ((this._IsHoliday2 != value))
            {
                this.SendPropertyChanging();
                this._IsHoliday2 = value;
                this.SendPropertyChanged("IsHoliday2");
            }
        }
    }
    
    /// <summary>
    /// Int-typed like IsHoliday1.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHoliday3", DbType="Int")]
    public System.Nullable<int> IsHoliday3
    {
        get
        {
            return this._IsHoliday3;
        }
        set
        {
            if ((this._IsHoliday3 != value))
            {
                this.SendPropertyChanging();
                this._IsHoliday3 = value;
                this.SendPropertyChanged("IsHoliday3");
            }
        }
    }
    
    /// <summary>
    /// Int-typed like IsHoliday1.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHoliday4", DbType="Int")]
    public System.Nullable<int> IsHoliday4
    {
        get
        {
            return this._IsHoliday4;
        }
        set
        {
            if ((this._IsHoliday4 != value))
            {
                this.SendPropertyChanging();
                this._IsHoliday4 = value;
                this.SendPropertyChanged("IsHoliday4");
            }
        }
    }
    
    /// <summary>
    /// Int-typed like IsHoliday1.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHoliday5", DbType="Int")]
    public System.Nullable<int> IsHoliday5
    {
        get
        {
            return this._IsHoliday5;
        }
        set
        {
            if ((this._IsHoliday5 != value))
            {
                this.SendPropertyChanging();
                this._IsHoliday5 = value;
                this.SendPropertyChanged("IsHoliday5");
            }
        }
    }

    /// <summary>
    /// Int-typed like IsHoliday1.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHoliday6", DbType="Int")]
    public System.Nullable<int> IsHoliday6
    {
        get
        {
            return this._IsHoliday6;
        }
        set
        {
            if ((this._IsHoliday6 != value))
            {
                this.SendPropertyChanging();
                this._IsHoliday6 = value;
                this.SendPropertyChanged("IsHoliday6");
            }
        }
    }
    
    /// <summary>
    /// Last of the seven IsHoliday ints.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHoliday7", DbType="Int")]
    public System.Nullable<int> IsHoliday7
    {
        get
        {
            return this._IsHoliday7;
        }
        set
        {
            if ((this._IsHoliday7 != value))
            {
                this.SendPropertyChanging();
                this._IsHoliday7 = value;
                this.SendPropertyChanged("IsHoliday7");
            }
        }
    }
    
    /// <summary>
    /// Nullable int; nothing in this class enforces a description when it is set.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescrReq", DbType="Int")]
    public System.Nullable<int> RegDescrReq
    {
        get
        {
            return this._RegDescrReq;
        }
        set
        {
            if ((this._RegDescrReq != value))
            {
                this.SendPropertyChanging();
                this._RegDescrReq = value;
                this.SendPropertyChanged("RegDescrReq");
            }
        }
    }
    
    /// <summary>
    /// UpdateCheck.Never keeps this NText column out of the WHERE clause of optimistic-concurrency
    /// updates, because SQL Server cannot compare NText values. The other columns, which keep the
    /// default check, are compared against their originals, so a change to Descr1 alone by another
    /// user does not cause a ChangeConflictException.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr1", DbType="NText", UpdateCheck=UpdateCheck.Never)]
    public string Descr1
    {
        get
        {
            return this._Descr1;
        }
        set
        {
            // String content comparison; assigning the same long text again causes no update,
            // while changing a single character does.
            if ((this._Descr1 != value))
            {
                this.SendPropertyChanging();
                this._Descr1 = value;
                this.SendPropertyChanged("Descr1");
            }
        }
    }
    
    /// <summary>
    /// NText column excluded from update checks like Descr1.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr2", DbType="NText", UpdateCheck=UpdateCheck.Never)]
    public string Descr2
    {
        get
        {
            return this._Descr2;
        }
        set
        {
            if ((this._Descr2 != value))
            {
                this.SendPropertyChanging();
                this._Descr2 = value;
                this.SendPropertyChanged("Descr2");
            }
        }
    }
    
    /// <summary>
    /// NText column excluded from update checks like Descr1.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr3", DbType="NText", UpdateCheck=UpdateCheck.Never)]
    public string Descr3
    {
        get
        {
            return this._Descr3;
        }
        set
        {
            if ((this._Descr3 != value))
            {
                this.SendPropertyChanging();
                this._Descr3 = value;
                this.SendPropertyChanged("Descr3");
            }
        }
    }
    
    /// <summary>
    /// NText column excluded from update checks like Descr1.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr4", DbType="NText", UpdateCheck=UpdateCheck.Never)]
    public string Descr4
    {
        get
        {
            return this._Descr4;
        }
        set
        {
            if ((this._Descr4 != value))
            {
                this.SendPropertyChanging();
                this._Descr4 = value;
                this.SendPropertyChanged("Descr4");
            }
        }
    }
    
    /// <summary>
    /// NText column excluded from update checks like Descr1.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr5", DbType="NText", UpdateCheck=UpdateCheck.Never)]
    public string Descr5
    {
        get
        {
            return this._Descr5;
        }
        set
        {
            if ((this._Descr5 != value))
            {
                this.SendPropertyChanging();
                this._Descr5 = value;
                this.SendPropertyChanged("Descr5");
            }
        }
    }

    /// <summary>
    /// NText column excluded from update checks like Descr1.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr6", DbType="NText", UpdateCheck=UpdateCheck.Never)]
    public string Descr6
    {
        get
        {
            return this._Descr6;
        }
        set
        {
            if ((this._Descr6 != value))
            {
                this.SendPropertyChanging();
                this._Descr6 = value;
                this.SendPropertyChanged("Descr6");
            }
        }
    }
    
    /// <summary>
    /// Last NText column; all seven Descr columns share UpdateCheck.Never.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr7", DbType="NText", UpdateCheck=UpdateCheck.Never)]
    public string Descr7
    {
        get
        {
            return this._Descr7;
        }
        set
        {
            if ((this._Descr7 != value))
            {
                this.SendPropertyChanging();
                this._Descr7 = value;
                this.SendPropertyChanged("Descr7");
            }
        }
    }
    
    /// <summary>
    /// Row-level nullable int, separate from RegDescrReq and not validated against the Descr
    /// columns.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescrReq", DbType="Int")]
    public System.Nullable<int> DescrReq
    {
        get
        {
            return this._DescrReq;
        }
        set
        {
            if ((this._DescrReq != value))
            {
                this.SendPropertyChanging();
                this._DescrReq = value;
                this.SendPropertyChanged("DescrReq");
            }
        }
    }
    
    /// <summary>
    /// Money-mapped decimal with four-place rounding; stored as assigned, not summed from D1 to D7
    /// or DTotal.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsSumTotal", DbType="Money")]
    public System.Nullable<decimal> HrsSumTotal
    {
        get
        {
            return this._HrsSumTotal;
        }
        set
        {
            if ((this._HrsSumTotal != value))
            {
                this.SendPropertyChanging();
                this._HrsSumTotal = value;
                this.SendPropertyChanged("HrsSumTotal");
            }
        }
    }
    
    /// <summary>
    /// Int column, so a fractional rate cannot be represented; 12.5 would need a different type.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rate1", DbType="Int")]
    public System.Nullable<int> Rate1
    {
        get
        {
            return this._Rate1;
        }
        set
        {
            if ((this._Rate1 != value))
            {
                this.SendPropertyChanging();
                this._Rate1 = value;
                this.SendPropertyChanged("Rate1");
            }
        }
    }
    
    /// <summary>
    /// Nullable int, independent of the other Rate columns.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rate2", DbType="Int")]
    public System.Nullable<int> Rate2
    {
        get
        {
            return this._Rate2;
        }
        set
        {
            if ((this._Rate2 != value))
            {
                this.SendPropertyChanging();
                this._Rate2 = value;
                this.SendPropertyChanged("Rate2");
            }
        }
    }
    
    /// <summary>
    /// Nullable int, independent of the other Rate columns.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rate3", DbType="Int")]
    public System.Nullable<int> Rate3
    {
        get
        {
            return this._Rate3;
        }
        set
        {
            if ((this._Rate3 != value))
            {
                this.SendPropertyChanging();
                this._Rate3 = value;
                this.SendPropertyChanged("Rate3");
            }
        }
    }
    
    /// <summary>
    /// Nullable int, independent of the other Rate columns.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rate4", DbType="Int")]
    public System.Nullable<int> Rate4
    {
        get
        {
            return this._Rate4;
        }
        set
        {
            if ((this._Rate4 != value))
            {
                this.SendPropertyChanging();
                this._Rate4 = value;
                this.SendPropertyChanged("Rate4");
            }
        }
    }
    
    /// <summary>
    /// Nullable int, independent of the other Rate columns.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rate5", DbType="Int")]
    public System.Nullable<int> Rate5
    {
        get
        {
            return this._Rate5;
        }
        set
        {
            if ((this._Rate5 != value))
            {
                this.SendPropertyChanging();
                this._Rate5 = value;
                this.SendPropertyChanged("Rate5");
            }
        }
    }

    /// <summary>
    /// Nullable int, independent of the other Rate columns.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rate6", DbType="Int")]
    public System.Nullable<int> Rate6
    {
        get
        {
            return this._Rate6;
        }
        set
        {
            if ((this._Rate6 != value))
            {
                this.SendPropertyChanging();
                this._Rate6 = value;
                this.SendPropertyChanged("Rate6");
            }
        }
    }
    
    /// <summary>
    /// Last of the seven Rate columns.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rate7", DbType="Int")]
    public System.Nullable<int> Rate7
    {
        get
        {
            return this._Rate7;
        }
        set
        {
            if ((this._Rate7 != value))
            {
                this.SendPropertyChanging();
                this._Rate7 = value;
                this.SendPropertyChanged("Rate7");
            }
        }
    }
    
    /// <summary>
    /// Nullable; changing it does not update CustName, so both must be set together to stay
    /// consistent.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int")]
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
    
    /// <summary>
    /// Capital-ID spelling must match in the Storage string and the event name.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpHoliRecID", DbType="Int")]
    public System.Nullable<int> EmpHoliRecID
    {
        get
        {
            return this._EmpHoliRecID;
        }
        set
        {
            if ((this._EmpHoliRecID != value))
            {
                this.SendPropertyChanging();
                this._EmpHoliRecID = value;
                this.SendPropertyChanged("EmpHoliRecID");
            }
        }
    }
    
    /// <summary>
    /// NVarChar(MAX) can be compared by SQL Server, so unlike the NText Descr columns it stays in
    /// the concurrency check, and a conflicting edit here fails the update.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InternalDescr1", DbType="NVarChar(MAX)")]
    public string InternalDescr1
    {
        get
        {
            return this._InternalDescr1;
        }
        set
        {
            if ((this._InternalDescr1 != value))
            {
                this.SendPropertyChanging();
                this._InternalDescr1 = value;
                this.SendPropertyChanged("InternalDescr1");
            }
        }
    }
    
    /// <summary>
    /// Unbounded text column under the default update check.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InternalDescr2", DbType="NVarChar(MAX)")]
    public string InternalDescr2
    {
        get
        {
            return this._InternalDescr2;
        }
        set
        {
            if ((this._InternalDescr2 != value))
            {
                this.SendPropertyChanging();
                this._InternalDescr2 = value;
                this.SendPropertyChanged("InternalDescr2");
            }
        }
    }
    
    /// <summary>
    /// Unbounded text column under the default update check.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InternalDescr3", DbType="NVarChar(MAX)")]
    public string InternalDescr3
    {
        get
        {
            return this._InternalDescr3;
        }
        set
        {
            if ((this._InternalDescr3 != value))
            {
                this.SendPropertyChanging();
                this._InternalDescr3 = value;
                this.SendPropertyChanged("InternalDescr3");
            }
        }
    }
    
    /// <summary>
    /// Unbounded text column under the default update check.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InternalDescr4", DbType="NVarChar(MAX)")]
    public string InternalDescr4
    {
        get
        {
            return this._InternalDescr4;
        }
        set
        {
            if ((this._InternalDescr4 != value))
            {
                this.SendPropertyChanging();
                this._InternalDescr4 = value;
                this.SendPropertyChanged("InternalDescr4");
            }
        }
    }
    
    /// <summary>
    /// Unbounded text column under the default update check.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InternalDescr5", DbType="NVarChar(MAX)")]
    public string InternalDescr5
    {
        get
        {
            return this._InternalDescr5;
        }
        set
        {
            if ((this._InternalDescr5 != value))
            {
                this.SendPropertyChanging();
                this._InternalDescr5 = value;
                this.SendPropertyChanged("InternalDescr5");
            }
        }
    }

    /// <summary>
    /// Unbounded text column under the default update check.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InternalDescr6", DbType="NVarChar(MAX)")]
    public string InternalDescr6
    {
        get
        {
            return this._InternalDescr6;
        }
        set
        {
            if ((this._InternalDescr6 != value))
            {
                this.SendPropertyChanging();
                this._InternalDescr6 = value;
                this.SendPropertyChanged("InternalDescr6");
            }
        }
    }
    
    /// <summary>
    /// Last of the InternalDescr columns, still under the default update check.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InternalDescr7", DbType="NVarChar(MAX)")]
    public string InternalDescr7
    {
        get
        {
            return this._InternalDescr7;
        }
        set
        {
            if ((this._InternalDescr7 != value))
            {
                this.SendPropertyChanging();
                this._InternalDescr7 = value;
                this.SendPropertyChanged("InternalDescr7");
            }
        }
    }
    
    /// <summary>
    /// Bit maps to bool?, giving three states; null is written as SQL NULL, not false.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBillable1", DbType="Bit")]
    public System.Nullable<bool> IsBillable1
    {
        get
        {
            return this._IsBillable1;
        }
        set
        {
            // Lifted bool comparison: false to null or null to false counts as a change and is
            // saved, while false to false is skipped.
            if ((this._IsBillable1 != value))
            {
                this.SendPropertyChanging();
                this._IsBillable1 = value;
                this.SendPropertyChanged("IsBillable1");
            }
        }
    }
    
    /// <summary>
    /// Three-state bit column like IsBillable1.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBillable2", DbType="Bit")]
    public System.Nullable<bool> IsBillable2
    {
        get
        {
            return this._IsBillable2;
        }
        set
        {
            if ((this._IsBillable2 != value))
            {
                this.SendPropertyChanging();
                this._IsBillable2 = value;
                this.SendPropertyChanged("IsBillable2");
            }
        }
    }
    
    /// <summary>
    /// Three-state bit column like IsBillable1.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBillable3", DbType="Bit")]
    public System.Nullable<bool> IsBillable3
    {
        get
        {
            return this._IsBillable3;
        }
        set
        {
            if ((this._IsBillable3 != value))
            {
                this.SendPropertyChanging();
                this._IsBillable3 = value;
                this.SendPropertyChanged("IsBillable3");
            }
        }
    }
    
    /// <summary>
    /// Three-state bit column like IsBillable1.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBillable4", DbType="Bit")]
    public System.Nullable<bool> IsBillable4
    {
        get
        {
            return this._IsBillable4;
        }
        set
        {
            if ((this._IsBillable4 != value))
            {
                this.SendPropertyChanging();
                this._IsBillable4 = value;
                this.SendPropertyChanged("IsBillable4");
            }
        }
    }
    
    /// <summary>
    /// Three-state bit column like IsBillable1.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBillable5", DbType="Bit")]
    public System.Nullable<bool> IsBillable5
    {
        get
        {
            return this._IsBillable5;
        }
        set
        {
            if ((this._IsBillable5 != value))
            {
                this.SendPropertyChanging();
                this._IsBillable5 = value;
                this.SendPropertyChanged("IsBillable5");
            }
        }
    }

    /// <summary>
    /// Three-state bit column like IsBillable1.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBillable6", DbType="Bit")]
    public System.Nullable<bool> IsBillable6
    {
        get
        {
            return this._IsBillable6;
        }
        set
        {
            if ((this._IsBillable6 != value))
            {
                this.SendPropertyChanging();
                this._IsBillable6 = value;
                this.SendPropertyChanged("IsBillable6");
            }
        }
    }
    
    /// <summary>
    /// Last of the seven IsBillable columns; it follows the same compare-notify-assign-notify order
    /// as every other setter.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBillable7", DbType="Bit")]
    public System.Nullable<bool> IsBillable7
    {
        get
        {
            return this._IsBillable7;
        }
        set
        {
            if ((this._IsBillable7 != value))
            {
                this.SendPropertyChanging();
                this._IsBillable7 = value;
                this.SendPropertyChanged("IsBillable7");
            }
        }
    }
    #endregion
    

        /// <summary>
        /// A DataContext tracking this entity subscribes here; with no subscriber, setters still
        /// update the field but no original values are recorded.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised with the real property name, unlike PropertyChanging, so data-binding listeners
        /// can refresh the one column that changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual so a derived type can hook every column change in one place; an override that
        /// does not call the base stops change tracking.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Passes the shared empty-name args instead of the property name.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Called by every setter after assignment with its own property name as a literal string.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new event-args object per call carries the name, so each notification reports
                // which column changed.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
