/*
 * Holds an hour interval whose OpenSpace is its length, clamped at zero, so 9 to 7 yields 0.
 */
using System;

namespace WorkBook.Resources.Module.Services.Capacities;

public class Space
{
    public decimal StartHour;

    public decimal EndHour;

    public decimal OpenSpace => Math.Max(0, EndHour - StartHour);

    public Space(decimal startTime, decimal endTime)
    {
        StartHour = startTime;
        EndHour = endTime;
    }
}
