/*
 * Declares the POST request that carries one email as data: sender, reply-to and recipient lists,
 * subject and body. Its typed reply is an HttpResult.
 */
using System.Net.Mail;
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    #region Mail

    ///<Summary>
    /// All addresses supports > display name <
    ///</Summary>
    [Api("All addresses supports <display name>")]
    [Route("/Core/Mail", "POST", Summary = "Sends an email")]
    public class MailRequest : IReturn<HttpResult>
    {
 
        [ApiMember(Name="FromAddress",Description="The address to use for sending the email. Depending on the customer system variables this might be overwritten.")]
        public string FromAddress { get; set; }
        /// <summary>
        /// Each address list is a string array holding one address per element; a list the caller
        /// omits stays null, not empty.
        /// </summary>
        [ApiMember(Name="ReplyAddress",Description="The addresses that shoudl revice replies")]
        public string[] ReplyToAddress { get; set; }
        [ApiMember(Name="ToAddress",Description="The addresses that should recive the emails")]
        public string[] ToAddress { get; set; }
        [ApiMember(Name="CCAddress",Description="The addresses that should revice a carbon copy")]
        public string[] CCAddress { get; set; }
        [ApiMember(Name="BCCAddress",Description="The addresses that should revice a blind carbon copy")]
        public string[] BCCAddress { get; set; }
        [ApiMember(Name="Subject",Description="Email subject")]
        public string Subject { get; set; }
        /// <summary>
        /// IsBodyHtml arrives as false when omitted, so a caller putting HTML in Body has to set it
        /// explicitly.
        /// </summary>
        [ApiMember(Name="IsBodyHtml",Description="Indicates if the body is html or not")]
        public bool IsBodyHtml { get; set; }
        [ApiMember(Name="Body",Description="Body of the email, it can be html is IsBodyHtml is true")]
        public string Body { get; set; }
    }


    #endregion
}
