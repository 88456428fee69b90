using System;
using System.IO;

namespace K_FN_CAD_CLIENT
{
    static partial class CommonFunc
    {
        /// <summary>
        /// 編集中の図面フォルダのパス
        /// </summary>
        public static string DrawFilePath
        {
            get { return GlobalVar.ProjectFolder + "\\" + ProjectFolderManager.EditFolderName; }
        }

        /// <summary>
        /// IFC出力フォルダのパス (物件フォルダ配下の IFC フォルダ)
        /// </summary>
        public static string GetIFCPath()
        {
            return GlobalVar.ProjectFolder + "\\IFC";
        }

        /// <summary>
        /// 整数に変換できる文字列か
        /// </summary>
        public static bool Isint(string value)
        {
            int result;
            return int.TryParse(value, out result);
        }

        /// <summary>
        /// フォルダが存在するか
        /// </summary>
        public static bool Folder_IsExist(string folderName)
        {
            return IsExistDirectory(folderName);
        }

        /// <summary>
        /// フォルダを作成する
        /// </summary>
        public static bool Folder_Create(string folderName)
        {
            try
            {
                Directory.CreateDirectory(folderName);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 物件ごとの設定値を物件フォルダの MachineValue.ini から 1 つ読む
        /// (セクション: 値の種別、キー: キー種別名_物件ID)
        /// </summary>
        public static string GetMachineValueOne(string id, string valueType, string keyType)
        {
            string iniPath = GlobalVar.ProjectFolder + "\\" + CONST_MACHINE_VALUE_FILE;
            if (!IsExistFile(iniPath))
            {
                return "";
            }
            IniFile ini = new IniFile(iniPath);
            return ini.ReadIniFile(valueType, keyType + "_" + id);
        }

        private const string CONST_MACHINE_VALUE_FILE = "MachineValue.ini";
    }
}
