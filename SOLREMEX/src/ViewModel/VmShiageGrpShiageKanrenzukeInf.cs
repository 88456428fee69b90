using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// ビューモデル 仕上名称関連付け情報クラス
    /// </summary>
    [DataContract]
    public class VmShiageGrpShiageKanrenzukeInf
    {
        /// <summary>
        /// 更新コード
        /// </summary>
        [DataMember()]
        public string UpdateCode { get; set; }

        /// <summary>
        /// 仕上名称グループコード
        /// </summary>
        [DataMember()]
        public int? ShiageNmGrpCodeKbn { get; set; }

        /// <summary>
        /// 仕上名称科目コード
        /// </summary>
        [DataMember()]
        public int? ShiageNmKamokuCodeKbn { get; set; }

        /// <summary>
        /// 仕上名称コード
        /// </summary>
        [DataMember()]
        public int? ShiageNmCodeKbn { get; set; }

        /// <summary>
        /// 仕上名称上段
        /// </summary>
        [DataMember()]
        public string ShiageNmJodan { get; set; }

        /// <summary>
        /// 仕上名称下段
        /// </summary>
        [DataMember()]
        public string ShiageNmGedan { get; set; }

        /// <summary>
        /// 科目名称
        /// </summary>
        [DataMember()]
        public string KamokuNm { get; set; }

    }
}
