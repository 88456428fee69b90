using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;


namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// K-FnSvc 上げ計算結果メソッド間で受け渡しするデータ項目の定義[参照渡し用データに対応]
    /// </summary>
    [DataContract]
    public class WsShiageKeisanMeisai : KWebServiceBase
    {
        // WSクラスに入れるデータ項目は全てプロパティで受け渡しする仕様になっています
        [DataMember]
        public DObjDBConnectionInfo DBConnection { get; set; }

        /// <summary>
        /// 用途別表示モードの場合：TRUE
        /// 部単価補正表示モードの場合：FALSE
        /// => 保練ﾃﾞｰﾀ上げ計算表示の場合：True
        ///    保練ﾃﾞｰﾀ化ﾓｰﾄﾞ時かﾁｪｯｸ変更時：Null
        ///    ﾒｲﾝ画面用途別・部別表示の自動表示分上げ計算表示の場合：Null
        /// </summary>
        [DataMember]
        public bool TypeBetsuFlg { get; set; }

        // 物件名
        [DataMember]
        public string BukenName { get; set; }

        // ユーザー名
        [DataMember]
        public string UserNm { get; set; }

        // 積算部の個数
        [DataMember]
        public int SplitCount { get; set; }

        /// <summary>
        /// 上げ計算明細情報受渡しデータ
        /// 用途別表示モードの場合
        ///     科目コード{1}－数量{EXPR4}－平均入力単価{EXPR3}の集計－1
        ///     科目コード{2}－数量{EXPR4}－平均入力単価{EXPR3}の集計－1
        ///     科目コード{1...N}－数量{EXPR4}－平均入力単価{EXPR3}の集計－N
        ///
        /// 部単価補正表示モードの場合
        ///     科目・仕上コード{1}・記号{2}－数量{EXPR5}－部単価{EXPR3}の集計－1
        ///     科目・仕上コード{2}・記号{1}－数量{EXPR5}－部単価{EXPR3}の集計－1
        ///     科目・仕上コード{1...N}・記号{1}－数量{EXPR5}－部単価{EXPR3}の集計－N
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageKeisanMeisaiInf> MeisaiData { get; set; }
    }
}
