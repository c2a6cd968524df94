using Host;
using UnityEngine;
using Xunit;

// The Unity stand-in is one world per process, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Games.Tests
{
    /// <summary>
    /// A fresh stand-in world for each test, with the host's scenes registered.
    /// </summary>
    public abstract class World
    {
        protected World()
        {
            StandIn.Reset();
            StandIn.StreamingAssetsPath = Project.StreamingAssets;
            Scenes.Register();
        }

        /// <summary>Runs frames until the frame clock has moved on by the given milliseconds.</summary>
        protected static void RunMilliseconds(float ms)
        {
            float end = Time.time + ms / 1000f;
            while (Time.time < end)
            {
                StandIn.RunFrame();
            }
        }
    }
}
