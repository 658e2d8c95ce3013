/*
 * Maps dbo.ActLang, the text of one activity in one language, keyed by Aid and LCID together. Each
 * setter changes its field and raises PropertyChanging and PropertyChanged only when the value
 * really differs, which lets the data context track changes. ActTran holds a one-to-one link to
 * ActTrans, and its setter keeps the back-reference on the other side in step.
 */
namespace WorkBook.Server.Services.Setup.Activity
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// ActLang (dbo.ActLang) of the ActivitySetupDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActLang")]
	public partial class ActLang : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// A single shared event argument with an empty property name, passed on every
		/// PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _ActTxt;

		private int _Aid;

		private int _LCID;

		private int _RecId;

		/// <summary>
		/// Holds the linked ActTrans, either loaded or assigned; it starts with neither.
		/// </summary>
		private EntityRef<ActTrans> _ActTran;

		public ActLang()
		{
			// An empty EntityRef, with no value loaded or assigned.
			this._ActTran = default(EntityRef<ActTrans>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", DbType="nvarchar(2000)")]
		public string ActTxt
		{
			get
			{
				return this._ActTxt;
			}
			set
			{
				// String != compares values, so setting the same text again raises no event and
				// records no change.
				if ((this._ActTxt != value))
				{
					this.SendPropertyChanging();
					this._ActTxt = value;
					this.SendPropertyChanged("ActTxt");
				}
			}
		}

		/// <summary>
		/// Forms the key together with LCID, so each activity has one row per language.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aid", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Aid
		{
			get
			{
				return this._Aid;
			}
			set
			{
				if ((this._Aid != value))
				{
					this.SendPropertyChanging();
					this._Aid = value;
					this.SendPropertyChanged("Aid");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
				}
			}
		}

		/// <summary>
		/// Not part of the key; the database identity fills it, and AutoSync.OnInsert reads it back
		/// after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}

		/// <summary>
		/// Joins this row's Aid to ActTrans.AID as one-to-one; IsForeignKey=false marks that this
		/// side does not hold the foreign key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ActLang_ActTrans", Storage="_ActTran", ThisKey="Aid", OtherKey="AID", IsUnique=true, IsForeignKey=false)]
		public ActTrans ActTran
		{
			get
			{
				return this._ActTran.Entity;
			}
			set
			{
				ActTrans previousValue = this._ActTran.Entity;
				// Also proceeds when nothing has been loaded or assigned yet, so a first
				// assignment, even of null, is recorded.
				if (((previousValue != value) || (this._ActTran.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old ActTrans is unlinked on both sides, this reference and then its
						// ActLang, before the new one is set, so neither side still points at the
						// other.
						this._ActTran.Entity = null;
						previousValue.ActLang = null;
					}
					this._ActTran.Entity = value;
					if ((value != null))
					{
						// The new ActTrans gets this row as its ActLang, keeping both ends of the
						// link in step.
						value.ActLang = this;
					}
					this.SendPropertyChanged("ActTran");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before the field changes; handlers get the shared empty-name argument.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike SendPropertyChanging, each call creates a new argument that carries the property
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

	}
}
