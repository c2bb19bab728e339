using System;
using System.Windows.Forms;

namespace quanenor
{
    /// <summary>
    /// Runs a call once, after a delay, on the UI thread, so the window can finish what it is
    /// showing first.
    /// </summary>
    public class DelayCaller
    {
        private readonly Timer timer = new Timer();
        private Func<bool> call;

        public DelayCaller(int milliseconds)
        {
            timer.Interval = milliseconds;
            timer.Tick += new EventHandler(timer_Tick);
        }

        /// <summary>
        /// True from Call until the call has returned.
        /// </summary>
        public bool CallInProgress
        {
            get;
            private set;
        }

        public void Call(Func<bool> function)
        {
            call = function;
            CallInProgress = true;
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            timer.Stop();
            try
            {
                call();
            }
            finally
            {
                CallInProgress = false;
            }
        }
    }
}
