using SOLREMEX.DataObject.ViewModel;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// システムマスタファイル
    /// </summary>
    [DataContract]
    public class WsSystemMasterFile : WsQueryBukenBase
    {
        /// <summary>
        /// 単位マスタ
        /// </summary>
        [DataMember]
        public byte[] MstTaniInf { get; set; }

        /// <summary>
        /// 用途マスタ
        /// </summary>
        [DataMember]
        public byte[] MstYotoInf { get; set; }

        /// <summary>
        /// 構造マスタ
        /// </summary>
        [DataMember]
        public byte[] MstKozoInf { get; set; }

        /// <summary>
        /// 姿図マスタ
        /// </summary>
        [DataMember]
        public byte[] MstSugatazuInf { get; set; }

        /// <summary>
        /// 建具関連マスタ
        /// </summary>
        [DataMember]
        public byte[] MstTateguKanrenInf { get; set; }

        /// <summary>
        /// 学習マスタ
        /// </summary>
        [DataMember]
        public byte[] MstGakushuInf { get; set; }

        /// <summary>
        /// 共通オプションマスタ
        /// </summary>
        [DataMember]
        public byte[] MstComOptionInf { get; set; }

        /// <summary>
        /// 計算条件オプションマスタ
        /// </summary>
        [DataMember]
        public byte[] MstCalcOptionInf { get; set; }

        /// <summary>
        /// コンパスオプションマスタ
        /// </summary>
        [DataMember]
        public byte[] MstCompassOptionInf { get; set; }

        /// <summary>
        /// マスター名称マスタ
        /// </summary>
        [DataMember]
        public IList<VmMasterMeishoList> MasterMeishoList { get; set; }

        /// <summary>
        /// FNSSコンバート可否
        /// </summary>
        [DataMember]
        public bool IsFNSSConvert { get; set; }
    }
}
