using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using System.ServiceModel;
using System.Collections.ObjectModel;
using System.ServiceModel.Web;

namespace K_FN_SERVER
{
    /// <summary>
    /// 共通設定オプションのインターフェイス定義クラス
    /// </summary>
    [ServiceContract]
    public interface IW020_SettingOption
    {
        /// <summary>
        /// 共通設定オプションテーブルを更新する
        /// </summary>
        /// <param name="comOptionInf">共通設定オプション情報WSクラス</param>
        /// <returns>なし</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void WriteMstComOptionInf(WsMstComOptionInf comOptionInf);

        /// <summary>
        /// 任意名称を取得する
        /// </summary>
        /// <param name="folderTypeInf">フォルダTYPE名称WSクラス</param>
        /// <returns>任意コードのコレクション</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        ObservableCollection<VmCodeNamePair<string, string>> ReadDBName(WsFolderTypeInf folderTypeInf);
    }
}
