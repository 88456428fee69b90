/*
 * Holds one building's data as a serializable data-contract record: owner and branch, postal
 * address, construction and design classifications, uses, structure, floor and unit counts, areas,
 * special-spec flags and certification fields. Every stored property is a data member. The
 * combined address string is computed from three nullable parts each time it is read and is not
 * serialized. The area fields and most counts are non-nullable, so an unset value is
 * indistinguishable from 0. Bed count, dwelling count and the three address parts are nullable, so
 * a missing value stays distinct from zero.
 */
using System;

using System.Runtime.Serialization;

using ZENRARIA;
using ZENRARIA.DataObject.Base;

namespace JALNOLIO.DataObject.UserDataType.BATCHES
{
    /// <summary>
    /// 建物データ情報格納クラス
    /// </summary>

    [DataContract]
    public class UdtTatemono : KUserDataTypeBase
    {
        #region フィールド定義
        #endregion

        #region プロパティ定義
        /// <summary>建物情報</summary>
        [DataMember]
        public String 建物ID { get; set; }
        /// <summary>建物名称 </summary>
        [DataMember]
        public String 建物名称 { get; set; }
        /// <summary>発注元企業名</summary>
        [DataMember]
        public String 発注 { get; set; }
        /// <summary>支店番号</summary>
        [DataMember]
        public String 支店番号 { get; set; }
        /// <summary>支店名</summary>
        [DataMember]
        public String 支店名 { get; set; }
        /// <summary>所在地_郵便番号</summary>
        [DataMember]
        public String 所在地_郵便番号 { get; set; }
        /// <summary>所在地_都道府県</summary>
        [DataMember]
        public String 所在地_都道府県 { get; set; }
        /// <summary>所在地_市区町村</summary>
        [DataMember]
        public String 所在地_市区町村 { get; set; }
        /// <summary>所在地_丁目</summary>
        [DataMember]
        public Nullable<Int16> 所在地_丁目 { get; set; }
        /// <summary>所在地_番地</summary>
        [DataMember]
        public Nullable<Int16> 所在地_番地 { get; set; }
        /// <summary>所在地_号</summary>
        [DataMember]
        public Nullable<Int16> 所在地_号 { get; set; }

        /// <summary>所在地_丁目番地号</summary>
        public String 所在地_丁目番地号
        {
            // This property is read-only and has no DataMember attribute, so it is left out of the
            // data contract. Its value is rebuilt on every read from 所在地_丁目, 所在地_番地 and 所在地_号, and
            // it never holds stale state.
            get
            {
                // Each part adds its number plus its suffix only when it has a value; otherwise it
                // adds null. C# string concatenation treats null as empty, so missing parts simply
                // drop out. For example, 丁目=3, 番地=null and 号=12 gives "3丁目12号". When all three
                // parts are null, the result is an empty string rather than null, so callers
                // cannot test this property for null to detect a missing address.
                return (所在地_丁目 != null ? 所在地_丁目.ToString() + "丁目" : null) +
                       (所在地_番地 != null ? 所在地_番地.ToString() + "番地" : null) + 
                       (所在地_号   != null ? 所在地_号.ToString()   + "号"  : null);
            }
        }

        /// <summary>工事区分</summary>
        [DataMember]
        public String 工事区分 { get; set; }
        /// <summary>設計区分</summary>
        [DataMember]
        public String 設計区分 { get; set; }
        /// <summary>着工年</summary>
        [DataMember]
        public String 着工年 { get; set; }
        /// <summary>設計事務所名</summary>
        [DataMember]
        public String 設計事務所名 { get; set; }
        /// <summary>建物用途_主</summary>
        [DataMember]
        public String 建物用途_主 { get; set; }
        /// <summary>建物用途_副1</summary>
        [DataMember]
        public String 建物用途_副1 { get; set; }
        /// <summary>建物用途_副2</summary>
        [DataMember]
        public String 建物用途_副2 { get; set; }
        /// <summary>病床数</summary>
        [DataMember]
        public Nullable<Int32> 病床数 { get; set; }
        /// <summary>構造</summary>
        [DataMember]
        public String 構造 { get; set; }
        /// <summary>地下階数</summary>
        [DataMember]
        public Int32 地下階数 { get; set; }
        /// <summary>地上階数</summary>
        [DataMember]
        public Int32 地上階数 { get; set; }
        /// <summary>棟数</summary>
        [DataMember]
        public Int32 棟数 { get; set; }
        /// <summary>住戸数</summary>
        [DataMember]
        public Nullable<Int32> 住戸数 { get; set; }
        /// <summary>平均階高</summary>
        [DataMember]
        public Int32 平均階高 { get; set; }
        /// <summary>竣工年</summary>
        [DataMember]
        public String 竣工年 { get; set; }
        /// <summary>延床面積_m2</summary>
        [DataMember]
        public Decimal 延床面積_m2 { get; set; }
        /// <summary>延床面積_坪</summary>
        [DataMember]
        public Decimal 延床面積_坪 { get; set; }
        /// <summary>敷地面積_m2</summary>
        [DataMember]
        public Decimal 敷地面積_m2 { get; set; }
        /// <summary>建築面積_m2</summary>
        [DataMember]
        public Decimal 建築面積_m2 { get; set; }
        /// <summary>施行面積_m2</summary>
        [DataMember]
        public Decimal 施行面積_m2 { get; set; }
        /// <summary>外構面積_m2</summary>
        [DataMember]
        public Decimal 外構面積_m2 { get; set; }
        /// <summary>泡消火設備対象面積_m2</summary>
        [DataMember]
        public Decimal 泡消火設備対象面積_m2 { get; set; }
        /// <summary>不活性ガス対象室容積_m3</summary>
        [DataMember]
        public Decimal 不活性ガス対象室容積_m3 { get; set; }
        /// <summary>免震の有無</summary>
        [DataMember]
        public String 免震の有無 { get; set; }
        /// <summary>塩害仕様</summary>
        [DataMember]
        public String 塩害仕様 { get; set; }
        /// <summary>寒冷地仕様</summary>
        [DataMember]
        public String 寒冷地仕様 { get; set; }
        /// <summary>CASBEE</summary>
        [DataMember]
        public String CASBEE { get; set; }
        /// <summary>LEED</summary>
        [DataMember]
        public String LEED { get; set; }
        /// <summary>ZEB</summary>
        [DataMember]
        public String ZEB { get; set; }
        /// <summary>ＢＵＫＥＮ＿ＮＯ</summary>
        [DataMember]
        public Int32 BUKEN_NO { get; set; }

        #endregion

        #region 内部変数宣言 
        #endregion

        #region コンストラクタ呼び出し
        #endregion

        #region アクセスメソッド定義
        #endregion

    }
}
