/*
 * Keeps a run's mutable state in public properties that any caller may read or set, with no
 * locking between them. The constructor gives every property a starting value so lists can be
 * appended to without null checks, and SetData later swaps in whole result and log lists while
 * stamping the time.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    /// <summary>
    /// Menyimpan state selama program berjalan (per sesi aplikasi)
    /// </summary>
    public class AppSession
    {
        public string Code { get; set; }
        public string Name { get; set; }

        public string LastProcess { get; set; }

        public string SearchKeyword { get; set; }
        public string Category { get; set; }
        public int TargetLimit { get; set; }
        public bool IsDebug { get; set; }
        public bool IsLoadImage { get; set; }

        public int Page { get; set; }
        public int ScrollKe { get; set; }

        public bool IsProcessing { get; set; }
        public bool IsStopScroll { get; set; }

        public AppSettings Cfg { get; set; }

        public List<LeadTarget> Targets { get; set; }
        public List<Lead> Results { get; set; }

        public List<Log> Logs { get; set; }

        public List<string> ListIds { get; set; }
        public List<string> ListIdsStr { get; set; }

        // Statistik realtime
        public int JmlInsert { get; set; }
        public int JmlUpdate { get; set; }
        public int JmlIgnored { get; set; }

        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Strings start empty, lists start empty, counters and flags start at zero or false, and
        /// Page and ScrollKe start at 1, so paging counts from one.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;

            LastProcess = "";

            SearchKeyword = "";
            Category = "";
            TargetLimit = 10;
            IsDebug = false;
            IsLoadImage = false;

            Page = 1;
            ScrollKe = 1;

            IsProcessing = false;
            IsStopScroll = false;

            Cfg = cfg;

            Targets = new List<LeadTarget>();
            Results = new List<Lead>();

            Logs = new List<Log>();

            ListIds = new List<string>();
            ListIdsStr = new List<string>();

            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;

            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// GANTI data lama dengan data baru (bukan Add)
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            // The caller's list objects are kept by reference, not copied, so later edits through
            // them show here, and a null argument leaves the property null.
            Results = results; // ganti
            Logs = logs;       // ganti
            // Stamped in UTC, like the constructor, so the two times compare directly.
            LastUpdate = DateTime.UtcNow;
        }
    }
}
