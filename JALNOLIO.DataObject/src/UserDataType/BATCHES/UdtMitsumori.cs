using System;

using System.Runtime.Serialization;

using ZENRARIA;
using ZENRARIA.DataObject.Base;

namespace JALNOLIO.DataObject.UserDataType.BATCHES
{
    /// <summary>
    /// 見積もり情報格納クラス
    /// </summary>
    [DataContract]
    public class UdtMitsumori : KUserDataTypeBase
    {
        #region フィールド定義
        #endregion

        #region プロパティ定義
        /// <summary>見積もりID</summary>
        [DataMember]
        public String 見積もりID { get; set; }
        /// <summary>見積もり担当者 </summary>
        [DataMember]
        public String 見積もり担当者  { get; set; }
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
        /// <summary>工事費用(税抜)</summary>
        [DataMember]
        public Nullable<Decimal> 工事費用 { get; set; }
        /// <summary>パラメータ値</summary>
        [DataMember]
        public Nullable<Decimal> パラメータ値 { get; set; }
        /// <summary>単位_パラメータ</summary>
        [DataMember]
        public String 単位_パラメータ { get; set; }

        #endregion

        #region 内部変数宣言 
        #endregion

        #region コンストラクタ呼び出し
        #endregion

        #region アクセスメソッド定義
        #endregion

    }
}
