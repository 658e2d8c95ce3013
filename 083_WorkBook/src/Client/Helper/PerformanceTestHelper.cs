/*
 * Times round trips of PerformanceDomainContext.SendData with a random payload and reports the
 * average through a PerformanceClassEvent. PerformTestSync sends one call at a time, each
 * completion starting the next, while PerformTestAsync starts every call at once. Each call is
 * keyed by a fresh GUID string in the shared static PerformanceList, whose PerformanceClass holds
 * a stopwatch. The string the server returns selects the entry to stop and remove. Completions add
 * elapsed milliseconds to the event, and TestDone turns the sum into an average and raises
 * Complete.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.Performance;

namespace WorkBook.Client.Helper
{
    public static class PerformanceTestHelper
    {
        #region Performance Test

        private static Dictionary<string, PerformanceClass> PerformanceList = new Dictionary<string, PerformanceClass>();
        private static PerformanceDomainContext domainContext = new PerformanceDomainContext();

        public static PerformanceClassEvent PerformTestSync(int number, int size)
        {
            PerformanceClassEvent performEvent = new PerformanceClassEvent();

            Random rand = new Random();
            var data = new byte[size];

            for (int i = 0; i < data.Length; i++)
            {
                // Next's upper bound is exclusive, so bytes range from 1 to 254.
                data[i] = (byte)rand.Next(1, 255);
            }

            performEvent.Iterations = number;
            performEvent.IterationsLeft = number;

            // Returns before any call completes; callers wait for Complete.
            something(performEvent, data);
            return performEvent;
        }

        public static PerformanceClassEvent PerformTestAsync(int number, int size)
        {
            PerformanceClassEvent performEvent = new PerformanceClassEvent();

            Random rand = new Random();
            var data = new byte[size];

            for (int i = 0; i < data.Length; i++)
            {
                data[i] = (byte)rand.Next(1, 255);
            }

            performEvent.Iterations = number;
            performEvent.IterationsLeft = number;

            // With number zero no call is sent and Complete is never raised.
            for (int i = 0; i < number; i++)
            {
                Guid id = Guid.NewGuid();
                var p = new PerformanceClass(id.ToString(), data);
                PerformanceList.Add(id.ToString(), p);
                p.SW.Start();

                var qry = domainContext.SendData(p.Data, id.ToString());

                qry.Completed += (s2, e2) =>
                {
                    string result_id = ((InvokeOperation)s2).Value as string;

                    // Counted on every completion, even when the returned id matches no entry.
                    performEvent.IterationsLeft -= 1;

                    if (PerformanceList.ContainsKey(result_id))
                    {
                        // Found only when the returned string equals the id sent; the stopwatch is
                        // then stopped and its time added to the running sum.
                        performEvent.ElapsedMilliseconds += PerformanceList[result_id].GetStopwatchElapsed();

                        PerformanceList[result_id] = null;
                        PerformanceList.Remove(result_id);
                    }

                    if (performEvent.IterationsLeft == 0)
                    {
                        performEvent.TestDone();
                    }
                };
            }

            return performEvent;
        }

        private static void something(PerformanceClassEvent performEvent, byte[] data)
        {
            Guid id = Guid.NewGuid();
            var p = new PerformanceClass(id.ToString(), data);
            PerformanceList.Add(id.ToString(), p);
            p.SW.Start();

            var qry = domainContext.SendData(p.Data, id.ToString());

            qry.Completed += (s2, e2) =>
            {
                string result_id = ((InvokeOperation)s2).Value as string;

                performEvent.IterationsLeft -= 1;

                if (PerformanceList.ContainsKey(result_id))
                {
                    performEvent.ElapsedMilliseconds += PerformanceList[result_id].GetStopwatchElapsed();

                    PerformanceList[result_id] = null;
                    PerformanceList.Remove(result_id);
                }

                // Chaining from the completion keeps exactly one call in flight.
                if (performEvent.IterationsLeft > 0)
                {
                    something(performEvent, data);
                }
                else
                {
                    performEvent.TestDone();
                }

            };
        }

    }

    public class PerformanceClassEvent
    {
        public int IterationsLeft { get; set; }

        public long ElapsedMilliseconds { get; set; }

        public int Iterations { get; set; }

        public event EventHandler Complete;

        public void TestDone()
        {
            // Turns the running sum into a mean by integer division: 4 iterations totalling 401 ms
            // give 100.
            ElapsedMilliseconds = ElapsedMilliseconds / Iterations;

            if (Complete != null)
            {
                Complete(this, null);
            }
        }
    }

    public class PerformanceClass
    {
        public string GUID { get; set; }
        public byte[] Data { get; set; }

        public Stopwatch SW = new Stopwatch();

        public PerformanceClass(string guid, byte[] data)
        {
            GUID = guid;

            Data = new byte[data.Length];
            // Data ends up referencing the caller's array, so all entries of one test share a
            // single payload.
            Data = data;
        }

        ~PerformanceClass()
        {
            SW = null;
            Data = null;
            GUID = string.Empty;
        }

        public long GetStopwatchElapsed()
        {
            // Stops the clock, so the reading is fixed when the completion is handled.
            SW.Stop();
            return SW.ElapsedMilliseconds;
        }
    }

    #endregion
}
