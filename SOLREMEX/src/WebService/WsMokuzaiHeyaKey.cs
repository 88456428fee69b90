using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 木材広狭情報取得Webサービスクラス
    /// </summary>
    [DataContract()]
    public class WsMokuzaiHeyaKey : WsQueryBukenBase
    {
        #region パブリックプロパティ

        /// <summary>
        /// 取得区分
        /// </summary>
        [DataMember()]
        public int? SHUTOKU_KBN { get; set; }

        /// <summary>
        /// 内外区分
        /// </summary>
        [DataMember()]
        public int? NAIGAI_KBN { get; set; }

        /// <summary>
        /// 集計処理区分
        /// </summary>
        [DataMember()]
        public int? SHORI_KBN { get; set; }

        /// <summary>
        /// 仕上区分
        /// </summary>
        [DataMember()]
        public int? SHIAGE_KBN { get; set; }

        /// <summary>
        /// 開コード開始
        /// </summary>
        [DataMember()]
        public string BRIMENIX_CD_S { get; set; }

        /// <summary>
        /// 開コード終了
        /// </summary>
        [DataMember()]
        public string BRIMENIX_CD_E { get; set; }

        /// <summary>
        /// 本木材番号
        /// </summary>
        [DataMember()]
        public int? MOTO_MOKUZAI_HEYA_NO { get; set; }


        #endregion
    }
}
