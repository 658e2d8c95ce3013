/*
 * Limits how many worker threads run at once. Start launches a thread only while ThreadCount is
 * below MaxThreads, and each thread decrements the count under the same lock when its action
 * finishes, even if the action throws.
 */
using System;

namespace WorkBook.Agent.Logic
{
    public sealed class VerySimpleThreadManager
    {
        public int MaxThreads
        {
            get => maxThreads; 
            set
            {
                if (MaxThreads < 0) throw new ArgumentOutOfRangeException("MaxThreads", "Must be larger then 0");
                maxThreads = value;
            }
        }
        public int ThreadCount
        {
            get=> threadCount;
            private set => threadCount=value;
            
        }


        private int maxThreads;

        private volatile int threadCount;

        private object lockObject = new object();

        public VerySimpleThreadManager()
        {
            MaxThreads = 5;

        }

        /// <summary>
        /// Returns false without queuing when the limit is reached, so the caller must retry. The
        /// agentExecId reaches the action as the thread's start state.
        /// </summary>
        public bool Start(int agentExecId, Action<int> action)
        {
            lock (lockObject)
            {
                if (MaxThreads > ThreadCount)
                {
                    ThreadCount++;
                    System.Threading.Thread thr = new System.Threading.Thread(delegate (object state)
                    {
                        try
                        {
                            action((int)state);
                        }
                        finally
                        {
                            // Locked because ThreadCount-- is a read-modify-write that volatile
                            // alone does not make atomic.
                            lock (lockObject)
                            {
                                ThreadCount--;
                            }
                        }
                    });
                    thr.Start(agentExecId);
                    return true;
                }
                else
                {

                    return false;
                }
            }
        }

        
    }
}
