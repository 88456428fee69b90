using SOLREMEX.DataObject.UserDataType;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 細目情報テーブルI/F用データクラス
    /// </summary>
    [DataContract]
    public class WsDockingSaimokuInf : WsQueryBukenBase
    {
        #region プロパティ

        /// <summary>
        /// 細目情報テーブルI/F データ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSaimokuInf> SaimokuInf { get; set; }

        /// <summary>
        /// 比較元物件情報
        /// </summary>
        [DataMember]
        public WsQueryBukenBase BaseMoto { get; set; }

        /// <summary>
        /// 比較先物件情報
        /// </summary>
        [DataMember]
        public WsQueryBukenBase BaseSaki { get; set; }

        /// <summary>
        /// 建具拾い表出力フラグ
        /// </summary>
        [DataMember]
        public bool TateguLandaniaFlg { get; set; }

        /// <summary>
        /// 仕上リスト出力フラグ
        /// </summary>
        [DataMember]
        public bool ShiageListFlg { get; set; }

        /// <summary>
        /// 木材拾い表出力フラグ
        /// </summary>
        [DataMember]
        public bool MokuzaiLandaniaFlg { get; set; }

        #endregion プロパティ
    }
}
