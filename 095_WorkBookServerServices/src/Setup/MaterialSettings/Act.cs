/*
 * Maps rows of the dbo.Act table for LINQ to SQL: the key, the text, two flag columns, and the
 * one-to-many link to wbMat rows that share the same AID. Each setter ignores a value equal to the
 * current one. Otherwise it raises PropertyChanging before storing and PropertyChanged after, so a
 * listener sees the object before it changes. The wbMats set calls back into this class when items
 * are added or removed, so each wbMat's Act reference is pointed at this row or cleared.
 */
namespace WorkBook.Server.Services.Setup.MaterialSettings {
	using System.Data;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Act")]
	public class Act : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This one args instance, with an empty property name, is reused for every
		/// PropertyChanging event, so listeners learn only that something is about to change and
		/// not what.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AID;
		
		private string _ActTxt;
		
		private bool _AllowMatReg;
		
		private bool _IsActive;

		private EntitySet<wbMat> _wbMats;

		public override string ToString()
		{
			// An AID of 5 with text "Drive" gives "5 - Drive"; a null ActTxt gives "5 - ".
			return this.AID + " - " + this.ActTxt;
		}

		public Act()
		{
			// The attach and detach callbacks are handed to the set here, so every later add or
			// remove on wbMats runs them.
			this._wbMats = new EntitySet<wbMat>(this.attach_wbMats, this.detach_wbMats);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int AID
		{
			get
			{
				return this._AID;
			}
			set
			{
				if ((this._AID != value))
				{
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
				}
			}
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
				if ((this._ActTxt != value))
				{
					this.SendPropertyChanging();
					this._ActTxt = value;
					this.SendPropertyChanged("ActTxt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowMatReg", DbType="Bit NOT NULL")]
		public bool AllowMatReg
		{
			get
			{
				return this._AllowMatReg;
			}
			set
			{
				if ((this._AllowMatReg != value))
				{
					this.SendPropertyChanging();
					this._AllowMatReg = value;
					this.SendPropertyChanged("AllowMatReg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Act_wbMat", Storage="_wbMats", ThisKey="AID", OtherKey="AID")]
		public EntitySet<wbMat> wbMats
		{
			get
			{
				return this._wbMats;
			}
			set
			{
				// Assign copies the given items into the existing set instead of replacing the
				// field, so the set built in the constructor, with its callbacks, stays in place.
				this._wbMats.Assign(value);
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

		#region Attachment handlers
		private void attach_wbMats(wbMat entity)
		{
			this.SendPropertyChanging();
			entity.Act = this;
		}
		
		private void detach_wbMats(wbMat entity)
		{
			this.SendPropertyChanging();
			entity.Act = null;
		}
		#endregion
	}
}
