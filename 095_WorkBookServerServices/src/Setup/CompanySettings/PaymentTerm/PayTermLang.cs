/*
 * Maps one payment term text per language from dbo.PayTermLang, keyed by PayTermId plus LCID. The
 * Lang and LanguageActivated associations both join on LCID and share the single _LCID field.
 * Assigning either association detaches the row from the old parent's PayTermLangs collection,
 * adds it to the new parent's collection and copies that parent's LCID into the key. The last
 * association assigned therefore decides LCID. Scalar setters follow the compare, notify, write
 * and notify pattern.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.PaymentTerm
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// PayTermLang (dbo.PayTermLang) of the PaymentTermDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayTermLang")]
	public partial class PayTermLang : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _InvoiceText;

		private int _LCID;

		private int _PayTermId;

		private int _RowId;

		private EntityRef<Lang> _Lang;

		private EntityRef<LanguageActivated> _LanguageActivated;

		public PayTermLang()
		{
			// Starts both references unassigned, so HasLoadedOrAssignedValue is false until a
			// parent is loaded or set.
			this._Lang = default(EntityRef<Lang>);
			this._LanguageActivated = default(EntityRef<LanguageActivated>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceText", DbType="NVarChar(1000)")]
		public string InvoiceText
		{
			get
			{
				return this._InvoiceText;
			}
			set
			{
				if ((this._InvoiceText != value))
				{
					this.SendPropertyChanging();
					this._InvoiceText = value;
					this.SendPropertyChanged("InvoiceText");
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
					// Once LanguageActivated has been loaded or assigned, the key can no longer be
					// changed directly and the setter throws. LCID must then change through the
					// association.
					if (this._LanguageActivated.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayTermId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PayTermId
		{
			get
			{
				return this._PayTermId;
			}
			set
			{
				if ((this._PayTermId != value))
				{
					this.SendPropertyChanging();
					this._PayTermId = value;
					this.SendPropertyChanged("PayTermId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", DbType="Int NOT NULL")]
		public int RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				if ((this._RowId != value))
				{
					this.SendPropertyChanging();
					this._RowId = value;
					this.SendPropertyChanged("RowId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Lang_PayTermLang", Storage="_Lang", ThisKey="LCID", OtherKey="LCID", IsForeignKey=true)]
		public Lang Lang
		{
			get
			{
				return this._Lang.Entity;
			}
			set
			{
				Lang previousValue = this._Lang.Entity;
				// The second test lets the first assignment run even when the new value equals the
				// current null, so the reference becomes marked as assigned.
				if (((previousValue != value) || (this._Lang.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If the old parent's collection
						// sets Lang back to null during Remove, that nested call sees null and an
						// assigned reference at the check above and does nothing.
						this._Lang.Entity = null;
						previousValue.PayTermLangs.Remove(this);
					}
					this._Lang.Entity = value;
					if ((value != null))
					{
						value.PayTermLangs.Add(this);
						// The key follows the parent; for example, a Lang whose LCID is 1030 sets
						// LCID to 1030.
						this._LCID = value.LCID;
					}
					else
					{
						// Clearing the parent resets LCID to 0, the default for int.
						this._LCID = default(int);
					}
					this.SendPropertyChanged("Lang");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LanguageActivated_PayTermLang", Storage="_LanguageActivated", ThisKey="LCID", OtherKey="LCID", IsForeignKey=true)]
		public LanguageActivated LanguageActivated
		{
			get
			{
				return this._LanguageActivated.Entity;
			}
			set
			{
				LanguageActivated previousValue = this._LanguageActivated.Entity;
				if (((previousValue != value) || (this._LanguageActivated.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LanguageActivated.Entity = null;
						previousValue.PayTermLangs.Remove(this);
					}
					this._LanguageActivated.Entity = value;
					if ((value != null))
					{
						value.PayTermLangs.Add(this);
						this._LCID = value.LCID;
					}
					else
					{
						this._LCID = default(int);
					}
					this.SendPropertyChanged("LanguageActivated");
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
