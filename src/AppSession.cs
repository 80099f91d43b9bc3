/*
 * Holds the mutable state of one run: its identity, search options, page and scroll counters,
 * processing flags, the settings object, collected targets, results, logs and id lists, and
 * insert/update/ignore tallies. The constructor gives every field a starting value, so the lists
 * begin empty rather than null and paging starts at 1. SetData swaps in new result and log lists
 * and refreshes LastUpdate. Every property is a plain get/set with no checks or locking, so
 * callers own the order of updates and any cross-thread use.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public class AppSession
    {
        private string code;
        private string name;
        private string lastProcess;
        private string searchkeyword;
        private string category;
        private int targetLimit;
        private bool isDebug;
        private bool isLoadImage;
        private int page;
        private int scrollke;
        private bool isProcessing;
        private bool isStopScroll;
        private AppSettings cfg;
        private List<LeadTarget> targets;
        private List<Lead> results;
        private List<Log> logs;
        private List<string> listids;
        private List<string> listidsstr;
        /// <summary>
        /// These tallies start at 0 and nothing here changes them, so callers raise them through
        /// the setters.
        /// </summary>
        private int jmlInsert;
        private int jmlUpdate;
        private int jmlIgnored;
        /// <summary>
        /// Both the constructor and SetData write DateTime.UtcNow, so compare this against UTC
        /// times, not local ones.
        /// </summary>
        private DateTime lastUpdate;

        public string Code { get => code; set => code = value; }
        public string Name { get => name; set => name = value; }
        public string LastProcess { get => lastProcess; set => lastProcess = value; }
        public string SearchKeyword { get => searchkeyword; set => searchkeyword = value; }
        public string Category { get => category; set => category = value; }
        public int TargetLimit { get => targetLimit; set => targetLimit = value; }
        public bool IsDebug { get => isDebug; set => isDebug = value; }
        public bool IsLoadImage { get => isLoadImage; set => isLoadImage = value; }
        public int Page { get => page; set => page = value; }
        public int ScrollKe { get => scrollke; set => scrollke = value; }
        public bool IsProcessing { get => isProcessing; set => isProcessing = value; }
        public bool IsStopScroll { get => isStopScroll; set => isStopScroll = value; }
        public AppSettings Cfg { get => cfg; set => cfg = value; }
        public List<LeadTarget> Targets { get => targets; set => targets = value; }
        public List<Lead> Results { get => results; set => results = value; }
        public List<Log> Logs { get => logs; set => logs = value; }
        public List<string> ListIds { get => listids; set => listids = value; }
        public List<string> ListIdsStr { get => listidsstr; set => listidsstr = value; }
        public int JmlInsert { get => jmlInsert; set => jmlInsert = value; }
        public int JmlUpdate { get => jmlUpdate; set => jmlUpdate = value; }
        public int JmlIgnored { get => jmlIgnored; set => jmlIgnored = value; }
        public DateTime LastUpdate { get => lastUpdate; set => lastUpdate = value; }

        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            // Caps at 10 by default until a caller sets another value.
            TargetLimit = 10;
            IsDebug = false;
            IsLoadImage = false;
            // Page and ScrollKe count from 1, not 0.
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
        /// Stores the given list references rather than copying their items, so later edits to
        /// those lists show through Results and Logs. Null arguments are kept as they are. Targets,
        /// the id lists and the tallies are left untouched.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }
    }
}
