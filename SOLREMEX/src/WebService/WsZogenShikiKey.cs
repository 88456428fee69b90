using System;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 増減指示画面キーデータクラス
    /// </summary>
    [DataContract]
    public class WsZogenShikiKey : WsQueryBukenBase
    {
        /// <summary>
        /// IN：種別フラグ true：通常割付  false：特割
        /// </summary>
        [DataMember]
        public Nullable<bool> TYPE_BETSU_FLG { get; set; }

        /// <summary>
        /// IN：選択仕上ヘヤー番号
        /// </summary>
        [DataMember]
        public Nullable<int> SHIAGE_HEYA_NO { get; set; }

        /// <summary>
        /// IN：選択部位コード区分
        /// </summary>
        [DataMember]
        public Nullable<int> BUI_CD_KBN { get; set; }

        /// <summary>
        /// 仕上コード
        /// </summary>
        [DataMember]
        public string SHIAGE_CD { get; set; }

        /// <summary>
        /// 最初の読込呼び出しの場合はTrue
        /// </summary>
        [DataMember]
        public bool IsFirst { get; set; }
    }
}
