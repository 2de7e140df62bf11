using System;
using System.Threading;

namespace BelriBex.tool
{
    /// <summary>
    /// Wraps a background thread. Start runs ActionBefore first and then starts the thread. When
    /// delay is not zero, Start calls StartTimer synchronously, which waits through Utils.Delay and
    /// then calls Stop. Stop aborts the thread only if it is still alive, and only then does it run
    /// ActionAfter.
    /// </summary>
    public class HpThread
    {
        
       //构造线程
        private Thread thread;
        private Action ActionBefore;
        private Action ActionAfter;
        private int delay;
        /// <summary>
        /// With this constructor, delay is 0 and both actions are null, so Start only starts the
        /// thread and never stops it.
        /// </summary>
        public HpThread(ThreadStart start)
        {
            this.thread = new Thread(start);
            // Background threads do not keep the process alive when the main thread ends.
            this.thread.IsBackground = true;
        }
        public HpThread(Action ActionBefore, ThreadStart start, Action ActionAfter,int delay)
        {
            this.ActionBefore = ActionBefore;
            this.ActionAfter = ActionAfter;
            this.delay = delay;
            this.thread = new Thread(start);
            this.thread.IsBackground = true;
        }
        public void Start()
        {
            if (this.thread != null)
            {
                if (ActionBefore != null)
                {
                    ActionBefore();
                }
              
                this.thread.Start();
                // Start returns only after StartTimer's Delay and Stop have finished. For example,
                // with delay 3000, Stop runs after Utils.Delay(3000).
                if (delay != 0)
                {
                    StartTimer(delay);
                }
               
            }           
        }
        public void Stop()
        {
            if (this.thread !=null && this.thread.IsAlive)
            {
                Console.WriteLine("thread.Abort");
                this.thread.Abort();
                // If the thread finished on its own before Stop, the IsAlive check fails and
                // ActionAfter never runs.
                if (ActionAfter != null)
                {
                    ActionAfter();
                }
            }           
        }
        private void StartTimer(int delay)
        {
            Utils.Delay(delay);
            Stop();
           
        }
    }
}
