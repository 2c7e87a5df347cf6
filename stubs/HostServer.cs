/*
 * Stand-in for the host's server calls (settings, lists, sessions, data upload, activity log), whose
 * server cannot be had here. A small working replacement: what is set is kept in one JSON file under
 * App.PathSessions, so that a saved value comes back on the next start; nothing is answered that was
 * not stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using AngleSharp.Html.Parser;
using Newtonsoft.Json;
using Obsalin.Shared.Domain.Models;

namespace Obsalin.Shared.Domain.Models
{
    public class NBLogActivity
    {
        public int ToolsId { get; set; }
        public string UserId { get; set; }
        public string Action { get; set; }
        public string CreatedBy { get; set; }
        public string GroupName { get; set; }
        public string UserAgent { get; set; }
    }

    public class CategoryListItem
    {
        public string Value { get; set; }
    }
}

namespace Obsalin.Shared.Services
{
    internal class HostStore
    {
        private static readonly object Gate = new object();

        public Dictionary<string, string> Settings { get; set; } = new Dictionary<string, string>();
        public Dictionary<int, List<CategoryListItem>> Categories { get; set; } = new Dictionary<int, List<CategoryListItem>>();
        public List<DataProceedLists> Lists { get; set; } = new List<DataProceedLists>();
        public int SelectedListId { get; set; }
        public List<ProceedSession> Sessions { get; set; } = new List<ProceedSession>();
        public List<NBDatas> Datas { get; set; } = new List<NBDatas>();
        public List<NBDatas> Sent { get; set; } = new List<NBDatas>();
        public List<NBLogActivity> Activities { get; set; } = new List<NBLogActivity>();

        private static string File => Path.Combine(App.PathSessions, "host.json");

        public static T Read<T>(Func<HostStore, T> read)
        {
            lock (Gate) return read(Load());
        }

        public static void Write(Action<HostStore> write)
        {
            lock (Gate)
            {
                HostStore store = Load();
                write(store);
                Directory.CreateDirectory(App.PathSessions);
                System.IO.File.WriteAllText(File, JsonConvert.SerializeObject(store, Formatting.Indented));
            }
        }

        private static HostStore Load() =>
            System.IO.File.Exists(File) ? JsonConvert.DeserializeObject<HostStore>(System.IO.File.ReadAllText(File)) ?? new HostStore() : new HostStore();
    }

    internal class ProceedSession
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public int ToolId { get; set; }
        public bool IsCompleted { get; set; }
    }

    public static class OAuthAppSetting
    {
        public static Task Set(int toolId, int key, string value) => SetWithCategory(toolId, "", key.ToString(), value);

        public static Task<string> Get(int toolId, int key) => GetWithCategory(toolId, "", key.ToString());

        public static Task<bool> SetWithCategory(int toolId, string category, string key, string value)
        {
            HostStore.Write(s => s.Settings[toolId + "/" + category + "/" + key] = value);
            return Task.FromResult(true);
        }

        public static Task<string> GetWithCategory(int toolId, string category, string key) =>
            Task.FromResult(HostStore.Read(s => s.Settings.TryGetValue(toolId + "/" + category + "/" + key, out string value) ? value : ""));

        public static Task<List<CategoryListItem>> GetCategories(int toolId) =>
            Task.FromResult(HostStore.Read(s => s.Categories.TryGetValue(toolId, out var items) ? items : new List<CategoryListItem>()));
    }

    public static class OAuthPages2Url
    {
        public static Task<string> Get(int toolId) => OAuthAppSetting.GetWithCategory(toolId, "", "Url");
    }

    /// <summary>A list that collected data are saved to.</summary>
    public class DataProceedLists
    {
        public int? Id { get; set; }
        public int ListId { get; set; }
        public string Uid { get; set; }
        public bool DoNotBackup { get; set; }

        public static Task<List<DataProceedLists>> Get() => Task.FromResult(HostStore.Read(s => s.Lists));

        /// <summary>Stores the lists, each once by its id; the first of them becomes the selected list.</summary>
        public static Task SetRange(List<DataProceedLists> lists)
        {
            HostStore.Write(s =>
            {
                s.Lists.RemoveAll(l => lists.Any(n => n.ListId == l.ListId));
                s.Lists.AddRange(lists);
                s.SelectedListId = lists[0].ListId;
            });
            return Task.CompletedTask;
        }

        public static Task<DataProceedLists> GetSelected() =>
            Task.FromResult(HostStore.Read(s => s.Lists.FirstOrDefault(l => l.ListId == s.SelectedListId) ?? new DataProceedLists()));
    }

    public static class DataProceedSessions
    {
        public static Task<bool> IsLastSessionNotCompleted() => Task.FromResult(HostStore.Read(s => s.Sessions.LastOrDefault()?.IsCompleted == false));

        /// <summary>The account's session for the tool, opened on first asking.</summary>
        public static Task<int> GetSessionId(string code, int toolId)
        {
            int id = 0;
            HostStore.Write(s =>
            {
                ProceedSession session = s.Sessions.FirstOrDefault(x => x.Code == code && x.ToolId == toolId);
                if (session == null) s.Sessions.Add(session = new ProceedSession { Id = s.Sessions.Count + 1, Code = code, ToolId = toolId });
                id = session.Id;
            });
            return Task.FromResult(id);
        }
    }

    /// <summary>A data file uploaded to the server.</summary>
    public class NBDatas
    {
        public string UserId { get; set; }
        public int SessionId { get; set; }
        public string GroupName { get; set; }
        public byte[] FileByte { get; set; }
        public int FileSize { get; set; }
        public string SizeInBytes { get; set; }
        public string FileExtension { get; set; }
        public int FileLength { get; set; }
        public string FileName { get; set; }
        public string FolderName { get; set; }
        public DateTime CreatedAt { get; set; }
        public string CreatedBy { get; set; }

        public static Task Set(NBDatas datas)
        {
            HostStore.Write(s => s.Datas.Add(datas));
            return Task.CompletedTask;
        }
    }

    public static class ServicesLogActivities
    {
        public static Task LogActivities(NBLogActivity activity)
        {
            HostStore.Write(s => s.Activities.Add(activity));
            return Task.CompletedTask;
        }
    }

    public static class ServicesSend2
    {
        /// <summary>The uploaded data of the tool's sessions that are not backed up yet.</summary>
        public static Task<DataTable> Datas(int toolId)
        {
            var table = new DataTable();
            table.Columns.Add("SessionId", typeof(int));
            table.Columns.Add("GroupName");
            table.Columns.Add("FileName");
            table.Columns.Add("FileSize", typeof(int));
            HostStore.Read(s =>
            {
                foreach (NBDatas d in s.Datas.Where(d => s.Sessions.Any(x => x.Id == d.SessionId && x.ToolId == toolId)))
                    table.Rows.Add(d.SessionId, d.GroupName, d.FileName, d.FileSize);
                return table;
            });
            return Task.FromResult(table);
        }
    }

    public static class Instance
    {
        public static bool IsBackuping { get; set; }

        /// <summary>Backs up the given rows: their data move to the server's kept data.</summary>
        public static void SendBackupData(DataTable rows, string code, int toolId, HtmlParser parser)
        {
            try
            {
                var names = rows.Rows.Cast<DataRow>().Select(r => (string)r["FileName"]).ToList();
                HostStore.Write(s =>
                {
                    s.Sent.AddRange(s.Datas.Where(d => names.Contains(d.FileName)));
                    s.Datas.RemoveAll(d => names.Contains(d.FileName));
                });
            }
            finally
            {
                IsBackuping = false;
            }
        }
    }
}
