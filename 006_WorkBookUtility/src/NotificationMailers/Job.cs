/*
 * Maps rows of dbo.Job to objects that LINQ to SQL can track, and links each job to its
 * Conversation rows by matching JobID to Conversation.JobId. When a scalar setter gets a different
 * value, it calls the partial Changing hook with the new value, raises PropertyChanging, writes
 * the field, raises PropertyChanged with the property name, then calls the partial Changed hook.
 * PropertyChanging has to come before the write so the change tracker can keep the original
 * values. The Conversations set keeps both ends of the relation in step through its attach and
 * detach callbacks.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;

namespace WorkBook.Utility.NotificationMailers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Job")]
	public partial class Job : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging event; its empty name marks the whole
		/// object as about to change, which is enough for the tracker to snapshot it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobID;
		
		private string _JobNavn;
		
		private int _JobStatusID;
		
		private bool _SupportTicketEnable;
		
		private int _ProjektID;
		
		private int _JobAnsvarID;
		
		private System.Nullable<int> _KonID;

		private EntitySet<Conversation> _Conversations;

		public Job()
		{
			// The callbacks run whenever a Conversation is added to or removed from this set, so
			// adding one here also assigns its Job property.
			this._Conversations = new EntitySet<Conversation>(new Action<Conversation>(this.attach_Conversations), new Action<Conversation>(this.detach_Conversations));

		}

		/// <summary>
		/// Storage names the private field, so LINQ to SQL writes loaded values straight into it
		/// and the setter, its events and hooks do not run during materialization;
		/// UpdateCheck.Never keeps this column out of the concurrency check on UPDATE.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.OnJobIDChanging(value);
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
					this.OnJobIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
					this.OnJobNavnChanging(value);
					this.SendPropertyChanging();
					this._JobNavn = value;
					this.SendPropertyChanged("JobNavn");
					this.OnJobNavnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int JobStatusID
		{
			get
			{
				return this._JobStatusID;
			}
			set
			{
				if ((this._JobStatusID != value))
				{
					this.OnJobStatusIDChanging(value);
					this.SendPropertyChanging();
					this._JobStatusID = value;
					this.SendPropertyChanged("JobStatusID");
					this.OnJobStatusIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupportTicketEnable", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool SupportTicketEnable
		{
			get
			{
				return this._SupportTicketEnable;
			}
			set
			{
				if ((this._SupportTicketEnable != value))
				{
					this.OnSupportTicketEnableChanging(value);
					this.SendPropertyChanging();
					this._SupportTicketEnable = value;
					this.SendPropertyChanged("SupportTicketEnable");
					this.OnSupportTicketEnableChanged();
				}
			}
		}

		/// <summary>
		/// No UpdateCheck is given here, so the default applies and the original ProjektID is
		/// compared in the WHERE clause of each UPDATE; if the stored value changed since loading,
		/// SubmitChanges reports a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="INT")]
		public int ProjektID
		{
			get
			{
				return this._ProjektID;
			}
			set
			{
				if ((this._ProjektID != value))
				{
					this.OnProjektIDChanging(value);
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
					this.OnProjektIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobAnsvarID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int JobAnsvarID
		{
			get
			{
				return this._JobAnsvarID;
			}
			set
			{
				if ((this._JobAnsvarID != value))
				{
					this.OnJobAnsvarIDChanging(value);
					this.SendPropertyChanging();
					this._JobAnsvarID = value;
					this.SendPropertyChanged("JobAnsvarID");
					this.OnJobAnsvarIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KonID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> KonID
		{
			get
			{
				return this._KonID;
			}
			set
			{
				// The int? comparison is lifted: null against null counts as equal and raises
				// nothing, while null to 5 or 5 to null counts as a change.
				if ((this._KonID != value))
				{
					this.OnKonIDChanging(value);
					this.SendPropertyChanging();
					this._KonID = value;
					this.SendPropertyChanged("KonID");
					this.OnKonIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_Conversation", Storage="_Conversations", ThisKey="JobID", OtherKey="JobId")]
		public EntitySet<Conversation> Conversations
		{
			get
			{
				return this._Conversations;
			}
			set
			{
				// Assign replaces the set's contents with the given items, so the detach and
				// attach callbacks run for the Conversations removed and added.
				this._Conversations.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// Skips the event when nothing is subscribed, as for an object made with new and not
			// yet attached to a DataContext.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing event, this one gets new args carrying the property name so
				// listeners can tell which value changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Conversations(Conversation entity)
		{
			// Raising PropertyChanging before the relation changes lets the tracker record this
			// Job's state first.
			SendPropertyChanging();
			entity.Job = this;
		}

		private void detach_Conversations(Conversation entity)
		{
			SendPropertyChanging();
			entity.Job = null;
		}

		/// <summary>
		/// Partial methods with no body elsewhere are removed at compile time together with every
		/// call to them, so the hooks cost nothing until another part of the class implements them.
		/// </summary>
		partial void OnJobIDChanged();

		partial void OnJobIDChanging(int value);

		partial void OnJobNavnChanged();

		partial void OnJobNavnChanging(string value);

		partial void OnJobStatusIDChanged();

		partial void OnJobStatusIDChanging(int value);

		partial void OnSupportTicketEnableChanged();

		partial void OnSupportTicketEnableChanging(bool value);

		partial void OnProjektIDChanged();

		partial void OnProjektIDChanging(int value);

		partial void OnJobAnsvarIDChanged();

		partial void OnJobAnsvarIDChanging(int value);

		partial void OnKonIDChanged();

		partial void OnKonIDChanging(int? value);

	}
}
