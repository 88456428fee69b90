/*
 * A serializable record for one cost line: a subject code, a detail code, a detail name and a
 * decimal total amount. All four properties are data members, so all of them travel when the
 * object is serialized.
 */
using System;

using System.Runtime.Serialization;

using ZENRARIA;
using ZENRARIA.DataObject.Base;

namespace JALNOLIO.DataObject.UserDataType.BATCHES
{
    /// <summary>
    /// 合計金額 is a non-nullable Decimal, so an unset total reads and serializes as 0 rather than as a
    /// missing value.
    /// </summary>
    [DataContract]
    public class UdtKojiHiyo : KUserDataTypeBase
    {
        #region フィールド定義
        #endregion

        #region プロパティ定義
        /// <summary>科目コード</summary>
        [DataMember]
        public String 科目コード { get; set; }
        /// <summary>細目コード</summary>
        [DataMember]
        public String 細目コード { get; set; }
        /// <summary>細目名称</summary>
        [DataMember]
        public String 細目名称 { get; set; }
        /// <summary>合計金額</summary>
        [DataMember]
        public Decimal 合計金額 { get; set; }

        #endregion

        #region 内部変数宣言 
        #endregion

        #region コンストラクタ呼び出し
        #endregion

        #region アクセスメソッド定義
        #endregion

    }

}
