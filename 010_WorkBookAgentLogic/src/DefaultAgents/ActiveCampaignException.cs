/*
 * Exception for ActiveCampaign calls that can carry the request URL and body alongside the error
 * text. The full constructors build Message as URL, message and body on separate lines. RawMessage
 * keeps the text alone, for callers that want it without that context.
 */
using System;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [Serializable]
    public class ActiveCampaignException : Exception
    {
        private readonly string url;
        private readonly string body;
        private readonly string rawMessage;
        public string Url => url;
        public string Body => body;
        public string RawMessage => rawMessage;

        /// <summary>
        /// Leaves Url, Body and RawMessage null.
        /// </summary>
        public ActiveCampaignException()
        {
        }

        public ActiveCampaignException(string message)
            : base(message)
        {
            rawMessage = message;
        }

        public ActiveCampaignException(string message, string url, string body)
            : base($"{url}{Environment.NewLine}{message}{Environment.NewLine}{body}")
        {
            this.url = url;
            this.body = body;
            this.rawMessage = message;
        }

        public ActiveCampaignException(string message, string url, string body, Exception inner)
            : base($"{url}{Environment.NewLine}{message}{Environment.NewLine}{body}", inner)
        {
            this.url = url;
            this.body = body;
            this.rawMessage = message;
        }
    }
}
