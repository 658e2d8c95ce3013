/*
 * Tracks the free time of one day as a linked list of open intervals in decimal hours, starting
 * from one span between the minimum and maximum time. A booking is placed either at the time it
 * already carries, through CutoutEmptySpace, or in a node picked by WorstFit, BestFit or FirstFit
 * and passed to FitIntoSpace. Both paths go through carveSpace, which splits a free interval
 * around the booked range, so the list shrinks as the day fills.
 */
using Microsoft.Extensions.Hosting;
using System.Transactions;
using WorkBook.Resources.DataAccess;
using WorkBook.Resources.Logic;
// using WorkBook.Resources.Logic.Models; (namespace held by no part)
// using WorkBook.Shared.DataAccess.ADO.Resources; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Utility;
// using WorkBook.Utility.Implementation; (namespace held by no part)

namespace WorkBook.Resources.Module.Services.Capacities;

public class BookingDayObject
{
    /// <summary>
    /// Free intervals in ascending start order; carving inserts the leading remainder before the
    /// carved node, which keeps that order.
    /// </summary>
    public LinkedList<Space> Spaces;

    public BookingDayObject(decimal minTime, decimal maxTime)
    {
        Spaces = new LinkedList<Space>();
        Spaces.AddFirst(new Space(minTime, maxTime));
    }

    /// <summary>
    /// This method is used to cut out an empty space that has been determined from the interval tree. The bookings are scheduled concurrently which can result in conflict if there is not enough space in a non-interval-tree representation of a day of bookings for a specific user after concurrent processing.
    /// </summary>
    public Space CutoutEmptySpace(CapacityUsed booking, bool carveSmaller)
    {
        //turn to  decimal hours
        var startTime = GetDecimalFromTimeSpan(booking.DayDate.TimeOfDay);
        var endTime = startTime + booking.HoursUsed;

        var currentSpace = Spaces.First;

        var didConflict = false;

        Space newSpace = null;

        // Every node is visited, not just the first match, so with carveSmaller each overlapping
        // space is trimmed too; the returned space is the last one that fully contained the
        // booking.
        while (currentSpace != null)
        {
            didConflict = false;

            var foundSpace = carveSpace(currentSpace, startTime, endTime, carveSmaller, out didConflict);

            if (foundSpace != null)
            {
                newSpace = foundSpace;
            }

            if (didConflict)
            {
                // Advance before removing, since a removed node's Next is null and the walk would
                // stop early.
                var nextSpace = currentSpace;
                currentSpace = currentSpace.Next;
                Spaces.Remove(nextSpace);
            }
            else
            {
                currentSpace = currentSpace.Next;
            }
        }

        return newSpace;
    }
    public LinkedListNode<Space> WorstFit(CapacityUsed booking)
    {
        LinkedListNode<Space> largestSpace = null;
        for (var d = Spaces.First; d != null; d = d.Next)
        {
            // Strict comparison keeps the earliest node on ties.
            if ((largestSpace == null) || (largestSpace.Value.OpenSpace < d.Value.OpenSpace))
            {
                largestSpace = d;
            }
        }

        if (largestSpace == null)
        {
            return null;
        }

        if (largestSpace.Value.OpenSpace < booking.HoursUsed)
        {
            return null;
        }

        return largestSpace;
    }
    public LinkedListNode<Space> BestFit(CapacityUsed booking)
    {
        LinkedListNode<Space> fittedSpace = null;

        for (var d = Spaces.First; d != null; d = d.Next)
        {
            if (d.Value.OpenSpace >= booking.HoursUsed)
            {
                // Keeps the smallest space that still holds the booking; ties keep the earlier
                // node.
                if ((fittedSpace == null) || (fittedSpace.Value.OpenSpace > d.Value.OpenSpace))
                {
                    fittedSpace = d;
                }
            }
        }

        if (fittedSpace == null)
        {
            return null;
        }

        if (fittedSpace.Value.OpenSpace < booking.HoursUsed)
        {
            return null;
        }

        return fittedSpace;
    }
    public LinkedListNode<Space> FirstFit(CapacityUsed booking)
    {
        LinkedListNode<Space> fittedSpace = null;

        for (var d = Spaces.First; d != null; d = d.Next)
        {
            // Because the list is in time order, this is the earliest space that fits.
            if (d.Value.OpenSpace >= booking.HoursUsed)
            {
                fittedSpace = d;
                break;
            }
        }

        if (fittedSpace == null)
        {
            return null;
        }

        return fittedSpace;
    }
    /// <summary>
    /// Places the booking at the start of the chosen node and returns that start hour. Example:
    /// node 9–12 and a 2-hour booking leave the node as 11–12 and return 9. If the node is too
    /// small, nothing is carved but its start is still returned.
    /// </summary>
    public decimal FitIntoSpace(CapacityUsed booking, LinkedListNode<Space> space)
    {
        var startTime = space.Value.StartHour;
        var endTime = startTime + booking.HoursUsed;

        _ = carveSpace(space, startTime, endTime, false, out _);

        return startTime;
    }
    private Space carveSpace(LinkedListNode<Space> spaceToCarve, decimal startTime, decimal endTime, bool carveSmaller, out bool shouldRemove)
    {
        Space retSpace = null;

        shouldRemove = false;
        // Example: space 8–17, booking at 10.5 for 2 hours gives end 12.5; a new 8–10.5 space goes
        // before, and the node becomes 12.5–17 and is returned.
        if (spaceToCarve.Value.StartHour <= startTime && spaceToCarve.Value.EndHour >= endTime)
        {
            if (spaceToCarve.Value.StartHour < startTime)
            {
                var newSpace = new Space(spaceToCarve.Value.StartHour, startTime);

                Spaces.AddBefore(spaceToCarve, newSpace);
            }

            spaceToCarve.Value.StartHour = endTime;

            if (spaceToCarve.Value.OpenSpace == decimal.Zero)
            {
                shouldRemove = true;
            }


            retSpace = spaceToCarve.Value;

            // Without carveSmaller the caller may ignore shouldRemove, as FitIntoSpace does, so an
            // emptied node is removed here.
            if (!carveSmaller & shouldRemove)
            {
                Spaces.Remove(spaceToCarve);
            }
        }
        else if (carveSmaller)
        {
            // A space running into the booking's start loses its tail, one running past its end
            // loses its head, and one lying wholly inside it is marked for removal; spaces outside
            // the range are unchanged.
            if (spaceToCarve.Value.EndHour >= startTime && spaceToCarve.Value.StartHour <= startTime)
            {
                spaceToCarve.Value.EndHour = startTime;
            }
            else if (spaceToCarve.Value.StartHour <= endTime && spaceToCarve.Value.EndHour >= endTime)
            {
                spaceToCarve.Value.StartHour = endTime;
            }
            else if (spaceToCarve.Value.StartHour >= startTime && spaceToCarve.Value.EndHour <= endTime)
            {
                shouldRemove = true;
            }

            if (spaceToCarve.Value.OpenSpace == decimal.Zero)
            {
                shouldRemove = true;
            }
        }

        return retSpace;
    }

    public static decimal GetDecimalFromTimeSpan(TimeSpan timeSpan)
    {
        // Only hours and minutes count; seconds are dropped, so 1:45:30 gives 1.75.
        return (decimal)timeSpan.Hours + ((decimal)timeSpan.Minutes / new decimal(60.0));
    }
}
