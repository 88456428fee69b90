using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;
using QUARIDOR.DataObject.ViewModel;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    ///     【共通】検定用一覧画面用　出力専用情報取得
    /// </summary>
    [DataContract]
    public class WsProofListOutputInf : RcWsBase
    {
        /// <summary>
        ///     【共通】検定用一覧画面ページング用　クエリ情報
        /// </summary>
        [DataMember] public VmSelectProofList SelectProofList { get; set; }

        /// <summary>
        ///     独立基礎用索引
        /// </summary>
        [DataMember] public IEnumerable<UdtDokuritsuKisoListIndex> DokuritsuKisoListIndex { get; set; }

        /// <summary>
        ///     連続基礎用索引
        /// </summary>
        [DataMember] public IEnumerable<UdtRenzokuKisoListIndex> RenzokuKisoListIndex { get; set; }

        /// <summary>
        ///     柱用索引
        /// </summary>
        [DataMember] public IEnumerable<UdtHashiraListIndex> HashiraListIndex { get; set; }

        /// <summary>
        ///     梁用索引
        /// </summary>
        [DataMember] public IEnumerable<UdtHariListIndex> HariListIndex { get; set; }

        /// <summary>
        ///     床用索引
        /// </summary>
        [DataMember] public IEnumerable<UdtYukaListIndex> YukaListIndex { get; set; }

        /// <summary>
        ///     ボイド用索引
        /// </summary>
        [DataMember] public IEnumerable<UdtVoidListIndex> VoidListIndex { get; set; }

        /// <summary>
        ///     壁用用索引
        /// </summary>
        [DataMember] public IEnumerable<UdtKabeListIndex> KabeListIndex { get; set; }

        /// <summary>
        ///     地中壁用索引
        /// </summary>
        [DataMember] public IEnumerable<UdtChikakabeListIndex> ChikakabeListIndex { get; set; }

        /// <summary>
        ///     階段用索引
        /// </summary>
        [DataMember] public IEnumerable<UdtKaidanListIndex> KaidanListIndex { get; set; }

        /// <summary>
        ///     バス】パラペット用索引検討用
        /// </summary>
        [DataMember] public IEnumerable<UdtParapetListIndex> ParapetListIndex { get; set; }
    }
}
