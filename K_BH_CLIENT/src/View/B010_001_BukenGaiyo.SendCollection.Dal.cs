// 物件概要：国交省伝送データ作成の元の形（SetXmlBHSetting / BHComFunction / OpenExcelData / B010_001_BukenGaiyoFunc / mainWindow.MsgControl 等、どこにも無い部品を使う）。
// ビルド対象外（K_BH_CLIENT.csproj で除外）。呼ばれる処理は B010_001_BukenGaiyo.BrinetroMode.cs で writeCollectionFolder（B010_001_BukenGaiyo.Collection.cs）に置き換え済み。
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using TELMETIA.DataObject.UserDataType;
using JALNOLIO.DataObject.WebService.FN;
using ZENRARIA.DataObject;
using JALNOLIO.DataObject.WebService.RC;

namespace K_BH_CLIENT.View
{
    /// <summary>
    /// 物件概要画面のクラスです。
    /// </summary>
    public partial class B010_001_BukenGaiyo : KXamRibbonWindow
    {
        private async Task<bool> sendCollectionFN(WsFNCollection ws)
        {
            string rootPath = "" ;
            var CollPath = string.Empty;
            string ZipLibPath = "";

            // 設定ファイル読込

            SetXmlBHSetting settingManager = new SetXmlBHSetting(SettingXmlType.Setting);
            if (!settingManager.ReadXml())
            {
                mainWindow.MsgControl.InitializeMessageArea();
                mainWindow.MsgControl.AddErrorMessage(settingManager.LastErrorMessage);
                return false;
            }

            // ルートパスチェック
            if (BHComFunction.GetTsuchiRootPath(ref rootPath, mainWindow.MsgControl) == false)
            {
                return false;
            }

            // "<ルート>\国交省伝送ファイル\FN"
            CollPath += rootPath + "\\" + ComDefine.TSUCHI_SENJUTSU_FILE_PATH_FN;

            // "<ルート>\国交省伝送ファイル\FN\FN00000001"
            CollPath = CollPath + "\\FN" + OpenBukenID.ToString("00000000");


            // パスの作成
            ZipLibPath = CollPath + @"\ZIP\FN";


            // ディレクトリ作成
            if (!OpenExcelData.CreateDir(CollPath, mainWindow.MsgControl))
            {
                // ディレクトリ作成エラー
                return false;
            }

            if (!OpenExcelData.CreateDir(ZipLibPath, mainWindow.MsgControl))
            {
                // ディレクトリ作成エラー
                return false;
            }

            // 国交省伝送データ　保存処理
            if (!B010_001_BukenGaiyoFunc.SendCollectFN(ws, CollPath,mainWindow.MsgControl))
            {
                // 保存失敗してる
                return false;
            }

            return true;
        }

        /// <summary>
        /// 国交省伝送用初期データ作成（フォルダ）
        /// </summary>
        /// <param name="ws"></param>
        /// <returns></returns>
        private async Task<bool> sendCollectionRC(WsRCCollection ws)
        {
            string rootPath = "" ;
            var CollPath = string.Empty;
            string ZipLibPath = "";


            // 設定ファイル読込

            SetXmlBHSetting settingManager = new SetXmlBHSetting(SettingXmlType.Setting);
            if (!settingManager.ReadXml())
            {
                mainWindow.MsgControl.InitializeMessageArea();
                mainWindow.MsgControl.AddErrorMessage(settingManager.LastErrorMessage);
                return false;
            }

            // ルートパスチェック
            if (BHComFunction.GetTsuchiRootPath(ref rootPath, mainWindow.MsgControl) == false)
            {
                return false;
            }

            // "<ルート>\国交省伝送ファイル\RC"
            CollPath += rootPath + "\\" + ComDefine.TSUCHI_SENJUTSU_FILE_PATH_RC;

            // "<ルート>\国交省伝送ファイル\RC\RC00000001"
            CollPath = CollPath + "\\RC" + OpenBukenID.ToString("00000000");


            // パスの作成
            ZipLibPath = CollPath + @"\ZIP\RC";


            // ディレクトリ作成
            if (!OpenExcelData.CreateDir(CollPath, mainWindow.MsgControl))
            {
                // ディレクトリ作成エラー
                return false;
            }

            if (!OpenExcelData.CreateDir(ZipLibPath, mainWindow.MsgControl))
            {
                // ディレクトリ作成エラー
                return false;
            }

            // 国交省伝送データ　保存処理
            if (!B010_001_BukenGaiyoFunc.SendCollectRC(ws, CollPath,mainWindow.MsgControl))
            {
                // 保存失敗してる
                return false;
            }

            return true;
        }

    }
}
