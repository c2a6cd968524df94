using System;

namespace Solmevio
{
    /// <summary>
    /// Waits for several callbacks: each gets a guard that it completes, and the awaited action
    /// runs once, when every guard has completed.
    /// </summary>
    public class WaitForCallbacks
    {
        public class Guard
        {
            private readonly WaitForCallbacks wait;

            internal Guard(WaitForCallbacks wait)
            {
                this.wait = wait;
            }

            public void Complete()
            {
                wait.pending--;
                wait.RunIfDone();
            }
        }

        private int pending;
        private Action onAllComplete;

        public Guard CreateGuard()
        {
            pending++;
            return new Guard(this);
        }

        /// <summary>
        /// Runs the action at once when no guard is left waiting, else when the last completes.
        /// </summary>
        public void Await(Action onAllComplete)
        {
            this.onAllComplete = onAllComplete;
            RunIfDone();
        }

        private void RunIfDone()
        {
            if (pending == 0 && onAllComplete != null)
            {
                Action action = onAllComplete;
                onAllComplete = null;
                action();
            }
        }
    }
}
