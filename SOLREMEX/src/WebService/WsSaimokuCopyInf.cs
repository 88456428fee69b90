using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    [DataContract]
    public class WsSaimokuCopyInf : WsQueryBukenBase
    {

        #region [プロパティ]

        #region [int]
        /// <summary>
        /// 建具使用区分
        /// </summary>
        [DataMember]
        public int KidoKubun { get; set; }
        #endregion
        
        #region [int]
        /// <summary>
        /// 採目コード情報
        /// </summary>
        [DataMember]
        public int SaimokuCopyInf { get; set; }

        /// <summary>
        /// 仕分け区分コピー元
        /// </summary>
        [DataMember]
        public int CopyMotoShiageKbn { get; set; }

        /// <summary>
        /// 仕分け区分コピー先
        /// </summary>
        [DataMember]
        public int CopySakiShiageKbn { get; set; }

        /// <summary>
        /// 内外区分コピー元
        /// </summary>
        [DataMember]
        public int CopyMotoNaigaiKbn { get; set; }

        /// <summary>
        /// 内外区分コピー先(内部)
        /// </summary>
        [DataMember]
        public bool CopySakiNaigaiKbn_Naibu { get; set; }

        /// <summary>
        /// 内外区分コピー先(外部)
        /// </summary>
        [DataMember]
        public bool CopySakiNaigaiKbn_Gaibu { get; set; }

        /// <summary>
        /// 内外区分コピー先(雑)
        /// </summary>
        [DataMember]
        public bool CopySakiNaigaiKbn_Zatsu { get; set; }

        /// <summary>
        ///内外区分コピー先(なし)
        /// </summary>
        [DataMember]
        public bool CopySakiNaigaiKbn_None { get; set; }

        /// <summary>
        /// 機能区分
        /// </summary>
        [DataMember]
        public int FuncType { get; set; }
        #endregion

        #region [bool]
        /// <summary>
        /// 階別指定フラグ
        /// </summary>
        [DataMember]
        public bool BrimenixBetsu { get; set; }

        /// <summary>
        /// タイプ別指定フラグ
        /// </summary>
        [DataMember]
        public bool TypeBetsu { get; set; }

        /// <summary>
        /// 部位コード区分
        /// </summary>
        [DataMember]
        public int? BuiCodeKbn { get; set; }
        #endregion

        #endregion
    }
}
