namespace WorkBook.Server.Services.Setup.CustomerSettings.Resource
{
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.ServiceModel.DomainServices.Client;
	using System.Runtime.Serialization;
	using WorkBook.Server.Services.Setup.CustomerSettings.Resource;


	/// <summary>
	/// The 'ResCapProfileAddMultiRefListResult' entity class.
	/// </summary>
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings.Resource")]
	public sealed class ResCapProfileAddMultiRefListResult : Entity
	{
		#region IsSelected
	
		/// <summary>
		/// Gets or sets the 'IsSelected' value.
		/// </summary>
		[DataMember]
		public bool IsSelected
		{
			get
			{
				return this._isSelected;
			}
			set
			{
				// Setting IsSelected to its current value is a no-op, so a UI that rebinds the
				// same value causes no change tracking.
				if (this._isSelected != value)
				{
					// IsSelected has no RoundtripOriginal, so its original value is not sent back
					// to the server; only the key is.
					this.RaiseDataMemberChanging("IsSelected");
					this.ValidateProperty("IsSelected", value);
					this._isSelected = value;
					this.RaiseDataMemberChanged("IsSelected");
				}
			}
		}
		private bool _isSelected;
	
		#endregion
		#region RefId
	
		/// <summary>
		/// Gets or sets the 'RefId' value.
		/// </summary>
		[Key]
		[Editable(false, AllowInitialValue = true)]
		[RoundtripOriginal]
		[DataMember]
		public int RefId
		{
			get
			{
				return this._refId;
			}
			set
			{
				// RefId is the key. After the entity is attached it acts as the identity, so
				// change it only as an initial value.
				if (this._refId != value)
				{
					this.ValidateProperty("RefId", value);
					this._refId = value;
					// The key uses a plain property change, not the data-member change pair,
					// because it is not an editable data member.
					this.RaisePropertyChanged("RefId");
				}
			}
		}
		private int _refId;
	
		#endregion
		#region RefName
	
		/// <summary>
		/// Gets or sets the 'RefName' value.
		/// </summary>
		[DataMember]
		public string RefName
		{
			get
			{
				return this._refName;
			}
			set
			{
				if (this._refName != value)
				{
					// RefName carries no Required or StringLength attribute, so null and strings
					// of any length pass validation here.
					this.RaiseDataMemberChanging("RefName");
					this.ValidateProperty("RefName", value);
					this._refName = value;
					this.RaiseDataMemberChanged("RefName");
				}
			}
		}
		private string _refName;
	
		#endregion
	
		/// <summary>
		/// Computes a value from the key fields that uniquely identifies this entity instance.
		/// </summary>
		/// <returns>An object instance that uniquely identifies this entity instance.</returns>
		public override object GetIdentity()
		{
			// The boxed RefId is used for identity. Duplicate RefIds in one load are treated as
			// the same entity.
			return this._refId;
		}
	}
}
