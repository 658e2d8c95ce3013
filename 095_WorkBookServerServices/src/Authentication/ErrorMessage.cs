/*
 * Plain message record with an id, text and last-update time; MessageID carries the Key attribute
 * that domain services use to tell entities apart.
 */
using System;
using System.Web;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Microsoft.ServiceModel.DomainServices.LinqToSql;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Authentication
{
	public class ErrorMessage
	{
		[System.ComponentModel.DataAnnotations.Key]
		public int MessageID
		{
			get;
			set;
		}

		public string MsgText
		{
			get;
			set;
		}

		public System.DateTime LastUpdated
		{
			get;
			set;
		}
	}
}
