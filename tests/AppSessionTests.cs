/*
 * Checks AppSession's starting state right after construction, then that SetData keeps the
 * caller's lists by reference and moves LastUpdate forward in UTC.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Obsalin.Tests
{
    public class AppSessionTests
    {
        [Fact]
        public void NewSessionStartsAsDocumentedAndSetDataKeepsTheCallersLists()
        {
            var cfg = new AppSettings();
            var session = new AppSession("c1", "run one", cfg);

            Assert.Equal("c1", session.Code);
            Assert.Equal("run one", session.Name);
            Assert.Same(cfg, session.Cfg);
            // Paging and scroll counters start at one, not zero.
            Assert.Equal(1, session.Page);
            Assert.Equal(1, session.ScrollKe);
            Assert.Equal(10, session.TargetLimit);
            Assert.Equal("", session.LastProcess);
            Assert.Equal("", session.SearchKeyword);
            Assert.Equal("", session.Category);
            Assert.False(session.IsDebug || session.IsLoadImage || session.IsProcessing || session.IsStopScroll);
            Assert.Empty(session.Targets);
            Assert.Empty(session.Results);
            Assert.Empty(session.Logs);
            Assert.Empty(session.ListIds);
            Assert.Empty(session.ListIdsStr);
            Assert.Equal(0, session.JmlInsert + session.JmlUpdate + session.JmlIgnored);
            // Checks only the kind, so the exact construction time is not pinned.
            Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);

            var started = session.LastUpdate;
            var results = new List<Lead> { new Lead(), new Lead() };
            var logs = new List<Log> { new Log() };
            // Pauses so the clock moves on; a coarse timer could otherwise give SetData the same
            // LastUpdate and fail the strict comparison.
            System.Threading.Thread.Sleep(20);
            session.SetData(results, logs);
            // Added after SetData: if the session had copied the list, Results would still hold
            // two leads, not three.
            results.Add(new Lead());

            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            Assert.Equal(3, session.Results.Count);
            Assert.True(session.LastUpdate > started);
            Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
        }
    }
}
