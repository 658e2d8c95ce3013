using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.Description;
using System.Web;


namespace WorkBook.Server.Services
{
    class WorkBookEndpointFactory : DomainServiceEndpointFactory
    {
        PoxBinaryEndpointFactory defaultEndpoint = new PoxBinaryEndpointFactory();

        public override IEnumerable<ServiceEndpoint> CreateEndpoints(DomainServiceDescription description, DomainServiceHost serviceHost)
        {
            defaultEndpoint.Name = this.Name;
            var list = defaultEndpoint.CreateEndpoints(description, serviceHost);
            foreach (var ep in list)
            {
                ep.Binding.SendTimeout = new TimeSpan(0, 2, 0);
                ep.Binding.ReceiveTimeout = new TimeSpan(0, 2, 0);
            }
            return list;
        }

    }


    /// <summary>
    /// WorkBook has its own implementation of exception msg formatting.
    /// message id is included in standard message format: ###{MessageId}$$${Message}
    /// Message property may be displayed to user, so after call to SQL server message id 
    /// is cutted off. 
    /// SQL Server parsed message: ###{MessageId}$$${Message} 
    /// WorkBook message: {Message}
    /// </summary>
    public class WorkBookMessageException : Exception
    {
        //class atributes
        int messageId;

        public WorkBookMessageException()
        { }
        public WorkBookMessageException(string message) : base(message)
        { }
        public WorkBookMessageException(string message, int messageId) : base(message)
        {
            this.messageId = messageId;
        }

        public WorkBookMessageException(string message, Exception inner) : base(message, inner)
        { }

        public int MessageId
        {
            get {
                return messageId;
            }
        
        }

        public override string Message
        {
            get
            {
                return string.Format("###{0}$$$ {1}", messageId, base.Message);
            }

        }
    }
}
