using System.Collections.Generic;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using System.ServiceModel;
using System.Collections.ObjectModel;
using System.ServiceModel.Web;

namespace K_FN_SERVER
{
    /// <summary>
    /// 部位付加設定・展開部位のインターフェイス定義クラス
    /// </summary>
    [ServiceContract]
    public interface IW030_SettingCondition
    {
        /// <summary>
        /// 自動打出B設定情報リストを取得する
        /// </summary>
        /// <param name="bukenBase">物件情報基本WSクラス</param>
        /// <returns>自動打出B設定情報リスト</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        ObservableCollection<UdtMstAutoBuiInf> ReadAutoBuiSeteiList(WsQueryBukenBase bukenBase);

        /// <summary>
        /// 小B部位コード情報リストを取得する
        /// </summary>
        /// <param name="bukenBase">物件情報基本WSクラス</param>
        /// <returns>小B部位コード情報リスト</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<UdtMstShotBuiInf> ReadShotBuiCodeSeteiList(WsQueryBukenBase bukenBase);

        /// <summary>
        /// マイナスB設定情報リストを取得する
        /// </summary>
        /// <param name="bukenBase">物件情報基本WSクラス</param>
        /// <returns>マイナスB設定情報リスト</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        ObservableCollection<UdtMstMinusBuiInf> ReadMainusBuiSeteiList(WsQueryBukenBase bukenBase);

        /// <summary>
        /// 大小部位定義情報リストを取得する
        /// </summary>
        /// <param name="bukenBase">物件情報基本WSクラス</param>
        /// <returns>大小部位定義情報リスト</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        ObservableCollection<UdtMstDaiShoBuiInf> ReadDaiShoBuiTeigiList(WsQueryBukenBase bukenBase);

        /// <summary>
        /// 計算オプションを登録
        /// </summary>
        /// <param name="calcOption">各種設定画面から受け取った計算オプション情報</param>
        /// <returns>なし</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void WriteCalcOption(WsCalcOption calcOption);
    }
}
