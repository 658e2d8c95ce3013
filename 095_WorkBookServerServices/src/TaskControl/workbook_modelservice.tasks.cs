/*
 * Maps four database tables (task phases, task colours, tags and tasks) to LINQ to SQL entity
 * classes, one class per table. Every property setter follows one pattern: it compares the new
 * value with the stored one and, only if they differ, raises PropertyChanging, stores the value
 * and raises PropertyChanged with the property name. A DataContext that tracks these entities
 * learns of edits through those events. Tag and Task1 also hold an EntityRef to a related entity.
 * Assigning that reference copies the related key into the local key field. Once the reference is
 * loaded or assigned, setting the key directly throws.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WorkBook.Server.Services.TaskControl
{
	/// <summary>
	/// Entity for dbo.TaskPhs. The primary key is the pair PhsNo plus PlanId, so two rows may share
	/// a PhsNo only if their PlanId differs.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TaskPhs")]
	public class TaskPh : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is passed on every PropertyChanging call. Its property name is
		/// empty, so listeners learn only that the entity is about to change, not which member
		/// changes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _RecId;
		private int _PhsNo;
		private int _PlanId;
		private int _PhsColorId;
		private string _PhsName;
		private string _PhsDescription;
		public TaskPh()
		{
		}
		
		/// <summary>
		/// RecId is an IDENTITY column that is not part of the key. IsDbGenerated means the value
		/// comes from the database. AutoSync.Always means it is read back after both inserts and
		/// updates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				// Assigning the value already held raises no events, so a no-op assignment is not
				// reported as an edit.
				if ((this._RecId != value))
				{
					// PropertyChanging must fire before the field is overwritten, so a listener
					// can still see the old state. PropertyChanged fires afterwards with the name.
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		/// <summary>
		/// First half of the composite key; together with PlanId it forms the row identity in
		/// dbo.TaskPhs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsNo", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PhsNo
		{
			get
			{
				return this._PhsNo;
			}
			set
			{
				if ((this._PhsNo != value))
				{
					this.SendPropertyChanging();
					this._PhsNo = value;
					this.SendPropertyChanged("PhsNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PlanId
		{
			get
			{
				return this._PlanId;
			}
			set
			{
				if ((this._PlanId != value))
				{
					this.SendPropertyChanging();
					this._PlanId = value;
					this.SendPropertyChanged("PlanId");
				}
			}
		}
		
		/// <summary>
		/// A plain NOT NULL int column. No association is declared on it in this class, so no
		/// related entity is loaded through it here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsColorId", DbType="Int NOT NULL")]
		public int PhsColorId
		{
			get
			{
				return this._PhsColorId;
			}
			set
			{
				if ((this._PhsColorId != value))
				{
					this.SendPropertyChanging();
					this._PhsColorId = value;
					this.SendPropertyChanged("PhsColorId");
				}
			}
		}
		
		/// <summary>
		/// The column allows NULL, so a null PhsName is valid. It is limited to 255 characters in
		/// the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsName", DbType="NVarChar(255)")]
		public string PhsName
		{
			get
			{
				return this._PhsName;
			}
			set
			{
				if ((this._PhsName != value))
				{
					this.SendPropertyChanging();
					this._PhsName = value;
					this.SendPropertyChanged("PhsName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsDescription", DbType="NVarChar(MAX)")]
		public string PhsDescription
		{
			get
			{
				return this._PhsDescription;
			}
			set
			{
				if ((this._PhsDescription != value))
				{
					this.SendPropertyChanging();
					this._PhsDescription = value;
					this.SendPropertyChanged("PhsDescription");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached. The method is virtual, so a subclass can
		/// change how notification happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this allocates new arguments on each call because they carry
		/// the specific property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Entity for dbo.SysTaskColor, keyed by ColorId.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysTaskColor")]
	public class SysTaskColor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _ColorId;
		private string _ColorName;
		private System.Nullable<int> _BarColourAlpha;
		private System.Nullable<int> _BarColourRed;
		private System.Nullable<int> _BarColourGreen;
		private System.Nullable<int> _BarColourBlue;
		/// <summary>
		/// Every field below is nullable to match a nullable column. Unset values stay null rather
		/// than zero.
		/// </summary>
		private System.Nullable<int> _SortIndex;
		private System.Nullable<int> _ColorNo;
		private System.Nullable<short> _R;
		private System.Nullable<short> _G;
		private System.Nullable<short> _B;
		private string _HTMLColor;
		private Binary _ColorNoHex;
		public SysTaskColor()
		{
		}
		
		/// <summary>
		/// The property is an int but the column is SmallInt, so stored values must fit in -32768
		/// to 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorId", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public int ColorId
		{
			get
			{
				return this._ColorId;
			}
			set
			{
				if ((this._ColorId != value))
				{
					this.SendPropertyChanging();
					this._ColorId = value;
					this.SendPropertyChanged("ColorId");
				}
			}
		}
		
		/// <summary>
		/// Both the column and the mapping forbid null (CanBeNull=false). ToString returns this
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorName", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string ColorName
		{
			get
			{
				return this._ColorName;
			}
			set
			{
				if ((this._ColorName != value))
				{
					this.SendPropertyChanging();
					this._ColorName = value;
					this.SendPropertyChanged("ColorName");
				}
			}
		}
		
		/// <summary>
		/// The alpha value and the red, green and blue values that follow are unbounded nullable
		/// ints in this mapping. No 0–255 range is enforced here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarColourAlpha", DbType="Int")]
		public System.Nullable<int> BarColourAlpha
		{
			get
			{
				return this._BarColourAlpha;
			}
			set
			{
				if ((this._BarColourAlpha != value))
				{
					this.SendPropertyChanging();
					this._BarColourAlpha = value;
					this.SendPropertyChanged("BarColourAlpha");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarColourRed", DbType="Int")]
		public System.Nullable<int> BarColourRed
		{
			get
			{
				return this._BarColourRed;
			}
			set
			{
				if ((this._BarColourRed != value))
				{
					this.SendPropertyChanging();
					this._BarColourRed = value;
					this.SendPropertyChanged("BarColourRed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarColourGreen", DbType="Int")]
		public System.Nullable<int> BarColourGreen
		{
			get
			{
				return this._BarColourGreen;
			}
			set
			{
				if ((this._BarColourGreen != value))
				{
					this.SendPropertyChanging();
					this._BarColourGreen = value;
					this.SendPropertyChanged("BarColourGreen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarColourBlue", DbType="Int")]
		public System.Nullable<int> BarColourBlue
		{
			get
			{
				return this._BarColourBlue;
			}
			set
			{
				if ((this._BarColourBlue != value))
				{
					this.SendPropertyChanging();
					this._BarColourBlue = value;
					this.SendPropertyChanged("BarColourBlue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortIndex", DbType="Int")]
		public System.Nullable<int> SortIndex
		{
			get
			{
				return this._SortIndex;
			}
			set
			{
				if ((this._SortIndex != value))
				{
					this.SendPropertyChanging();
					this._SortIndex = value;
					this.SendPropertyChanged("SortIndex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorNo", DbType="Int")]
		public System.Nullable<int> ColorNo
		{
			get
			{
				return this._ColorNo;
			}
			set
			{
				if ((this._ColorNo != value))
				{
					this.SendPropertyChanging();
					this._ColorNo = value;
					this.SendPropertyChanged("ColorNo");
				}
			}
		}
		
		/// <summary>
		/// R, G and B use short to match their SmallInt columns, separate from the int BarColour
		/// values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R", DbType="SmallInt")]
		public System.Nullable<short> R
		{
			get
			{
				return this._R;
			}
			set
			{
				if ((this._R != value))
				{
					this.SendPropertyChanging();
					this._R = value;
					this.SendPropertyChanged("R");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_G", DbType="SmallInt")]
		public System.Nullable<short> G
		{
			get
			{
				return this._G;
			}
			set
			{
				if ((this._G != value))
				{
					this.SendPropertyChanging();
					this._G = value;
					this.SendPropertyChanged("G");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B", DbType="SmallInt")]
		public System.Nullable<short> B
		{
			get
			{
				return this._B;
			}
			set
			{
				if ((this._B != value))
				{
					this.SendPropertyChanging();
					this._B = value;
					this.SendPropertyChanged("B");
				}
			}
		}
		
		/// <summary>
		/// Free text up to 20 characters; nothing in this class derives it from the numeric colour
		/// fields.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HTMLColor", DbType="nvarchar(20)")]
		public string HTMLColor
		{
			get
			{
				return this._HTMLColor;
			}
			set
			{
				if ((this._HTMLColor != value))
				{
					this.SendPropertyChanging();
					this._HTMLColor = value;
					this.SendPropertyChanged("HTMLColor");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic-concurrency comparison on
		/// update, so a changed stored value does not cause a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorNoHex", DbType="Binary(4)", UpdateCheck=UpdateCheck.Never)]
		public Binary ColorNoHex
		{
			get
			{
				return this._ColorNoHex;
			}
			set
			{
				if ((this._ColorNoHex != value))
				{
					this.SendPropertyChanging();
					this._ColorNoHex = value;
					this.SendPropertyChanged("ColorNoHex");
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
		
		/// <summary>
		/// Returns the colour name for display. The result is null if ColorName was never set.
		/// </summary>
		public override string ToString() {
			return ColorName;
		}
	}

	/// <summary>
	/// Entity for dbo.Tag, keyed by the IDENTITY column TagId. That same column is also the foreign
	/// key to TagRef.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tag")]
	public class Tag : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _TagId;
		private string _TagName;
		private string _TagDescription;
		private bool _IsActive;
		private System.Nullable<int> _CreateResourceId;
		private System.Nullable<System.DateTime> _CreateDate;
		private System.Nullable<int> _UpdateResourceId;
		private System.Nullable<System.DateTime> _UpdateDate;

		/// <summary>
		/// Holds the associated TagRef. Whether it has been loaded or assigned is tracked
		/// separately from the entity value.
		/// </summary>
		private EntityRef<TagRef> _TagRef;

		public Tag()
		{
			// Starts the reference in its default, unassigned state, so the TagId setter is
			// allowed until the association is touched.
			this._TagRef = default(EntityRef<TagRef>);
		}

		/// <summary>
		/// AutoSync.OnInsert copies the database-generated TagId back into the object after an
		/// insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TagId
		{
			get
			{
				return this._TagId;
			}
			set
			{
				if ((this._TagId != value))
				{
					// Once TagRef has been loaded or assigned, TagId is dictated by it. Changing
					// TagId directly would make the key and the reference disagree, so the setter
					// throws instead.
					if (this._TagRef.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TagId = value;
					this.SendPropertyChanged("TagId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TagName
		{
			get
			{
				return this._TagName;
			}
			set
			{
				if ((this._TagName != value))
				{
					this.SendPropertyChanging();
					this._TagName = value;
					this.SendPropertyChanged("TagName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagDescription", DbType="NVarChar(MAX)")]
		public string TagDescription
		{
			get
			{
				return this._TagDescription;
			}
			set
			{
				if ((this._TagDescription != value))
				{
					this.SendPropertyChanging();
					this._TagDescription = value;
					this.SendPropertyChanged("TagDescription");
				}
			}
		}

		/// <summary>
		/// NOT NULL bit; a new Tag starts as false until IsActive is set.
		/// </summary>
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

		/// <summary>
		/// The four audit fields below are nullable. Nothing in this class fills them
		/// automatically.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateResourceId", DbType="Int")]
		public System.Nullable<int> CreateResourceId
		{
			get
			{
				return this._CreateResourceId;
			}
			set
			{
				if ((this._CreateResourceId != value))
				{
					this.SendPropertyChanging();
					this._CreateResourceId = value;
					this.SendPropertyChanged("CreateResourceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResourceId", DbType="Int")]
		public System.Nullable<int> UpdateResourceId
		{
			get
			{
				return this._UpdateResourceId;
			}
			set
			{
				if ((this._UpdateResourceId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResourceId = value;
					this.SendPropertyChanged("UpdateResourceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}
		
		/// <summary>
		/// Links Tag.TagId to TagRef.TagId. IsForeignKey marks Tag as the side whose key follows
		/// the reference, and because TagId is also the primary key the link is one-to-one.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TagRef_Tag", Storage="_TagRef", ThisKey="TagId", OtherKey="TagId", IsForeignKey=true)]
		public TagRef TagRef
		{
			get
			{
				return this._TagRef.Entity;
			}
			set
			{
				TagRef previousValue = this._TagRef.Entity;
				// The body also runs when the same value is assigned if the reference was never
				// loaded or assigned. That way a first assignment, even of null, marks the
				// association as set.
				if (((previousValue != value) 
							|| (this._TagRef.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Detaches the old TagRef first by clearing the local entity and then clearing
					// that object's Tag back-reference, so it no longer points at this Tag.
					if ((previousValue != null))
					{
						this._TagRef.Entity = null;
						previousValue.Tag = null;
					}
					this._TagRef.Entity = value;
					if ((value != null))
					{
						// Sets the new TagRef's back-reference to this Tag and copies its key into
						// the _TagId field directly. Going through the TagId setter would throw,
						// since the reference is now assigned.
						value.Tag = this;
						this._TagId = value.TagId;
					}
					else
					{
						// Clearing the reference resets the key to 0, the int default.
						this._TagId = default(int);
					}
					this.SendPropertyChanged("TagRef");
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

	/// <summary>
	/// Entity for dbo.Task. TaskId is the IDENTITY primary key and also the foreign key used by the
	/// TaskLink association.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Task")]
	public class Task1 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _TaskId;
		private int _PlanId;
		private int _PhsNo;
		private System.Nullable<int> _TNo;
		private string _TName;

		/// <summary>
		/// Holds the associated TaskLink and records whether it has been loaded or assigned.
		/// </summary>
		private EntityRef<TaskLink> _TaskLink;

		public Task1()
		{
			this._TaskLink = default(EntityRef<TaskLink>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				if ((this._TaskId != value))
				{
					// Same guard as in Tag: after TaskLink is loaded or assigned, TaskId may
					// change only by assigning TaskLink.
					if (this._TaskLink.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
				}
			}
		}

		/// <summary>
		/// PlanId and PhsNo are plain NOT NULL columns here. This class declares no association
		/// from them to TaskPh.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanId", DbType="Int NOT NULL")]
		public int PlanId
		{
			get
			{
				return this._PlanId;
			}
			set
			{
				if ((this._PlanId != value))
				{
					this.SendPropertyChanging();
					this._PlanId = value;
					this.SendPropertyChanged("PlanId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsNo", DbType="Int NOT NULL")]
		public int PhsNo
		{
			get
			{
				return this._PhsNo;
			}
			set
			{
				if ((this._PhsNo != value))
				{
					this.SendPropertyChanging();
					this._PhsNo = value;
					this.SendPropertyChanged("PhsNo");
				}
			}
		}

		/// <summary>
		/// Nullable number and a name of up to 500 characters. Both may be null in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TNo", DbType="Int")]
		public System.Nullable<int> TNo
		{
			get
			{
				return this._TNo;
			}
			set
			{
				if ((this._TNo != value))
				{
					this.SendPropertyChanging();
					this._TNo = value;
					this.SendPropertyChanged("TNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TName", DbType="NVarChar(500)")]
		public string TName
		{
			get
			{
				return this._TName;
			}
			set
			{
				if ((this._TName != value))
				{
					this.SendPropertyChanging();
					this._TName = value;
					this.SendPropertyChanged("TName");
				}
			}
		}
		
		/// <summary>
		/// Links Task1.TaskId to TaskLink.TBefore. IsForeignKey puts Task1 on the dependent side,
		/// so its key is taken from the link's TBefore.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TaskLink_Task1", Storage="_TaskLink", ThisKey="TaskId", OtherKey="TBefore", IsForeignKey=true)]
		public TaskLink TaskLink
		{
			get
			{
				return this._TaskLink.Entity;
			}
			set
			{
				// Same sequence as Tag.TagRef: detach the old link, attach the new one, then copy
				// or reset the key.
				TaskLink previousValue = this._TaskLink.Entity;
				if (((previousValue != value) 
							|| (this._TaskLink.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TaskLink.Entity = null;
						previousValue.Task1 = null;
					}
					this._TaskLink.Entity = value;
					if ((value != null))
					{
						value.Task1 = this;
						// For example, assigning a link whose TBefore is 42 sets _TaskId to 42.
						// Only a "TaskLink" change is reported, not a "TaskId" change.
						this._TaskId = value.TBefore;
					}
					else
					{
						// Assigning null sets _TaskId to 0.
						this._TaskId = default(int);
					}
					this.SendPropertyChanged("TaskLink");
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
