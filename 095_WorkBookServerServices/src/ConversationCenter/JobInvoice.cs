/*
 * Maps a job invoice row to a change-tracked LINQ to SQL entity whose primary key InvoiceId is
 * also the foreign key to its JobInvoicesReadyForPrint row. That makes the link one-to-one. The
 * association setter updates the other row's JobInvoice property and copies its InvoiceId here.
 * Once that reference is loaded or assigned, InvoiceId can no longer be set directly.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Job invoice (dbo.JobInvoice) of the ConversationFollowupDataClassesDataContext; only the members the client proxy in 083 shows (InvoiceId, PrintDate and the JobInvoicesReadyForPrint link).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobInvoice")]
	public partial class JobInvoice : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _InvoiceId;

		private System.Nullable<System.DateTime> _PrintDate;

		private EntityRef<JobInvoicesReadyForPrint> _JobInvoicesReadyForPrint;

		public JobInvoice()
		{
			this._JobInvoicesReadyForPrint = default(EntityRef<JobInvoicesReadyForPrint>);
		}

		/// <summary>
		/// InvoiceId is an identity primary key and also the ThisKey of the association below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int InvoiceId
		{
			get
			{
				return this._InvoiceId;
			}
			set
			{
				if ((this._InvoiceId != value))
				{
					// With the ready-for-print row loaded or assigned, a new InvoiceId would
					// disagree with that row's own, so the setter throws.
					if (this._JobInvoicesReadyForPrint.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InvoiceId = value;
					this.SendPropertyChanged("InvoiceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PrintDate
		{
			get
			{
				return this._PrintDate;
			}
			set
			{
				if ((this._PrintDate != value))
				{
					this.SendPropertyChanging();
					this._PrintDate = value;
					this.SendPropertyChanged("PrintDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobInvoicesReadyForPrint_JobInvoice", Storage="_JobInvoicesReadyForPrint", ThisKey="InvoiceId", OtherKey="InvoiceId", IsForeignKey=true)]
		public JobInvoicesReadyForPrint JobInvoicesReadyForPrint
		{
			get
			{
				return this._JobInvoicesReadyForPrint.Entity;
			}
			set
			{
				JobInvoicesReadyForPrint previousValue = this._JobInvoicesReadyForPrint.Entity;
				// The second test lets a first assignment through even when it equals the current
				// Entity, so assigning null still marks the reference as assigned.
				if (((previousValue != value) || (this._JobInvoicesReadyForPrint.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._JobInvoicesReadyForPrint.Entity = null;
						// This side is cleared before the old partner's back reference, so a call
						// back into this setter finds no previous value.
						previousValue.JobInvoice = null;
					}
					this._JobInvoicesReadyForPrint.Entity = value;
					if ((value != null))
					{
						// The back reference is set first, then the key is copied into the field,
						// bypassing the setter that would now throw; a partner with InvoiceId 42
						// gives this invoice InvoiceId 42.
						value.JobInvoice = this;
						this._InvoiceId = value.InvoiceId;
					}
					else
					{
						// A null partner resets InvoiceId to 0.
						this._InvoiceId = default(int);
					}
					this.SendPropertyChanged("JobInvoicesReadyForPrint");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event is skipped.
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
