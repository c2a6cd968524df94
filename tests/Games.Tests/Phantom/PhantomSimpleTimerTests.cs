/*
 * Tests PhantomSimpleTimer against the clock that StandIn's frames advance. RunMilliseconds moves
 * time on between checks. A delayed start only takes effect when Update runs after its start time.
 */
using RENNOTIA.Foundation;
using UnityEngine;
using Xunit;

namespace Games.Tests
{
    public class PhantomSimpleTimerTests : World
    {
        public PhantomSimpleTimerTests()
        {
            StandIn.RunFrame();
        }

        [Fact]
        public void TimerIsDoneOnceAfterItsTimeAndStaysCompleted()
        {
            PhantomSimpleTimer timer = new PhantomSimpleTimer();
            // The timer runs for 500 ms, so it is not done at 400 ms and is done at 600 ms.
            timer.StartTimer(500);
            Assert.True(timer.IsStarted());

            RunMilliseconds(400);
            Assert.False(timer.IsDone());
            Assert.False(timer.IsCompleted());

            RunMilliseconds(200);
            // IsDone reports the end only once. After it, the timer is no longer started and
            // IsDone is false, but IsCompleted stays true.
            Assert.True(timer.IsDone());
            Assert.False(timer.IsStarted());
            Assert.False(timer.IsDone());
            Assert.True(timer.IsCompleted());
        }

        [Fact]
        public void TimerStartingLaterStartsWhenUpdateSeesTheClockPassIt()
        {
            PhantomSimpleTimer timer = new PhantomSimpleTimer();
            // The start time is 100 ms ahead, so an Update before then leaves the timer unstarted.
            timer.StartTimer(PhantomUtil.PhantomGetTimeMS() + 100, 500);
            Assert.False(timer.IsStarted());

            timer.Update();
            Assert.False(timer.IsStarted());

            // 150 ms later the clock has passed the start time, and the next Update starts the
            // timer.
            RunMilliseconds(150);
            timer.Update();
            Assert.True(timer.IsStarted());
        }

        [Fact]
        public void ResetTimerIsIdleButCompleted()
        {
            PhantomSimpleTimer timer = new PhantomSimpleTimer();
            timer.StartTimer(500);
            // After a reset the timer never reports done, even past its 500 ms, but it counts as
            // completed.
            timer.ResetTimer();

            RunMilliseconds(600);
            Assert.False(timer.IsDone());
            Assert.True(timer.IsCompleted());
        }
    }
}
