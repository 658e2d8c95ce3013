/*
 * Maps one row of the dbo.TaskResPlanningHorizontal table to an object through LINQ to SQL
 * attribute mapping, so that a DataContext can query, track and write back these rows. A row holds
 * a key, four descriptive columns and 80 numbered slots, and each slot is a triple of Res, Hrs and
 * Info columns laid side by side rather than as child rows. Each mapped property reads a private
 * field. Each setter compares the incoming value, raises PropertyChanging, stores the value and
 * then raises PropertyChanged with the property's name. That fixed order lets a change tracker
 * capture the old state before the field moves and lets bound listeners read the new state
 * afterwards.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace WorkBook.Server.Services.JobBook.Scheduling

{
    /// <summary>
    /// The class name and the table name differ, so the TableAttribute's Name is what ties this
    /// type to its table. Since no ColumnAttribute here sets a Name, each column name is taken from
    /// its property name. A query for these entities therefore reads 245 columns per row: RecId,
    /// UserId, TNo, TName and HrsTotal, plus 80 slots of three columns each.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TaskResPlanningHorizontal")]
	public class TaskResourcePlanning : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared args object with an empty property name is passed on every
		/// PropertyChanging raise, for all instances and all properties, so no allocation happens
		/// per change. The cost is that a PropertyChanging handler cannot tell which property is
		/// about to change. The LINQ to SQL change tracker only needs to know that the object is
		/// about to be modified so it can keep its original values, and that is enough for it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backing store for the identity key. It stays 0 on a new object until an insert is
        /// submitted and the database-generated value is read back into it.
        /// </summary>
        private int _RecId;

		/// <summary>
		/// Nullable to match the nullable Int column; null here is written as SQL NULL, not as 0.
		/// </summary>
		private System.Nullable<int> _UserId;

		/// <summary>
		/// Plain int because its column is NOT NULL. A new object that never has TNo set carries 0,
		/// and that 0 is what gets inserted.
		/// </summary>
		private int _TNo;

		/// <summary>
		/// Starts as null on a new object, and null is written as SQL NULL because the column
		/// allows it.
		/// </summary>
		private string _TName;

		/// <summary>
		/// Stored exactly as assigned. Nothing in this class adds up or otherwise derives this
		/// value from the numbered Hrs slots, so keeping it consistent with them is up to whoever
		/// sets it.
		/// </summary>
		private System.Nullable<decimal> _HrsTotal;

		/// <summary>
		/// Start of the numbered slots. The fields that share a number (Res, Hrs and Info with the
		/// same suffix) make up one slot, and the slots run from 1 through 80 with no gaps.
		/// </summary>
		private System.Nullable<int> _Res1;

		/// <summary>
		/// Nullable decimal paired with a Money column, so its value is limited to the precision
		/// that column type can hold.
		/// </summary>
		private System.Nullable<decimal> _Hrs1;

		/// <summary>
		/// Nullable int paired with an Int column; null and 0 are distinct values here and in the
		/// database.
		/// </summary>
		private System.Nullable<int> _Info1;

		private System.Nullable<int> _Res2;

		private System.Nullable<decimal> _Hrs2;

		private System.Nullable<int> _Info2;

		private System.Nullable<int> _Res3;

		private System.Nullable<decimal> _Hrs3;

		private System.Nullable<int> _Info3;

		private System.Nullable<int> _Res4;

		private System.Nullable<decimal> _Hrs4;

		private System.Nullable<int> _Info4;

		private System.Nullable<int> _Res5;

		private System.Nullable<decimal> _Hrs5;

		private System.Nullable<int> _Info5;

		private System.Nullable<int> _Res6;

		private System.Nullable<decimal> _Hrs6;

		private System.Nullable<int> _Info6;

		private System.Nullable<int> _Res7;

		private System.Nullable<decimal> _Hrs7;

		private System.Nullable<int> _Info7;

		private System.Nullable<int> _Res8;

		private System.Nullable<decimal> _Hrs8;

		private System.Nullable<int> _Info8;

		private System.Nullable<int> _Res9;

		private System.Nullable<decimal> _Hrs9;

		private System.Nullable<int> _Info9;

		private System.Nullable<int> _Res10;

		private System.Nullable<decimal> _Hrs10;

		private System.Nullable<int> _Info10;

		private System.Nullable<int> _Res11;

		private System.Nullable<decimal> _Hrs11;

		private System.Nullable<int> _Info11;

		private System.Nullable<int> _Res12;

		private System.Nullable<decimal> _Hrs12;

		private System.Nullable<int> _Info12;

		private System.Nullable<int> _Res13;

		private System.Nullable<decimal> _Hrs13;

		private System.Nullable<int> _Info13;

		private System.Nullable<int> _Res14;

		private System.Nullable<decimal> _Hrs14;

		private System.Nullable<int> _Info14;

		private System.Nullable<int> _Res15;

		private System.Nullable<decimal> _Hrs15;

		private System.Nullable<int> _Info15;

		private System.Nullable<int> _Res16;

		private System.Nullable<decimal> _Hrs16;

		private System.Nullable<int> _Info16;

		private System.Nullable<int> _Res17;

		private System.Nullable<decimal> _Hrs17;

		private System.Nullable<int> _Info17;

		private System.Nullable<int> _Res18;

		private System.Nullable<decimal> _Hrs18;

		private System.Nullable<int> _Info18;

		private System.Nullable<int> _Res19;

		private System.Nullable<decimal> _Hrs19;

		private System.Nullable<int> _Info19;

		private System.Nullable<int> _Res20;

		private System.Nullable<decimal> _Hrs20;

		private System.Nullable<int> _Info20;

		private System.Nullable<int> _Res21;

		private System.Nullable<decimal> _Hrs21;

		private System.Nullable<int> _Info21;

		private System.Nullable<int> _Res22;

		private System.Nullable<decimal> _Hrs22;

		private System.Nullable<int> _Info22;

		private System.Nullable<int> _Res23;

		private System.Nullable<decimal> _Hrs23;

		private System.Nullable<int> _Info23;

		private System.Nullable<int> _Res24;

		private System.Nullable<decimal> _Hrs24;

		private System.Nullable<int> _Info24;

		private System.Nullable<int> _Res25;

		private System.Nullable<decimal> _Hrs25;

		private System.Nullable<int> _Info25;

		private System.Nullable<int> _Res26;

		private System.Nullable<decimal> _Hrs26;

		private System.Nullable<int> _Info26;

		private System.Nullable<int> _Res27;

		private System.Nullable<decimal> _Hrs27;

		private System.Nullable<int> _Info27;

		private System.Nullable<int> _Res28;

		private System.Nullable<decimal> _Hrs28;

		private System.Nullable<int> _Info28;

		private System.Nullable<int> _Res29;

		private System.Nullable<decimal> _Hrs29;

		private System.Nullable<int> _Info29;

		private System.Nullable<int> _Res30;

		private System.Nullable<decimal> _Hrs30;

		private System.Nullable<int> _Info30;

		private System.Nullable<int> _Res31;

		private System.Nullable<decimal> _Hrs31;

		private System.Nullable<int> _Info31;

		private System.Nullable<int> _Res32;

		private System.Nullable<decimal> _Hrs32;

		private System.Nullable<int> _Info32;

		private System.Nullable<int> _Res33;

		private System.Nullable<decimal> _Hrs33;

		private System.Nullable<int> _Info33;

		private System.Nullable<int> _Res34;

		private System.Nullable<decimal> _Hrs34;

		private System.Nullable<int> _Info34;

		private System.Nullable<int> _Res35;

		private System.Nullable<decimal> _Hrs35;

		private System.Nullable<int> _Info35;

		private System.Nullable<int> _Res36;

		private System.Nullable<decimal> _Hrs36;

		private System.Nullable<int> _Info36;

		private System.Nullable<int> _Res37;

		private System.Nullable<decimal> _Hrs37;

		private System.Nullable<int> _Info37;

		private System.Nullable<int> _Res38;

		private System.Nullable<decimal> _Hrs38;

		private System.Nullable<int> _Info38;

		/// <summary>
		/// Slot 39 fields are declared like the others. Only the spacing of the comparison in its
		/// Res setter looks different, and the compiled comparison is the same.
		/// </summary>
		private System.Nullable<int> _Res39;

		private System.Nullable<decimal> _Hrs39;

		private System.Nullable<int> _Info39;

		private System.Nullable<int> _Res40;

		private System.Nullable<decimal> _Hrs40;

		private System.Nullable<int> _Info40;

		private System.Nullable<int> _Res41;

		private System.Nullable<decimal> _Hrs41;

		private System.Nullable<int> _Info41;

		private System.Nullable<int> _Res42;

		private System.Nullable<decimal> _Hrs42;

		private System.Nullable<int> _Info42;

		private System.Nullable<int> _Res43;

		private System.Nullable<decimal> _Hrs43;

		private System.Nullable<int> _Info43;

		private System.Nullable<int> _Res44;

		private System.Nullable<decimal> _Hrs44;

		private System.Nullable<int> _Info44;

		private System.Nullable<int> _Res45;

		private System.Nullable<decimal> _Hrs45;

		private System.Nullable<int> _Info45;

		private System.Nullable<int> _Res46;

		private System.Nullable<decimal> _Hrs46;

		private System.Nullable<int> _Info46;

		private System.Nullable<int> _Res47;

		private System.Nullable<decimal> _Hrs47;

		private System.Nullable<int> _Info47;

		private System.Nullable<int> _Res48;

		private System.Nullable<decimal> _Hrs48;

		private System.Nullable<int> _Info48;

		private System.Nullable<int> _Res49;

		private System.Nullable<decimal> _Hrs49;

		private System.Nullable<int> _Info49;

		private System.Nullable<int> _Res50;

		private System.Nullable<decimal> _Hrs50;

		private System.Nullable<int> _Info50;

		private System.Nullable<int> _Res51;

		private System.Nullable<decimal> _Hrs51;

		private System.Nullable<int> _Info51;

		private System.Nullable<int> _Res52;

		private System.Nullable<decimal> _Hrs52;

		private System.Nullable<int> _Info52;

		private System.Nullable<int> _Res53;

		private System.Nullable<decimal> _Hrs53;

		private System.Nullable<int> _Info53;

		private System.Nullable<int> _Res54;

		private System.Nullable<decimal> _Hrs54;

		private System.Nullable<int> _Info54;

		private System.Nullable<int> _Res55;

		private System.Nullable<decimal> _Hrs55;

		private System.Nullable<int> _Info55;

		private System.Nullable<int> _Res56;

		private System.Nullable<decimal> _Hrs56;

		private System.Nullable<int> _Info56;

		private System.Nullable<int> _Res57;

		private System.Nullable<decimal> _Hrs57;

		private System.Nullable<int> _Info57;

		private System.Nullable<int> _Res58;

		private System.Nullable<decimal> _Hrs58;

		private System.Nullable<int> _Info58;

		private System.Nullable<int> _Res59;

		private System.Nullable<decimal> _Hrs59;

		private System.Nullable<int> _Info59;

		private System.Nullable<int> _Res60;

		private System.Nullable<decimal> _Hrs60;

		private System.Nullable<int> _Info60;

		private System.Nullable<int> _Res61;

		private System.Nullable<decimal> _Hrs61;

		private System.Nullable<int> _Info61;

		private System.Nullable<int> _Res62;

		private System.Nullable<decimal> _Hrs62;

		private System.Nullable<int> _Info62;

		private System.Nullable<int> _Res63;

		private System.Nullable<decimal> _Hrs63;

		private System.Nullable<int> _Info63;

		private System.Nullable<int> _Res64;

		private System.Nullable<decimal> _Hrs64;

		private System.Nullable<int> _Info64;

		private System.Nullable<int> _Res65;

		private System.Nullable<decimal> _Hrs65;

		private System.Nullable<int> _Info65;

		private System.Nullable<int> _Res66;

		private System.Nullable<decimal> _Hrs66;

		private System.Nullable<int> _Info66;

		private System.Nullable<int> _Res67;

		private System.Nullable<decimal> _Hrs67;

		private System.Nullable<int> _Info67;

		private System.Nullable<int> _Res68;

		private System.Nullable<decimal> _Hrs68;

		private System.Nullable<int> _Info68;

		private System.Nullable<int> _Res69;

		private System.Nullable<decimal> _Hrs69;

		private System.Nullable<int> _Info69;

		private System.Nullable<int> _Res70;

		private System.Nullable<decimal> _Hrs70;

		private System.Nullable<int> _Info70;

		private System.Nullable<int> _Res71;

		private System.Nullable<decimal> _Hrs71;

		private System.Nullable<int> _Info71;

		private System.Nullable<int> _Res72;

		private System.Nullable<decimal> _Hrs72;

		private System.Nullable<int> _Info72;

		private System.Nullable<int> _Res73;

		private System.Nullable<decimal> _Hrs73;

		private System.Nullable<int> _Info73;

		private System.Nullable<int> _Res74;

		private System.Nullable<decimal> _Hrs74;

		private System.Nullable<int> _Info74;

		private System.Nullable<int> _Res75;

		private System.Nullable<decimal> _Hrs75;

		private System.Nullable<int> _Info75;

		private System.Nullable<int> _Res76;

		private System.Nullable<decimal> _Hrs76;

		private System.Nullable<int> _Info76;

		private System.Nullable<int> _Res77;

		private System.Nullable<decimal> _Hrs77;

		private System.Nullable<int> _Info77;

		private System.Nullable<int> _Res78;

		private System.Nullable<decimal> _Hrs78;

		private System.Nullable<int> _Info78;

		private System.Nullable<int> _Res79;

		private System.Nullable<decimal> _Hrs79;

		private System.Nullable<int> _Info79;

		private System.Nullable<int> _Res80;

		private System.Nullable<decimal> _Hrs80;

		/// <summary>
		/// Last slot field, so the class has exactly 80 slots. Adding a slot 81 needs a new field
		/// triple, three new mapped properties and matching columns in the table, because LINQ to
		/// SQL has no generic way to reach a numbered column here.
		/// </summary>
		private System.Nullable<int> _Info80;

        /// <summary>
        /// Leaves every field at its default: RecId and TNo are 0, TName is null, and all nullable
        /// fields are null. LINQ to SQL also uses this parameterless constructor when it builds
        /// objects from query results, and then fills the fields through their Storage names.
        /// </summary>
        public TaskResourcePlanning()
		{
		}

        /// <summary>
        /// IsPrimaryKey makes RecId the identity that the DataContext uses to find this object in
        /// its cache and to target the row in UPDATE and DELETE statements. IsDbGenerated keeps
        /// RecId out of the INSERT column list. AutoSync.OnInsert reads the generated value back
        /// into _RecId after a successful insert, so RecId is only meaningful after SubmitChanges.
        /// Storage points at the field, so loading a row writes the field directly without running
        /// the setter or raising events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecId
        {
            // Plain field read; no lazy loading or conversion happens on any property of this
            // class.
            get
            {
                return this._RecId;
            }
            // Assigning RecId by hand is possible, but LINQ to SQL refuses to submit a changed key
            // on an object it already tracks. This setter is therefore only usable on objects that
            // are not yet attached to a DataContext.
            set
            {
                // The equality guard makes assigning the current value a no-op: no events are
                // raised and the tracker is not told about a change. For example, setting RecId to
                // 42 when it is already 42 leaves the object unmodified.
                if ((this._RecId != value))
                {
                    // Raised before the field changes so that a subscribed tracker can copy the
                    // original values while they are still intact. Moving this call after the
                    // assignment would hand the tracker the new value as the original, and the
                    // change would then not be detected on submit.
                    this.SendPropertyChanging();
                    this._RecId = value;
                    // Raised after the assignment so that a handler reading RecId sees the new
                    // value. The string has to match the property name exactly; a misspelling
                    // still compiles, but listeners waiting for "RecId" would never be notified.
                    this.SendPropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// Column is a nullable Int, so both the property type and the stored value allow null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="Int")]
		public System.Nullable<int> UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				// Lifted nullable comparison: null vs null compares equal, so assigning null to a
				// null UserId raises nothing. Null vs 7 compares unequal, so assigning 7 to a null
				// UserId, or null to a UserId of 7, raises both events. 7 vs 7 compares equal.
				if ((this._UserId != value))
				{
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
				}
			}
		}

        /// <summary>
        /// DbType marks the column NOT NULL, and that matches the non-nullable int property. No
        /// null can reach the database from here, but an unset TNo is submitted as 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TNo", DbType="Int NOT NULL")]
		public int TNo
		{
			get
			{
				return this._TNo;
			}
			set
			{
				if ((this._TNo != value))
				{
					// The same Changing, assign, Changed sequence as RecId; the order matters here
					// in the same way.
					this.SendPropertyChanging();
					this._TNo = value;
					this.SendPropertyChanged("TNo");
				}
			}
		}

        /// <summary>
        /// nvarchar(512) limits the column to 512 UTF-16 code units. This property does not check
        /// the length, so an oversized string is only rejected by the database when changes are
        /// submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TName", DbType="nvarchar(512)")]
		public string TName
		{
			get
			{
				return this._TName;
			}
			set
			{
				// String inequality compares contents ordinally and is case-sensitive. Replacing
				// "abc" with a different string instance that also holds "abc" raises no events,
				// but replacing it with "ABC" does. Changing between null and an empty string
				// counts as a change.
				if ((this._TName != value))
				{
					this.SendPropertyChanging();
					this._TName = value;
					this.SendPropertyChanged("TName");
				}
			}
		}

        /// <summary>
        /// The Money column type keeps four decimal places, so a decimal with more places assigned
        /// here does not come back unchanged after a save and reload. For example, 7.12345 is
        /// stored with only four places.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsTotal", DbType="Money")]
		public System.Nullable<decimal> HrsTotal
		{
			get
			{
				return this._HrsTotal;
			}
			set
			{
				// Decimal inequality compares numeric value and ignores scale. Assigning 8.50m
				// when HrsTotal holds 8.5m raises nothing, even though the two values print
				// differently. Assigning 0m to a null HrsTotal is a change, because null and 0 are
				// unequal under the lifted comparison.
				if ((this._HrsTotal != value))
				{
					this.SendPropertyChanging();
					this._HrsTotal = value;
					this.SendPropertyChanged("HrsTotal");
				}
			}
		}

        /// <summary>
        /// First slot's Res column. The pattern of this property is repeated for the 80 slots. Only
        /// the number in the Storage name, the field and the event string change, and those three
        /// have to agree or the mapping or notifications for that slot break.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res1", DbType="Int")]
		public System.Nullable<int> Res1
		{
			get
			{
				return this._Res1;
			}
			set
			{
				// Setting Res1 to its current value, for instance from 3 to 3, leaves the entity
				// unchanged, so SubmitChanges issues no UPDATE for this row on account of it.
				if ((this._Res1 != value))
				{
					this.SendPropertyChanging();
					this._Res1 = value;
					this.SendPropertyChanged("Res1");
				}
			}
		}

        /// <summary>
        /// Money-typed slot value, held as a nullable decimal. A null here is stored as SQL NULL,
        /// which the database treats differently from 0 in sums and comparisons.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs1", DbType="Money")]
		public System.Nullable<decimal> Hrs1
		{
			get
			{
				return this._Hrs1;
			}
			set
			{
				// Numeric comparison on nullable decimals: 1.0 to 1.00 is not a change, 1.0 to 1.5
				// is, and null to 0 is.
				if ((this._Hrs1 != value))
				{
					this.SendPropertyChanging();
					this._Hrs1 = value;
					this.SendPropertyChanged("Hrs1");
				}
			}
		}

        /// <summary>
        /// Int column for the slot's Info value. Its values are stored as given; this class
        /// attaches no meaning to them and does no range checks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info1", DbType="Int")]
		public System.Nullable<int> Info1
		{
			get
			{
				return this._Info1;
			}
			set
			{
				if ((this._Info1 != value))
				{
					this.SendPropertyChanging();
					this._Info1 = value;
					this.SendPropertyChanged("Info1");
				}
			}
		}

        /// <summary>
        /// Slot 2 begins. Slot properties are independent of one another: setting a value in one
        /// slot never touches another slot or HrsTotal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res2", DbType="Int")]
		public System.Nullable<int> Res2
		{
			get
			{
				return this._Res2;
			}
			set
			{
				if ((this._Res2 != value))
				{
					this.SendPropertyChanging();
					this._Res2 = value;
					this.SendPropertyChanged("Res2");
				}
			}
		}

        /// <summary>
        /// The Storage name "_Hrs2" must match the private field's name exactly. LINQ to SQL
        /// resolves it by reflection when the mapping is built, so a renamed field with a stale
        /// Storage string fails at runtime instead of at compile time.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs2", DbType="Money")]
		public System.Nullable<decimal> Hrs2
		{
			get
			{
				return this._Hrs2;
			}
			set
			{
				if ((this._Hrs2 != value))
				{
					this.SendPropertyChanging();
					this._Hrs2 = value;
					this.SendPropertyChanged("Hrs2");
				}
			}
		}

        /// <summary>
        /// No Name is given, so the column is looked up as Info2. Renaming this property without
        /// renaming the column, or without adding an explicit Name, breaks queries against the
        /// table.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info2", DbType="Int")]
		public System.Nullable<int> Info2
		{
			get
			{
				return this._Info2;
			}
			set
			{
				if ((this._Info2 != value))
				{
					this.SendPropertyChanging();
					this._Info2 = value;
					this.SendPropertyChanged("Info2");
				}
			}
		}

        /// <summary>
        /// Slot 3 begins. Data for a given slot lives in three separate columns, so reading slot 3
        /// means reading Res3, Hrs3 and Info3 together.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res3", DbType="Int")]
		public System.Nullable<int> Res3
		{
			get
			{
				return this._Res3;
			}
			set
			{
				if ((this._Res3 != value))
				{
					this.SendPropertyChanging();
					this._Res3 = value;
					this.SendPropertyChanged("Res3");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs3", DbType="Money")]
		public System.Nullable<decimal> Hrs3
		{
			get
			{
				return this._Hrs3;
			}
			set
			{
				// PropertyChanging carries no name, so a subscriber cannot tell from that event
				// alone that Hrs3 is the property changing. Only PropertyChanged identifies it, by
				// the string "Hrs3".
				if ((this._Hrs3 != value))
				{
					this.SendPropertyChanging();
					this._Hrs3 = value;
					this.SendPropertyChanged("Hrs3");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info3", DbType="Int")]
		public System.Nullable<int> Info3
		{
			get
			{
				return this._Info3;
			}
			set
			{
				if ((this._Info3 != value))
				{
					this.SendPropertyChanging();
					this._Info3 = value;
					this.SendPropertyChanged("Info3");
				}
			}
		}

        /// <summary>
        /// Slot 4 Res column, a nullable Int like the other Res columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res4", DbType="Int")]
		public System.Nullable<int> Res4
		{
			get
			{
				return this._Res4;
			}
			set
			{
				if ((this._Res4 != value))
				{
					this.SendPropertyChanging();
					this._Res4 = value;
					this.SendPropertyChanged("Res4");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs4", DbType="Money")]
		public System.Nullable<decimal> Hrs4
		{
			get
			{
				return this._Hrs4;
			}
			set
			{
				// For a Hrs value, assigning 2.25 over 2.2500 is a no-op because decimal equality
				// ignores trailing zeros. Assigning 2.25 over 2.2501 raises both events and marks
				// the row changed.
				if ((this._Hrs4 != value))
				{
					this.SendPropertyChanging();
					this._Hrs4 = value;
					this.SendPropertyChanged("Hrs4");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info4", DbType="Int")]
		public System.Nullable<int> Info4
		{
			get
			{
				return this._Info4;
			}
			set
			{
				if ((this._Info4 != value))
				{
					this.SendPropertyChanging();
					this._Info4 = value;
					this.SendPropertyChanged("Info4");
				}
			}
		}

        /// <summary>
        /// Slot 5. Objects loaded by a query get their slot values written straight into the fields
        /// through Storage, so loading a row with many filled slots raises no change events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res5", DbType="Int")]
		public System.Nullable<int> Res5
		{
			get
			{
				return this._Res5;
			}
			set
			{
				if ((this._Res5 != value))
				{
					this.SendPropertyChanging();
					this._Res5 = value;
					this.SendPropertyChanged("Res5");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs5", DbType="Money")]
		public System.Nullable<decimal> Hrs5
		{
			get
			{
				return this._Hrs5;
			}
			set
			{
				// If a PropertyChanging or PropertyChanged handler throws, the exception comes out
				// of this setter. A throw from Changing leaves the old value in place; a throw
				// from Changed happens after the new value is already stored.
				if ((this._Hrs5 != value))
				{
					this.SendPropertyChanging();
					this._Hrs5 = value;
					this.SendPropertyChanged("Hrs5");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info5", DbType="Int")]
		public System.Nullable<int> Info5
		{
			get
			{
				return this._Info5;
			}
			set
			{
				if ((this._Info5 != value))
				{
					this.SendPropertyChanging();
					this._Info5 = value;
					this.SendPropertyChanged("Info5");
				}
			}
		}

        /// <summary>
        /// Slot 6 Res. When LINQ to SQL builds an UPDATE, it includes only the members it sees as
        /// modified, so changing one slot does not rewrite the other 239 slot columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res6", DbType="Int")]
		public System.Nullable<int> Res6
		{
			get
			{
				return this._Res6;
			}
			set
			{
				if ((this._Res6 != value))
				{
					this.SendPropertyChanging();
					this._Res6 = value;
					this.SendPropertyChanged("Res6");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs6", DbType="Money")]
		public System.Nullable<decimal> Hrs6
		{
			get
			{
				return this._Hrs6;
			}
			set
			{
				// Decimal values beyond what Money can hold are not rejected here; any overflow
				// shows up only when the row is submitted to the database.
				if ((this._Hrs6 != value))
				{
					this.SendPropertyChanging();
					this._Hrs6 = value;
					this.SendPropertyChanged("Hrs6");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info6", DbType="Int")]
		public System.Nullable<int> Info6
		{
			get
			{
				return this._Info6;
			}
			set
			{
				if ((this._Info6 != value))
				{
					this.SendPropertyChanging();
					this._Info6 = value;
					this.SendPropertyChanged("Info6");
				}
			}
		}

        /// <summary>
        /// Slot 7. Each of its three columns can be null on its own; nothing requires a slot to be
        /// fully filled or fully empty.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res7", DbType="Int")]
		public System.Nullable<int> Res7
		{
			get
			{
				return this._Res7;
			}
			set
			{
				if ((this._Res7 != value))
				{
					this.SendPropertyChanging();
					this._Res7 = value;
					this.SendPropertyChanged("Res7");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs7", DbType="Money")]
		public System.Nullable<decimal> Hrs7
		{
			get
			{
				return this._Hrs7;
			}
			set
			{
				if ((this._Hrs7 != value))
				{
					this.SendPropertyChanging();
					this._Hrs7 = value;
					this.SendPropertyChanged("Hrs7");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info7", DbType="Int")]
		public System.Nullable<int> Info7
		{
			get
			{
				return this._Info7;
			}
			set
			{
				if ((this._Info7 != value))
				{
					this.SendPropertyChanging();
					this._Info7 = value;
					this.SendPropertyChanged("Info7");
				}
			}
		}

        /// <summary>
        /// Slot 8 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res8", DbType="Int")]
		public System.Nullable<int> Res8
		{
			get
			{
				return this._Res8;
			}
			set
			{
				if ((this._Res8 != value))
				{
					this.SendPropertyChanging();
					this._Res8 = value;
					this.SendPropertyChanged("Res8");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs8", DbType="Money")]
		public System.Nullable<decimal> Hrs8
		{
			get
			{
				return this._Hrs8;
			}
			set
			{
				// Assigning null to a Hrs8 that already holds null is equal under the lifted
				// comparison and raises nothing.
				if ((this._Hrs8 != value))
				{
					this.SendPropertyChanging();
					this._Hrs8 = value;
					this.SendPropertyChanged("Hrs8");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info8", DbType="Int")]
		public System.Nullable<int> Info8
		{
			get
			{
				return this._Info8;
			}
			set
			{
				if ((this._Info8 != value))
				{
					this.SendPropertyChanging();
					this._Info8 = value;
					this.SendPropertyChanged("Info8");
				}
			}
		}

        /// <summary>
        /// Slot 9 Res column, mapped through the field "_Res9".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res9", DbType="Int")]
		public System.Nullable<int> Res9
		{
			get
			{
				return this._Res9;
			}
			set
			{
				if ((this._Res9 != value))
				{
					this.SendPropertyChanging();
					this._Res9 = value;
					this.SendPropertyChanged("Res9");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs9", DbType="Money")]
		public System.Nullable<decimal> Hrs9
		{
			get
			{
				return this._Hrs9;
			}
			set
			{
				if ((this._Hrs9 != value))
				{
					this.SendPropertyChanging();
					this._Hrs9 = value;
					this.SendPropertyChanged("Hrs9");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info9", DbType="Int")]
		public System.Nullable<int> Info9
		{
			get
			{
				return this._Info9;
			}
			set
			{
				if ((this._Info9 != value))
				{
					this.SendPropertyChanging();
					this._Info9 = value;
					this.SendPropertyChanged("Info9");
				}
			}
		}

        /// <summary>
        /// Slot 10. From here on the suffixes have two digits, so any code that builds property or
        /// column names from a slot number has to write 10 rather than 010.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res10", DbType="Int")]
		public System.Nullable<int> Res10
		{
			get
			{
				return this._Res10;
			}
			set
			{
				if ((this._Res10 != value))
				{
					this.SendPropertyChanging();
					this._Res10 = value;
					this.SendPropertyChanged("Res10");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs10", DbType="Money")]
		public System.Nullable<decimal> Hrs10
		{
			get
			{
				return this._Hrs10;
			}
			set
			{
				// The event string "Hrs10" is what a data-bound view listens for, so a grid column
				// bound to Hrs10 refreshes after this call.
				if ((this._Hrs10 != value))
				{
					this.SendPropertyChanging();
					this._Hrs10 = value;
					this.SendPropertyChanged("Hrs10");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info10", DbType="Int")]
		public System.Nullable<int> Info10
		{
			get
			{
				return this._Info10;
			}
			set
			{
				if ((this._Info10 != value))
				{
					this.SendPropertyChanging();
					this._Info10 = value;
					this.SendPropertyChanged("Info10");
				}
			}
		}

        /// <summary>
        /// Slot 11 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res11", DbType="Int")]
		public System.Nullable<int> Res11
		{
			get
			{
				return this._Res11;
			}
			set
			{
				if ((this._Res11 != value))
				{
					this.SendPropertyChanging();
					this._Res11 = value;
					this.SendPropertyChanged("Res11");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs11", DbType="Money")]
		public System.Nullable<decimal> Hrs11
		{
			get
			{
				return this._Hrs11;
			}
			set
			{
				if ((this._Hrs11 != value))
				{
					this.SendPropertyChanging();
					this._Hrs11 = value;
					this.SendPropertyChanged("Hrs11");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info11", DbType="Int")]
		public System.Nullable<int> Info11
		{
			get
			{
				return this._Info11;
			}
			set
			{
				if ((this._Info11 != value))
				{
					this.SendPropertyChanging();
					this._Info11 = value;
					this.SendPropertyChanged("Info11");
				}
			}
		}

        /// <summary>
        /// Slot 12 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res12", DbType="Int")]
		public System.Nullable<int> Res12
		{
			get
			{
				return this._Res12;
			}
			set
			{
				if ((this._Res12 != value))
				{
					this.SendPropertyChanging();
					this._Res12 = value;
					this.SendPropertyChanged("Res12");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs12", DbType="Money")]
		public System.Nullable<decimal> Hrs12
		{
			get
			{
				return this._Hrs12;
			}
			set
			{
				// Example: Hrs12 at 3.5 and assigned 3.50 gives no events; assigned 3.75 gives
				// PropertyChanging, then the store, then PropertyChanged("Hrs12").
				if ((this._Hrs12 != value))
				{
					this.SendPropertyChanging();
					this._Hrs12 = value;
					this.SendPropertyChanged("Hrs12");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info12", DbType="Int")]
		public System.Nullable<int> Info12
		{
			get
			{
				return this._Info12;
			}
			set
			{
				if ((this._Info12 != value))
				{
					this.SendPropertyChanging();
					this._Info12 = value;
					this.SendPropertyChanged("Info12");
				}
			}
		}

        /// <summary>
        /// Slot 13 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res13", DbType="Int")]
		public System.Nullable<int> Res13
		{
			get
			{
				return this._Res13;
			}
			set
			{
				if ((this._Res13 != value))
				{
					this.SendPropertyChanging();
					this._Res13 = value;
					this.SendPropertyChanged("Res13");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs13", DbType="Money")]
		public System.Nullable<decimal> Hrs13
		{
			get
			{
				return this._Hrs13;
			}
			set
			{
				if ((this._Hrs13 != value))
				{
					this.SendPropertyChanging();
					this._Hrs13 = value;
					this.SendPropertyChanged("Hrs13");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info13", DbType="Int")]
		public System.Nullable<int> Info13
		{
			get
			{
				return this._Info13;
			}
			set
			{
				if ((this._Info13 != value))
				{
					this.SendPropertyChanging();
					this._Info13 = value;
					this.SendPropertyChanged("Info13");
				}
			}
		}

        /// <summary>
        /// Slot 14 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res14", DbType="Int")]
		public System.Nullable<int> Res14
		{
			get
			{
				return this._Res14;
			}
			set
			{
				if ((this._Res14 != value))
				{
					this.SendPropertyChanging();
					this._Res14 = value;
					this.SendPropertyChanged("Res14");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs14", DbType="Money")]
		public System.Nullable<decimal> Hrs14
		{
			get
			{
				return this._Hrs14;
			}
			set
			{
				if ((this._Hrs14 != value))
				{
					this.SendPropertyChanging();
					this._Hrs14 = value;
					this.SendPropertyChanged("Hrs14");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info14", DbType="Int")]
		public System.Nullable<int> Info14
		{
			get
			{
				return this._Info14;
			}
			set
			{
				if ((this._Info14 != value))
				{
					this.SendPropertyChanging();
					this._Info14 = value;
					this.SendPropertyChanged("Info14");
				}
			}
		}

        /// <summary>
        /// Slot 15 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res15", DbType="Int")]
		public System.Nullable<int> Res15
		{
			get
			{
				return this._Res15;
			}
			set
			{
				if ((this._Res15 != value))
				{
					this.SendPropertyChanging();
					this._Res15 = value;
					this.SendPropertyChanged("Res15");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs15", DbType="Money")]
		public System.Nullable<decimal> Hrs15
		{
			get
			{
				return this._Hrs15;
			}
			set
			{
				if ((this._Hrs15 != value))
				{
					this.SendPropertyChanging();
					this._Hrs15 = value;
					this.SendPropertyChanged("Hrs15");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info15", DbType="Int")]
		public System.Nullable<int> Info15
		{
			get
			{
				return this._Info15;
			}
			set
			{
				if ((this._Info15 != value))
				{
					this.SendPropertyChanging();
					this._Info15 = value;
					this.SendPropertyChanged("Info15");
				}
			}
		}

        /// <summary>
        /// Slot 16 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res16", DbType="Int")]
		public System.Nullable<int> Res16
		{
			get
			{
				return this._Res16;
			}
			set
			{
				if ((this._Res16 != value))
				{
					this.SendPropertyChanging();
					this._Res16 = value;
					this.SendPropertyChanged("Res16");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs16", DbType="Money")]
		public System.Nullable<decimal> Hrs16
		{
			get
			{
				return this._Hrs16;
			}
			set
			{
				if ((this._Hrs16 != value))
				{
					this.SendPropertyChanging();
					this._Hrs16 = value;
					this.SendPropertyChanged("Hrs16");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info16", DbType="Int")]
		public System.Nullable<int> Info16
		{
			get
			{
				return this._Info16;
			}
			set
			{
				if ((this._Info16 != value))
				{
					this.SendPropertyChanging();
					this._Info16 = value;
					this.SendPropertyChanged("Info16");
				}
			}
		}

        /// <summary>
        /// Slot 17 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res17", DbType="Int")]
		public System.Nullable<int> Res17
		{
			get
			{
				return this._Res17;
			}
			set
			{
				if ((this._Res17 != value))
				{
					this.SendPropertyChanging();
					this._Res17 = value;
					this.SendPropertyChanged("Res17");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs17", DbType="Money")]
		public System.Nullable<decimal> Hrs17
		{
			get
			{
				return this._Hrs17;
			}
			set
			{
				if ((this._Hrs17 != value))
				{
					this.SendPropertyChanging();
					this._Hrs17 = value;
					this.SendPropertyChanged("Hrs17");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info17", DbType="Int")]
		public System.Nullable<int> Info17
		{
			get
			{
				return this._Info17;
			}
			set
			{
				if ((this._Info17 != value))
				{
					this.SendPropertyChanging();
					this._Info17 = value;
					this.SendPropertyChanged("Info17");
				}
			}
		}

        /// <summary>
        /// Slot 18 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res18", DbType="Int")]
		public System.Nullable<int> Res18
		{
			get
			{
				return this._Res18;
			}
			set
			{
				if ((this._Res18 != value))
				{
					this.SendPropertyChanging();
					this._Res18 = value;
					this.SendPropertyChanged("Res18");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs18", DbType="Money")]
		public System.Nullable<decimal> Hrs18
		{
			get
			{
				return this._Hrs18;
			}
			set
			{
				if ((this._Hrs18 != value))
				{
					this.SendPropertyChanging();
					this._Hrs18 = value;
					this.SendPropertyChanged("Hrs18");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info18", DbType="Int")]
		public System.Nullable<int> Info18
		{
			get
			{
				return this._Info18;
			}
			set
			{
				if ((this._Info18 != value))
				{
					this.SendPropertyChanging();
					this._Info18 = value;
					this.SendPropertyChanged("Info18");
				}
			}
		}

        /// <summary>
        /// Slot 19 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res19", DbType="Int")]
		public System.Nullable<int> Res19
		{
			get
			{
				return this._Res19;
			}
			set
			{
				if ((this._Res19 != value))
				{
					this.SendPropertyChanging();
					this._Res19 = value;
					this.SendPropertyChanged("Res19");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs19", DbType="Money")]
		public System.Nullable<decimal> Hrs19
		{
			get
			{
				return this._Hrs19;
			}
			set
			{
				if ((this._Hrs19 != value))
				{
					this.SendPropertyChanging();
					this._Hrs19 = value;
					this.SendPropertyChanged("Hrs19");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info19", DbType="Int")]
		public System.Nullable<int> Info19
		{
			get
			{
				return this._Info19;
			}
			set
			{
				if ((this._Info19 != value))
				{
					this.SendPropertyChanging();
					this._Info19 = value;
					this.SendPropertyChanged("Info19");
				}
			}
		}

        /// <summary>
        /// Slot 20 marks a quarter of the 80 slots.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res20", DbType="Int")]
		public System.Nullable<int> Res20
		{
			get
			{
				return this._Res20;
			}
			set
			{
				if ((this._Res20 != value))
				{
					this.SendPropertyChanging();
					this._Res20 = value;
					this.SendPropertyChanged("Res20");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs20", DbType="Money")]
		public System.Nullable<decimal> Hrs20
		{
			get
			{
				return this._Hrs20;
			}
			set
			{
				// Because SendPropertyChanging is virtual, a subclass that overrides it changes
				// what happens at this point for every property of the class at once, not only for
				// Hrs20.
				if ((this._Hrs20 != value))
				{
					this.SendPropertyChanging();
					this._Hrs20 = value;
					this.SendPropertyChanged("Hrs20");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info20", DbType="Int")]
		public System.Nullable<int> Info20
		{
			get
			{
				return this._Info20;
			}
			set
			{
				if ((this._Info20 != value))
				{
					this.SendPropertyChanging();
					this._Info20 = value;
					this.SendPropertyChanged("Info20");
				}
			}
		}

        /// <summary>
        /// Slot 21 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res21", DbType="Int")]
		public System.Nullable<int> Res21
		{
			get
			{
				return this._Res21;
			}
			set
			{
				if ((this._Res21 != value))
				{
					this.SendPropertyChanging();
					this._Res21 = value;
					this.SendPropertyChanged("Res21");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs21", DbType="Money")]
		public System.Nullable<decimal> Hrs21
		{
			get
			{
				return this._Hrs21;
			}
			set
			{
				if ((this._Hrs21 != value))
				{
					this.SendPropertyChanging();
					this._Hrs21 = value;
					this.SendPropertyChanged("Hrs21");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info21", DbType="Int")]
		public System.Nullable<int> Info21
		{
			get
			{
				return this._Info21;
			}
			set
			{
				if ((this._Info21 != value))
				{
					this.SendPropertyChanging();
					this._Info21 = value;
					this.SendPropertyChanged("Info21");
				}
			}
		}

        /// <summary>
        /// Slot 22 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res22", DbType="Int")]
		public System.Nullable<int> Res22
		{
			get
			{
				return this._Res22;
			}
			set
			{
				if ((this._Res22 != value))
				{
					this.SendPropertyChanging();
					this._Res22 = value;
					this.SendPropertyChanged("Res22");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs22", DbType="Money")]
		public System.Nullable<decimal> Hrs22
		{
			get
			{
				return this._Hrs22;
			}
			set
			{
				if ((this._Hrs22 != value))
				{
					this.SendPropertyChanging();
					this._Hrs22 = value;
					this.SendPropertyChanged("Hrs22");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info22", DbType="Int")]
		public System.Nullable<int> Info22
		{
			get
			{
				return this._Info22;
			}
			set
			{
				if ((this._Info22 != value))
				{
					this.SendPropertyChanging();
					this._Info22 = value;
					this.SendPropertyChanged("Info22");
				}
			}
		}

        /// <summary>
        /// Slot 23 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res23", DbType="Int")]
		public System.Nullable<int> Res23
		{
			get
			{
				return this._Res23;
			}
			set
			{
				if ((this._Res23 != value))
				{
					this.SendPropertyChanging();
					this._Res23 = value;
					this.SendPropertyChanged("Res23");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs23", DbType="Money")]
		public System.Nullable<decimal> Hrs23
		{
			get
			{
				return this._Hrs23;
			}
			set
			{
				if ((this._Hrs23 != value))
				{
					this.SendPropertyChanging();
					this._Hrs23 = value;
					this.SendPropertyChanged("Hrs23");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info23", DbType="Int")]
		public System.Nullable<int> Info23
		{
			get
			{
				return this._Info23;
			}
			set
			{
				if ((this._Info23 != value))
				{
					this.SendPropertyChanging();
					this._Info23 = value;
					this.SendPropertyChanged("Info23");
				}
			}
		}

        /// <summary>
        /// Slot 24 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res24", DbType="Int")]
		public System.Nullable<int> Res24
		{
			get
			{
				return this._Res24;
			}
			set
			{
				if ((this._Res24 != value))
				{
					this.SendPropertyChanging();
					this._Res24 = value;
					this.SendPropertyChanged("Res24");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs24", DbType="Money")]
		public System.Nullable<decimal> Hrs24
		{
			get
			{
				return this._Hrs24;
			}
			set
			{
				if ((this._Hrs24 != value))
				{
					this.SendPropertyChanging();
					this._Hrs24 = value;
					this.SendPropertyChanged("Hrs24");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info24", DbType="Int")]
		public System.Nullable<int> Info24
		{
			get
			{
				return this._Info24;
			}
			set
			{
				if ((this._Info24 != value))
				{
					this.SendPropertyChanging();
					this._Info24 = value;
					this.SendPropertyChanged("Info24");
				}
			}
		}

        /// <summary>
        /// Slot 25 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res25", DbType="Int")]
		public System.Nullable<int> Res25
		{
			get
			{
				return this._Res25;
			}
			set
			{
				if ((this._Res25 != value))
				{
					this.SendPropertyChanging();
					this._Res25 = value;
					this.SendPropertyChanged("Res25");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs25", DbType="Money")]
		public System.Nullable<decimal> Hrs25
		{
			get
			{
				return this._Hrs25;
			}
			set
			{
				if ((this._Hrs25 != value))
				{
					this.SendPropertyChanging();
					this._Hrs25 = value;
					this.SendPropertyChanged("Hrs25");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info25", DbType="Int")]
		public System.Nullable<int> Info25
		{
			get
			{
				return this._Info25;
			}
			set
			{
				if ((this._Info25 != value))
				{
					this.SendPropertyChanging();
					this._Info25 = value;
					this.SendPropertyChanged("Info25");
				}
			}
		}

        /// <summary>
        /// Slot 26 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res26", DbType="Int")]
		public System.Nullable<int> Res26
		{
			get
			{
				return this._Res26;
			}
			set
			{
				if ((this._Res26 != value))
				{
					this.SendPropertyChanging();
					this._Res26 = value;
					this.SendPropertyChanged("Res26");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs26", DbType="Money")]
		public System.Nullable<decimal> Hrs26
		{
			get
			{
				return this._Hrs26;
			}
			set
			{
				if ((this._Hrs26 != value))
				{
					this.SendPropertyChanging();
					this._Hrs26 = value;
					this.SendPropertyChanged("Hrs26");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info26", DbType="Int")]
		public System.Nullable<int> Info26
		{
			get
			{
				return this._Info26;
			}
			set
			{
				if ((this._Info26 != value))
				{
					this.SendPropertyChanging();
					this._Info26 = value;
					this.SendPropertyChanged("Info26");
				}
			}
		}

        /// <summary>
        /// Slot 27 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res27", DbType="Int")]
		public System.Nullable<int> Res27
		{
			get
			{
				return this._Res27;
			}
			set
			{
				if ((this._Res27 != value))
				{
					this.SendPropertyChanging();
					this._Res27 = value;
					this.SendPropertyChanged("Res27");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs27", DbType="Money")]
		public System.Nullable<decimal> Hrs27
		{
			get
			{
				return this._Hrs27;
			}
			set
			{
				if ((this._Hrs27 != value))
				{
					this.SendPropertyChanging();
					this._Hrs27 = value;
					this.SendPropertyChanged("Hrs27");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info27", DbType="Int")]
		public System.Nullable<int> Info27
		{
			get
			{
				return this._Info27;
			}
			set
			{
				if ((this._Info27 != value))
				{
					this.SendPropertyChanging();
					this._Info27 = value;
					this.SendPropertyChanged("Info27");
				}
			}
		}

        /// <summary>
        /// Slot 28 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res28", DbType="Int")]
		public System.Nullable<int> Res28
		{
			get
			{
				return this._Res28;
			}
			set
			{
				if ((this._Res28 != value))
				{
					this.SendPropertyChanging();
					this._Res28 = value;
					this.SendPropertyChanged("Res28");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs28", DbType="Money")]
		public System.Nullable<decimal> Hrs28
		{
			get
			{
				return this._Hrs28;
			}
			set
			{
				if ((this._Hrs28 != value))
				{
					this.SendPropertyChanging();
					this._Hrs28 = value;
					this.SendPropertyChanged("Hrs28");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info28", DbType="Int")]
		public System.Nullable<int> Info28
		{
			get
			{
				return this._Info28;
			}
			set
			{
				if ((this._Info28 != value))
				{
					this.SendPropertyChanging();
					this._Info28 = value;
					this.SendPropertyChanged("Info28");
				}
			}
		}

        /// <summary>
        /// Slot 29 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res29", DbType="Int")]
		public System.Nullable<int> Res29
		{
			get
			{
				return this._Res29;
			}
			set
			{
				if ((this._Res29 != value))
				{
					this.SendPropertyChanging();
					this._Res29 = value;
					this.SendPropertyChanged("Res29");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs29", DbType="Money")]
		public System.Nullable<decimal> Hrs29
		{
			get
			{
				return this._Hrs29;
			}
			set
			{
				if ((this._Hrs29 != value))
				{
					this.SendPropertyChanging();
					this._Hrs29 = value;
					this.SendPropertyChanged("Hrs29");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info29", DbType="Int")]
		public System.Nullable<int> Info29
		{
			get
			{
				return this._Info29;
			}
			set
			{
				if ((this._Info29 != value))
				{
					this.SendPropertyChanging();
					this._Info29 = value;
					this.SendPropertyChanged("Info29");
				}
			}
		}

        /// <summary>
        /// Slot 30 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res30", DbType="Int")]
		public System.Nullable<int> Res30
		{
			get
			{
				return this._Res30;
			}
			set
			{
				if ((this._Res30 != value))
				{
					this.SendPropertyChanging();
					this._Res30 = value;
					this.SendPropertyChanged("Res30");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs30", DbType="Money")]
		public System.Nullable<decimal> Hrs30
		{
			get
			{
				return this._Hrs30;
			}
			set
			{
				// Example for a Hrs slot: a value of 4.00001 assigned here raises events and is
				// held in memory as given, but after a save and reload the Money column's four
				// decimal places come back.
				if ((this._Hrs30 != value))
				{
					this.SendPropertyChanging();
					this._Hrs30 = value;
					this.SendPropertyChanged("Hrs30");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info30", DbType="Int")]
		public System.Nullable<int> Info30
		{
			get
			{
				return this._Info30;
			}
			set
			{
				if ((this._Info30 != value))
				{
					this.SendPropertyChanging();
					this._Info30 = value;
					this.SendPropertyChanged("Info30");
				}
			}
		}

        /// <summary>
        /// Slot 31 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res31", DbType="Int")]
		public System.Nullable<int> Res31
		{
			get
			{
				return this._Res31;
			}
			set
			{
				if ((this._Res31 != value))
				{
					this.SendPropertyChanging();
					this._Res31 = value;
					this.SendPropertyChanged("Res31");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs31", DbType="Money")]
		public System.Nullable<decimal> Hrs31
		{
			get
			{
				return this._Hrs31;
			}
			set
			{
				if ((this._Hrs31 != value))
				{
					this.SendPropertyChanging();
					this._Hrs31 = value;
					this.SendPropertyChanged("Hrs31");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info31", DbType="Int")]
		public System.Nullable<int> Info31
		{
			get
			{
				return this._Info31;
			}
			set
			{
				if ((this._Info31 != value))
				{
					this.SendPropertyChanging();
					this._Info31 = value;
					this.SendPropertyChanged("Info31");
				}
			}
		}

        /// <summary>
        /// Slot 32 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res32", DbType="Int")]
		public System.Nullable<int> Res32
		{
			get
			{
				return this._Res32;
			}
			set
			{
				if ((this._Res32 != value))
				{
					this.SendPropertyChanging();
					this._Res32 = value;
					this.SendPropertyChanged("Res32");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs32", DbType="Money")]
		public System.Nullable<decimal> Hrs32
		{
			get
			{
				return this._Hrs32;
			}
			set
			{
				if ((this._Hrs32 != value))
				{
					this.SendPropertyChanging();
					this._Hrs32 = value;
					this.SendPropertyChanged("Hrs32");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info32", DbType="Int")]
		public System.Nullable<int> Info32
		{
			get
			{
				return this._Info32;
			}
			set
			{
				if ((this._Info32 != value))
				{
					this.SendPropertyChanging();
					this._Info32 = value;
					this.SendPropertyChanged("Info32");
				}
			}
		}

        /// <summary>
        /// Slot 33 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res33", DbType="Int")]
		public System.Nullable<int> Res33
		{
			get
			{
				return this._Res33;
			}
			set
			{
				if ((this._Res33 != value))
				{
					this.SendPropertyChanging();
					this._Res33 = value;
					this.SendPropertyChanged("Res33");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs33", DbType="Money")]
		public System.Nullable<decimal> Hrs33
		{
			get
			{
				return this._Hrs33;
			}
			set
			{
				if ((this._Hrs33 != value))
				{
					this.SendPropertyChanging();
					this._Hrs33 = value;
					this.SendPropertyChanged("Hrs33");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info33", DbType="Int")]
		public System.Nullable<int> Info33
		{
			get
			{
				return this._Info33;
			}
			set
			{
				if ((this._Info33 != value))
				{
					this.SendPropertyChanging();
					this._Info33 = value;
					this.SendPropertyChanged("Info33");
				}
			}
		}

        /// <summary>
        /// Slot 34 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res34", DbType="Int")]
		public System.Nullable<int> Res34
		{
			get
			{
				return this._Res34;
			}
			set
			{
				if ((this._Res34 != value))
				{
					this.SendPropertyChanging();
					this._Res34 = value;
					this.SendPropertyChanged("Res34");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs34", DbType="Money")]
		public System.Nullable<decimal> Hrs34
		{
			get
			{
				return this._Hrs34;
			}
			set
			{
				if ((this._Hrs34 != value))
				{
					this.SendPropertyChanging();
					this._Hrs34 = value;
					this.SendPropertyChanged("Hrs34");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info34", DbType="Int")]
		public System.Nullable<int> Info34
		{
			get
			{
				return this._Info34;
			}
			set
			{
				if ((this._Info34 != value))
				{
					this.SendPropertyChanging();
					this._Info34 = value;
					this.SendPropertyChanged("Info34");
				}
			}
		}

        /// <summary>
        /// Slot 35 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res35", DbType="Int")]
		public System.Nullable<int> Res35
		{
			get
			{
				return this._Res35;
			}
			set
			{
				if ((this._Res35 != value))
				{
					this.SendPropertyChanging();
					this._Res35 = value;
					this.SendPropertyChanged("Res35");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs35", DbType="Money")]
		public System.Nullable<decimal> Hrs35
		{
			get
			{
				return this._Hrs35;
			}
			set
			{
				if ((this._Hrs35 != value))
				{
					this.SendPropertyChanging();
					this._Hrs35 = value;
					this.SendPropertyChanged("Hrs35");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info35", DbType="Int")]
		public System.Nullable<int> Info35
		{
			get
			{
				return this._Info35;
			}
			set
			{
				if ((this._Info35 != value))
				{
					this.SendPropertyChanging();
					this._Info35 = value;
					this.SendPropertyChanged("Info35");
				}
			}
		}

        /// <summary>
        /// Slot 36 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res36", DbType="Int")]
		public System.Nullable<int> Res36
		{
			get
			{
				return this._Res36;
			}
			set
			{
				if ((this._Res36 != value))
				{
					this.SendPropertyChanging();
					this._Res36 = value;
					this.SendPropertyChanged("Res36");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs36", DbType="Money")]
		public System.Nullable<decimal> Hrs36
		{
			get
			{
				return this._Hrs36;
			}
			set
			{
				if ((this._Hrs36 != value))
				{
					this.SendPropertyChanging();
					this._Hrs36 = value;
					this.SendPropertyChanged("Hrs36");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info36", DbType="Int")]
		public System.Nullable<int> Info36
		{
			get
			{
				return this._Info36;
			}
			set
			{
				if ((this._Info36 != value))
				{
					this.SendPropertyChanging();
					this._Info36 = value;
					this.SendPropertyChanged("Info36");
				}
			}
		}

        /// <summary>
        /// Slot 37 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res37", DbType="Int")]
		public System.Nullable<int> Res37
		{
			get
			{
				return this._Res37;
			}
			set
			{
				if ((this._Res37 != value))
				{
					this.SendPropertyChanging();
					this._Res37 = value;
					this.SendPropertyChanged("Res37");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs37", DbType="Money")]
		public System.Nullable<decimal> Hrs37
		{
			get
			{
				return this._Hrs37;
			}
			set
			{
				if ((this._Hrs37 != value))
				{
					this.SendPropertyChanging();
					this._Hrs37 = value;
					this.SendPropertyChanged("Hrs37");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info37", DbType="Int")]
		public System.Nullable<int> Info37
		{
			get
			{
				return this._Info37;
			}
			set
			{
				if ((this._Info37 != value))
				{
					this.SendPropertyChanging();
					this._Info37 = value;
					this.SendPropertyChanged("Info37");
				}
			}
		}

        /// <summary>
        /// Slot 38 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res38", DbType="Int")]
		public System.Nullable<int> Res38
		{
			get
			{
				return this._Res38;
			}
			set
			{
				if ((this._Res38 != value))
				{
					this.SendPropertyChanging();
					this._Res38 = value;
					this.SendPropertyChanged("Res38");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs38", DbType="Money")]
		public System.Nullable<decimal> Hrs38
		{
			get
			{
				return this._Hrs38;
			}
			set
			{
				if ((this._Hrs38 != value))
				{
					this.SendPropertyChanging();
					this._Hrs38 = value;
					this.SendPropertyChanged("Hrs38");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info38", DbType="Int")]
		public System.Nullable<int> Info38
		{
			get
			{
				return this._Info38;
			}
			set
			{
				if ((this._Info38 != value))
				{
					this.SendPropertyChanging();
					this._Info38 = value;
					this.SendPropertyChanged("Info38");
				}
			}
		}

        /// <summary>
        /// Slot 39 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res39", DbType="Int")]
		public System.Nullable<int> Res39
		{
			get
			{
				return this._Res39;
			}
			set
			{
				// Same lifted nullable inequality as the other setters; the missing space before
				// the operator has no effect.
				if ((this._Res39!= value))
				{
					this.SendPropertyChanging();
					this._Res39 = value;
					this.SendPropertyChanged("Res39");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs39", DbType="Money")]
		public System.Nullable<decimal> Hrs39
		{
			get
			{
				return this._Hrs39;
			}
			set
			{
				if ((this._Hrs39 != value))
				{
					this.SendPropertyChanging();
					this._Hrs39 = value;
					this.SendPropertyChanged("Hrs39");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info39", DbType="Int")]
		public System.Nullable<int> Info39
		{
			get
			{
				return this._Info39;
			}
			set
			{
				if ((this._Info39 != value))
				{
					this.SendPropertyChanging();
					this._Info39 = value;
					this.SendPropertyChanged("Info39");
				}
			}
		}

        /// <summary>
        /// Slot 40 marks the halfway point of the 80 slots.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res40", DbType="Int")]
		public System.Nullable<int> Res40
		{
			get
			{
				return this._Res40;
			}
			set
			{
				if ((this._Res40 != value))
				{
					this.SendPropertyChanging();
					this._Res40 = value;
					this.SendPropertyChanged("Res40");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs40", DbType="Money")]
		public System.Nullable<decimal> Hrs40
		{
			get
			{
				return this._Hrs40;
			}
			set
			{
				// If nothing is subscribed to either event, this setter still compares and stores
				// the value. The null checks in the raise helpers just skip the notifications.
				if ((this._Hrs40 != value))
				{
					this.SendPropertyChanging();
					this._Hrs40 = value;
					this.SendPropertyChanged("Hrs40");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info40", DbType="Int")]
		public System.Nullable<int> Info40
		{
			get
			{
				return this._Info40;
			}
			set
			{
				if ((this._Info40 != value))
				{
					this.SendPropertyChanging();
					this._Info40 = value;
					this.SendPropertyChanged("Info40");
				}
			}
		}

        /// <summary>
        /// Slot 41 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res41", DbType="Int")]
		public System.Nullable<int> Res41
		{
			get
			{
				return this._Res41;
			}
			set
			{
				if ((this._Res41 != value))
				{
					this.SendPropertyChanging();
					this._Res41 = value;
					this.SendPropertyChanged("Res41");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs41", DbType="Money")]
		public System.Nullable<decimal> Hrs41
		{
			get
			{
				return this._Hrs41;
			}
			set
			{
				if ((this._Hrs41 != value))
				{
					this.SendPropertyChanging();
					this._Hrs41 = value;
					this.SendPropertyChanged("Hrs41");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info41", DbType="Int")]
		public System.Nullable<int> Info41
		{
			get
			{
				return this._Info41;
			}
			set
			{
				if ((this._Info41 != value))
				{
					this.SendPropertyChanging();
					this._Info41 = value;
					this.SendPropertyChanged("Info41");
				}
			}
		}

        /// <summary>
        /// Slot 42 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res42", DbType="Int")]
		public System.Nullable<int> Res42
		{
			get
			{
				return this._Res42;
			}
			set
			{
				if ((this._Res42 != value))
				{
					this.SendPropertyChanging();
					this._Res42 = value;
					this.SendPropertyChanged("Res42");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs42", DbType="Money")]
		public System.Nullable<decimal> Hrs42
		{
			get
			{
				return this._Hrs42;
			}
			set
			{
				if ((this._Hrs42 != value))
				{
					this.SendPropertyChanging();
					this._Hrs42 = value;
					this.SendPropertyChanged("Hrs42");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info42", DbType="Int")]
		public System.Nullable<int> Info42
		{
			get
			{
				return this._Info42;
			}
			set
			{
				if ((this._Info42 != value))
				{
					this.SendPropertyChanging();
					this._Info42 = value;
					this.SendPropertyChanged("Info42");
				}
			}
		}

        /// <summary>
        /// Slot 43 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res43", DbType="Int")]
		public System.Nullable<int> Res43
		{
			get
			{
				return this._Res43;
			}
			set
			{
				if ((this._Res43 != value))
				{
					this.SendPropertyChanging();
					this._Res43 = value;
					this.SendPropertyChanged("Res43");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs43", DbType="Money")]
		public System.Nullable<decimal> Hrs43
		{
			get
			{
				return this._Hrs43;
			}
			set
			{
				if ((this._Hrs43 != value))
				{
					this.SendPropertyChanging();
					this._Hrs43 = value;
					this.SendPropertyChanged("Hrs43");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info43", DbType="Int")]
		public System.Nullable<int> Info43
		{
			get
			{
				return this._Info43;
			}
			set
			{
				if ((this._Info43 != value))
				{
					this.SendPropertyChanging();
					this._Info43 = value;
					this.SendPropertyChanged("Info43");
				}
			}
		}

        /// <summary>
        /// Slot 44 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res44", DbType="Int")]
		public System.Nullable<int> Res44
		{
			get
			{
				return this._Res44;
			}
			set
			{
				if ((this._Res44 != value))
				{
					this.SendPropertyChanging();
					this._Res44 = value;
					this.SendPropertyChanged("Res44");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs44", DbType="Money")]
		public System.Nullable<decimal> Hrs44
		{
			get
			{
				return this._Hrs44;
			}
			set
			{
				if ((this._Hrs44 != value))
				{
					this.SendPropertyChanging();
					this._Hrs44 = value;
					this.SendPropertyChanged("Hrs44");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info44", DbType="Int")]
		public System.Nullable<int> Info44
		{
			get
			{
				return this._Info44;
			}
			set
			{
				if ((this._Info44 != value))
				{
					this.SendPropertyChanging();
					this._Info44 = value;
					this.SendPropertyChanged("Info44");
				}
			}
		}

        /// <summary>
        /// Slot 45 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res45", DbType="Int")]
		public System.Nullable<int> Res45
		{
			get
			{
				return this._Res45;
			}
			set
			{
				if ((this._Res45 != value))
				{
					this.SendPropertyChanging();
					this._Res45 = value;
					this.SendPropertyChanged("Res45");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs45", DbType="Money")]
		public System.Nullable<decimal> Hrs45
		{
			get
			{
				return this._Hrs45;
			}
			set
			{
				if ((this._Hrs45 != value))
				{
					this.SendPropertyChanging();
					this._Hrs45 = value;
					this.SendPropertyChanged("Hrs45");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info45", DbType="Int")]
		public System.Nullable<int> Info45
		{
			get
			{
				return this._Info45;
			}
			set
			{
				if ((this._Info45 != value))
				{
					this.SendPropertyChanging();
					this._Info45 = value;
					this.SendPropertyChanged("Info45");
				}
			}
		}

        /// <summary>
        /// Slot 46 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res46", DbType="Int")]
		public System.Nullable<int> Res46
		{
			get
			{
				return this._Res46;
			}
			set
			{
				if ((this._Res46 != value))
				{
					this.SendPropertyChanging();
					this._Res46 = value;
					this.SendPropertyChanged("Res46");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs46", DbType="Money")]
		public System.Nullable<decimal> Hrs46
		{
			get
			{
				return this._Hrs46;
			}
			set
			{
				if ((this._Hrs46 != value))
				{
					this.SendPropertyChanging();
					this._Hrs46 = value;
					this.SendPropertyChanged("Hrs46");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info46", DbType="Int")]
		public System.Nullable<int> Info46
		{
			get
			{
				return this._Info46;
			}
			set
			{
				if ((this._Info46 != value))
				{
					this.SendPropertyChanging();
					this._Info46 = value;
					this.SendPropertyChanged("Info46");
				}
			}
		}

        /// <summary>
        /// Slot 47 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res47", DbType="Int")]
		public System.Nullable<int> Res47
		{
			get
			{
				return this._Res47;
			}
			set
			{
				if ((this._Res47 != value))
				{
					this.SendPropertyChanging();
					this._Res47 = value;
					this.SendPropertyChanged("Res47");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs47", DbType="Money")]
		public System.Nullable<decimal> Hrs47
		{
			get
			{
				return this._Hrs47;
			}
			set
			{
				if ((this._Hrs47 != value))
				{
					this.SendPropertyChanging();
					this._Hrs47 = value;
					this.SendPropertyChanged("Hrs47");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info47", DbType="Int")]
		public System.Nullable<int> Info47
		{
			get
			{
				return this._Info47;
			}
			set
			{
				if ((this._Info47 != value))
				{
					this.SendPropertyChanging();
					this._Info47 = value;
					this.SendPropertyChanged("Info47");
				}
			}
		}

        /// <summary>
        /// Slot 48 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res48", DbType="Int")]
		public System.Nullable<int> Res48
		{
			get
			{
				return this._Res48;
			}
			set
			{
				if ((this._Res48 != value))
				{
					this.SendPropertyChanging();
					this._Res48 = value;
					this.SendPropertyChanged("Res48");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs48", DbType="Money")]
		public System.Nullable<decimal> Hrs48
		{
			get
			{
				return this._Hrs48;
			}
			set
			{
				if ((this._Hrs48 != value))
				{
					this.SendPropertyChanging();
					this._Hrs48 = value;
					this.SendPropertyChanged("Hrs48");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info48", DbType="Int")]
		public System.Nullable<int> Info48
		{
			get
			{
				return this._Info48;
			}
			set
			{
				if ((this._Info48 != value))
				{
					this.SendPropertyChanging();
					this._Info48 = value;
					this.SendPropertyChanged("Info48");
				}
			}
		}

        /// <summary>
        /// Slot 49 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res49", DbType="Int")]
		public System.Nullable<int> Res49
		{
			get
			{
				return this._Res49;
			}
			set
			{
				if ((this._Res49 != value))
				{
					this.SendPropertyChanging();
					this._Res49 = value;
					this.SendPropertyChanged("Res49");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs49", DbType="Money")]
		public System.Nullable<decimal> Hrs49
		{
			get
			{
				return this._Hrs49;
			}
			set
			{
				if ((this._Hrs49 != value))
				{
					this.SendPropertyChanging();
					this._Hrs49 = value;
					this.SendPropertyChanged("Hrs49");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info49", DbType="Int")]
		public System.Nullable<int> Info49
		{
			get
			{
				return this._Info49;
			}
			set
			{
				if ((this._Info49 != value))
				{
					this.SendPropertyChanging();
					this._Info49 = value;
					this.SendPropertyChanged("Info49");
				}
			}
		}

        /// <summary>
        /// Slot 50 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res50", DbType="Int")]
		public System.Nullable<int> Res50
		{
			get
			{
				return this._Res50;
			}
			set
			{
				if ((this._Res50 != value))
				{
					this.SendPropertyChanging();
					this._Res50 = value;
					this.SendPropertyChanged("Res50");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs50", DbType="Money")]
		public System.Nullable<decimal> Hrs50
		{
			get
			{
				return this._Hrs50;
			}
			set
			{
				// The Changing, assign, Changed order holds here as in the other setters;
				// reordering it in one property would make only that property's edits go
				// untracked.
				if ((this._Hrs50 != value))
				{
					this.SendPropertyChanging();
					this._Hrs50 = value;
					this.SendPropertyChanged("Hrs50");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info50", DbType="Int")]
		public System.Nullable<int> Info50
		{
			get
			{
				return this._Info50;
			}
			set
			{
				if ((this._Info50 != value))
				{
					this.SendPropertyChanging();
					this._Info50 = value;
					this.SendPropertyChanged("Info50");
				}
			}
		}

        /// <summary>
        /// Slot 51 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res51", DbType="Int")]
		public System.Nullable<int> Res51
		{
			get
			{
				return this._Res51;
			}
			set
			{
				if ((this._Res51 != value))
				{
					this.SendPropertyChanging();
					this._Res51 = value;
					this.SendPropertyChanged("Res51");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs51", DbType="Money")]
		public System.Nullable<decimal> Hrs51
		{
			get
			{
				return this._Hrs51;
			}
			set
			{
				if ((this._Hrs51 != value))
				{
					this.SendPropertyChanging();
					this._Hrs51 = value;
					this.SendPropertyChanged("Hrs51");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info51", DbType="Int")]
		public System.Nullable<int> Info51
		{
			get
			{
				return this._Info51;
			}
			set
			{
				if ((this._Info51 != value))
				{
					this.SendPropertyChanging();
					this._Info51 = value;
					this.SendPropertyChanged("Info51");
				}
			}
		}

        /// <summary>
        /// Slot 52 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res52", DbType="Int")]
		public System.Nullable<int> Res52
		{
			get
			{
				return this._Res52;
			}
			set
			{
				if ((this._Res52 != value))
				{
					this.SendPropertyChanging();
					this._Res52 = value;
					this.SendPropertyChanged("Res52");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs52", DbType="Money")]
		public System.Nullable<decimal> Hrs52
		{
			get
			{
				return this._Hrs52;
			}
			set
			{
				if ((this._Hrs52 != value))
				{
					this.SendPropertyChanging();
					this._Hrs52 = value;
					this.SendPropertyChanged("Hrs52");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info52", DbType="Int")]
		public System.Nullable<int> Info52
		{
			get
			{
				return this._Info52;
			}
			set
			{
				if ((this._Info52 != value))
				{
					this.SendPropertyChanging();
					this._Info52 = value;
					this.SendPropertyChanged("Info52");
				}
			}
		}

        /// <summary>
        /// Slot 53 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res53", DbType="Int")]
		public System.Nullable<int> Res53
		{
			get
			{
				return this._Res53;
			}
			set
			{
				if ((this._Res53 != value))
				{
					this.SendPropertyChanging();
					this._Res53 = value;
					this.SendPropertyChanged("Res53");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs53", DbType="Money")]
		public System.Nullable<decimal> Hrs53
		{
			get
			{
				return this._Hrs53;
			}
			set
			{
				if ((this._Hrs53 != value))
				{
					this.SendPropertyChanging();
					this._Hrs53 = value;
					this.SendPropertyChanged("Hrs53");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info53", DbType="Int")]
		public System.Nullable<int> Info53
		{
			get
			{
				return this._Info53;
			}
			set
			{
				if ((this._Info53 != value))
				{
					this.SendPropertyChanging();
					this._Info53 = value;
					this.SendPropertyChanged("Info53");
				}
			}
		}

        /// <summary>
        /// Slot 54 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res54", DbType="Int")]
		public System.Nullable<int> Res54
		{
			get
			{
				return this._Res54;
			}
			set
			{
				if ((this._Res54 != value))
				{
					this.SendPropertyChanging();
					this._Res54 = value;
					this.SendPropertyChanged("Res54");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs54", DbType="Money")]
		public System.Nullable<decimal> Hrs54
		{
			get
			{
				return this._Hrs54;
			}
			set
			{
				if ((this._Hrs54 != value))
				{
					this.SendPropertyChanging();
					this._Hrs54 = value;
					this.SendPropertyChanged("Hrs54");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info54", DbType="Int")]
		public System.Nullable<int> Info54
		{
			get
			{
				return this._Info54;
			}
			set
			{
				if ((this._Info54 != value))
				{
					this.SendPropertyChanging();
					this._Info54 = value;
					this.SendPropertyChanged("Info54");
				}
			}
		}

        /// <summary>
        /// Slot 55 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res55", DbType="Int")]
		public System.Nullable<int> Res55
		{
			get
			{
				return this._Res55;
			}
			set
			{
				if ((this._Res55 != value))
				{
					this.SendPropertyChanging();
					this._Res55 = value;
					this.SendPropertyChanged("Res55");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs55", DbType="Money")]
		public System.Nullable<decimal> Hrs55
		{
			get
			{
				return this._Hrs55;
			}
			set
			{
				if ((this._Hrs55 != value))
				{
					this.SendPropertyChanging();
					this._Hrs55 = value;
					this.SendPropertyChanged("Hrs55");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info55", DbType="Int")]
		public System.Nullable<int> Info55
		{
			get
			{
				return this._Info55;
			}
			set
			{
				if ((this._Info55 != value))
				{
					this.SendPropertyChanging();
					this._Info55 = value;
					this.SendPropertyChanged("Info55");
				}
			}
		}

        /// <summary>
        /// Slot 56 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res56", DbType="Int")]
		public System.Nullable<int> Res56
		{
			get
			{
				return this._Res56;
			}
			set
			{
				if ((this._Res56 != value))
				{
					this.SendPropertyChanging();
					this._Res56 = value;
					this.SendPropertyChanged("Res56");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs56", DbType="Money")]
		public System.Nullable<decimal> Hrs56
		{
			get
			{
				return this._Hrs56;
			}
			set
			{
				if ((this._Hrs56 != value))
				{
					this.SendPropertyChanging();
					this._Hrs56 = value;
					this.SendPropertyChanged("Hrs56");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info56", DbType="Int")]
		public System.Nullable<int> Info56
		{
			get
			{
				return this._Info56;
			}
			set
			{
				if ((this._Info56 != value))
				{
					this.SendPropertyChanging();
					this._Info56 = value;
					this.SendPropertyChanged("Info56");
				}
			}
		}

        /// <summary>
        /// Slot 57 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res57", DbType="Int")]
		public System.Nullable<int> Res57
		{
			get
			{
				return this._Res57;
			}
			set
			{
				if ((this._Res57 != value))
				{
					this.SendPropertyChanging();
					this._Res57 = value;
					this.SendPropertyChanged("Res57");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs57", DbType="Money")]
		public System.Nullable<decimal> Hrs57
		{
			get
			{
				return this._Hrs57;
			}
			set
			{
				if ((this._Hrs57 != value))
				{
					this.SendPropertyChanging();
					this._Hrs57 = value;
					this.SendPropertyChanged("Hrs57");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info57", DbType="Int")]
		public System.Nullable<int> Info57
		{
			get
			{
				return this._Info57;
			}
			set
			{
				if ((this._Info57 != value))
				{
					this.SendPropertyChanging();
					this._Info57 = value;
					this.SendPropertyChanged("Info57");
				}
			}
		}

        /// <summary>
        /// Slot 58 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res58", DbType="Int")]
		public System.Nullable<int> Res58
		{
			get
			{
				return this._Res58;
			}
			set
			{
				if ((this._Res58 != value))
				{
					this.SendPropertyChanging();
					this._Res58 = value;
					this.SendPropertyChanged("Res58");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs58", DbType="Money")]
		public System.Nullable<decimal> Hrs58
		{
			get
			{
				return this._Hrs58;
			}
			set
			{
				if ((this._Hrs58 != value))
				{
					this.SendPropertyChanging();
					this._Hrs58 = value;
					this.SendPropertyChanged("Hrs58");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info58", DbType="Int")]
		public System.Nullable<int> Info58
		{
			get
			{
				return this._Info58;
			}
			set
			{
				if ((this._Info58 != value))
				{
					this.SendPropertyChanging();
					this._Info58 = value;
					this.SendPropertyChanged("Info58");
				}
			}
		}

        /// <summary>
        /// Slot 59 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res59", DbType="Int")]
		public System.Nullable<int> Res59
		{
			get
			{
				return this._Res59;
			}
			set
			{
				if ((this._Res59 != value))
				{
					this.SendPropertyChanging();
					this._Res59 = value;
					this.SendPropertyChanged("Res59");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs59", DbType="Money")]
		public System.Nullable<decimal> Hrs59
		{
			get
			{
				return this._Hrs59;
			}
			set
			{
				if ((this._Hrs59 != value))
				{
					this.SendPropertyChanging();
					this._Hrs59 = value;
					this.SendPropertyChanged("Hrs59");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info59", DbType="Int")]
		public System.Nullable<int> Info59
		{
			get
			{
				return this._Info59;
			}
			set
			{
				if ((this._Info59 != value))
				{
					this.SendPropertyChanging();
					this._Info59 = value;
					this.SendPropertyChanged("Info59");
				}
			}
		}

        /// <summary>
        /// Slot 60 marks three quarters of the 80 slots.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res60", DbType="Int")]
		public System.Nullable<int> Res60
		{
			get
			{
				return this._Res60;
			}
			set
			{
				if ((this._Res60 != value))
				{
					this.SendPropertyChanging();
					this._Res60 = value;
					this.SendPropertyChanged("Res60");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs60", DbType="Money")]
		public System.Nullable<decimal> Hrs60
		{
			get
			{
				return this._Hrs60;
			}
			set
			{
				// A negative decimal is compared and stored like any other value; neither the type
				// nor this setter requires Hrs values to be positive.
				if ((this._Hrs60 != value))
				{
					this.SendPropertyChanging();
					this._Hrs60 = value;
					this.SendPropertyChanged("Hrs60");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info60", DbType="Int")]
		public System.Nullable<int> Info60
		{
			get
			{
				return this._Info60;
			}
			set
			{
				if ((this._Info60 != value))
				{
					this.SendPropertyChanging();
					this._Info60 = value;
					this.SendPropertyChanged("Info60");
				}
			}
		}

        /// <summary>
        /// Slot 61 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res61", DbType="Int")]
		public System.Nullable<int> Res61
		{
			get
			{
				return this._Res61;
			}
			set
			{
				if ((this._Res61 != value))
				{
					this.SendPropertyChanging();
					this._Res61 = value;
					this.SendPropertyChanged("Res61");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs61", DbType="Money")]
		public System.Nullable<decimal> Hrs61
		{
			get
			{
				return this._Hrs61;
			}
			set
			{
				if ((this._Hrs61 != value))
				{
					this.SendPropertyChanging();
					this._Hrs61 = value;
					this.SendPropertyChanged("Hrs61");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info61", DbType="Int")]
		public System.Nullable<int> Info61
		{
			get
			{
				return this._Info61;
			}
			set
			{
				if ((this._Info61 != value))
				{
					this.SendPropertyChanging();
					this._Info61 = value;
					this.SendPropertyChanged("Info61");
				}
			}
		}

        /// <summary>
        /// Slot 62 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res62", DbType="Int")]
		public System.Nullable<int> Res62
		{
			get
			{
				return this._Res62;
			}
			set
			{
				if ((this._Res62 != value))
				{
					this.SendPropertyChanging();
					this._Res62 = value;
					this.SendPropertyChanged("Res62");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs62", DbType="Money")]
		public System.Nullable<decimal> Hrs62
		{
			get
			{
				return this._Hrs62;
			}
			set
			{
				if ((this._Hrs62 != value))
				{
					this.SendPropertyChanging();
					this._Hrs62 = value;
					this.SendPropertyChanged("Hrs62");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info62", DbType="Int")]
		public System.Nullable<int> Info62
		{
			get
			{
				return this._Info62;
			}
			set
			{
				if ((this._Info62 != value))
				{
					this.SendPropertyChanging();
					this._Info62 = value;
					this.SendPropertyChanged("Info62");
				}
			}
		}

        /// <summary>
        /// Slot 63 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res63", DbType="Int")]
		public System.Nullable<int> Res63
		{
			get
			{
				return this._Res63;
			}
			set
			{
				if ((this._Res63 != value))
				{
					this.SendPropertyChanging();
					this._Res63 = value;
					this.SendPropertyChanged("Res63");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs63", DbType="Money")]
		public System.Nullable<decimal> Hrs63
		{
			get
			{
				return this._Hrs63;
			}
			set
			{
				if ((this._Hrs63 != value))
				{
					this.SendPropertyChanging();
					this._Hrs63 = value;
					this.SendPropertyChanged("Hrs63");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info63", DbType="Int")]
		public System.Nullable<int> Info63
		{
			get
			{
				return this._Info63;
			}
			set
			{
				if ((this._Info63 != value))
				{
					this.SendPropertyChanging();
					this._Info63 = value;
					this.SendPropertyChanged("Info63");
				}
			}
		}

        /// <summary>
        /// Slot 64 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res64", DbType="Int")]
		public System.Nullable<int> Res64
		{
			get
			{
				return this._Res64;
			}
			set
			{
				if ((this._Res64 != value))
				{
					this.SendPropertyChanging();
					this._Res64 = value;
					this.SendPropertyChanged("Res64");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs64", DbType="Money")]
		public System.Nullable<decimal> Hrs64
		{
			get
			{
				return this._Hrs64;
			}
			set
			{
				if ((this._Hrs64 != value))
				{
					this.SendPropertyChanging();
					this._Hrs64 = value;
					this.SendPropertyChanged("Hrs64");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info64", DbType="Int")]
		public System.Nullable<int> Info64
		{
			get
			{
				return this._Info64;
			}
			set
			{
				if ((this._Info64 != value))
				{
					this.SendPropertyChanging();
					this._Info64 = value;
					this.SendPropertyChanged("Info64");
				}
			}
		}

        /// <summary>
        /// Slot 65 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res65", DbType="Int")]
		public System.Nullable<int> Res65
		{
			get
			{
				return this._Res65;
			}
			set
			{
				if ((this._Res65 != value))
				{
					this.SendPropertyChanging();
					this._Res65 = value;
					this.SendPropertyChanged("Res65");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs65", DbType="Money")]
		public System.Nullable<decimal> Hrs65
		{
			get
			{
				return this._Hrs65;
			}
			set
			{
				if ((this._Hrs65 != value))
				{
					this.SendPropertyChanging();
					this._Hrs65 = value;
					this.SendPropertyChanged("Hrs65");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info65", DbType="Int")]
		public System.Nullable<int> Info65
		{
			get
			{
				return this._Info65;
			}
			set
			{
				if ((this._Info65 != value))
				{
					this.SendPropertyChanging();
					this._Info65 = value;
					this.SendPropertyChanged("Info65");
				}
			}
		}

        /// <summary>
        /// Slot 66 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res66", DbType="Int")]
		public System.Nullable<int> Res66
		{
			get
			{
				return this._Res66;
			}
			set
			{
				if ((this._Res66 != value))
				{
					this.SendPropertyChanging();
					this._Res66 = value;
					this.SendPropertyChanged("Res66");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs66", DbType="Money")]
		public System.Nullable<decimal> Hrs66
		{
			get
			{
				return this._Hrs66;
			}
			set
			{
				if ((this._Hrs66 != value))
				{
					this.SendPropertyChanging();
					this._Hrs66 = value;
					this.SendPropertyChanged("Hrs66");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info66", DbType="Int")]
		public System.Nullable<int> Info66
		{
			get
			{
				return this._Info66;
			}
			set
			{
				if ((this._Info66 != value))
				{
					this.SendPropertyChanging();
					this._Info66 = value;
					this.SendPropertyChanged("Info66");
				}
			}
		}

        /// <summary>
        /// Slot 67 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res67", DbType="Int")]
		public System.Nullable<int> Res67
		{
			get
			{
				return this._Res67;
			}
			set
			{
				if ((this._Res67 != value))
				{
					this.SendPropertyChanging();
					this._Res67 = value;
					this.SendPropertyChanged("Res67");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs67", DbType="Money")]
		public System.Nullable<decimal> Hrs67
		{
			get
			{
				return this._Hrs67;
			}
			set
			{
				if ((this._Hrs67 != value))
				{
					this.SendPropertyChanging();
					this._Hrs67 = value;
					this.SendPropertyChanged("Hrs67");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info67", DbType="Int")]
		public System.Nullable<int> Info67
		{
			get
			{
				return this._Info67;
			}
			set
			{
				if ((this._Info67 != value))
				{
					this.SendPropertyChanging();
					this._Info67 = value;
					this.SendPropertyChanged("Info67");
				}
			}
		}

        /// <summary>
        /// Slot 68 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res68", DbType="Int")]
		public System.Nullable<int> Res68
		{
			get
			{
				return this._Res68;
			}
			set
			{
				if ((this._Res68 != value))
				{
					this.SendPropertyChanging();
					this._Res68 = value;
					this.SendPropertyChanged("Res68");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs68", DbType="Money")]
		public System.Nullable<decimal> Hrs68
		{
			get
			{
				return this._Hrs68;
			}
			set
			{
				if ((this._Hrs68 != value))
				{
					this.SendPropertyChanging();
					this._Hrs68 = value;
					this.SendPropertyChanged("Hrs68");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info68", DbType="Int")]
		public System.Nullable<int> Info68
		{
			get
			{
				return this._Info68;
			}
			set
			{
				if ((this._Info68 != value))
				{
					this.SendPropertyChanging();
					this._Info68 = value;
					this.SendPropertyChanged("Info68");
				}
			}
		}

        /// <summary>
        /// Slot 69 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res69", DbType="Int")]
		public System.Nullable<int> Res69
		{
			get
			{
				return this._Res69;
			}
			set
			{
				if ((this._Res69 != value))
				{
					this.SendPropertyChanging();
					this._Res69 = value;
					this.SendPropertyChanged("Res69");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs69", DbType="Money")]
		public System.Nullable<decimal> Hrs69
		{
			get
			{
				return this._Hrs69;
			}
			set
			{
				if ((this._Hrs69 != value))
				{
					this.SendPropertyChanging();
					this._Hrs69 = value;
					this.SendPropertyChanged("Hrs69");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info69", DbType="Int")]
		public System.Nullable<int> Info69
		{
			get
			{
				return this._Info69;
			}
			set
			{
				if ((this._Info69 != value))
				{
					this.SendPropertyChanging();
					this._Info69 = value;
					this.SendPropertyChanged("Info69");
				}
			}
		}

        /// <summary>
        /// Slot 70 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res70", DbType="Int")]
		public System.Nullable<int> Res70
		{
			get
			{
				return this._Res70;
			}
			set
			{
				if ((this._Res70 != value))
				{
					this.SendPropertyChanging();
					this._Res70 = value;
					this.SendPropertyChanged("Res70");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs70", DbType="Money")]
		public System.Nullable<decimal> Hrs70
		{
			get
			{
				return this._Hrs70;
			}
			set
			{
				// Like the other Hrs setters, this one writes only Hrs70; HrsTotal is not
				// recalculated when a slot value changes.
				if ((this._Hrs70 != value))
				{
					this.SendPropertyChanging();
					this._Hrs70 = value;
					this.SendPropertyChanged("Hrs70");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info70", DbType="Int")]
		public System.Nullable<int> Info70
		{
			get
			{
				return this._Info70;
			}
			set
			{
				if ((this._Info70 != value))
				{
					this.SendPropertyChanging();
					this._Info70 = value;
					this.SendPropertyChanged("Info70");
				}
			}
		}

        /// <summary>
        /// Slot 71 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res71", DbType="Int")]
		public System.Nullable<int> Res71
		{
			get
			{
				return this._Res71;
			}
			set
			{
				if ((this._Res71 != value))
				{
					this.SendPropertyChanging();
					this._Res71 = value;
					this.SendPropertyChanged("Res71");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs71", DbType="Money")]
		public System.Nullable<decimal> Hrs71
		{
			get
			{
				return this._Hrs71;
			}
			set
			{
				if ((this._Hrs71 != value))
				{
					this.SendPropertyChanging();
					this._Hrs71 = value;
					this.SendPropertyChanged("Hrs71");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info71", DbType="Int")]
		public System.Nullable<int> Info71
		{
			get
			{
				return this._Info71;
			}
			set
			{
				if ((this._Info71 != value))
				{
					this.SendPropertyChanging();
					this._Info71 = value;
					this.SendPropertyChanged("Info71");
				}
			}
		}

        /// <summary>
        /// Slot 72 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res72", DbType="Int")]
		public System.Nullable<int> Res72
		{
			get
			{
				return this._Res72;
			}
			set
			{
				if ((this._Res72 != value))
				{
					this.SendPropertyChanging();
					this._Res72 = value;
					this.SendPropertyChanged("Res72");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs72", DbType="Money")]
		public System.Nullable<decimal> Hrs72
		{
			get
			{
				return this._Hrs72;
			}
			set
			{
				if ((this._Hrs72 != value))
				{
					this.SendPropertyChanging();
					this._Hrs72 = value;
					this.SendPropertyChanged("Hrs72");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info72", DbType="Int")]
		public System.Nullable<int> Info72
		{
			get
			{
				return this._Info72;
			}
			set
			{
				if ((this._Info72 != value))
				{
					this.SendPropertyChanging();
					this._Info72 = value;
					this.SendPropertyChanged("Info72");
				}
			}
		}

        /// <summary>
        /// Slot 73 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res73", DbType="Int")]
		public System.Nullable<int> Res73
		{
			get
			{
				return this._Res73;
			}
			set
			{
				if ((this._Res73 != value))
				{
					this.SendPropertyChanging();
					this._Res73 = value;
					this.SendPropertyChanged("Res73");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs73", DbType="Money")]
		public System.Nullable<decimal> Hrs73
		{
			get
			{
				return this._Hrs73;
			}
			set
			{
				if ((this._Hrs73 != value))
				{
					this.SendPropertyChanging();
					this._Hrs73 = value;
					this.SendPropertyChanged("Hrs73");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info73", DbType="Int")]
		public System.Nullable<int> Info73
		{
			get
			{
				return this._Info73;
			}
			set
			{
				if ((this._Info73 != value))
				{
					this.SendPropertyChanging();
					this._Info73 = value;
					this.SendPropertyChanged("Info73");
				}
			}
		}

        /// <summary>
        /// Slot 74 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res74", DbType="Int")]
		public System.Nullable<int> Res74
		{
			get
			{
				return this._Res74;
			}
			set
			{
				if ((this._Res74 != value))
				{
					this.SendPropertyChanging();
					this._Res74 = value;
					this.SendPropertyChanged("Res74");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs74", DbType="Money")]
		public System.Nullable<decimal> Hrs74
		{
			get
			{
				return this._Hrs74;
			}
			set
			{
				if ((this._Hrs74 != value))
				{
					this.SendPropertyChanging();
					this._Hrs74 = value;
					this.SendPropertyChanged("Hrs74");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info74", DbType="Int")]
		public System.Nullable<int> Info74
		{
			get
			{
				return this._Info74;
			}
			set
			{
				if ((this._Info74 != value))
				{
					this.SendPropertyChanging();
					this._Info74 = value;
					this.SendPropertyChanged("Info74");
				}
			}
		}

        /// <summary>
        /// Slot 75 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res75", DbType="Int")]
		public System.Nullable<int> Res75
		{
			get
			{
				return this._Res75;
			}
			set
			{
				if ((this._Res75 != value))
				{
					this.SendPropertyChanging();
					this._Res75 = value;
					this.SendPropertyChanged("Res75");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs75", DbType="Money")]
		public System.Nullable<decimal> Hrs75
		{
			get
			{
				return this._Hrs75;
			}
			set
			{
				if ((this._Hrs75 != value))
				{
					this.SendPropertyChanging();
					this._Hrs75 = value;
					this.SendPropertyChanged("Hrs75");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info75", DbType="Int")]
		public System.Nullable<int> Info75
		{
			get
			{
				return this._Info75;
			}
			set
			{
				if ((this._Info75 != value))
				{
					this.SendPropertyChanging();
					this._Info75 = value;
					this.SendPropertyChanged("Info75");
				}
			}
		}

        /// <summary>
        /// Slot 76 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res76", DbType="Int")]
		public System.Nullable<int> Res76
		{
			get
			{
				return this._Res76;
			}
			set
			{
				if ((this._Res76 != value))
				{
					this.SendPropertyChanging();
					this._Res76 = value;
					this.SendPropertyChanged("Res76");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs76", DbType="Money")]
		public System.Nullable<decimal> Hrs76
		{
			get
			{
				return this._Hrs76;
			}
			set
			{
				if ((this._Hrs76 != value))
				{
					this.SendPropertyChanging();
					this._Hrs76 = value;
					this.SendPropertyChanged("Hrs76");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info76", DbType="Int")]
		public System.Nullable<int> Info76
		{
			get
			{
				return this._Info76;
			}
			set
			{
				if ((this._Info76 != value))
				{
					this.SendPropertyChanging();
					this._Info76 = value;
					this.SendPropertyChanged("Info76");
				}
			}
		}

        /// <summary>
        /// Slot 77 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res77", DbType="Int")]
		public System.Nullable<int> Res77
		{
			get
			{
				return this._Res77;
			}
			set
			{
				if ((this._Res77 != value))
				{
					this.SendPropertyChanging();
					this._Res77 = value;
					this.SendPropertyChanged("Res77");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs77", DbType="Money")]
		public System.Nullable<decimal> Hrs77
		{
			get
			{
				return this._Hrs77;
			}
			set
			{
				if ((this._Hrs77 != value))
				{
					this.SendPropertyChanging();
					this._Hrs77 = value;
					this.SendPropertyChanged("Hrs77");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info77", DbType="Int")]
		public System.Nullable<int> Info77
		{
			get
			{
				return this._Info77;
			}
			set
			{
				if ((this._Info77 != value))
				{
					this.SendPropertyChanging();
					this._Info77 = value;
					this.SendPropertyChanged("Info77");
				}
			}
		}

        /// <summary>
        /// Slot 78 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res78", DbType="Int")]
		public System.Nullable<int> Res78
		{
			get
			{
				return this._Res78;
			}
			set
			{
				if ((this._Res78 != value))
				{
					this.SendPropertyChanging();
					this._Res78 = value;
					this.SendPropertyChanged("Res78");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs78", DbType="Money")]
		public System.Nullable<decimal> Hrs78
		{
			get
			{
				return this._Hrs78;
			}
			set
			{
				if ((this._Hrs78 != value))
				{
					this.SendPropertyChanging();
					this._Hrs78 = value;
					this.SendPropertyChanged("Hrs78");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info78", DbType="Int")]
		public System.Nullable<int> Info78
		{
			get
			{
				return this._Info78;
			}
			set
			{
				if ((this._Info78 != value))
				{
					this.SendPropertyChanging();
					this._Info78 = value;
					this.SendPropertyChanged("Info78");
				}
			}
		}

        /// <summary>
        /// Slot 79 Res column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res79", DbType="Int")]
		public System.Nullable<int> Res79
		{
			get
			{
				return this._Res79;
			}
			set
			{
				if ((this._Res79 != value))
				{
					this.SendPropertyChanging();
					this._Res79 = value;
					this.SendPropertyChanged("Res79");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs79", DbType="Money")]
		public System.Nullable<decimal> Hrs79
		{
			get
			{
				return this._Hrs79;
			}
			set
			{
				if ((this._Hrs79 != value))
				{
					this.SendPropertyChanging();
					this._Hrs79 = value;
					this.SendPropertyChanged("Hrs79");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info79", DbType="Int")]
		public System.Nullable<int> Info79
		{
			get
			{
				return this._Info79;
			}
			set
			{
				if ((this._Info79 != value))
				{
					this.SendPropertyChanging();
					this._Info79 = value;
					this.SendPropertyChanged("Info79");
				}
			}
		}

        /// <summary>
        /// Slot 80, the last slot. Its three properties close the set of mapped columns for this
        /// table.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res80", DbType="Int")]
		public System.Nullable<int> Res80
		{
			get
			{
				return this._Res80;
			}
			set
			{
				if ((this._Res80 != value))
				{
					this.SendPropertyChanging();
					this._Res80 = value;
					this.SendPropertyChanged("Res80");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs80", DbType="Money")]
		public System.Nullable<decimal> Hrs80
		{
			get
			{
				return this._Hrs80;
			}
			set
			{
				if ((this._Hrs80 != value))
				{
					this.SendPropertyChanging();
					this._Hrs80 = value;
					this.SendPropertyChanged("Hrs80");
				}
			}
		}

        /// <summary>
        /// Last mapped property. Its event string "Info80" follows the same naming as the Storage
        /// name "_Info80", and the two have to stay in step with the field name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info80", DbType="Int")]
		public System.Nullable<int> Info80
		{
			get
			{
				return this._Info80;
			}
			set
			{
				if ((this._Info80 != value))
				{
					this.SendPropertyChanging();
					this._Info80 = value;
					this.SendPropertyChanged("Info80");
				}
			}
		}

		/// <summary>
		/// A DataContext that tracks this object subscribes here so it can save originals before
		/// the first edit. With no subscriber the event is null and SendPropertyChanging does
		/// nothing.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after a value is stored, carrying the property's name; UI bindings and other
		/// observers subscribe here.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invoked by every setter just before it writes a field, and only when the value actually
        /// differs. Because it is protected and virtual, a subclass can override it to add
        /// behaviour, or to suppress notification, for all properties at once.
        /// </summary>
        protected virtual void SendPropertyChanging()
		{
			// The null check skips the raise when no handler is attached, which is the normal
			// state for an object that is not attached to a DataContext and not bound to a view.
			if ((this.PropertyChanging != null))
			{
				// Passes the shared empty-name args instead of the property name, so handlers that
				// need the specific property must wait for PropertyChanged.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Invoked by every setter after the new value is stored. The propertyName it receives is
		/// the literal string from that setter and is passed through unchecked.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// With no subscribers nothing is raised, so changing a detached, unbound object costs
			// only the comparison and the assignment.
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing notification, this allocates a new args object per raise
				// because it carries the specific property name, such as "Hrs5" or "TName".
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
