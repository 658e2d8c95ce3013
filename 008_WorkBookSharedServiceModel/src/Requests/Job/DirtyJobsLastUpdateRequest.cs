/*
 * GET request for /dirtyjobs/lastupdate whose typed reply is a nullable DateTime, so it may be
 * null.
 */
using System;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/dirtyjobs/lastupdate", "GET")]
    [Api("Get a time when job financial figures were last updated")]
    public class DirtyJobsLastUpdateRequest : IReturn<DateTime?>
    {
    }
}
