/*
 * Maps the dbo.Job table for LINQ to SQL, holding a job's key, a SelID column and its related
 * expense entries. Each setter acts only when the value differs, raising PropertyChanging before
 * storing and PropertyChanged after. The expense-entry set calls back on add and remove to set or
 * clear each entry's Job, keeping both ends of the association in step.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.Update
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Job")]
	public class Job : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is reused for every changing notification, so no per-change
		/// allocation occurs.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobID;
		
		private int _SelID;
		
		private EntitySet<ExpenseEntry> _ExpenseEntries;

	    public Job()
		{
			// The attach and detach callbacks run whenever entries are added to or removed from
			// this set.
			this._ExpenseEntries = new EntitySet<ExpenseEntry>(new Action<ExpenseEntry>(this.attach_ExpenseEntries), new Action<ExpenseEntry>(this.detach_ExpenseEntries));
		}
		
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
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int SelID
		{
			get
			{
				return this._SelID;
			}
			set
			{
				if ((this._SelID != value))
				{
					this.SendPropertyChanging();
					this._SelID = value;
					this.SendPropertyChanged("SelID");
				}
			}
		}
		
		/// <summary>
		/// Entries belong to this job where their JobID equals this job's JobID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_ExpenseEntry", Storage="_ExpenseEntries", ThisKey="JobID", OtherKey="JobID")]
		public EntitySet<ExpenseEntry> ExpenseEntries
		{
			get
			{
				return this._ExpenseEntries;
			}
			set
			{
				// Assign replaces the set's contents rather than the set object itself, so the
				// attach and detach callbacks stay wired.
				this._ExpenseEntries.Assign(value);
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
		
		private void attach_ExpenseEntries(ExpenseEntry entity)
		{
			// Announces the change on this job before the entry's back-reference moves.
			this.SendPropertyChanging();
			entity.Job = this;
		}
		
		private void detach_ExpenseEntries(ExpenseEntry entity)
		{
			this.SendPropertyChanging();
			entity.Job = null;
		}
	}
}
