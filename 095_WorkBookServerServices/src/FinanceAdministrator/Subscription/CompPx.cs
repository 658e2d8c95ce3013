/*
 * Maps one row of dbo.Comp to an object that LINQ to SQL can track: each setter raises
 * PropertyChanging before and PropertyChanged after a real change. CompID is the primary key and
 * also the foreign key of a one-to-one link to SubsCust. The SubsCust setter keeps both ends of
 * that link and the key in step. Once the link is loaded or assigned, CompID can no longer be
 * changed directly.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comp")]
	public class CompPx : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging call, so
		/// listeners learn only that something is about to change, not what.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompID;
		
		private string _CompName;
		
		private bool _IsActive;

		private EntityRef<SubsCust> _SubsCust;

		

		public CompPx()
		{
			this._SubsCust = default(EntityRef<SubsCust>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
		public int CompID
		{
			get
			{
				return this._CompID;
			}
			set
			{
				if ((this._CompID != value))
				{
					// Once the SubsCust link is loaded or assigned, the key follows that entity,
					// so a differing value is refused with an exception. An equal value never
					// reaches this check.
					if (this._SubsCust.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CompID = value;
					this.SendPropertyChanged("CompID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
		public string CompName
		{
			get
			{
				return this._CompName;
			}
			set
			{
				if ((this._CompName != value))
				{
					this.SendPropertyChanging();
					this._CompName = value;
					this.SendPropertyChanged("CompName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubsCust_CompPx", Storage="_SubsCust", ThisKey="CompID", OtherKey="CompId", IsForeignKey=true)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
		public SubsCust SubsCust
		{
			get
			{
				return this._SubsCust.Entity;
			}
			set
			{
				SubsCust previousValue = this._SubsCust.Entity;
				// This block also runs while the reference is untouched, so assigning null to a
				// fresh object marks the link as assigned and sets the key to 0. From then on the
				// CompID setter throws for any other value.
				if (((previousValue != value) 
							|| (this._SubsCust.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is detached first, then the old SubsCust's Comps
						// back-reference is cleared, so neither end keeps pointing at the other.
						this._SubsCust.Entity = null;
						previousValue.Comps = null;
					}
					this._SubsCust.Entity = value;
					if ((value != null))
					{
						value.Comps = this;
						// The key is written to the field rather than through CompID, because that
						// setter would throw now that the reference holds a value. For example,
						// linking a SubsCust whose CompId is 7 makes CompID 7.
						this._CompID = value.CompId;
					}
					else
					{
						this._CompID = default(int);
					}
					this.SendPropertyChanged("SubsCust");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		
	}
}
#pragma warning restore 1591
