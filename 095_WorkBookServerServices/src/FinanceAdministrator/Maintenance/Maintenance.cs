/*
 * Maps two SQL Server tables onto LINQ to SQL entity classes: ActListTimeReg for
 * dbo.ActListTimeReg and TimeRegAdminEditApproved for dbo.TimeRegAdminEditApproved. Each Column
 * attribute names a private backing field through Storage, so LINQ to SQL can fill fields straight
 * from a row without running the setters. Each public setter ignores a value equal to the stored
 * one. Otherwise it raises PropertyChanging before writing the field and PropertyChanged with the
 * property name after, which lets a change tracker capture the old state first. Both classes
 * repeat the same two notification helpers rather than sharing a base class.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Maintenance {
   using System;
   using System.ComponentModel;
   using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Points DataAnnotations-based consumers to the nested metadata class, whose only member marks
    /// AID as the key; LINQ to SQL itself takes the key from the Column attribute below.
    /// </summary>
    [MetadataTypeAttribute(typeof(ActListTimeReg.ActListTimeRegMetaData))]
   [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActListTimeReg")]
   public class ActListTimeReg : INotifyPropertyChanging, INotifyPropertyChanged
   {
      /// <summary>
      /// One static instance serves every changing notification of every ActListTimeReg, so
      /// handlers learn only that something is about to change, never which property.
      /// </summary>
      private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
      
      private int _AID;
      
      private string _ActTxt;

      public ActListTimeReg()
      {
      }

      /// <summary>
      /// IsPrimaryKey makes AID the identity LINQ to SQL uses to match this object to its row.
      /// </summary>
      [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int NOT NULL", IsPrimaryKey=true)]
      public int AID
      {
         get
         {
            return this._AID;
         }
         set
         {
            // The equality guard means assigning the current value again raises neither event.
            if ((this._AID != value))
            {
               // PropertyChanging is raised before the field is overwritten so listeners can still
               // read the old value; swapping these two lines would hand them the new one.
               this.SendPropertyChanging();
               this._AID = value;
               this.SendPropertyChanged("AID");
            }
         }
      }

      [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", DbType="NVarChar(MAX)")]
      public string ActTxt
      {
         get
         {
            return this._ActTxt;
         }
         set
         {
            // String inequality compares contents, not references; null and an empty string count
            // as different, so switching between them raises both events.
            if ((this._ActTxt != value))
            {
               this.SendPropertyChanging();
               this._ActTxt = value;
               this.SendPropertyChanged("ActTxt");
            }
         }
      }

      public event PropertyChangingEventHandler PropertyChanging;

      public event PropertyChangedEventHandler PropertyChanged;

      /// <summary>
      /// The null check covers an object with no subscribers, such as one built with new and never
      /// attached; virtual lets a subclass intercept every change.
      /// </summary>
      protected virtual void SendPropertyChanging()
      {
         if ((this.PropertyChanging != null))
         {
            // Always passes the shared empty-name args, whatever property triggered the call.
            this.PropertyChanging(this, emptyChangingEventArgs);
         }
      }

      protected virtual void SendPropertyChanged(string propertyName)
      {
         if ((this.PropertyChanged != null))
         {
            // Unlike the changing event, a new args object is created per call to carry the
            // specific property name.
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
         }
      }

      /// <summary>
      /// Formats the key and text for display, e.g. AID 7 with ActTxt "Design" gives "7 - Design";
      /// a null ActTxt gives "7 - " because string concatenation treats null as empty.
      /// </summary>
      public override string ToString() {
          return AID.ToString() + " - " + ActTxt;
      }

      /// <summary>
      /// Exists only to carry attributes read through MetadataType; the private constructor keeps
      /// other code from creating it, and its AID must match the entity property's name for the Key
      /// attribute to apply.
      /// </summary>
      internal sealed class ActListTimeRegMetaData {

          ActListTimeRegMetaData() {
          }

          [Key()]
          public int AID { get; set; }

      }
   }

      /// <summary>
      /// Has no MetadataType, so only the LINQ to SQL mapping defines its key, RecId.
      /// </summary>
      [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeRegAdminEditApproved" )]
   public class TimeRegAdminEditApproved : INotifyPropertyChanging, INotifyPropertyChanged
   {
      
      /// <summary>
      /// Shared empty-name args, the same scheme as in ActListTimeReg but a separate static field.
      /// </summary>
      private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
      
      private int _RecId;
      
      private int _EmpId;
      
      private string _EmpName;
      
      private int _JobId;
      
      private string _JobNavn;
      
      private System.DateTime _RegDate;

        /// <summary>
        /// Nullable because the TaskId column allows NULL; the setter below compares it with a
        /// null-aware rule.
        /// </summary>
        private global::System.Nullable<int> _TaskId;

      private string _TName;
      
      private int _AId;
      
      private string _ActTxt;
      
      private global::System.Nullable<decimal> _RegHrs;
      
      private string _RegDescr;

      private string _RegDescrInternal;

      private int _Correction;

      private string _CorrectionNote;
      
      private int _SeqNo;

        private System.DateTime _PostDate;

      public TimeRegAdminEditApproved()
      {
      }

        /// <summary>
        /// RecId is the only primary key column, so LINQ to SQL identifies rows of this table by it
        /// alone.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
      public int RecId
      {
         get
         {
            return this._RecId;
         }
         set
         {
            if ((this._RecId != value))
            {
               this.SendPropertyChanging();
               this._RecId = value;
               this.SendPropertyChanged("RecId");
            }
         }
      }
      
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
      /// CanBeNull=false tells LINQ to SQL the column rejects NULL, matching the NOT NULL DbType;
      /// the field itself still starts as null on a new instance.
      /// </summary>
      [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
      public string EmpName
      {
         get
         {
            return this._EmpName;
         }
         set
         {
            if ((this._EmpName != value))
            {
               this.SendPropertyChanging();
               this._EmpName = value;
               this.SendPropertyChanged("EmpName");
            }
         }
      }
      
      [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
      public int JobId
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
      
      [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
      public string JobNavn
      {
         get
         {
            return this._JobNavn;
         }
         set
         {
            if ((this._JobNavn != value))
            {
               this.SendPropertyChanging();
               this._JobNavn = value;
               this.SendPropertyChanged("JobNavn");
            }
         }
      }
      
      [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime NOT NULL")]
      public System.DateTime RegDate
      {
         get
         {
            return this._RegDate;
         }
         set
         {
            // DateTime equality compares ticks only, so two dates with the same ticks but
            // different Kind raise no events.
            if ((this._RegDate != value))
            {
               this.SendPropertyChanging();
               this._RegDate = value;
               this.SendPropertyChanged("RegDate");
            }
         }
      }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaskId", DbType = "Int")]
        public global::System.Nullable<int> TaskId
      {
         get
         {
            return this._TaskId;
         }
         set
         {
               // Treats the values as equal only when both are null or both hold the same number.
               // Example: old null and new 0 both give 0 from GetValueOrDefault, but HasValue
               // differs (false vs true), so the change is reported.
               if (((_TaskId.GetValueOrDefault() == value.GetValueOrDefault())
                  && (_TaskId.HasValue == value.HasValue)) == false)
            {
               this.SendPropertyChanging();
               this._TaskId = value;
               this.SendPropertyChanged("TaskId");
            }
         }
      }
      
      [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TName", DbType="NVarChar(500)")]
      public string TName
      {
         get
         {
            return this._TName;
         }
         set
         {
            if ((this._TName != value))
            {
               this.SendPropertyChanging();
               this._TName = value;
               this.SendPropertyChanged("TName");
            }
         }
      }
      
      [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int NOT NULL")]
      public int AId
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
      
      [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", DbType="NVarChar(MAX)")]
      public string ActTxt
      {
         get
         {
            return this._ActTxt;
         }
         set
         {
            if ((this._ActTxt != value))
            {
               this.SendPropertyChanging();
               this._ActTxt = value;
               this.SendPropertyChanged("ActTxt");
            }
         }
      }
      
      /// <summary>
      /// The Money column maps to a nullable decimal, so a NULL in the row stays distinct from zero
      /// hours.
      /// </summary>
      [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrs", DbType="Money")]
      public global::System.Nullable<decimal> RegHrs
      {
         get
         {
            return this._RegHrs;
         }
         set
         {
               // Same null-aware rule as TaskId. Decimal equality ignores scale, so replacing 7.5
               // with 7.50 raises no events, while null to 0 does.
               if (((_RegHrs.GetValueOrDefault() == value.GetValueOrDefault())
                  && (_RegHrs.HasValue == value.HasValue)) == false)
            {
               this.SendPropertyChanging();
               this._RegHrs = value;
               this.SendPropertyChanged("RegHrs");
            }
         }
      }
      
      [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescr", DbType="NVarChar(MAX)")]
      public string RegDescr
      {
         get
         {
            return this._RegDescr;
         }
         set
         {
            if ((this._RegDescr != value))
            {
               this.SendPropertyChanging();
               this._RegDescr = value;
               this.SendPropertyChanged("RegDescr");
            }
         }
      }

     [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescrInternal", DbType="NVarChar(MAX)")]
      public string RegDescrInternal {
          get {
              return this._RegDescrInternal;
          }
          set {
              if ((this._RegDescrInternal != value)) {
                  this.SendPropertyChanging();
                  this._RegDescrInternal = value;
                  this.SendPropertyChanged("RegDescrInternal");
              }
          }
      }

      /// <summary>
      /// Stored as a plain int with no further rules in this class; any integer passes the setter.
      /// </summary>
      [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Correction", DbType="Int NOT NULL")]
      public int Correction {
          get {
              return this._Correction;
          }
          set {
              if ((this._Correction != value)) {
                  this.SendPropertyChanging();
                  this._Correction = value;
                  this.SendPropertyChanged("Correction");
              }
          }
      }

      [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectionNote", DbType="NVarChar(MAX)")]
      public string CorrectionNote {
          get {
              return this._CorrectionNote;
          }
          set {
              if ((this._CorrectionNote != value)) {
                  this.SendPropertyChanging();
                  this._CorrectionNote = value;
                  this.SendPropertyChanged("CorrectionNote");
              }
          }
      }

      /// <summary>
      /// The DbType does not say NOT NULL, but the property is a non-nullable int and a new
      /// instance starts at 0.
      /// </summary>
      [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqNo", DbType="INT")]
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
        /// A new instance holds DateTime.MinValue here until a value is assigned or loaded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PostDate", DbType = "DateTime NOT NULL")]
        public System.DateTime PostDate {
            get {
                return this._PostDate;
            }
            set {
                if ((this._PostDate != value)) {
                    this.SendPropertyChanging();
                    this._PostDate = value;
                    this.SendPropertyChanged("PostDate");
                }
            }
        }

      /// <summary>
      /// Both events are raised only from the property setters through the two helpers below.
      /// </summary>
      public event PropertyChangingEventHandler PropertyChanging;
      
      public event PropertyChangedEventHandler PropertyChanged;

      protected virtual void SendPropertyChanging()
      {
         if ((this.PropertyChanging != null))
         {
            // Same shared empty-name args as ActListTimeReg uses, so handlers cannot tell which
            // column is changing.
            this.PropertyChanging(this, emptyChangingEventArgs);
         }
      }
      
      protected virtual void SendPropertyChanged(string propertyName)
      {
         if ((this.PropertyChanged != null))
         {
            // Fully qualified type name, but the same PropertyChangedEventArgs as in
            // ActListTimeReg.
            this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
         }
      }

      }
}
