namespace MimeFen.Core
{
    /// <summary>
    /// Times a piece of work: Start begins a new measurement, Stop ends it (EmpBasicSettingsList times its data load
    /// with them). Written from its caller: no file of the first commit holds it.
    /// </summary>
    public class StopWatch
    {
        private readonly System.Diagnostics.Stopwatch watch = new System.Diagnostics.Stopwatch();

        public void Start()
        {
            this.watch.Restart();
        }

        public void Stop()
        {
            this.watch.Stop();
        }
    }
}
