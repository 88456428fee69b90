using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 科目集計.レコード設定取得DTO
    /// </summary>
    public class DObjKamokuShukeiRecordSeteiInf : KDataObjectBase
    {
        /// <summary>
        /// 下場区分
        /// </summary>
        public int? ShiageKbn { get; set; }

        /// <summary>
        /// 内外区分
        /// </summary>
        public int? NaigaiKbn { get; set; }

        /// <summary>
        /// 仕上げ一覧コード
        /// </summary>
        public string ShiageListCode { get; set; }

        /// <summary>
        /// 場所コード
        /// </summary>
        public int? BashoCodeKbn { get; set; }

        /// <summary>
        /// 場所名
        /// </summary>
        public string BashoNm { get; set; }

        /// <summary>
        /// 部位コード
        /// </summary>
        public string BuiCode { get; set; }

        /// <summary>
        /// 仕上げコード科目
        /// </summary>
        public int? ShiageCodeKamoku { get; set; }

        /// <summary>
        /// 仕上げコード仕上げ
        /// </summary>
        public int? ShiageCodeShiage { get; set; }

        /// <summary>
        /// 仕上げ名
        /// </summary>
        public string ShiageNm { get; set; }

        /// <summary>
        /// 規格コード科目
        /// </summary>
        public int? KikakuCodeKamoku { get; set; }

        /// <summary>
        /// 規格コード規格
        /// </summary>
        public int? KikakuCodeKikaku { get; set; }

        /// <summary>
        /// 規格名
        /// </summary>
        public string KikakuNm { get; set; }

        /// <summary>
        /// 単位
        /// </summary>
        public string TaniCode { get; set; }

        /// <summary>
        /// 立ち位置記号
        /// </summary>
        public string TateguKigo { get; set; }

        /// <summary>
        /// 前寸法
        /// </summary>
        public string TateguSunpoMae { get; set; }

        /// <summary>
        /// 後々寸法
        /// </summary>
        public string TateguSunpoUshiro { get; set; }

        /// <summary>
        /// 階名
        /// </summary>
        public string BrimenixCode { get; set; }

        /// <summary>
        /// seq
        /// </summary>
        public int? SeqNo { get; set; }

        /// <summary>
        /// 複数規格の情報
        /// </summary>
        public IList<DObjKamokuShukeiRecordSeteiKikakuInf> FukusuKikaku { get; set; }
    }
}
