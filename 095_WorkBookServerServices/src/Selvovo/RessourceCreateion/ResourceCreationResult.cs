/*
 * Holds three values read from a query result, NewResourceId, Password and MailSend, which are
 * matched to columns by property name. The empty table name ties it to no table. Unlike the entity
 * classes, it raises no change notifications.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Selvovo.RessourceCreateion
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class ResourceCreationResult
	{
		private int _NewResourceId;
		
		private string _Password;

		private bool _MailSend;
		
		public ResourceCreationResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewResourceId")]
		public int NewResourceId
		{
			get
			{
				return this._NewResourceId;
			}
			set
			{
				// The comparison only skips a redundant write, since nothing observes changes on
				// this class.
				if ((this._NewResourceId != value))
				{
					this._NewResourceId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", CanBeNull=false)]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this._Password = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailSend")]
		public bool MailSend
		{
			get
			{
				return this._MailSend;
			}
			set
			{
				if ((this._MailSend != value))
				{
					this._MailSend = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
