using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

/* 説　明：前回入力値・画面レイアウトの保存 (ユーザーごとの設定ファイル Setting.xml)
 */

namespace K_FN_CAD_CLIENT
{
    public class SettingManager
    {
        private const string SETTING_FILE = "Setting.xml";
        private const int GATHER_LIST_COLUMN_COUNT = 12;

        public SettingManager()
        {
            RoomDefineInTypeRoomKbn = "0";
            RoomDefineStartFloor = "";
            RoomDefineEndFloor = "";
            RoomDefineParsonName = "";
            RoomDefineHatchName = "";
            LengDefineStartFloor = "";
            LengDefineEndFloor = "";
            LengDefineParsonName = "";
            MainGatherListColumnWidth = new int[GATHER_LIST_COLUMN_COUNT];
            GatherPanelHeight = 200;
            ElevViewWidth = 400;
        }

        #region 部屋定義の前回値
        public int RoomDefineCoverType { get; set; }            // 出入口区分
        public int RoomDefineRoomType { get; set; }             // 室区分
        public int RoomDefineInRoomDirectMode { get; set; }     // 室内外部分
        public string RoomDefineInTypeRoomKbn { get; set; }     // 種別
        public int RoomDefineCategoryID { get; set; }           // 内容
        public string RoomDefineStartFloor { get; set; }        // 開始階
        public string RoomDefineEndFloor { get; set; }          // 終了階
        public string RoomDefineParsonName { get; set; }        // 作成者
        public string RoomDefineHatchName { get; set; }         // ハッチパターン
        public int RoomDefineHatchScale { get; set; }           // ハッチ尺
        #endregion

        #region 長さ定義の前回値
        public int LengDefineCategoryID { get; set; }           // 内容
        public string LengDefineStartFloor { get; set; }        // 開始階
        public string LengDefineEndFloor { get; set; }          // 終了階
        public string LengDefineParsonName { get; set; }        // 作成者
        #endregion

        #region 部屋オフセットの前回値
        public bool OffsetLumpMode { get; set; }                // 一括設定
        public double OffsetValue { get; set; }                 // オフセット量
        #endregion

        #region 梁拾いの前回値
        public double BeamWidth { get; set; }                   // 梁幅
        public double BeamHeight { get; set; }                  // 梁高さ
        public bool BeamWallFlg { get; set; }                   // 壁に沿う
        public int BeamCount { get; set; }                      // 本数
        #endregion

        #region 画面レイアウト
        public int[] MainGatherListColumnWidth { get; set; }    // 部品集計の列幅
        public int GatherPanelHeight { get; set; }              // 部品集計パネルの高さ
        public int ElevViewWidth { get; set; }                  // 立面図の幅
        #endregion

        /// <summary>
        /// 設定ファイルのパス (%APPDATA%\K_FN_CAD_CLIENT\Setting.xml)
        /// </summary>
        public static string SettingFilePath
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "K_FN_CAD_CLIENT", SETTING_FILE);
            }
        }

        /// <summary>
        /// 設定ファイルを読み込む (ファイルがない・読めないときは初期値のまま false)
        /// </summary>
        public bool LoadData()
        {
            string path = SettingFilePath;
            if (!File.Exists(path))
            {
                return false;
            }
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(SettingManager));
                SettingManager loaded;
                using (StreamReader sr = new StreamReader(path, new UTF8Encoding(false)))
                {
                    loaded = (SettingManager)serializer.Deserialize(sr);
                }
                foreach (var prop in typeof(SettingManager).GetProperties())
                {
                    if (prop.CanWrite)
                    {
                        prop.SetValue(this, prop.GetValue(loaded));
                    }
                }
                if (MainGatherListColumnWidth == null || MainGatherListColumnWidth.Length != GATHER_LIST_COLUMN_COUNT)
                {
                    int[] widths = new int[GATHER_LIST_COLUMN_COUNT];
                    if (MainGatherListColumnWidth != null)
                    {
                        Array.Copy(MainGatherListColumnWidth, widths, Math.Min(widths.Length, MainGatherListColumnWidth.Length));
                    }
                    MainGatherListColumnWidth = widths;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 設定ファイルへ保存する
        /// </summary>
        public bool SaveData()
        {
            try
            {
                string path = SettingFilePath;
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                XmlSerializer serializer = new XmlSerializer(typeof(SettingManager));
                using (StreamWriter sw = new StreamWriter(path, false, new UTF8Encoding(false)))
                {
                    serializer.Serialize(sw, this);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
