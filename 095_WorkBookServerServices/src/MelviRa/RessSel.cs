/*
 * Maps rows of dbo.RessSel for LINQ to SQL and ties each row to one Job through SelID, which is
 * both this row's primary key and the key it shares with that Job. The Job setter keeps both sides
 * in step: it detaches the row from the old Job's RessSels, attaches it to the new one and copies
 * the Job's SelID. Once a Job is loaded or assigned, SelID can no longer be set to a different
 * value directly.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.MelviRa
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessSel")]
	public partial class RessSel : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _SelID;

		private string _SelNavn;

		/// <summary>
		/// Holds the related Job; it starts empty and gains a value when a Job is assigned or
		/// loaded for this row.
		/// </summary>
		private EntityRef<Job> _Job;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnSelIDChanging(int value);
    partial void OnSelIDChanged();
    partial void OnSelNavnChanging(string value);
    partial void OnSelNavnChanged();
    #endregion

		public RessSel()
		{
			this._Job = default(EntityRef<Job>);
			this.OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Keeps the key from drifting away from the Job: with a Job whose SelID is 7
					// assigned, setting SelID to 8 throws, while setting 7 again returns early at
					// the equality check.
					if (this._Job.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSelIDChanging(value);
					this.SendPropertyChanging();
					this._SelID = value;
					this.SendPropertyChanged("SelID");
					this.OnSelIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelNavn", DbType="VarChar(250) NOT NULL", CanBeNull=false)]
		public string SelNavn
		{
			get
			{
				return this._SelNavn;
			}
			set
			{
				if ((this._SelNavn != value))
				{
					this.OnSelNavnChanging(value);
					this.SendPropertyChanging();
					this._SelNavn = value;
					this.SendPropertyChanged("SelNavn");
					this.OnSelNavnChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_RessSel", Storage="_Job", ThisKey="SelID", OtherKey="SelID", IsForeignKey=true)]
		public Job Job
		{
			get
			{
				return this._Job.Entity;
			}
			set
			{
				Job previousValue = this._Job.Entity;
				// Also proceeds when the same value is passed but nothing was assigned yet, so a
				// first assignment runs even when it equals the current empty value.
				if (((previousValue != value) 
							|| (this._Job.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before the removal, so if the old Job's collection calls back
						// into this setter with null, the check above finds nothing to change.
						this._Job.Entity = null;
						previousValue.RessSels.Remove(this);
					}
					this._Job.Entity = value;
					if ((value != null))
					{
						value.RessSels.Add(this);
						// Written to the field directly, which bypasses the SelID guard and its
						// hooks; only the Job change events are raised.
						this._SelID = value.SelID;
					}
					else
					{
						// With no Job the key falls back to 0.
						this._SelID = default(int);
					}
					this.SendPropertyChanged("Job");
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
