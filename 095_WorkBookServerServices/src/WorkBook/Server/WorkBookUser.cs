/*
 * Subclasses the membership user so a user object can carry profile, formatting, permission and
 * connection data besides the standard membership fields. The constructor stores only the user
 * name, which UserName returns. Every other value starts at its default and is set through the
 * public auto-properties after construction.
 */
using System;
using System.Web.Security;

namespace WorkBook.Server
{
    public class WorkBookUser : MembershipUser
    {
        private string username;

        public string FullName { get; set; }
        public string CompanyName { get; set; }
        public int LanguageLCID { get; set; }
        public byte[] Picture { get; set; }
        public string DummyPictureUrl { get; set; }
        public string ProfileSetting { get; set; }
        public int UserID { get; set; }
        public int CompId { get; set; }
        public int UserAcountType { get; set; }
        public bool UserFinance { get; set; }
        public int FormattingLCID { get; set; }
        public string FormattingLcidIso { get; set; }
        public ReleaseState UserReleaseState { get; set; }
        public bool AllowExpenseEntry { get; set; }
        public bool AllowFinAccEdit { get; set; }
        public string ConnectionString { get; set; }
        public string DisplayLanguage { get; set; }
        public DateTime? PasswordLastChanged { get; set; }
        public DateTime? PasswordExpires { get; set; }
        /// <summary>
        /// The override returns the name passed to the constructor, which does not chain to a base
        /// constructor that takes a name.
        /// </summary>
        public override string UserName { get { return this.username; } }

        public WorkBookUser(string username)
        {
            this.username = username;
        }
    }
}
