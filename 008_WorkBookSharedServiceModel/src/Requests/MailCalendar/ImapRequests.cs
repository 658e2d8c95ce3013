using ServiceStack;
using System;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;

namespace WorkBook.Shared.ServiceModel.Requests.MailCalendar
{
    /// <summary>
    /// This is POST even though it only reads. With UserId null, the documentation says the current
    /// user's account is used.
    /// </summary>
    [Route("/mail/imap/folders", Verbs = "POST", Summary = "Download all the folders from an IMAP account")]
    public class FoldersRequest : IReturn<FoldersResponse>
    {
        /// <summary>
        /// The userId for which we are getting all folders on the IMAP account.
        /// </summary>
        [ApiMember(Name = "UserId", Description = "For which user should the e-mail folder be tested? Defaults to current user.", DataType = "Integer", IsRequired = false)]
        public int? UserId { get; set; }
    }

    /// <summary>
    /// Both folder fields are optional overrides. Leaving them null, as the documentation says,
    /// tests the user's configured folders instead.
    /// </summary>
    [Route("/user/mail/imap/test/", Verbs = "POST", Summary = "Tests if the folder is avalible on the IMAP account")]
    public class TestFolderRequest : IReturn<TestFolderResponse>
    {
        /// <summary>
        /// The userId for which we are testing if the folder is avalible on the users IMAP account.
        /// </summary>
        [ApiMember(Name = "UserId", Description = "For which user should the e-mail folder be tested? Defaults to current user.", DataType = "Integer", IsRequired = false)]
        public int? UserId { get; set; }

        /// <summary>
        /// The source folder we are testing if exists on the users IMAP account
        /// </summary>
        [ApiMember(Name = "SourceFolder", Description = "Set this if you want to test a certain folder that is not the user's configured source folder.", DataType = "String", IsRequired = false)]
        public string SourceFolder { get; set; }

        /// <summary>
        /// The source folder we are testing if exists on the users IMAP account
        /// </summary>
        [ApiMember(Name = "PublicSourceFolder", Description = "Set this if you want to test a certain folder that is not the user's configured public folder.", DataType = "String", IsRequired = false)]
        public string PublicSourceFolder { get; set; }
    }

    /// <summary>
    /// The member documentation says the id comes from the path, but the route has no {ResourceId}
    /// segment, so it has to come in the body or query.
    /// </summary>
    [Route("/mail/imap/testresource", Verbs = "POST", Summary = "Tests if the resources email settings is valid.")]
    public class TestEmailSettings : IReturn<TestFolderResponse>
    {
        /// <summary>
        /// The id of the resource we wish to validate settings for.
        /// </summary>
        [ApiMember(Name = "ResourceId", IsRequired = true, Description = "The resource id of the resource you wish to validate settings for.", ParameterType = "Path", DataType = "integer", Format = "int32")]
        public int ResourceId { get; set; }
    }

}
