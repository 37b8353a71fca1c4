using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace GameModel
{
    /// <summary>A fight's replay kept on the device.</summary>
    public partial class LocalVideoInfo
    {
        /// <summary>When it was saved (ms since 1970), also its file name.</summary>
        public long Id;
        public int copyId;
        public string path = "";
    }

    /// <summary>
    /// The replays the player saved on the device: one file each in the videos folder under the
    /// persistent data path, newest first.
    /// </summary>
    public partial class GameVideoModule
    {
        private const string VideoExt = ".video";
        private List<LocalVideoInfo> m_localVideos;

        private static string VideoDir
        {
            get { return Path.Combine(Application.persistentDataPath, "videos"); }
        }

        /// <summary>The saved replays, newest first.</summary>
        public List<LocalVideoInfo> LocalVideos
        {
            get
            {
                if (m_localVideos == null)
                    m_localVideos = LoadLocalVideos();
                return m_localVideos;
            }
        }

        private static List<LocalVideoInfo> LoadLocalVideos()
        {
            List<LocalVideoInfo> list = new List<LocalVideoInfo>();
            if (!Directory.Exists(VideoDir))
                return list;
            foreach (string file in Directory.GetFiles(VideoDir, "*" + VideoExt))
            {
                long id;
                if (!long.TryParse(Path.GetFileNameWithoutExtension(file), out id))
                    continue;
                LocalVideoInfo info = new LocalVideoInfo();
                info.Id = id;
                info.path = file;
                int.TryParse(File.ReadAllText(file).Split('\n')[0], out info.copyId);
                list.Add(info);
            }
            list.Sort((a, b) => b.Id.CompareTo(a.Id));
            return list;
        }

        /// <summary>Saves a fight's replay: its copy on the first line, then one input a line.</summary>
        public LocalVideoInfo SaveLocalVideo(int copyId, IEnumerable<string> inputs)
        {
            Directory.CreateDirectory(VideoDir);
            LocalVideoInfo info = new LocalVideoInfo();
            info.Id = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            foreach (LocalVideoInfo v in LocalVideos)
            {
                if (v.Id >= info.Id)
                    info.Id = v.Id + 1;
            }
            info.copyId = copyId;
            info.path = Path.Combine(VideoDir, info.Id + VideoExt);
            List<string> lines = new List<string>();
            lines.Add(copyId.ToString());
            lines.AddRange(inputs);
            File.WriteAllText(info.path, string.Join("\n", lines));
            LocalVideos.Insert(0, info);
            return info;
        }

        /// <summary>Deletes saved replays by id.</summary>
        public void DeleteLocalVideoFile(List<long> ids)
        {
            if (ids == null)
                return;
            foreach (long id in ids)
            {
                LocalVideoInfo info = LocalVideos.Find(v => v.Id == id);
                if (info == null)
                    continue;
                if (File.Exists(info.path))
                    File.Delete(info.path);
                LocalVideos.Remove(info);
            }
        }
    }
}
