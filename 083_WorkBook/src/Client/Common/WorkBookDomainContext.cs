/*
 * Base for the client's domain contexts. On construction it raises the open, close and send
 * timeouts of the underlying service binding to five minutes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using System.Net.NetworkInformation;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.ServiceModel;

namespace WorkBook.Client.Common
{
    public abstract class WorkBookDomainContext : DomainContext
    {
        public WorkBookDomainContext(DomainClient domainClient) : base(domainClient)
        {

            // ChannelFactory is read through dynamic, so a domain client without that property
            // fails at run time here.
            var cf = (ChannelFactory)(((dynamic)DomainClient).ChannelFactory);
            var timeout = new System.TimeSpan(0, 5, 0);
            var binding = cf.Endpoint.Binding;
            binding.OpenTimeout = timeout;
            binding.CloseTimeout = timeout;
            binding.SendTimeout = timeout;

        }
    }
}
