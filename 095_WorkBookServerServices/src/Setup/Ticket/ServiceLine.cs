/*
 * Maps one row of dbo.ServiceLine for LINQ to SQL and reports each property change to listeners.
 * Each setter compares the new value with the stored one and acts only when they differ. It raises
 * PropertyChanging before the write and PropertyChanged after it, so the change tracker can
 * snapshot the old values first. Rows that LINQ to SQL loads are filled through the Storage fields
 * named in the Column attributes, which skips the setters and raises no events.
 */
namespace WorkBook.Server.Services.Setup.Ticket
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A service line (dbo.ServiceLine, 008's ServiceLine) (TicketSetupDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ServiceLine")]
	public partial class ServiceLine : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging call,
		/// so no allocation is made per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _EmailToRecognition;

		private System.Nullable<int> _FailoverJobId;

		private int _ServiceLineId;

		private string _ServiceLineName;

		public ServiceLine()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailToRecognition")]
		public string EmailToRecognition
		{
			get
			{
				return this._EmailToRecognition;
			}
			set
			{
				if ((this._EmailToRecognition != value))
				{
					this.SendPropertyChanging();
					this._EmailToRecognition = value;
					this.SendPropertyChanged("EmailToRecognition");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FailoverJobId")]
		public System.Nullable<int> FailoverJobId
		{
			get
			{
				return this._FailoverJobId;
			}
			set
			{
				// Lifted nullable comparison: null against null counts as equal and raises
				// nothing, while null against 5 counts as a change.
				if ((this._FailoverJobId != value))
				{
					this.SendPropertyChanging();
					this._FailoverJobId = value;
					this.SendPropertyChanged("FailoverJobId");
				}
			}
		}

		/// <summary>
		/// LINQ to SQL leaves this column out of the INSERT and reads the generated key back
		/// afterwards, so a value set on a new object is replaced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceLineId", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ServiceLineId
		{
			get
			{
				return this._ServiceLineId;
			}
			set
			{
				if ((this._ServiceLineId != value))
				{
					this.SendPropertyChanging();
					this._ServiceLineId = value;
					this.SendPropertyChanged("ServiceLineId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceLineName", CanBeNull=false)]
		public string ServiceLineName
		{
			get
			{
				return this._ServiceLineName;
			}
			set
			{
				if ((this._ServiceLineName != value))
				{
					this.SendPropertyChanging();
					this._ServiceLineName = value;
					this.SendPropertyChanged("ServiceLineName");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
