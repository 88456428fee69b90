using System;

using System.Runtime.Serialization;

using ZENRARIA;
using ZENRARIA.DataObject.Base;

namespace JALNOLIO.DataObject.UserDataType.BATCHES
{
    /// <summary>
    /// 設備概要情報格納クラス
    /// </summary>
    [DataContract]
    public class UdtSetsubiGaiyo : KUserDataTypeBase
    {
        #region フィールド定義
        #endregion

        #region プロパティ定義
        /// <summary>見積もりID</summary>
        [DataMember]
        public String 見積もりID { get; set; }
        /// <summary>見積もり担当者 </summary>
        [DataMember]
        public String 見積もり担当者 { get; set; }
        /// <summary>建物ID</summary>
        [DataMember]
        public String 建物ID { get; set; }
        /// <summary>決定区分</summary>
        [DataMember]
        public String 決定区分 { get; set; }
        /// <summary>見積日</summary>
        [DataMember]
        public String 見積日 { get; set; }
        /// <summary>精概算区分</summary>
        [DataMember]
        public String 精概算区分 { get; set; }
        /// <summary>受注方式</summary>
        [DataMember]
        public String 受注方式 { get; set; }
        /// <summary>官民区分</summary>
        [DataMember]
        public String 官民区分 { get; set; }
        /// <summary>設備種類</summary>
        [DataMember]
        public String 設備種類 { get; set; }
        /// <summary>設備大項目</summary>
        [DataMember]
        public String 設備大項目 { get; set; }
        /// <summary>列グループＮｏ</summary>
        [DataMember]
        public Int32 列グループNo { get; set; }
        /// <summary>列Ｎｏ</summary>
        [DataMember]
        public Int32 列No { get; set; }
        /// <summary>ＵＩ区分</summary>
        [DataMember]
        public Int32 UI区分 { get; set; }
        /// <summary>ＵＩテキスト</summary>
        [DataMember]
        public String UIテキスト { get; set; }
        /// <summary>ＴＳＶ出力テキスト</summary>
        [DataMember]
        public String TSV出力テキスト { get; set; }
        /// <summary>ＴＳＶ出力先列区分</summary>
        [DataMember]
        public Int32 TSV出力先列区分 { get; set; }
        /// <summary>セル値</summary>
        [DataMember]
        public Nullable<Decimal> セル値 { get; set; }
        /// <summary>単位_原単位</summary>
        [DataMember]
        public String 単位_原単位 { get; set; }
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
