/*
 * Maps three SQL Server tables, dbo.SysTeam, dbo.RessSelAfd and dbo.Comp, to LINQ to SQL entity
 * classes that a DataContext can query, insert and update. In each class every mapped property
 * follows the same setter sequence: compare with the stored value, call the partial Changing hook,
 * raise PropertyChanging, write the field, raise PropertyChanged with the property name, then call
 * the partial Changed hook. A DataContext tracks entities through these two events, so raising
 * PropertyChanging before the field is written is what lets it keep the original value for its
 * UPDATE statement. Storage names the backing field, so LINQ to SQL fills fields directly when it
 * materialises rows and bypasses the setters and their events.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling {
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysTeam")]
	public partial class SysTeam : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One static instance is shared by every SysTeam and reused on every PropertyChanging
		/// raise; its empty property name means listeners learn only that this object is about to
		/// change, not which property, which is all the change tracker needs.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		/// <summary>
		/// Holds the identity key; stays 0 on a new object until an insert is submitted, after
		/// which AutoSync.OnInsert has the DataContext read the database-generated value back into
		/// this field.
		/// </summary>
		private int _TeamId;
		private string _TeamNavn;
		private System.Nullable<int> _TeamLeaderID;
		private bool _TeamStandardFlg;
		private bool _AllRessFlg;
		private System.Nullable<int> _ExternalNum;
		private string _ExternalCd;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Calls to these partial hooks cost nothing unless another part of this partial class
		/// implements them; a Changing hook receives the incoming value before it is stored, so
		/// throwing there aborts the assignment before any event fires.
		/// </summary>
		partial void OnTeamIdChanging(int value);
		partial void OnTeamIdChanged();
		partial void OnTeamNavnChanging(string value);
		partial void OnTeamNavnChanged();
		partial void OnTeamLeaderIDChanging(System.Nullable<int> value);
		partial void OnTeamLeaderIDChanged();
		partial void OnTeamStandardFlgChanging(bool value);
		partial void OnTeamStandardFlgChanged();
		partial void OnAllRessFlgChanging(bool value);
		partial void OnAllRessFlgChanged();
		partial void OnExternalNumChanging(System.Nullable<int> value);
		partial void OnExternalNumChanged();
		partial void OnExternalCdChanging(string value);
		partial void OnExternalCdChanged();
		#endregion

		/// <summary>
		/// Fields keep their defaults: TeamId 0, both flags false, nullable ints null, and strings
		/// null, so TeamNavn must be assigned before an insert because its column is NOT NULL.
		/// </summary>
		public SysTeam()
		{
		}

		/// <summary>
		/// Primary key generated by the database; setting it by hand on a new object does not
		/// control the inserted key, since IsDbGenerated leaves it out of the INSERT and AutoSync
		/// overwrites it afterwards.
		/// </summary>
		[Column(Storage="_TeamId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TeamId
		{
			get
			{
				return this._TeamId;
			}
			set
			{
				// Equality guard: assigning the value already held raises no events and therefore
				// does not mark the entity as modified, so no UPDATE is produced for it.
				if ((this._TeamId != value))
				{
					// Order matters here: the hook and PropertyChanging run while the field still
					// holds the old value, so a tracker snapshotting the entity sees the
					// pre-change state; moving the write above them would make the original and
					// current values identical.
					this.OnTeamIdChanging(value);
					this.SendPropertyChanging();
					this._TeamId = value;
					this.SendPropertyChanged("TeamId");
					this.OnTeamIdChanged();
				}
			}
		}

		/// <summary>
		/// CanBeNull=false together with NVarChar(250) NOT NULL means null is rejected by the
		/// database on submit; the setter itself accepts null and longer strings without checking.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamNavn", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string TeamNavn
		{
			get
			{
				return this._TeamNavn;
			}
			set
			{
				// String != compares contents ordinally, so "Team" to "team" counts as a change
				// and fires events, while assigning an equal but separate string instance does
				// not.
				if ((this._TeamNavn != value))
				{
					this.OnTeamNavnChanging(value);
					this.SendPropertyChanging();
					this._TeamNavn = value;
					this.SendPropertyChanged("TeamNavn");
					this.OnTeamNavnChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable column; null here is written as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamLeaderID", DbType="Int")]
		public System.Nullable<int> TeamLeaderID
		{
			get
			{
				return this._TeamLeaderID;
			}
			set
			{
				// Lifted comparison on int?: null to null counts as equal and is skipped, null to
				// 5 or 5 to null counts as a change, 5 to 5 is skipped.
				if ((this._TeamLeaderID != value))
				{
					this.OnTeamLeaderIDChanging(value);
					this.SendPropertyChanging();
					this._TeamLeaderID = value;
					this.SendPropertyChanged("TeamLeaderID");
					this.OnTeamLeaderIDChanged();
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so false is stored when the flag is never set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamStandardFlg", DbType="Bit NOT NULL")]
		public bool TeamStandardFlg
		{
			get
			{
				return this._TeamStandardFlg;
			}
			set
			{
				if ((this._TeamStandardFlg != value))
				{
					this.OnTeamStandardFlgChanging(value);
					this.SendPropertyChanging();
					this._TeamStandardFlg = value;
					this.SendPropertyChanged("TeamStandardFlg");
					this.OnTeamStandardFlgChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllRessFlg", DbType="Bit NOT NULL")]
		public bool AllRessFlg
		{
			get
			{
				return this._AllRessFlg;
			}
			set
			{
				if ((this._AllRessFlg != value))
				{
					this.OnAllRessFlgChanging(value);
					this.SendPropertyChanging();
					this._AllRessFlg = value;
					this.SendPropertyChanged("AllRessFlg");
					this.OnAllRessFlgChanged();
				}
			}
		}

		/// <summary>
		/// ExternalNum and ExternalCd are independent nullable columns; nothing in this class
		/// requires them to be set together.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalNum", DbType="Int")]
		public System.Nullable<int> ExternalNum
		{
			get
			{
				return this._ExternalNum;
			}
			set
			{
				if ((this._ExternalNum != value))
				{
					this.OnExternalNumChanging(value);
					this.SendPropertyChanging();
					this._ExternalNum = value;
					this.SendPropertyChanged("ExternalNum");
					this.OnExternalNumChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalCd", DbType="NVarChar(200)")]
		public string ExternalCd
		{
			get
			{
				return this._ExternalCd;
			}
			set
			{
				if ((this._ExternalCd != value))
				{
					this.OnExternalCdChanging(value);
					this.SendPropertyChanging();
					this._ExternalCd = value;
					this.SendPropertyChanged("ExternalCd");
					this.OnExternalCdChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual so a subclass can replace how the pre-change notice is raised; when nothing has
		/// subscribed, such as an object not attached to a DataContext, the null check makes the
		/// call do nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing notice, a new args object is built per call because each carries the
		/// specific property name passed in by the setter.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessSelAfd")]
	public partial class RessSelAfd : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared empty-name args for RessSelAfd, reused for every PropertyChanging raise in the
		/// same way as in SysTeam.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		/// <summary>
		/// Identity key of the row; 0 until an insert is submitted and the generated value is
		/// synced back.
		/// </summary>
		private int _AfdID;
		private int _SelID;
		private string _AfdNavn;
		private System.Nullable<int> _AfdAnsvarRessID;
		private string _AfdBeskrivelse;
		private System.Nullable<int> _DimRecId;
		/// <summary>
		/// Maps a Bit NOT NULL column, so a new object stores false unless the caller sets it.
		/// </summary>
		private bool _DefaultCreateNewJob;
		private string _ReportBackgroundImageId;
		private string _DepCompName;
		private string _DepCompAddress;
		private System.Nullable<int> _DepCompImageId;
		private System.Nullable<int> _ExternalNum;
		private string _ExternalCd;
		/// <summary>
		/// Dim1 to Dim10 are ten separate nullable int columns with no array or loop over them;
		/// each needs its own field, hooks and property.
		/// </summary>
		private System.Nullable<int> _Dim1;
		private System.Nullable<int> _Dim2;
		private System.Nullable<int> _Dim3;
		private System.Nullable<int> _Dim4;
		private System.Nullable<int> _Dim5;
		private System.Nullable<int> _Dim6;
		private System.Nullable<int> _Dim7;
		private System.Nullable<int> _Dim8;
		private System.Nullable<int> _Dim9;
		private System.Nullable<int> _Dim10;
		
		# region Extensibility Method Definitions
		/// <summary>
		/// Same two-hook pattern as SysTeam: one pair per mapped column, Changing before the write
		/// with the new value, Changed after it.
		/// </summary>
		partial void OnAfdIDChanging(int value);
		partial void OnAfdIDChanged();
		partial void OnSelIDChanging(int value);
		partial void OnSelIDChanged();
		partial void OnAfdNavnChanging(string value);
		partial void OnAfdNavnChanged();
		partial void OnAfdAnsvarRessIDChanging(System.Nullable<int> value);
		partial void OnAfdAnsvarRessIDChanged();
		partial void OnAfdBeskrivelseChanging(string value);
		partial void OnAfdBeskrivelseChanged();
		partial void OnDimRecIdChanging(System.Nullable<int> value);
		partial void OnDimRecIdChanged();
		partial void OnDefaultCreateNewJobChanging(bool value);
		partial void OnDefaultCreateNewJobChanged();
		partial void OnReportBackgroundImageIdChanging(string value);
		partial void OnReportBackgroundImageIdChanged();
		partial void OnDepCompNameChanging(string value);
		partial void OnDepCompNameChanged();
		partial void OnDepCompAddressChanging(string value);
		partial void OnDepCompAddressChanged();
		partial void OnDepCompImageIdChanging(System.Nullable<int> value);
		partial void OnDepCompImageIdChanged();
		partial void OnExternalNumChanging(System.Nullable<int> value);
		partial void OnExternalNumChanged();
		partial void OnExternalCdChanging(string value);
		partial void OnExternalCdChanged();
		partial void OnDim1Changing(System.Nullable<int> value);
		partial void OnDim1Changed();
		partial void OnDim2Changing(System.Nullable<int> value);
		partial void OnDim2Changed();
		partial void OnDim3Changing(System.Nullable<int> value);
		partial void OnDim3Changed();
		partial void OnDim4Changing(System.Nullable<int> value);
		partial void OnDim4Changed();
		partial void OnDim5Changing(System.Nullable<int> value);
		partial void OnDim5Changed();
		partial void OnDim6Changing(System.Nullable<int> value);
		partial void OnDim6Changed();
		partial void OnDim7Changing(System.Nullable<int> value);
		partial void OnDim7Changed();
		partial void OnDim8Changing(System.Nullable<int> value);
		partial void OnDim8Changed();
		partial void OnDim9Changing(System.Nullable<int> value);
		partial void OnDim9Changed();
		partial void OnDim10Changing(System.Nullable<int> value);
		partial void OnDim10Changed();
		#endregion

		/// <summary>
		/// New instances start with AfdID 0, SelID 0, DefaultCreateNewJob false and every string
		/// and nullable field null; AfdNavn must be set before insert because its column is NOT
		/// NULL.
		/// </summary>
		public RessSelAfd()
		{
		}

		/// <summary>
		/// Database-generated primary key synced back on insert; the value assigned before insert
		/// is not what the row receives.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AfdID
		{
			get
			{
				return this._AfdID;
			}
			set
			{
				if ((this._AfdID != value))
				{
					this.OnAfdIDChanging(value);
					this.SendPropertyChanging();
					this._AfdID = value;
					this.SendPropertyChanged("AfdID");
					this.OnAfdIDChanged();
				}
			}
		}

		/// <summary>
		/// Required int column that is not a key; left unset it is inserted as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL")]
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
					this.OnSelIDChanging(value);
					this.SendPropertyChanging();
					this._SelID = value;
					this.SendPropertyChanged("SelID");
					this.OnSelIDChanged();
				}
			}
		}

		/// <summary>
		/// Required name column limited by the database to 255 characters; the setter does not
		/// enforce the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string AfdNavn
		{
			get
			{
				return this._AfdNavn;
			}
			set
			{
				if ((this._AfdNavn != value))
				{
					this.OnAfdNavnChanging(value);
					this.SendPropertyChanging();
					this._AfdNavn = value;
					this.SendPropertyChanged("AfdNavn");
					this.OnAfdNavnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdAnsvarRessID", DbType="Int")]
		public System.Nullable<int> AfdAnsvarRessID
		{
			get
			{
				return this._AfdAnsvarRessID;
			}
			set
			{
				if ((this._AfdAnsvarRessID != value))
				{
					this.OnAfdAnsvarRessIDChanging(value);
					this.SendPropertyChanging();
					this._AfdAnsvarRessID = value;
					this.SendPropertyChanged("AfdAnsvarRessID");
					this.OnAfdAnsvarRessIDChanged();
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never drops this NText column from the optimistic concurrency WHERE clause
		/// on update and delete, which is needed because SQL Server cannot compare NText with =;
		/// every other column here keeps the default check, so a change to any of them by another
		/// writer fails the submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdBeskrivelse", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string AfdBeskrivelse
		{
			get
			{
				return this._AfdBeskrivelse;
			}
			set
			{
				if ((this._AfdBeskrivelse != value))
				{
					this.OnAfdBeskrivelseChanging(value);
					this.SendPropertyChanging();
					this._AfdBeskrivelse = value;
					this.SendPropertyChanged("AfdBeskrivelse");
					this.OnAfdBeskrivelseChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimRecId", DbType="Int")]
		public System.Nullable<int> DimRecId
		{
			get
			{
				return this._DimRecId;
			}
			set
			{
				if ((this._DimRecId != value))
				{
					this.OnDimRecIdChanging(value);
					this.SendPropertyChanging();
					this._DimRecId = value;
					this.SendPropertyChanged("DimRecId");
					this.OnDimRecIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultCreateNewJob", DbType="Bit NOT NULL")]
		public bool DefaultCreateNewJob
		{
			get
			{
				return this._DefaultCreateNewJob;
			}
			set
			{
				if ((this._DefaultCreateNewJob != value))
				{
					this.OnDefaultCreateNewJobChanging(value);
					this.SendPropertyChanging();
					this._DefaultCreateNewJob = value;
					this.SendPropertyChanged("DefaultCreateNewJob");
					this.OnDefaultCreateNewJobChanged();
				}
			}
		}

		/// <summary>
		/// Stored as nvarchar text rather than an int, unlike DepCompImageId below, so values are
		/// compared and saved as strings.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportBackgroundImageId", DbType="nvarchar(255)")]
		public string ReportBackgroundImageId
		{
			get
			{
				return this._ReportBackgroundImageId;
			}
			set
			{
				if ((this._ReportBackgroundImageId != value))
				{
					this.OnReportBackgroundImageIdChanging(value);
					this.SendPropertyChanging();
					this._ReportBackgroundImageId = value;
					this.SendPropertyChanged("ReportBackgroundImageId");
					this.OnReportBackgroundImageIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepCompName", DbType="nvarchar(255)")]
		public string DepCompName
		{
			get
			{
				return this._DepCompName;
			}
			set
			{
				if ((this._DepCompName != value))
				{
					this.OnDepCompNameChanging(value);
					this.SendPropertyChanging();
					this._DepCompName = value;
					this.SendPropertyChanged("DepCompName");
					this.OnDepCompNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepCompAddress", DbType="nvarchar(255)")]
		public string DepCompAddress
		{
			get
			{
				return this._DepCompAddress;
			}
			set
			{
				if ((this._DepCompAddress != value))
				{
					this.OnDepCompAddressChanging(value);
					this.SendPropertyChanging();
					this._DepCompAddress = value;
					this.SendPropertyChanged("DepCompAddress");
					this.OnDepCompAddressChanged();
				}
			}
		}

		/// <summary>
		/// Nullable int reference kept as a raw number; no association to another entity is mapped
		/// here, so nothing checks it points at an existing row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepCompImageId", DbType="Int")]
		public System.Nullable<int> DepCompImageId
		{
			get
			{
				return this._DepCompImageId;
			}
			set
			{
				if ((this._DepCompImageId != value))
				{
					this.OnDepCompImageIdChanging(value);
					this.SendPropertyChanging();
					this._DepCompImageId = value;
					this.SendPropertyChanged("DepCompImageId");
					this.OnDepCompImageIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalNum", DbType="Int")]
		public System.Nullable<int> ExternalNum
		{
			get
			{
				return this._ExternalNum;
			}
			set
			{
				if ((this._ExternalNum != value))
				{
					this.OnExternalNumChanging(value);
					this.SendPropertyChanging();
					this._ExternalNum = value;
					this.SendPropertyChanged("ExternalNum");
					this.OnExternalNumChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalCd", DbType="NVarChar(200)")]
		public string ExternalCd
		{
			get
			{
				return this._ExternalCd;
			}
			set
			{
				if ((this._ExternalCd != value))
				{
					this.OnExternalCdChanging(value);
					this.SendPropertyChanging();
					this._ExternalCd = value;
					this.SendPropertyChanged("ExternalCd");
					this.OnExternalCdChanged();
				}
			}
		}

		/// <summary>
		/// Each DimN setter follows the identical guard, hook, event order; a change to one raises
		/// PropertyChanged with only its own name, for example "Dim3".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim1", DbType="Int")]
		public System.Nullable<int> Dim1
		{
			get
			{
				return this._Dim1;
			}
			set
			{
				if ((this._Dim1 != value))
				{
					this.OnDim1Changing(value);
					this.SendPropertyChanging();
					this._Dim1 = value;
					this.SendPropertyChanged("Dim1");
					this.OnDim1Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim2", DbType="Int")]
		public System.Nullable<int> Dim2
		{
			get
			{
				return this._Dim2;
			}
			set
			{
				if ((this._Dim2 != value))
				{
					this.OnDim2Changing(value);
					this.SendPropertyChanging();
					this._Dim2 = value;
					this.SendPropertyChanged("Dim2");
					this.OnDim2Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim3", DbType="Int")]
		public System.Nullable<int> Dim3
		{
			get
			{
				return this._Dim3;
			}
			set
			{
				if ((this._Dim3 != value))
				{
					this.OnDim3Changing(value);
					this.SendPropertyChanging();
					this._Dim3 = value;
					this.SendPropertyChanged("Dim3");
					this.OnDim3Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim4", DbType="Int")]
		public System.Nullable<int> Dim4
		{
			get
			{
				return this._Dim4;
			}
			set
			{
				if ((this._Dim4 != value))
				{
					this.OnDim4Changing(value);
					this.SendPropertyChanging();
					this._Dim4 = value;
					this.SendPropertyChanged("Dim4");
					this.OnDim4Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim5", DbType="Int")]
		public System.Nullable<int> Dim5
		{
			get
			{
				return this._Dim5;
			}
			set
			{
				if ((this._Dim5 != value))
				{
					this.OnDim5Changing(value);
					this.SendPropertyChanging();
					this._Dim5 = value;
					this.SendPropertyChanged("Dim5");
					this.OnDim5Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim6", DbType="Int")]
		public System.Nullable<int> Dim6
		{
			get
			{
				return this._Dim6;
			}
			set
			{
				if ((this._Dim6 != value))
				{
					this.OnDim6Changing(value);
					this.SendPropertyChanging();
					this._Dim6 = value;
					this.SendPropertyChanged("Dim6");
					this.OnDim6Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim7", DbType="Int")]
		public System.Nullable<int> Dim7
		{
			get
			{
				return this._Dim7;
			}
			set
			{
				if ((this._Dim7 != value))
				{
					this.OnDim7Changing(value);
					this.SendPropertyChanging();
					this._Dim7 = value;
					this.SendPropertyChanged("Dim7");
					this.OnDim7Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim8", DbType="Int")]
		public System.Nullable<int> Dim8
		{
			get
			{
				return this._Dim8;
			}
			set
			{
				if ((this._Dim8 != value))
				{
					this.OnDim8Changing(value);
					this.SendPropertyChanging();
					this._Dim8 = value;
					this.SendPropertyChanged("Dim8");
					this.OnDim8Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim9", DbType="Int")]
		public System.Nullable<int> Dim9
		{
			get
			{
				return this._Dim9;
			}
			set
			{
				if ((this._Dim9 != value))
				{
					this.OnDim9Changing(value);
					this.SendPropertyChanging();
					this._Dim9 = value;
					this.SendPropertyChanged("Dim9");
					this.OnDim9Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim10", DbType="Int")]
		public System.Nullable<int> Dim10
		{
			get
			{
				return this._Dim10;
			}
			set
			{
				if ((this._Dim10 != value))
				{
					this.OnDim10Changing(value);
					this.SendPropertyChanging();
					this._Dim10 = value;
					this.SendPropertyChanged("Dim10");
					this.OnDim10Changed();
				}
			}
		}

		/// <summary>
		/// LINQ to SQL subscribes to these when the object is attached, so replacing the backing
		/// delegates or suppressing them would stop updates from being detected.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the shared empty-name args; with no subscriber the call is a no-op.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Builds fresh args carrying the name supplied by the setter, so listeners can tell, for
		/// example, Dim7 from ExternalCd.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comp")]
	public partial class Comp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name args for Comp, reused for every PropertyChanging raise on any
		/// instance.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		/// <summary>
		/// Key field; unlike the other two tables this key is not generated, so it keeps whatever
		/// the caller assigns.
		/// </summary>
		private int _CompID;
		private string _CompName;
		private bool _IsActive;

		#region Extensibility Method Definitions
		partial void OnCompIDChanging(int value);
		partial void OnCompIDChanged();
		partial void OnCompNameChanging(string value);
		partial void OnCompNameChanged();
		partial void OnIsActiveChanging(bool value);
		partial void OnIsActiveChanged();
		#endregion
		
		/// <summary>
		/// CompID starts at 0 and CompName at null; both must be set before insert, since CompName
		/// is NOT NULL and CompID is the key.
		/// </summary>
		public Comp()
		{
		}

		/// <summary>
		/// Primary key without IsDbGenerated: the caller must assign a unique CompID before
		/// inserting, and inserting two new objects left at 0 sends the same key twice, which the
		/// database rejects.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.OnCompIDChanging(value);
					this.SendPropertyChanging();
					this._CompID = value;
					this.SendPropertyChanged("CompID");
					this.OnCompIDChanged();
				}
			}
		}

		/// <summary>
		/// Required name column with a 250-character database limit that the setter does not check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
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
					this.OnCompNameChanging(value);
					this.SendPropertyChanging();
					this._CompName = value;
					this.SendPropertyChanged("CompName");
					this.OnCompNameChanged();
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL flag; a new Comp is inserted with false unless the caller sets it.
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
				// Guard skips assignment of the current value, so setting IsActive to what it
				// already is leaves the entity unmodified.
				if ((this._IsActive != value))
				{
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Same no-subscriber behaviour as in the other classes: the null check turns the call into
		/// nothing when no listener is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Fresh args per call carry the property name given by the setter, one of CompID, CompName
		/// or IsActive.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
