using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 科目別オプション情報Webserviceクラス
    /// </summary>
    [DataContract()]
    public class WsKamokuBetsuOption : KWebServiceBase
    {
        #region パブリックプロパティ

        /// <summary>
        /// 部位名称出力区分
        /// </summary>
        [DataMember()]
        public int? BuiNmOutKbn { get; set; }

        /// <summary>
        /// 梁以外の集計包含
        /// </summary>
        [DataMember()]
        public int? BuiOutputKamoku { get; set; }

        /// <summary>
        /// 柱本体の鉄骨規格出力
        /// </summary>
        [DataMember()]
        public bool? TatHontaiKikaku { get; set; }

        /// <summary>
        /// 柱まわりの鉄骨規格出力
        /// </summary>
        [DataMember()]
        public bool? TatMawariKikaku { get; set; }

        /// <summary>
        /// 間柱の鉄骨規格出力
        /// </summary>
        [DataMember()]
        public bool? MokKikaku { get; set; }

        /// <summary>
        /// 間柱の塔屋下の鉄骨規格出力
        /// </summary>
        [DataMember()]
        public bool? MokTosoKikaku { get; set; }

        /// <summary>
        /// 間柱の各階ごとの出力順
        /// </summary>
        [DataMember()]
        public int? BrimenixBetsuOutJun { get; set; }

        /// <summary>
        /// 柱数の丸め記号
        /// 1:アンダー、2:オーバー
        /// </summary>
        [DataMember()]
        public int? TatJozanKigo { get; set; }

        /// <summary>
        /// 柱カラムの空白つめ出力
        /// True：実行、False：未実行
        /// </summary>
        [DataMember()]
        public bool? TatSpaceTsumeFlg { get; set; }

        /// <summary>
        /// 柱フランジのH型別合計出力
        /// True：集計する、False：しない
        /// </summary>
        [DataMember()]
        public bool? TatWHFlg { get; set; }

        /// <summary>
        /// 柱寸法の出力精度
        /// </summary>
        [DataMember()]
        public int? TatSunpoShosu { get; set; }

        /// <summary>
        /// 柱記号の出力変換
        /// True：実行、False：未実行
        /// </summary>
        [DataMember()]
        public bool? TatKigoHenkan { get; set; }

        /// <summary>
        /// 階別集計フラグ
        /// </summary>
        [DataMember()]
        public bool? BrimenixBetsuShukei { get; set; }

        /// <summary>
        /// 柱の鉄骨Ｈ型別寸法の出力指定
        /// TRUE：物件情報に定義されている柱鉄骨Ｈ型寸法を優先して出力
        /// FALSE：主体設定のオプションに設定されている柱寸法出力精度を適用して出力
        /// </summary>
        [DataMember()]
        public bool? TatWHSunpo{ get; set; }

        /// <summary>
        /// 仕上物丸め後サイズの出力順
        /// 0：切物リストのH型鋼、床ボチ、個別H型鋼、テーパH型鋼の順
        /// 1：主体システムが乗算設定した'XI_SORT_JUNは、'物件01'表の集計項目(10桁)の'分類３'が'2'の梁の分と、'5'の梁の分の相対関係があるとき、'19'桁目の'5'を使用して、指定順に切物リストが出力される
        /// 2：主体システムが乗算設定した'XI_SORT_JUNは、'物件01'表の集計項目(10桁)の'分類３'が'2'の梁の分と、'5'の梁の分の相対関係があるとき、'19'桁目の'5'を使用して、指定した順のの逆の順に切物リストが出力される
        /// </summary>
        [DataMember()]
        public int? ShiageSortJun { get; set; }
        #endregion
    }
}
