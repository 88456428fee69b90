using System.Collections.Generic;
using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 木材広狭情報Webサービスクラス
    /// </summary>
    [DataContract()]
    public class WsMokuzaiLandaniaInf : WsQueryBukenBase
    {
        #region パブリックプロパティ

        /// <summary>
        /// TreeView用のデータを取得するかどうか。取得するならtrue、しないならfalse。
        /// </summary>
        [DataMember()]
        public bool NeedTree { get; set; }

        /// <summary>
        /// 内外区分
        /// </summary>
        [DataMember()]
        public int? NaigaiKbn { get; set; }

        /// <summary>
        /// 木材広狭情報の取得に使用される木材番号
        /// </summary>
        [DataMember()]
        public int? GET_MOKUZAI_HEYA_NO { get; set; }

        /// <summary>
        /// 階情報を返す
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMokuzaiHeyaInf> HeyaInf { get; set; }

        /// <summary>
        /// 本木材リストを返す
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMokuzaiHontaiInf> HontaiList { get; set; }

        /// <summary>
        /// 本木材規格リストを返す
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMokuzaiHontaiKikakuInf> KikakuList { get; set; }

        /// <summary>
        /// 塔間木材リストを返す
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMokuzaiTosoInf> TosoList { get; set; }

        /// <summary>
        /// 塔間木材規格リストを返す
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMokuzaiTosoKikakuInf> TosoKiKakuList { get; set; }

        /// <summary>
        /// 編集OKかどうか
        /// </summary>
        [DataMember()]
        public bool Editable { get; set; }

        /// <summary>
        /// 本木材番号
        /// </summary>
        [DataMember()]
        public int? MOTO_MOKUZAI_HEYA_NO { get; set; }
        #endregion
    }
}
