/*
 * Holds the state of one working session: its identity, search inputs, paging and scroll counters,
 * status flags, the settings object, and lists of targets, results, logs and ids, plus insert,
 * update and ignored counters. Each field sits behind a plain get/set property with no checks, so
 * callers read and write the state directly. The constructor gives every value a known start, and
 * SetData swaps in new result and log lists while stamping the time of the change.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Newtonsoft.Json;
using Obsalin;

namespace Obsalin
{
    public partial class AppSession
    {
        /// <summary>
        /// This attribute hides each backing field from debugger variable windows, so a debugger
        /// shows the matching public property rather than every value twice.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _code;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _lastProcess;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _searchKeyword;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _category;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _targetLimit;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isDebug;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isLoadImage;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _page;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _scrollKe;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isProcessing;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isStopScroll;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AppSettings _cfg;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<LeadTarget> _targets;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Lead> _results;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Log> _logs;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> _listIds;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> _listIdsStr;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _jmlInsert;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _jmlUpdate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _jmlIgnored;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _lastUpdate;

        /// <summary>
        /// Set from the constructor argument; like every property here it has no validation, so
        /// null or an empty string is stored as given.
        /// </summary>
        public string Code
        {
            get => _code;
            set => _code = value;
        }

        public string Name
        {
            get => _name;
            set => _name = value;
        }

        public string LastProcess
        {
            get => _lastProcess;
            set => _lastProcess = value;
        }

        public string SearchKeyword
        {
            get => _searchKeyword;
            set => _searchKeyword = value;
        }

        public string Category
        {
            get => _category;
            set => _category = value;
        }

        public int TargetLimit
        {
            get => _targetLimit;
            set => _targetLimit = value;
        }

        public bool IsDebug
        {
            get => _isDebug;
            set => _isDebug = value;
        }

        public bool IsLoadImage
        {
            get => _isLoadImage;
            set => _isLoadImage = value;
        }

        /// <summary>
        /// Starts at 1 rather than 0, and nothing here stops a caller from setting zero or a
        /// negative page.
        /// </summary>
        public int Page
        {
            get => _page;
            set => _page = value;
        }

        public int ScrollKe
        {
            get => _scrollKe;
            set => _scrollKe = value;
        }

        public bool IsProcessing
        {
            get => _isProcessing;
            set => _isProcessing = value;
        }

        /// <summary>
        /// Starts false, and the code here never changes it after construction, so only callers set
        /// it.
        /// </summary>
        public bool IsStopScroll
        {
            get => _isStopScroll;
            set => _isStopScroll = value;
        }

        public AppSettings Cfg
        {
            get => _cfg;
            set => _cfg = value;
        }

        /// <summary>
        /// The setter accepts null and replaces the empty list the constructor made, so readers
        /// cannot assume a non-null list once a caller has assigned one.
        /// </summary>
        public List<LeadTarget> Targets
        {
            get => _targets;
            set => _targets = value;
        }

        public List<Lead> Results
        {
            get => _results;
            set => _results = value;
        }

        public List<Log> Logs
        {
            get => _logs;
            set => _logs = value;
        }

        public List<string> ListIds
        {
            get => _listIds;
            set => _listIds = value;
        }

        public List<string> ListIdsStr
        {
            get => _listIdsStr;
            set => _listIdsStr = value;
        }

        /// <summary>
        /// JmlInsert, JmlUpdate and JmlIgnored start at 0; nothing here increments or caps them, so
        /// they change only through their setters.
        /// </summary>
        public int JmlInsert
        {
            get => _jmlInsert;
            set => _jmlInsert = value;
        }

        public int JmlUpdate
        {
            get => _jmlUpdate;
            set => _jmlUpdate = value;
        }

        public int JmlIgnored
        {
            get => _jmlIgnored;
            set => _jmlIgnored = value;
        }

        /// <summary>
        /// Kept in UTC; the constructor and SetData refresh it, but assigning Results or Logs
        /// through their own setters leaves it unchanged.
        /// </summary>
        public DateTime LastUpdate
        {
            get => _lastUpdate;
            set => _lastUpdate = value;
        }

        /// <summary>
        /// Only code, name and cfg come from the caller; every list starts empty and non-null,
        /// counters at 0, Page and ScrollKe at 1, TargetLimit at 10 and every flag false, so a new
        /// session needs no further setup.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            // This is the only default that comes from a call rather than a literal; Category
            // holds whatever Module1.SERT returns for these arguments.
            Category = global::Module1.SERT("", 1226733805);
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
        /// Lists are reference types, so the session keeps the caller's own list objects rather
        /// than copies: later changes the caller makes to them show up here, and null arguments are
        /// stored as null.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }
    }
}
