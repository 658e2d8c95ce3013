/*
 * Subclasses FormsAuthentication without adding any members or overrides.
 */
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Client
{
    public class FormsWithTimeoutAuthentication : FormsAuthentication
    {
    }
}
