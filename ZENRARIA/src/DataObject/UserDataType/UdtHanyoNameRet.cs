/*
 * Holds one serializable row of five values (CATEGORY_NO, HANYO_MEISHO_KBN, HEADER_FLG, HANYO_NM,
 * DISP_NO) as a data contract. Each setter compares the incoming value with its backing field and
 * only when they differ stores it and calls the inherited OnPropertyChanged with the property's
 * name.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace ZENRARIA.DataObject.UserDataType
{
    #region UdtHanyoNameRet
    /// <summary>
    /// ユーザー定義項目
    /// </summary>
    [DataContract]
    public class UdtHanyoNameRet : KUserDataTypeBase
    {
        #region フィールド
        /// <summary>
        /// Nullable backing fields let a row carry null for any member, and null is also each
        /// field's starting value.
        /// </summary>
        private int? _CATEGORY_NO;
        private int? _HANYO_MEISHO_KBN;
        private bool? _HEADER_FLG;
        private string _HANYO_NM;
        private int? _DISP_NO;
        #endregion
        #region コンストラクタ
        /// <summary>
        /// ユーザー定義項目
        /// </summary>

        public UdtHanyoNameRet()
        {
        }
        #endregion
        #region プロパティ

        /// <summary>
        /// Only the [DataMember] properties join the data contract, so the unmarked private fields
        /// are not serialized on their own.
        /// </summary>
        [DataMember]
        public int? CATEGORY_NO
        {
            get { return _CATEGORY_NO; }
            set
            {
                // Nullable.Equals counts two nulls as equal, so 5 to 5 or null to null raises
                // nothing, while 5 to null or null to 5 raises a change.
                if (!Nullable.Equals(value, _CATEGORY_NO))
                {
                    _CATEGORY_NO = value;
                    this.OnPropertyChanged("CATEGORY_NO");
                }
            }
        }

        [DataMember]
        public int? HANYO_MEISHO_KBN
        {
            get { return _HANYO_MEISHO_KBN; }
            set
            {
                if (!Nullable.Equals(value, _HANYO_MEISHO_KBN))
                {
                    _HANYO_MEISHO_KBN = value;
                    this.OnPropertyChanged("HANYO_MEISHO_KBN");
                }
            }
        }

        [DataMember]
        public bool? HEADER_FLG
        {
            get { return _HEADER_FLG; }
            set
            {
                if (!Nullable.Equals(value, _HEADER_FLG))
                {
                    _HEADER_FLG = value;
                    this.OnPropertyChanged("HEADER_FLG");
                }
            }
        }

        [DataMember]
        public string HANYO_NM
        {
            get { return _HANYO_NM; }
            set
            {
                // string.Equals here is ordinal and case-sensitive, so "a" to "A" counts as a
                // change.
                if (!string.Equals(value, _HANYO_NM))
                {
                    _HANYO_NM = value;
                    this.OnPropertyChanged("HANYO_NM");
                }
            }
        }

        [DataMember]
        public int? DISP_NO
        {
            get { return _DISP_NO; }
            set
            {
                if (!Nullable.Equals(value, _DISP_NO))
                {
                    _DISP_NO = value;
                    this.OnPropertyChanged("DISP_NO");
                }
            }
        }
        #endregion
    }
    #endregion
}
