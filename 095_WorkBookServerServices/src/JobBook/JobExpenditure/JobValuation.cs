/*
 * Maps one row of the dbo.JobValuation table to an object for LINQ to SQL and reports every change
 * through the standard property-change events. Each mapped setter compares the new value with the
 * field and, only if it differs, raises PropertyChanging, stores the value and raises
 * PropertyChanged, so listeners see nothing when a value is assigned again unchanged. Two
 * associations link the row to a Ress record and a JobValuationHeader and keep the back-reference
 * on the other entity in step. The nested metadata class marks both associations for inclusion
 * when the entity is sent through WCF RIA Services.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
	using System.ComponentModel;
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using ServiceStack.ServiceInterface;
	using System.Data.SqlClient;
	using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
	
	
	/// <summary>
	/// The metadata type supplies the RIA Services attributes declared in JobValuationMetaData at
	/// the end of this class, while the table attribute ties the class to its database table.
	/// </summary>
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(JobValuationMetaData))]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobValuation")]
	public class JobValuation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every PropertyChanging event reuses this one instance with an empty property name, so
		/// handlers learn only that some value on this object is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CostValuationId;
		
		private System.Nullable<int> _JobId;
		
		private int _ValuationId;
		
		private int _CostType;
		
		private int _RefRecId;
		
		private int _SourceId;
		
		private int _ActivityId;
		
		private System.Nullable<System.DateTime> _CostDate;
		
		private System.Nullable<decimal> _Units;
		
		private System.Nullable<decimal> _OriginalSaleValue;
		
		private System.Nullable<decimal> _PreviousSettled;
		
		private System.Nullable<decimal> _InvoiceAmount;
		
		private System.Nullable<decimal> _ResidualValue;
		
		private System.Nullable<decimal> _Regulation;
		
		private System.Nullable<int> _UpdateResourcerId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<decimal> _PreviousRegulated;
		
		private System.Nullable<decimal> _PreviousInvoiced;
		
		private string _SourceName;

        /// <summary>
        /// This property has no Column attribute and does not go through the change events, so LINQ
        /// to SQL neither loads nor saves it and change tracking never sees it; callers must fill
        /// it themselves.
        /// </summary>
        public string CostTypeText { get; set; }
		
		private string _CostComment;
		
		private string _CurrencyCode;
		
		private string _ValuationComment;
		
		private System.Nullable<decimal> _OldResidualValue;
		
		private EntityRef<Ress> _UpdateInitials;
		
		private EntityRef<JobValuationHeader> _JobValuationHeader;
		
		/// <summary>
		/// Both references start as empty EntityRef values whose HasLoadedOrAssignedValue is false,
		/// so the first assignment to either association always runs the full setter body, even
		/// when null is assigned.
		/// </summary>
		public JobValuation()
		{
			this._UpdateInitials = default(EntityRef<Ress>);
			this._JobValuationHeader = default(EntityRef<JobValuationHeader>);
		}
		
		/// <summary>
		/// The database generates this identity key, so LINQ to SQL leaves it out of the INSERT
		/// and, because of AutoSync.OnInsert, copies the generated value into the field after the
		/// insert succeeds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostValuationId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CostValuationId
		{
			get
			{
				return this._CostValuationId;
			}
			set
			{
				if ((this._CostValuationId != value))
				{
					this.SendPropertyChanging();
					this._CostValuationId = value;
					this.SendPropertyChanged("CostValuationId");
				}
			}
		}
		
		/// <summary>
		/// Nullable comparison decides when events fire: if JobId is null, assigning 5 raises both
		/// events because null != 5 is true, while assigning 5 again afterwards raises none.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValuationId", DbType="Int NOT NULL")]
		public int ValuationId
		{
			get
			{
				return this._ValuationId;
			}
			set
			{
				if ((this._ValuationId != value))
				{
					this.SendPropertyChanging();
					this._ValuationId = value;
					this.SendPropertyChanged("ValuationId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostType", DbType="Int NOT NULL")]
		public int CostType
		{
			get
			{
				return this._CostType;
			}
			set
			{
				if ((this._CostType != value))
				{
					this.SendPropertyChanging();
					this._CostType = value;
					this.SendPropertyChanged("CostType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefRecId", DbType="Int NOT NULL")]
		public int RefRecId
		{
			get
			{
				return this._RefRecId;
			}
			set
			{
				if ((this._RefRecId != value))
				{
					this.SendPropertyChanging();
					this._RefRecId = value;
					this.SendPropertyChanged("RefRecId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceId", DbType="Int NOT NULL")]
		public int SourceId
		{
			get
			{
				return this._SourceId;
			}
			set
			{
				if ((this._SourceId != value))
				{
					this.SendPropertyChanging();
					this._SourceId = value;
					this.SendPropertyChanged("SourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityId", DbType="Int NOT NULL")]
		public int ActivityId
		{
			get
			{
				return this._ActivityId;
			}
			set
			{
				if ((this._ActivityId != value))
				{
					this.SendPropertyChanging();
					this._ActivityId = value;
					this.SendPropertyChanged("ActivityId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CostDate
		{
			get
			{
				return this._CostDate;
			}
			set
			{
				if ((this._CostDate != value))
				{
					this.SendPropertyChanging();
					this._CostDate = value;
					this.SendPropertyChanged("CostDate");
				}
			}
		}
		
		/// <summary>
		/// Units and the other Decimal(18,2) columns store two decimal places, so values with finer
		/// scale in memory may not come back identical after a save and reload.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Units", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Units
		{
			get
			{
				return this._Units;
			}
			set
			{
				if ((this._Units != value))
				{
					this.SendPropertyChanging();
					this._Units = value;
					this.SendPropertyChanged("Units");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OriginalSaleValue", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> OriginalSaleValue
		{
			get
			{
				return this._OriginalSaleValue;
			}
			set
			{
				if ((this._OriginalSaleValue != value))
				{
					this.SendPropertyChanging();
					this._OriginalSaleValue = value;
					this.SendPropertyChanged("OriginalSaleValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreviousSettled", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PreviousSettled
		{
			get
			{
				return this._PreviousSettled;
			}
			set
			{
				if ((this._PreviousSettled != value))
				{
					this.SendPropertyChanging();
					this._PreviousSettled = value;
					this.SendPropertyChanged("PreviousSettled");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> InvoiceAmount
		{
			get
			{
				return this._InvoiceAmount;
			}
			set
			{
				if ((this._InvoiceAmount != value))
				{
					this.SendPropertyChanging();
					this._InvoiceAmount = value;
					this.SendPropertyChanged("InvoiceAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualValue", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ResidualValue
		{
			get
			{
				return this._ResidualValue;
			}
			set
			{
				if ((this._ResidualValue != value))
				{
					this.SendPropertyChanging();
					this._ResidualValue = value;
					this.SendPropertyChanged("ResidualValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Regulation", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Regulation
		{
			get
			{
				return this._Regulation;
			}
			set
			{
				if ((this._Regulation != value))
				{
					this.SendPropertyChanging();
					this._Regulation = value;
					this.SendPropertyChanged("Regulation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResourcerId", DbType="Int")]
		public System.Nullable<int> UpdateResourcerId
		{
			get
			{
				return this._UpdateResourcerId;
			}
			set
			{
				if ((this._UpdateResourcerId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResourcerId = value;
					this.SendPropertyChanged("UpdateResourcerId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreviousRegulated", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PreviousRegulated
		{
			get
			{
				return this._PreviousRegulated;
			}
			set
			{
				if ((this._PreviousRegulated != value))
				{
					this.SendPropertyChanging();
					this._PreviousRegulated = value;
					this.SendPropertyChanged("PreviousRegulated");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreviousInvoiced", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PreviousInvoiced
		{
			get
			{
				return this._PreviousInvoiced;
			}
			set
			{
				if ((this._PreviousInvoiced != value))
				{
					this.SendPropertyChanging();
					this._PreviousInvoiced = value;
					this.SendPropertyChanged("PreviousInvoiced");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false makes the mapping treat SourceName as required, matching the NOT NULL
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string SourceName
		{
			get
			{
				return this._SourceName;
			}
			set
			{
				if ((this._SourceName != value))
				{
					this.SendPropertyChanging();
					this._SourceName = value;
					this.SendPropertyChanged("SourceName");
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL, but without CanBeNull=false the mapping accepts null in memory,
		/// and a null value only fails when the database rejects it on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostComment", DbType="NVarChar(MAX) NOT NULL")]
		public string CostComment
		{
			get
			{
				return this._CostComment;
			}
			set
			{
				if ((this._CostComment != value))
				{
					this.SendPropertyChanging();
					this._CostComment = value;
					this.SendPropertyChanged("CostComment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string CurrencyCode
		{
			get
			{
				return this._CurrencyCode;
			}
			set
			{
				if ((this._CurrencyCode != value))
				{
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValuationComment", DbType="NVarChar(MAX)")]
		public string ValuationComment
		{
			get
			{
				return this._ValuationComment;
			}
			set
			{
				if ((this._ValuationComment != value))
				{
					this.SendPropertyChanging();
					this._ValuationComment = value;
					this.SendPropertyChanged("ValuationComment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldResidualValue", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> OldResidualValue
		{
			get
			{
				return this._OldResidualValue;
			}
			set
			{
				if ((this._OldResidualValue != value))
				{
					this.SendPropertyChanging();
					this._OldResidualValue = value;
					this.SendPropertyChanged("OldResidualValue");
				}
			}
		}

		/// <summary>
		/// The link is resolved by matching UpdateResourcerId on this row with RessID on Ress, and
		/// IsUnique makes it one-to-one from this side. This setter changes only the entity
		/// references, not the UpdateResourcerId column itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobValuation_Ress", Storage="_UpdateInitials", ThisKey="UpdateResourcerId", OtherKey="RessID", IsUnique=true, IsForeignKey=false)]
		public Ress UpdateInitials
		{
			get
			{
				return this._UpdateInitials.Entity;
			}
			set
			{
				// The previous entity is read first so it can be detached before the new one is
				// stored.
				Ress previousValue = this._UpdateInitials.Entity;
				if (((previousValue != value) 
							|| (this._UpdateInitials.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Clearing the stored entity before clearing the old partner's back-reference
					// stops the two setters from calling back into each other for the same link.
					if ((previousValue != null))
					{
						this._UpdateInitials.Entity = null;
						previousValue.JobValuation = null;
					}
					this._UpdateInitials.Entity = value;
					// Setting the partner's JobValuation points the Ress back at this row, so both
					// sides of the one-to-one link agree after a single assignment.
					if ((value != null))
					{
						value.JobValuation = this;
					}
					this.SendPropertyChanged("UpdateInitials");
				}
			}
		}
		
		/// <summary>
		/// The header is joined on ValuationId on both sides, and the setter follows the same
		/// detach-then-attach order as UpdateInitials. For example, moving header H from row A to
		/// row B clears B's old partner's back-reference, then sets H.JobValuation to B; A's own
		/// reference to H is not touched here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobValuation_JobValuationHeader", Storage="_JobValuationHeader", ThisKey="ValuationId", OtherKey="ValuationId", IsUnique=true, IsForeignKey=false)]
		public JobValuationHeader JobValuationHeader
		{
			get
			{
				return this._JobValuationHeader.Entity;
			}
			set
			{
				// The condition also runs the body when nothing has been loaded or assigned yet,
				// so a first assignment of null still fires the events and marks the reference as
				// assigned.
				JobValuationHeader previousValue = this._JobValuationHeader.Entity;
				if (((previousValue != value) 
							|| (this._JobValuationHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._JobValuationHeader.Entity = null;
						previousValue.JobValuation = null;
					}
					this._JobValuationHeader.Entity = value;
					if ((value != null))
					{
						value.JobValuation = this;
					}
					this.SendPropertyChanged("JobValuationHeader");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The event must be raised before the field is overwritten: a DataContext that listens
		/// here can record the original values it later compares against when building the UPDATE.
		/// The args are always the shared empty-name instance.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is created for each change and carries the property name, so bound
		/// clients can refresh only the affected value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        /// <summary>
        /// Only the property names and attributes in this class matter to the metadata lookup,
        /// which is why the properties are typed as object and never read.
        /// </summary>
        internal sealed class JobValuationMetaData
        {
            /// <summary>
            /// Include tells RIA Services to serialize the associated Ress with the entity when it
            /// is loaded, rather than leaving the reference empty on the client.
            /// </summary>
            [Include]
            public object UpdateInitials { get; set; }

            /// <summary>
            /// Include makes the associated JobValuationHeader travel to the client along with this
            /// row in the same way.
            /// </summary>
            [Include]
            public object JobValuationHeader { get; set; }
        }
	}
}
