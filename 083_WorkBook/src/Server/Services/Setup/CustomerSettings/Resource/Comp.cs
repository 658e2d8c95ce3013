namespace WorkBook.Server.Services.Setup.CustomerSettings.Resource
{
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.ServiceModel.DomainServices.Client;
	using System.Runtime.Serialization;
	using WorkBook.Server.Services.Setup.CustomerSettings.Resource;


	/// <summary>
	/// The 'Comp' entity class.
	/// </summary>
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings.Resource")]
	public sealed class Comp : Entity
	{
		#region CompID
	
		/// <summary>
		/// Gets or sets the 'CompID' value.
		/// </summary>
		[Key]
		[Editable(false, AllowInitialValue = true)]
		[RoundtripOriginal]
		[ConcurrencyCheck]
		[DataMember()]
		public int CompID
		{
			// Identity getter: the entity set tracks this instance by this value, so it must stay
			// fixed once the entity is attached.
			get
			{
				return this._compID;
			}
			set
			{
				// The equality guard skips validation and change notification when the same ID is
				// assigned again.
				if (this._compID != value)
				{
					// Validation runs before the field is written, so a rejected value leaves the
					// old ID in place.
					this.ValidateProperty("CompID", value);
					this._compID = value;
					// This raises a plain property change, not RaiseDataMemberChanging/Changed as
					// the other members do. The key is editable only as an initial value, so it is
					// not tracked as a data member edit.
					this.RaisePropertyChanged("CompID");
				}
			}
		}
		private int _compID;
	
		#endregion
		#region CompName
	
		/// <summary>
		/// Gets or sets the 'CompName' value.
		/// </summary>
		[RoundtripOriginal]
		[ConcurrencyCheck]
		[Required()]
		[StringLength(250)]
		[DataMember()]
		public string CompName
		{
			get
			{
				return this._compName;
			}
			set
			{
				// Assigning an identical string does not mark the entity as modified or raise any
				// events.
				if (this._compName != value)
				{
					// The changing notification must come before the write so the entity can
					// capture the original value. RoundtripOriginal and ConcurrencyCheck send that
					// value back on submit.
					this.RaiseDataMemberChanging("CompName");
					// Required and StringLength(250) are enforced here. A null, empty or
					// 251-character name throws before the field changes.
					this.ValidateProperty("CompName", value);
					this._compName = value;
					this.RaiseDataMemberChanged("CompName");
				}
			}
		}
		private string _compName;
	
		#endregion
		#region IsActive
	
		/// <summary>
		/// Gets or sets the 'IsActive' value.
		/// </summary>
		[RoundtripOriginal]
		[DataMember]
		[ConcurrencyCheck]
		public bool IsActive
		{
			get
			{
				return this._isActive;
			}
			set
			{
				if (this._isActive != value)
				{
					// IsActive also takes part in the concurrency check, so its original value is
					// captured before the write.
					this.RaiseDataMemberChanging("IsActive");
					this.ValidateProperty("IsActive", value);
					this._isActive = value;
					this.RaiseDataMemberChanged("IsActive");
				}
			}
		}
		private bool _isActive;
	
		#endregion
	
		/// <summary>
		/// Computes a value from the key fields that uniquely identifies this entity instance.
		/// </summary>
		/// <returns>An object instance that uniquely identifies this entity instance.</returns>
		public override object GetIdentity()
		{
			// Returns the boxed CompID. Two Comp instances with equal IDs count as the same entity
			// in one entity set.
			return this._compID;
		}

		/// <summary>
		/// Returns the company name.
		/// </summary>
		public override string ToString()
		{
			// This can return null when CompName has not been set yet, for example on a freshly
			// created entity.
			return this.CompName;
		}
	}
}
