/*
 * A request object that extends the shared query fields of WsQueryBukenBase with a flag, an
 * integer mode and a print-settings object.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// TypeBetsuFlg and ShiageListOutJun are non-nullable, so they arrive as false and 0 when the
    /// sender leaves them unset.
    /// </summary>
    [DataContract()]
    public class WsBuiShukeiHyoYokoHikaku : WsQueryBukenBase
    {
        /// <summary>
        /// 6.型別フラグ
        /// </summary>
        [DataMember()]
        public bool TypeBetsuFlg { get; set; }

        /// <summary>
        /// 7.部位工事コード取得一覧順字コード出力モード
        /// </summary>
        [DataMember()]
        public int ShiageListOutJun { get; set; }

        /// <summary>
        /// 8.印刷条件格納クラス
        /// </summary>
        [DataMember()]
        public UdtPrintInf PrintInf { get; set; }
    }
}
