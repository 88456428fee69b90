using System;

/* 説　明：物件 (受注) の表示用データ。物件フォルダの ClientData.ini から読む
 */

namespace K_FN_CAD_CLIENT
{
    public class ClientData
    {
        private const string CLIENT_DATA_FILE = "ClientData.ini";

        /// <summary>製番</summary>
        public string seiban = "";

        /// <summary>開始日</summary>
        public string kaisibi = "";

        /// <summary>
        /// 受注IDの表示用データを作る
        /// </summary>
        public ClientData CreateDispClientData(string id)
        {
            ClientData data = new ClientData();
            string iniPath = GlobalVar.ProjectFolder + "\\" + CLIENT_DATA_FILE;
            if (CommonFunc.IsExistFile(iniPath))
            {
                IniFile ini = new IniFile(iniPath);
                data.seiban = ini.ReadIniFile(id, "SEIBAN");
                data.kaisibi = ini.ReadIniFile(id, "KAISIBI");
            }
            return data;
        }
    }
}
