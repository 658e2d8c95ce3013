/*
 * Carries one row of the dbo.GetTaskResCapacityDetails function result: a task resource id with
 * its capacity, basic time, availability and booking icon. The class has no key and raises no
 * change events, so it serves only as data read from the function, not as a tracked entity.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling
{
	using System.Data.Linq.Mapping;

	/// <summary>
	/// Row of the function dbo.GetTaskResCapacityDetails (the capacity of a task resource, TaskResourceInfo.CapacityDetail);
	/// members as the client proxy in 083 (Server/Services/ConversationCenter/Server.Generated.cs) shows them.
	/// </summary>
	public partial class GetTaskResCapacityDetailsResult
	{

		private System.Nullable<decimal> _Available;

		private System.Nullable<decimal> _BasicTime;

		private System.Nullable<int> _BookingIcon;

		private System.Nullable<decimal> _Capacity;

		private int _TaskResId;

		public GetTaskResCapacityDetailsResult()
		{
		}

		/// <summary>
		/// No DbType is given, so the column types follow what the function returns; every column
		/// except TaskResId is nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Available")]
		public System.Nullable<decimal> Available
		{
			get
			{
				return this._Available;
			}
			set
			{
				// The setter only stores the value. With no events to raise, the inequality check
				// decides nothing except whether the assignment happens.
				if ((this._Available != value))
				{
					this._Available = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BasicTime")]
		public System.Nullable<decimal> BasicTime
		{
			get
			{
				return this._BasicTime;
			}
			set
			{
				if ((this._BasicTime != value))
				{
					this._BasicTime = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookingIcon")]
		public System.Nullable<int> BookingIcon
		{
			get
			{
				return this._BookingIcon;
			}
			set
			{
				if ((this._BookingIcon != value))
				{
					this._BookingIcon = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Capacity")]
		public System.Nullable<decimal> Capacity
		{
			get
			{
				return this._Capacity;
			}
			set
			{
				if ((this._Capacity != value))
				{
					this._Capacity = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResId")]
		public int TaskResId
		{
			get
			{
				return this._TaskResId;
			}
			set
			{
				if ((this._TaskResId != value))
				{
					this._TaskResId = value;
				}
			}
		}

	}
}
