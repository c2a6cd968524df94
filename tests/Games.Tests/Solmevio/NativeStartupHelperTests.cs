/*
 * Checks NativeStartupHelper's callbacks and lifetime: a caller waiting before startup is sent
 * gets the parsed info, a later caller gets the same object, an unreadable payload reaches the
 * error callback once, and after Release a new instance must exist before GetStartupInfo works
 * again.
 */
using System;
using Host;
using Solmevio;
using UnityEngine;
using Xunit;
using Assert = Xunit.Assert;

namespace Games.Tests
{
    public class NativeStartupHelperTests : World
    {
        [Fact]
        public void StartupInfoReachesCallersBeforeAndAfterItArrives()
        {
            StandIn.LoadScene(Scenes.STARTUP);
            StartupInfo early = null;
            StartupInfo late = null;
            // Registered before any payload arrives, so it must be held until one comes.
            NativeStartupHelper.GetStartupInfo(info => early = info, error => { });

            NativeLayer.SendStartup("{ \"server_url\": \"http://localhost:9000/\" }");
            NativeStartupHelper.GetStartupInfo(info => late = info, error => { });

            Assert.Equal("http://localhost:9000/", early.serverUrl);
            Assert.Same(early, late);
        }

        [Fact]
        public void UnreadableStartupGoesToTheWaitingErrorCallbacksOnce()
        {
            StandIn.LoadScene(Scenes.STARTUP);
            int errors = 0;
            NativeStartupHelper.GetStartupInfo(info => { }, error => errors++);

            NativeLayer.SendStartup("{ not json");
            // The count staying at one shows the second send reaches no waiting callback.
            NativeLayer.SendStartup("{ not json");

            Assert.Equal(1, errors);
        }

        [Fact]
        public void SingletonKeepsTheFirstInstanceAndReleaseFreesTheSlot()
        {
            NativeStartupHelper first = new GameObject("first").AddComponent<NativeStartupHelper>();
            GameObject duplicate = new GameObject("duplicate");
            duplicate.AddComponent<NativeStartupHelper>();
            StandIn.RunFrame();

            // The duplicate's GameObject is gone after one frame.
            Assert.True(duplicate == null);
            first.SendMessage("p4fStartup", "{ \"server_url\": \"http://localhost:9000/\" }");
            StartupInfo received = null;
            NativeStartupHelper.GetStartupInfo(info => received = info, error => { });
            Assert.NotNull(received);

            StandIn.LoadScene(Scenes.STARTUP);
            // The instance survives a scene load.
            Assert.True(first != null);

            NativeStartupHelper.Release();
            StandIn.RunFrame();
            Assert.True(first == null);
            // With no instance, GetStartupInfo throws InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => NativeStartupHelper.GetStartupInfo(info => { }, error => { }));

            new GameObject("next").AddComponent<NativeStartupHelper>();
            NativeStartupHelper.GetStartupInfo(info => { }, error => { });
        }
    }
}
