/*
 * Checks AppSession with xUnit. A fresh session must carry its constructor arguments, fixed
 * defaults and empty lists. SetData must swap in the caller's lists as they are and refresh
 * LastUpdate.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Obsalin.Tests
{
    public class AppSessionTests
    {
        /// <summary>
        /// Passes when the value lies between five seconds before and one second after the current
        /// UTC time, so a stamp taken during the test passes and DateTime.MinValue fails.
        /// </summary>
        private static void AssertNearNow(DateTime value)
        {
            Assert.InRange(value, DateTime.UtcNow.AddSeconds(-5), DateTime.UtcNow.AddSeconds(1));
        }

        [Fact]
        public void NewSessionStartsWithItsDefaultsAndEmptyLists()
        {
            var cfg = new AppSettings();
            var session = new AppSession("C01", "Run one", cfg);

            Assert.Equal("C01", session.Code);
            Assert.Equal("Run one", session.Name);
            // Same, not Equal: the session must keep the very settings object it was given.
            Assert.Same(cfg, session.Cfg);
            Assert.Equal("", session.LastProcess);
            Assert.Equal("", session.SearchKeyword);
            Assert.Equal("", session.Category);
            Assert.Equal(6, session.TargetLimit);
            Assert.Equal(1, session.Page);
            Assert.Equal(1, session.ScrollKe);
            Assert.False(session.IsDebug);
            Assert.False(session.IsLoadImage);
            Assert.False(session.IsProcessing);
            Assert.False(session.IsStopScroll);
            Assert.Empty(session.Targets);
            Assert.Empty(session.Results);
            Assert.Empty(session.Logs);
            Assert.Empty(session.ListIds);
            Assert.Empty(session.ListIdsStr);
            Assert.Equal(0, session.JmlInsert);
            Assert.Equal(0, session.JmlUpdate);
            Assert.Equal(0, session.JmlIgnored);
            AssertNearNow(session.LastUpdate);
        }

        [Fact]
        public void SetDataReplacesBothListsByReferenceAndStampsLastUpdate()
        {
            var session = new AppSession("C01", "Run one", new AppSettings());
            // Gives the old Results list one item; the later count of 2 proves that list was
            // replaced, not appended to.
            session.Results.Add(new Lead());
            var results = new List<Lead> { new Lead() };
            var logs = new List<Log>();
            // Reset so the later check proves SetData itself wrote the timestamp.
            session.LastUpdate = DateTime.MinValue;

            session.SetData(results, logs);
            results.Add(new Lead());
            logs.Add(new Log());

            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            Assert.Equal(2, session.Results.Count);
            Assert.Single(session.Logs);
            AssertNearNow(session.LastUpdate);

            // Nulls are stored as given rather than turned into empty lists.
            session.SetData(null, null);
            Assert.Null(session.Results);
            Assert.Null(session.Logs);
        }
    }
}
