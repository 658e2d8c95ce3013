/*
 * Keeps one process-wide LinqLogger, reached through Instance, that owns a DebugTextWriter created
 * in its constructor and replaceable through DTW.
 */
using System.Data.Linq;

namespace WorkBook.Server.Services.LinqLogging
{
    public class LinqLogger
    {

        private static LinqLogger instance = new LinqLogger();
        private DebugTextWriter _dtw;
        public DebugTextWriter DTW
        {
            get { return _dtw; }
            // Replacing the writer here changes it for every caller sharing Instance.
            set { _dtw = value; }
        }

        public static LinqLogger Instance
        {
            get
            {
                if (instance == null)
                    instance = new LinqLogger();

                return instance;
            }
        }

        public LinqLogger()
        {
            
            _dtw = new DebugTextWriter();
        }

    }
}
