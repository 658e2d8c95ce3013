/*
 * Provides a static check that a value is filled in, returning a failure tied to the member name
 * RessNavn when it is not.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Data.Linq;
using System.Net.Mail;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using WorkBook.Server.Services.PipelineManagement;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.PipelineManagement
{
    public class ValidateRessNavn : ValidationAttribute
    {
        public static ValidationResult IsRessNavnValid(string value, ValidationContext ctx)
        {
            // Null and "" fail with the message. Whitespace such as " " passes, because only
            // emptiness is tested.
            if (String.IsNullOrEmpty(value))
            {
                ValidationResult msg = new ValidationResult("Please enter a value.", new[] { "RessNavn" });
                return msg;
            }
            else
            {
                return ValidationResult.Success;
            }

        }

    }
}
