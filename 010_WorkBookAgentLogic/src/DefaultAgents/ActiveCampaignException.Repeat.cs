namespace WorkBook.Agent.Logic.DefaultAgents
{
    using System;

    /// <summary>
    /// Serializable so it can cross app domain or remoting boundaries, though the extra fields
    /// carry no serialization constructor and are not restored when deserialized.
    /// </summary>
    [Serializable]
    public class ActiveCampaignException : Exception
    {
        /// <summary>
        /// Url and Body stay null unless one of the three- or four-argument constructors is used.
        /// </summary>
        private readonly string url;

        private readonly string body;

        /// <summary>
        /// Holds the message without the URL and body that the longer constructors prepend and
        /// append to the base Message.
        /// </summary>
        private readonly string rawMessage;

        public string Url => this.url;

        public string Body => this.body;

        public string RawMessage => this.rawMessage;

        /// <summary>
        ///     Initializes a new instance of the <see cref="ActiveCampaignException" /> class.
        /// </summary>
        public ActiveCampaignException()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="ActiveCampaignException" /> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public ActiveCampaignException(
            string message)
            : base(message)
        {
            this.rawMessage = message;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="ActiveCampaignException" /> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="url">The URI associated with the request</param>
        /// <param name="body">The request body associated with the request</param>
        public ActiveCampaignException(
           string message,
           string url,
           string body)
           : base(url + Environment.NewLine + message + Environment.NewLine + body)
        {
            // Base Message reads "url", newline, "message", newline, "body"; these fields keep
            // each part separately for callers that need them unjoined.
            this.url = url;
            this.body = body;
            this.rawMessage = message;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="ActiveCampaignException" /> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="url">The URI associated with the request</param>
        /// <param name="body">The request body associated with the request</param>
        /// <param name="inner">
        ///     The exception that is the cause of the current exception. If the
        ///     <paramref name="inner" /> parameter is not a null reference (Nothing in Visual Basic), the current
        ///     exception is raised in a catch block that handles the inner exception.
        /// </param>
        public ActiveCampaignException(
            string message,
            string url,
            string body,
            Exception inner)
            : base(url + Environment.NewLine + message + Environment.NewLine + body, inner)
        {
            this.url = url;
            this.body = body;
            this.rawMessage = message;
        }
    }
}
