/*
 * Holds one row of trading-partner values for a pillar calculation as a serializable data
 * contract. Ten private fields back ten public properties, and each property is marked as a data
 * member. Every setter stores the new value and raises the inherited OnPropertyChanged with the
 * property's own name, but only when that value differs from the stored one. Assigning the same
 * value again therefore sends no notification.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace QUARIDOR.DataObject.UserDataType
{
    //=========================================================================
    /// <summary>
    /// 柱計算 取引先データ構造ロジック
    /// </summary>
    [DataContract]
    public class UdtHashiraKeisanToriData : KUserDataTypeBase
    {
        
        #region フィールド
        /// <summary>
        /// None of the backing fields is initialized, so every value starts as null until a setter
        /// or deserialization fills it.
        /// </summary>
        private Nullable<int> _TORI_KEY;
        private string _INPUT_KBN;
        private Nullable<int> _KUTAI_KBN_CD;
        private string _TORI_NM;
        private Nullable<int> _TORI_BAISU;
        private string _MAHASHIRA_KBN;
        private string _PLATE_CHUTO_SHIJI;
        /// <summary>
        /// Field order here does not set the serialized member order. Data members without an
        /// explicit Order are written alphabetically after any base-class members.
        /// </summary>
        private string _PLATE_CHUKYAKU_SHIJI;
        private string _MEMO;
        private Nullable<int> _SEQ;
        #endregion

        #region プロパティ
        
        /// <summary>
        /// 柱取引先種類キー
        /// </summary>
        [DataMember]
        public Nullable<int> TORI_KEY
        {
            get { return _TORI_KEY; }
            set
            {
                // For Nullable<int> the lifted != treats two nulls as equal, so null to null sends
                // nothing. Null to 5, or 5 to 6, sends one change notification.
                if (value != _TORI_KEY)
                {
                    _TORI_KEY = value;
                    // The literal must match the property name exactly. A listener that filters on
                    // the name would otherwise miss the change, because nothing checks the string
                    // at compile time.
                    this.OnPropertyChanged("TORI_KEY");
                }
            }
        }

        /// <summary>
        /// 入力区分
        /// </summary>
        [DataMember]
        public string INPUT_KBN
        {
            get { return _INPUT_KBN; }
            set
            {
                // String != compares contents, not references. A different instance with equal
                // text raises nothing, while null to "" counts as a change and notifies.
                if (value != _INPUT_KBN)
                {
                    _INPUT_KBN = value;
                    this.OnPropertyChanged("INPUT_KBN");
                }
            }
        }

        /// <summary>
        /// 空棚区分
        /// </summary>
        [DataMember]
        public Nullable<int> KUTAI_KBN_CD
        {
            get { return _KUTAI_KBN_CD; }
            set
            {
                if (value != _KUTAI_KBN_CD)
                {
                    _KUTAI_KBN_CD = value;
                    this.OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        /// <summary>
        /// 取引先名
        /// </summary>
        [DataMember]
        public string TORI_NM
        {
            get { return _TORI_NM; }
            set
            {
                if (value != _TORI_NM)
                {
                    _TORI_NM = value;
                    this.OnPropertyChanged("TORI_NM");
                }
            }
        }

        /// <summary>
        /// 取引先倍数
        /// </summary>
        [DataMember]
        public Nullable<int> TORI_BAISU
        {
            get { return _TORI_BAISU; }
            set
            {
                // The same equality guard applies to every property, so a bound view sees this
                // change only once per distinct value.
                if (value != _TORI_BAISU)
                {
                    _TORI_BAISU = value;
                    this.OnPropertyChanged("TORI_BAISU");
                }
            }
        }

        /// <summary>
        /// 間柱区分
        /// </summary>
        [DataMember]
        public string MAHASHIRA_KBN
        {
            get { return _MAHASHIRA_KBN; }
            set
            {
                if (value != _MAHASHIRA_KBN)
                {
                    _MAHASHIRA_KBN = value;
                    this.OnPropertyChanged("MAHASHIRA_KBN");
                }
            }
        }

        /// <summary>
        /// 中登指示
        /// </summary>
        [DataMember]
        public string PLATE_CHUTO_SHIJI
        {
            get { return _PLATE_CHUTO_SHIJI; }
            set
            {
                if (value != _PLATE_CHUTO_SHIJI)
                {
                    _PLATE_CHUTO_SHIJI = value;
                    this.OnPropertyChanged("PLATE_CHUTO_SHIJI");
                }
            }
        }

        /// <summary>
        /// 注記
        /// </summary>
        [DataMember]
        public string MEMO
        {
            get { return _MEMO; }
            set
            {
                if (value != _MEMO)
                {
                    // The field is written before OnPropertyChanged runs, so handlers that read
                    // MEMO during the event already get the new value.
                    _MEMO = value;
                    this.OnPropertyChanged("MEMO");
                }
            }
        }
        
        /// <summary>
        /// 中客指示
        /// </summary>
        [DataMember]
        public string PLATE_CHUKYAKU_SHIJI
        {
            get { return _PLATE_CHUKYAKU_SHIJI; }
            set
            {
                // This property follows the same guard-store-notify order as its field neighbours,
                // even though it is declared after MEMO.
                if (value != _PLATE_CHUKYAKU_SHIJI)
                {
                    _PLATE_CHUKYAKU_SHIJI = value;
                    this.OnPropertyChanged("PLATE_CHUKYAKU_SHIJI");
                }
            }
        }

        /// <summary>
        /// 登録順
        /// </summary>
        [DataMember]
        public Nullable<int> SEQ
        {
            get { return _SEQ; }
            set
            {
                if (value != _SEQ)
                {
                    // Updating SEQ only stores the value here; nothing in this class reorders
                    // other rows when it changes.
                    _SEQ = value;
                    this.OnPropertyChanged("SEQ");
                }
            }
        }
        #endregion

        #region #クラス内メソッド・コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UdtHashiraKeisanToriData()
            : base()
        {
        }
        #endregion
    }
}
