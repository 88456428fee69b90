using System.Collections.Generic;
using System.ServiceModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_SERVER
{
    /// <summary>
    /// 部位別仕上げ一覧サービスクラス
    /// </summary>
    [ServiceContract]
    public interface IM010_BuibetsuShukei
    {
        /// <summary>
        /// 内外部屋区分データ取得
        /// </summary>
        /// <param name="ws">WsQueryNaigaiShiageList</param>
        /// <returns>UdtNaigaiShiageKbnInf</returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        IEnumerable<UdtNaigaiShiageKbnInf> GetNaigaiShiageList(WsQueryNaigaiShiageList ws);

        /// <summary>
        /// 部位別縦横の部屋情報、明細情報取得
        /// </summary>
        /// <param name="ws"> ヤーかける物件№　メッセージレベル
        /// データ入力形態
        /// 木造在来フラグ</param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        WsBuibetsuTateYokoData GetBuibetsuData(WsBuibetsuTateYokoData ws);

        /// <summary>
        /// 部位別縦横更新
        /// </summary>
        /// <param name="ws">/// データ入力形態
        ///     //部位情報追加か修正か削除か内外部屋区分退避知るかマージか入れ替えか
        /// 　  //更新する部位情報 更新する部位情報更新する部位情報
        /// 　  //部位・縦新規追加行、新規更新行部位・横新規追加行、更新追加行新仕上合計値部位・縦削除対象行部位・横削除対象行
        /// 　  //部位・縦行入れ替え用情報部位・横行入れ替え用情報部位・縦集計範囲更新用情報部位・横集計範囲更新用情報並び順更新情報
        /// 　  //部位縦今回表示集計データ削除用部位縦
        /// 　  //部位横今回表示集計データ削除用
        /// 　  //部位縦今回表示ユーザー指定項目仕上合計値</param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void UpdateBuibetsuData(WsBuibetsuTateYokoData ws);

        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        UdtBoolInf Gaiyo3KamokuKakunin(WsQueryBukenBase ws);

        /// <summary>
        /// 部屋科目で修正して交換ができるかどうか？
        /// </summary>
        /// <param name="ws"></param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void UpdateHeyaKasho(WsBuibetsuTateInf ws);

        /// <summary>
        /// 部位別部屋情報、明細情報取得
        /// </summary>
        /// <param name="ws"></param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void DeleteShiageList(WsBuibetsuTateYokoData ws);

        /// <summary>
        /// 部位別部屋結合時の最初の部屋から次の部屋への指定した集計範囲（日常）へのマージ
        /// </summary>
        /// <param name="ws"></param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void MergeShiageList(WsBuibetsuTateYokoData ws);

        /// <summary>
        /// 集計数量の行的移動（時間帯別部位表集計）
        /// </summary>
        /// <param name="ws">部位別工程データ取得</param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        WsQueryShiageLandaniaInfoResult MoveShukeiSuryo(WsBuibetsuTateYokoData ws);

        /// <summary>
        /// 横軸交換用情報
        /// </summary>
        /// <param name="ws"></param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void ReplaceYokojikuNo(WsBuibetsuTateYokoData ws);

        /// <summary>
        /// 仕上げコードの並び替え
        /// </summary>
        /// <param name="ws"></param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void SortBuiShiageCode(WsBuibetsuTateYokoData ws);

        /// <summary>
        /// 出力順番変更
        /// 
        /// 部位指定表示フラグをON/OFFにあわせて更新します
        /// </summary>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void UpdateOutputOrder(WsBuibetsuTateYokoData ws);

        /// <summary>
        /// 部位別部屋情報
        /// </summary>
        /// <param name="ws"></param>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void WriteBuibetsuShiageRoom(WsQueryShiageRoomListWrite ws);
    }
}
