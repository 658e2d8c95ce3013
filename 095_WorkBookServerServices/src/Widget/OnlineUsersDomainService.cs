/*
 * Lists the other users who are currently online for the dashboard widget and lets an
 * authenticated caller in the required roles send one of them a short text message. The LINQ to
 * SQL context defined below supplies two sources: the Resses table and the composable function
 * dbo.GetOnlineUsers. GetUsersOnline joins the two on the login name and builds OnlineUser objects
 * for the client. GetCorrectSizeImage then shrinks each picture to a small PNG. PokeUser looks up
 * the recipient, builds the text in that user's interface language and pushes it through
 * SessionNotificationManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services;
using System.Data.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.Widget
{
    using Ress = WorkBook.Server.Services.DashBoard.Ress;

    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee", "Portal")]
    public class OnlineUsersDomainService : WorkBookDomainService<WorkBook.Server.Services.Widget.UsersOnlineDataClassesDataContext>
    {
       

        /// <summary>
        /// Builds the list in two passes. A database query joins and projects the rows and is
        /// materialized by ToArray. Then an in-memory loop resizes the pictures.
        /// </summary>
        public IQueryable<OnlineUser> GetUsersOnline()
        {
            // The returned text is used as a format string whose {0} receives the elapsed online
            // time.
            var onlineForMessage = GetMessageByID(64298);

            // An inner join keeps only users who have a row in GetOnlineUsers, and the caller is
            // excluded by RessID. TimeOnline is the UTC time since LoginDate in "hh:mm" form,
            // where hh is the hours component only: 1 h 25 min gives "01:25", and 25 h 30 min also
            // gives "01:30".
            var onlineUsers = DataContext.Resses
                .Join(DataContext.GetOnlineUsers(), ress => ress.UserLogin, online => online.UserLogin, (ress, online) => new { ress, online })
                .Where(h => h.ress.RessID != CurrentUser.UserID)
                .Select(h => new OnlineUser
                {
                   UserId = h.ress.RessID, 
                   FullName = h.ress.RessNavn, 
                   TimeOnline = string.Format(onlineForMessage, DateTime.UtcNow.Subtract(h.online.LoginDate.Value).ToString("hh\\:mm")),
                   Image = h.ress.Picture != null ? h.ress.Picture.ToArray() : null,
                   Email = h.ress.Email
                }).Distinct().ToArray();

            // A picture that cannot be decoded or resized comes back as null, so that user is sent
            // with no image.
            foreach (var onlineUser in onlineUsers)
            {
                if (onlineUser.Image != null)
                {
                    onlineUser.Image = GetCorrectSizeImage(onlineUser.Image, onlineUser.UserId.ToString());
                }
            }

            // The result is an in-memory array, so any further query operators run on the server
            // objects and not in SQL.
            return onlineUsers.AsQueryable();
        }

        /// <summary>
        /// send message poke to User
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="message"></param>
        public void PokeUser(int userId, string message)
        {
            
            // Single throws when no user has this ID.
            var user = DataContext.Resses.Single(x => x.RessID == userId);
            // The template is taken in the recipient's interface language, falling back to LCID
            // 1033 when none is stored.
            var untranslatedMessage = GetMessageByIDWithLcid(64295, user.InterfaceLcid.GetValueOrDefault(1033));
            untranslatedMessage = string.Format(untranslatedMessage, CurrentUser.FullName, message );
            // The length check applies to the whole formatted text, including the sender's name.
            // For example, 300 characters with a 10-character name throws error 64296 with 290 as
            // its argument.
            if (untranslatedMessage.Length > 255)
            { throw new WorkBookMessageException(GetMessageByID(64296, (untranslatedMessage.Length - CurrentUser.FullName.Length)), 64296); }
            else { WorkBook.Server.Services.SessionNotification.SessionNotificationManager.SendToUser(userId, "MessageBox", untranslatedMessage); }
        }

        /// <summary>
        /// Returns a 36x36 PNG version of the image bytes, or null when any step throws. The
        /// cacheKey argument is not read here.
        /// </summary>
        private byte[] GetCorrectSizeImage(byte[] sourceBytes, string cacheKey)
        {
            
                try
                {
                    using (var sourceStream = new System.IO.MemoryStream())
                    {
                        sourceStream.Write(sourceBytes, 0, sourceBytes.Length);
                        // The position is rewound after writing so that Bitmap reads the image
                        // from its first byte.
                        sourceStream.Position = 0;
                        using (var img = new System.Drawing.Bitmap(sourceStream))
                        {
                            // Both dimensions are fixed at 36, so images that are not square are
                            // stretched rather than cropped.
                            var thumb = img.GetThumbnailImage(36, 36, null, IntPtr.Zero);

                            using (var resultStream = new System.IO.MemoryStream())
                            {
                                thumb.Save(resultStream, System.Drawing.Imaging.ImageFormat.Png);

                                return resultStream.ToArray();
                            }
                        }
                    }
                }
                catch { }

            // Reached only after the catch has swallowed an exception.
            return null;
        }
    }

    public class OnlineUser
    {
        /// <summary>
        /// The Key attribute gives the domain service an identity for each OnlineUser, and UserId
        /// is unique per row.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public int UserId { get; set; }


        public string FullName { get; set; }

        public string TimeOnline { get; set; }

        public string Email { get; set; }

        public byte[] Image { get; set; }
    }

      /// <summary>
      /// A hand-written LINQ to SQL context bound to the wbmaster database. It exposes only the
      /// tables and functions this widget needs.
      /// </summary>
      [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public class UsersOnlineDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One attribute-based mapping source is shared by every instance, so the mapping metadata
		/// is built once per AppDomain.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();

        /// <summary>
        /// Reads the "ConnectionString" entry from the application configuration.
        /// </summary>
        public UsersOnlineDataClassesDataContext() : 
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public UsersOnlineDataClassesDataContext(string connection) : 
                base(connection, mappingSource)
        {
        }

        public UsersOnlineDataClassesDataContext(global::System.Data.IDbConnection connection) : 
                base(connection, mappingSource)
        {
        }

        public UsersOnlineDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
        }

        public UsersOnlineDataClassesDataContext(global::System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
        }
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		/// <summary>
		/// IsComposable lets the function be used as a table source inside a larger query, which is
		/// what allows the join in GetUsersOnline to run in SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetOnlineUsers", IsComposable=true)]
		public IQueryable<GetOnlineUsersResult> GetOnlineUsers()
		{
			return this.CreateMethodCallQuery<GetOnlineUsersResult>(this, ((MethodInfo)(MethodBase.GetCurrentMethod())));
		}	

    }

    public class GetOnlineUsersResult
    {
		
		private int _LoginSessionId;
		
		private string _UserLogin;
		
		private string _IPAddress;
		
		private System.Nullable<System.DateTime> _LoginDate;
		
		public GetOnlineUsersResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginSessionId", DbType="Int NOT NULL")]
		public int LoginSessionId
		{
			get
			{
				return this._LoginSessionId;
			}
			set
			{
				if ((this._LoginSessionId != value))
				{
					this._LoginSessionId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserLogin", DbType="NVarChar(255)")]
		public string UserLogin
		{
			get
			{
				return this._UserLogin;
			}
			set
			{
				if ((this._UserLogin != value))
				{
					this._UserLogin = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPAddress", DbType="NVarChar(255)")]
		public string IPAddress
		{
			get
			{
				return this._IPAddress;
			}
			set
			{
				if ((this._IPAddress != value))
				{
					this._IPAddress = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LoginDate
		{
			get
			{
				return this._LoginDate;
			}
			set
			{
				if ((this._LoginDate != value))
				{
					this._LoginDate = value;
				}
			}
		}
    }
}
