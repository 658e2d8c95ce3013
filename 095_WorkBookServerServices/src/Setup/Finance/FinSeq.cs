/*
 * Maps each row of the dbo.FinSeq table onto a LINQ to SQL entity and attaches, through a nested
 * metadata class, DataAnnotations validation rules for four of its properties. Every property
 * setter compares the incoming value with its backing field and, only when they differ, raises
 * PropertyChanging before the write and PropertyChanged after it, which is how a LINQ to SQL
 * DataContext and bound UI learn about edits. Warning 1591 about missing XML documentation is
 * switched off here and restored after the namespace closes.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Finance
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System;



	/// <summary>
	/// MetadataTypeAttribute points validators at FinSeqMetadata, whose attributes apply to the
	/// same-named properties of this entity, so validation rules live there rather than on these
	/// mapped properties.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinSeq")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(FinSeq.FinSeqMetadata))]
	public class FinSeq : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance with an empty property name is shared by every PropertyChanging raise, so
		/// no allocation happens per change, but a handler cannot tell from these args which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FinSeqId;
		
		private int _CompId;
		
		private string _SeqCd;
		
		private string _SeqName;
		
		private int _SeqStart;
		
		private int _SeqEnd;
		
		private int _LastUsed;
		
		private string _Prefix;
		
		private string _Suffix;
		
		private System.Nullable<int> _TmpId;
		
		private bool _Uninterrupted;
		
		private System.Nullable<int> _TempLastUsed;
		
		private System.Nullable<int> _SequenceType;

		public FinSeq()
		{
		}
		
		/// <summary>
		/// The database assigns this identity key; AutoSync.OnInsert copies the generated value
		/// back into _FinSeqId after the insert, so code should read it after submitting rather
		/// than set it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinSeqId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int FinSeqId
		{
			get
			{
				return this._FinSeqId;
			}
			set
			{
				// Assigning the value already held raises neither event, so change tracking sees
				// no edit; each setter below follows this same compare, notify, write, notify
				// order.
				if ((this._FinSeqId != value))
				{
					this.SendPropertyChanging();
					this._FinSeqId = value;
					this.SendPropertyChanged("FinSeqId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false makes the mapping reject null here, and the metadata Required rule
		/// catches it earlier during validation.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqCd", DbType="nvarchar(20) NOT NULL", CanBeNull=false)]
		public string SeqCd
		{
			get
			{
				return this._SeqCd;
			}
			set
			{
				// String inequality here compares contents, not references, so assigning an equal
				// string built elsewhere raises no events.
				if ((this._SeqCd != value))
				{
					this.SendPropertyChanging();
					this._SeqCd = value;
					this.SendPropertyChanged("SeqCd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string SeqName
		{
			get
			{
				return this._SeqName;
			}
			set
			{
				if ((this._SeqName != value))
				{
					this.SendPropertyChanging();
					this._SeqName = value;
					this.SendPropertyChanged("SeqName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqStart", DbType="Int NOT NULL")]
		public int SeqStart
		{
			get
			{
				return this._SeqStart;
			}
			set
			{
				if ((this._SeqStart != value))
				{
					this.SendPropertyChanging();
					this._SeqStart = value;
					this.SendPropertyChanged("SeqStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqEnd", DbType="Int NOT NULL")]
		public int SeqEnd
		{
			get
			{
				return this._SeqEnd;
			}
			set
			{
				if ((this._SeqEnd != value))
				{
					this.SendPropertyChanging();
					this._SeqEnd = value;
					this.SendPropertyChanged("SeqEnd");
				}
			}
		}
		
		/// <summary>
		/// The column accepts any int, while the metadata range below limits validated input to
		/// zero or more.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUsed", DbType="Int NOT NULL")]
		public int LastUsed
		{
			get
			{
				return this._LastUsed;
			}
			set
			{
				if ((this._LastUsed != value))
				{
					this.SendPropertyChanging();
					this._LastUsed = value;
					this.SendPropertyChanged("LastUsed");
				}
			}
		}
		
		/// <summary>
		/// No CanBeNull is given, so Prefix and Suffix may be null and map to nullable nvarchar(10)
		/// columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prefix", DbType="nvarchar(10)")]
		public string Prefix
		{
			get
			{
				return this._Prefix;
			}
			set
			{
				if ((this._Prefix != value))
				{
					this.SendPropertyChanging();
					this._Prefix = value;
					this.SendPropertyChanged("Prefix");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Suffix", DbType="nvarchar(10)")]
		public string Suffix
		{
			get
			{
				return this._Suffix;
			}
			set
			{
				if ((this._Suffix != value))
				{
					this.SendPropertyChanging();
					this._Suffix = value;
					this.SendPropertyChanged("Suffix");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
		public System.Nullable<int> TmpId
		{
			get
			{
				return this._TmpId;
			}
			set
			{
				// Nullable comparison treats null and null as equal and null and 5 as different,
				// so clearing an already null value raises nothing.
				if ((this._TmpId != value))
				{
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uninterrupted", DbType="Bit NOT NULL")]
		public bool Uninterrupted
		{
			get
			{
				return this._Uninterrupted;
			}
			set
			{
				if ((this._Uninterrupted != value))
				{
					this.SendPropertyChanging();
					this._Uninterrupted = value;
					this.SendPropertyChanged("Uninterrupted");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TempLastUsed", DbType="Int")]
		public System.Nullable<int> TempLastUsed
		{
			get
			{
				return this._TempLastUsed;
			}
			set
			{
				if ((this._TempLastUsed != value))
				{
					this.SendPropertyChanging();
					this._TempLastUsed = value;
					this.SendPropertyChanged("TempLastUsed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SequenceType", DbType="Int")]
		public System.Nullable<int> SequenceType
		{
			get
			{
				return this._SequenceType;
			}
			set
			{
				if ((this._SequenceType != value))
				{
					this.SendPropertyChanging();
					this._SequenceType = value;
					this.SendPropertyChanged("SequenceType");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging with the shared empty-name args when a handler is attached;
		/// being virtual, subclasses can change how notification happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, a new args object is built on each call so handlers receive
		/// the name of the property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}


		/// <summary>
		/// The private constructor means this class is never created; only its property attributes
		/// are read through the type.
		/// </summary>
		internal sealed class FinSeqMetadata
		{
			private FinSeqMetadata()
			{
			}

			/// <summary>
			/// The 20-character limit matches the nvarchar(20) column, so invalid codes fail
			/// validation before reaching the database.
			/// </summary>
			[Required(ErrorMessage = "Code is required")]
			[StringLength(20, ErrorMessage = "String lenght must <= 20 character")]
			public string SeqCd { get; set; }

			[StringLength(10, ErrorMessage = "String lenght must <= 10 character")]
			public string Prefix { get; set; }

			[StringLength(10, ErrorMessage = "String lenght must <= 10 character")]
			public string Suffix { get; set; }

			/// <summary>
			/// The range starts at zero: a LastUsed of -1 fails validation while 0 passes, despite
			/// the message wording.
			/// </summary>
			[Range(0, int.MaxValue, ErrorMessage = "must be positive ")]
			[Required(ErrorMessage = "LastUsed is required")]
			public int LastUsed { get; set; }
		}
	}
}
#pragma warning restore 1591
