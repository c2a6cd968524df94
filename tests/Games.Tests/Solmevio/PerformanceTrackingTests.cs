/*
 * Checks PerformanceTracking with a keys file written to a fresh temp folder used as the
 * streaming-assets path. Without a key for the app name, events only reach the log; with one, each
 * call is recorded on CrittercismAndroid.Calls in order. A long breadcrumb warns but is still
 * sent, and metadata lists of unequal length are dropped.
 */
using System.Collections.Generic;
using System.IO;
using Solmevio;
using UnityEngine;
using Xunit;
using Assert = Xunit.Assert;

namespace Games.Tests
{
    public class PerformanceTrackingTests : World
    {
        public PerformanceTrackingTests()
        {
            // Calls is static, so it is cleared for each test instance.
            CrittercismAndroid.Calls.Clear();
        }

        private static void UseKeysFile(string json)
        {
            // A random folder per call keeps each test's keys file apart.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "ThirdPartyKeys.json"), json);
            StandIn.StreamingAssetsPath = folder;
        }

        [Fact]
        public void WithoutAKeyEventsAreOnlyLogged()
        {
            PerformanceTracking.Initialize("casino");
            PerformanceTracking.TrackEvent("Lobby: Lobby Started");

            Assert.Empty(CrittercismAndroid.Calls);
            Assert.Contains(StandIn.Log, entry => entry.Value.EndsWith("Lobby: Lobby Started"));
        }

        [Fact]
        public void WithAKeyEventsReachCrittercism()
        {
            UseKeysFile("{ \"crittercism\": { \"casino\": \"KEY-1\" } }");
            PerformanceTracking.Initialize("casino");
            PerformanceTracking.TransactionBegin(PerformanceTracking.LoginTransaction);

            // Init comes first, then the breadcrumb, then the transaction itself.
            Assert.Equal(new[] { "Init: KEY-1", "LeaveBreadcrumb: TransactionBegin: LoginTransaction", "BeginTransaction: LoginTransaction" }, CrittercismAndroid.Calls);
        }

        [Fact]
        public void LongBreadcrumbWarnsAndIsStillSent()
        {
            UseKeysFile("{ \"crittercism\": { \"casino\": \"KEY-1\" } }");
            PerformanceTracking.Initialize("casino");
            // At 141 characters the breadcrumb triggers a warning.
            PerformanceTracking.TrackEvent(new string('x', 141));

            Assert.Contains(StandIn.Log, entry => entry.Key == LogType.Warning);
            Assert.Contains("LeaveBreadcrumb: " + new string('x', 141), CrittercismAndroid.Calls);
        }

        [Fact]
        public void MetadataOfUnequalLengthSendsNothing()
        {
            UseKeysFile("{ \"crittercism\": { \"casino\": \"KEY-1\" } }");
            PerformanceTracking.Initialize("casino");
            PerformanceTracking.SetUserMetadata(new List<string> { "level", "vip" }, new List<string> { "7" });
            PerformanceTracking.SetUserMetadata(new List<string> { "level" }, new List<string> { "7" });

            // The two names with one value produce no call; only the matched pair is sent.
            Assert.Equal(new[] { "Init: KEY-1", "SetMetadata: level = 7" }, CrittercismAndroid.Calls);
        }
    }
}
