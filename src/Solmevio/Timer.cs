using System;
using UnityEngine;

namespace Solmevio
{
    /// <summary>
    /// A countdown on the real-time clock, shown in whole seconds.
    /// </summary>
    public class Timer
    {
        private readonly float endTime;
        private long shownSeconds;

        public Timer(long millisRemaining)
        {
            endTime = Time.realtimeSinceStartup + millisRemaining / 1000f;
            shownSeconds = SecondsRemaining;
        }

        public bool IsDone
        {
            get { return Time.realtimeSinceStartup >= endTime; }
        }

        /// <summary>
        /// True when the whole seconds remaining differ from those at the last check.
        /// </summary>
        public bool DisplaySecondsChanged
        {
            get
            {
                long seconds = SecondsRemaining;
                bool changed = seconds != shownSeconds;
                shownSeconds = seconds;
                return changed;
            }
        }

        /// <summary>
        /// Hours, minutes and seconds remaining, such as "01:02:03"; a part second counts as a second.
        /// </summary>
        public string ShortFormString()
        {
            long seconds = SecondsRemaining;
            return string.Format("{0:00}:{1:00}:{2:00}", seconds / 3600, seconds / 60 % 60, seconds % 60);
        }

        private long SecondsRemaining
        {
            get { return (long)Math.Ceiling(Math.Max(0, endTime - Time.realtimeSinceStartup)); }
        }
    }
}
