using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;

/* 説　明：物件フォルダ管理 (物件フォルダ配下の図面フォルダと、その図面管理情報 FolderInfo.XML)
 */

namespace K_FN_CAD_CLIENT
{
    public static class ProjectFolderManager
    {
        private const string FOLDER_INFO_FILE = "FolderInfo.XML";

        /// <summary>
        /// 表示中の図面名
        /// </summary>
        public static string CurrentDrawName { get; set; } = "";

        /// <summary>
        /// 編集中の図面フォルダ名 (起動引数の物件フォルダの最後の階層)
        /// </summary>
        public static string EditFolderName
        {
            get
            {
                string[] folders = CommonFunc.PathSplit(GlobalVar.ProjectFolder2);
                return folders.Length > 0 ? folders[folders.Length - 1] : "";
            }
        }

        /// <summary>
        /// 物件フォルダ配下の図面フォルダ名 (FolderInfo.XML を持つフォルダ)
        /// </summary>
        public static List<string> FolderNameList
        {
            get
            {
                List<string> list = new List<string>();
                if (Directory.Exists(GlobalVar.ProjectFolder))
                {
                    foreach (string dir in Directory.GetDirectories(GlobalVar.ProjectFolder))
                    {
                        if (File.Exists(Path.Combine(dir, FOLDER_INFO_FILE)))
                        {
                            list.Add(Path.GetFileName(dir));
                        }
                    }
                }
                return list;
            }
        }

        /// <summary>
        /// 図面フォルダ数
        /// </summary>
        public static int Count
        {
            get { return FolderNameList.Count; }
        }

        /// <summary>
        /// 読み込んだ図面フォルダの図面管理情報 (フォルダのパスごと)
        /// </summary>
        private static readonly Dictionary<string, DrawFolderManager> _folderManagers = new Dictionary<string, DrawFolderManager>();

        /// <summary>
        /// 図面フォルダの図面管理情報 (ファイルがなければ空の管理情報)。
        /// 初回に読み込んだものを実行中は共有し、変更 (ElevViewMode 等) は次に取得した側にも残る。
        /// FolderInfo.XML へは図面リストがこれを保存し、読み直しは LoadFolderInfo で行う
        /// </summary>
        public static bool GetFolderManager(string folderName, ref DrawFolderManager folderManager)
        {
            string folderPath = GlobalVar.ProjectFolder + @"\" + folderName;
            if (!_folderManagers.TryGetValue(folderPath, out folderManager))
            {
                folderManager = LoadFolderInfo(folderPath);
                _folderManagers[folderPath] = folderManager;
            }
            return folderManager.DrawFileInfoAry.Count > 0;
        }

        /// <summary>
        /// フォルダの FolderInfo.XML を読み込む (ファイルがなければ空の管理情報)
        /// </summary>
        public static DrawFolderManager LoadFolderInfo(string folderPath)
        {
            string filePath = folderPath + @"\" + FOLDER_INFO_FILE;
            if (!File.Exists(filePath))
            {
                return new DrawFolderManager();
            }
            XmlSerializer serializer = new XmlSerializer(typeof(DrawFolderManager));
            using (StreamReader sr = new StreamReader(filePath, new UTF8Encoding(false)))
            {
                return (DrawFolderManager)serializer.Deserialize(sr);
            }
        }
    }
}
