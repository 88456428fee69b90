using SOLREMEX.DataObject.UserDataType;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 仕上リスト情報テーブルI/F用データクラス
    /// </summary>
    [DataContract]
    public class WsDockingShiageListInf : WsQueryBukenBase
    {
        #region プロパティ

        /// <summary>
        /// 処理区分設定値を取得、設定する
        /// </summary>
        [DataMember]
        public int ShoriKbn { get; set; }

        /// <summary>
        /// 細目フラグ
        /// </summary>
        [DataMember]
        public int SaimokuFlg { get; set; }

        /// <summary>
        /// 仕上区分設定値
        /// </summary>
        [DataMember]
        public int ShiageKbnSettingFlg { get; set; }

        /// <summary>
        /// 仕上リスト情報テーブルI/F データ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageListInf> ShiageListInf { get; set; }

        /// <summary>
        /// 仕上リスト規格情報テーブルI/F データ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageListKikakuInf> ShiageListKikakuInf { get; set; }

        #endregion プロパティ
    }
}
