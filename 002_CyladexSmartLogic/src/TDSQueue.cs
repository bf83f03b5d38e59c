/*
 * A blocking queue guarded by one lock object. push adds an item and wakes one waiting thread,
 * while pop blocks until an item arrives or Stop is called.
 */
using System;
using System.Runtime.CompilerServices;

namespace Cyladex.SmartLogic
{
    public class TDSQueue
    {
        private bool mStopped;
        private System.Collections.Queue mQueue;
        private readonly Object mLock;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TDSQueue()
        {
            this.mQueue = new System.Collections.Queue();
            this.mLock = new Object();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void push(Object o)
        {
            lock (this.mLock)
            {
                this.mQueue.Enqueue(o);
                System.Threading.Monitor.Pulse(this.mLock);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Object pop()
        {
            lock (this.mLock)
            {
                while (this.mQueue.Count == 0 && !this.mStopped)
                {
                    try
                    {
                        System.Threading.Monitor.Wait(this.mLock);
                    }
                    catch (System.Threading.ThreadInterruptedException)
                    {
                        //ignored
                    }
                }

                // The first pop that sees a stop request consumes it: the flag resets and null is
                // returned even if items remain queued, and later pops resume normally. A pushed
                // null also comes back as null.
                if (this.mStopped)
                {
                    this.mStopped = false;
                    return null;
                }

                return this.mQueue.Dequeue();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Stop()
        {
            this.mStopped = true;
            lock (this.mLock)
            {
                // Pulse wakes only one waiting pop, so with several consumers a single Stop
                // releases just one of them.
                System.Threading.Monitor.Pulse(this.mLock);
            }
        }
    }
}
