namespace WorkBook.Server.Services.JobBook.JobScheduling
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Client;


	/// <summary>
	/// The 'TaskPh' entity class.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling")]
	public sealed class TaskPh : Entity
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TaskPh"/> class.
		/// </summary>
		public TaskPh()
		{
		}

		/// <summary>
		/// Gets or sets the value of the 'PhsColorId' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public int PhsColorId
		{
			get
			{
				return this._phsColorId;
			}
			set
			{
				if ((this._phsColorId != value))
				{
					this.RaiseDataMemberChanging("PhsColorId");
					this.ValidateProperty("PhsColorId", value);
					this._phsColorId = value;
					this.RaiseDataMemberChanged("PhsColorId");
				}
			}
		}
		private int _phsColorId;

		/// <summary>
		/// Gets or sets the value of the 'PhsDescription' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		public string PhsDescription
		{
			get
			{
				return this._phsDescription;
			}
			set
			{
				if ((this._phsDescription != value))
				{
					this.RaiseDataMemberChanging("PhsDescription");
					this.ValidateProperty("PhsDescription", value);
					this._phsDescription = value;
					this.RaiseDataMemberChanged("PhsDescription");
				}
			}
		}
		private string _phsDescription;

		/// <summary>
		/// Gets or sets the value of the 'PhsName' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[StringLength(255)]
		[ConcurrencyCheck()]
		public string PhsName
		{
			get
			{
				return this._phsName;
			}
			set
			{
				if ((this._phsName != value))
				{
					this.RaiseDataMemberChanging("PhsName");
					this.ValidateProperty("PhsName", value);
					this._phsName = value;
					this.RaiseDataMemberChanged("PhsName");
				}
			}
		}
		private string _phsName;

		/// <summary>
		/// Gets or sets the value of the 'PhsNo' member.
		/// </summary>
		[DataMember()]
		[Key()]
		[RoundtripOriginal()]
		[Editable(false, AllowInitialValue=true)]
		[ConcurrencyCheck()]
		public int PhsNo
		{
			get
			{
				return this._phsNo;
			}
			set
			{
				if ((this._phsNo != value))
				{
					// PhsNo is half of a composite key, so it skips edit tracking and can be set
					// only while the entity is new.
					this.ValidateProperty("PhsNo", value);
					this._phsNo = value;
					this.RaisePropertyChanged("PhsNo");
				}
			}
		}
		private int _phsNo;

		/// <summary>
		/// Gets or sets the value of the 'PlanId' member.
		/// </summary>
		[Key()]
		[DataMember()]
		[RoundtripOriginal()]
		[Editable(false, AllowInitialValue=true)]
		[ConcurrencyCheck()]
		public int PlanId
		{
			get
			{
				return this._planId;
			}
			set
			{
				if ((this._planId != value))
				{
					// PlanId is the other half of the key. A phase number is unique only within
					// its plan.
					this.ValidateProperty("PlanId", value);
					this._planId = value;
					this.RaisePropertyChanged("PlanId");
				}
			}
		}
		private int _planId;

		/// <summary>
		/// Gets or sets the value of the 'RecId' member.
		/// </summary>
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
		[DatabaseGenerated(DatabaseGeneratedOption.Computed)]
		public int RecId
		{
			get
			{
				return this._recId;
			}
			set
			{
				// RecId is Computed by the database, so any value set here is replaced by the
				// stored value after submit.
				if ((this._recId != value))
				{
					this.RaiseDataMemberChanging("RecId");
					this.ValidateProperty("RecId", value);
					this._recId = value;
					this.RaiseDataMemberChanged("RecId");
				}
			}
		}
		private int _recId;

		/// <summary>
		/// Computes the Id for this instance.
		/// </summary>
		/// <returns>This instance's Id.</returns>
		public override object GetIdentity()
		{
			// The key pairs phase number with plan, so phase 1 of plan 5 and phase 1 of plan 6 are
			// different entities.
			return EntityKey.Create(this._phsNo, this._planId);
		}

		/// <summary>
		/// Returns a string representation of this instance.
		/// </summary>
		/// <returns>String representation of this instance.</returns>
		public override string ToString()
		{
			// A null PhsName gives a trailing separator, so phase 3 with no name shows as "3 - ".
			return (this.PhsNo.ToString() + (" - " + this.PhsName));
		}
	}
}
