// Stands in for the outside SmartX UI/I-O library (no registry serves it).
// SmartThread: a worker that calls UIThreadFunction over and over, about every 10 ms, on the
// thread that called Start (through its message loop), until End is called.
using System;
using System.ComponentModel;
using System.Threading;

namespace SmartX
{
    /// <summary>Argument of SmartThread.UIThreadFunction.</summary>
    public class ThreadArgs : EventArgs
    {
    }

    public class SmartThread : Component
    {
        public enum ThreadState
        {
            Stopped, Operational,
        }

        public delegate void UIThreadFunctionHandler(ThreadArgs args);

        private const int PeriodMs = 10;

        private volatile bool ending;
        private volatile ThreadState state = ThreadState.Stopped;
        private Thread worker;

        /// <summary>Called once per period on the thread that called Start.</summary>
        public event UIThreadFunctionHandler UIThreadFunction;

        public ThreadPriority Priority { get; set; } = ThreadPriority.Normal;

        public ThreadState State
        {
            get { return this.state; }
        }

        /// <summary>
        /// Starts the calls. Each call waits until the one before it has returned, so a handler
        /// that shows a dialog holds the next call back until the dialog closes. Starting a
        /// thread that runs does nothing.
        /// </summary>
        public void Start()
        {
            if (this.state == ThreadState.Operational)
                return;
            this.ending = false;
            SynchronizationContext context = SynchronizationContext.Current;
            this.worker = new Thread(delegate () { this.Run(context); });
            this.worker.IsBackground = true;
            this.worker.Priority = this.Priority;
            this.worker.Name = "SmartThread";
            this.state = ThreadState.Operational;
            this.worker.Start();
        }

        /// <summary>Stops the calls after the one running now; returns at once, so it may be called from the handler itself.</summary>
        public void End()
        {
            this.ending = true;
            this.state = ThreadState.Stopped;
        }

        private void Run(SynchronizationContext context)
        {
            ThreadArgs args = new ThreadArgs();
            try
            {
                while (!this.ending)
                {
                    UIThreadFunctionHandler handler = this.UIThreadFunction;
                    if (handler != null)
                    {
                        if (context != null)
                            context.Send(delegate { if (!this.ending) handler(args); }, null);
                        else
                            handler(args);
                    }
                    Thread.Sleep(PeriodMs);
                }
            }
            catch (InvalidAsynchronousStateException)
            {
                // The thread the calls went to has ended.
            }
            catch (ObjectDisposedException)
            {
            }
            finally
            {
                this.state = ThreadState.Stopped;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.End();
            base.Dispose(disposing);
        }
    }
}
