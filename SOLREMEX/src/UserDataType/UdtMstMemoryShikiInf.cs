/*
 * Holds a record of UPDATE_CD, MEMORY_SHIKI_NO, MEMORY_SHIKI_KIGO, KEISAN_SHIKI and COMMENT as
 * [DataMember] properties. Each setter is a compare, store and notify step that calls
 * OnPropertyChanged with the property's name, and only when the value changes.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// メモリー式情報
    /// </summary>
    [DataContractAttribute]
    public class UdtMstMemoryShikiInf : KUserDataTypeBase
    {
        /// <summary>
        /// 更新者CD
        /// </summary>
        private string _UPDATE_CD = null;
        /// <summary>
        /// メモリー式番号
        /// </summary>
        private Nullable<int> _MEMORY_SHIKI_NO = null;
        /// <summary>
        /// メモリー式記号
        /// </summary>
        private string _MEMORY_SHIKI_KIGO = null;
        /// <summary>
        /// 計算式
        /// </summary>
        private string _KEISAN_SHIKI = null;
        /// <summary>
        /// ｺﾒﾝﾄ
        /// </summary>
        private string _COMMENT = null;

        /// <summary>
        /// 更新者CD
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            get
            {
                // Returns the stored code, or null on a fresh object.
                return this._UPDATE_CD;
            }
            set
            {
                if (this._UPDATE_CD != value)
                {
                    this._UPDATE_CD = value;
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        /// <summary>
        /// メモリー式番号
        /// </summary>
        [DataMember]
        public Nullable<int> MEMORY_SHIKI_NO
        {
            get
            {
                return this._MEMORY_SHIKI_NO;
            }
            set
            {
                // Lifted comparison: null to 4 notifies, 4 to 4 is silent, and 4 to null notifies
                // again.
                if (this._MEMORY_SHIKI_NO != value)
                {
                    this._MEMORY_SHIKI_NO = value;
                    this.OnPropertyChanged("MEMORY_SHIKI_NO");
                }
            }
        }

        /// <summary>
        /// メモリー式記号
        /// </summary>
        [DataMember]
        public string MEMORY_SHIKI_KIGO
        {
            get
            {
                return this._MEMORY_SHIKI_KIGO;
            }
            set
            {
                // The symbol is kept as plain text. Its case and surrounding spaces are
                // significant to the comparison, so "a" to "A" counts as a change.
                if (this._MEMORY_SHIKI_KIGO != value)
                {
                    this._MEMORY_SHIKI_KIGO = value;
                    this.OnPropertyChanged("MEMORY_SHIKI_KIGO");
                }
            }
        }

        /// <summary>
        /// 計算式
        /// </summary>
        [DataMember]
        public string KEISAN_SHIKI
        {
            get
            {
                return this._KEISAN_SHIKI;
            }
            set
            {
                // The formula text is stored as given. Nothing here parses or evaluates it, so a
                // malformed formula is accepted like any other string.
                if (this._KEISAN_SHIKI != value)
                {
                    this._KEISAN_SHIKI = value;
                    // The notification fires only after the new formula is in the field.
                    this.OnPropertyChanged("KEISAN_SHIKI");
                }
            }
        }

        /// <summary>
        /// ｺﾒﾝﾄ
        /// </summary>
        [DataMember]
        public string COMMENT
        {
            get
            {
                return this._COMMENT;
            }
            set
            {
                // An equal comment string assigned again causes no store and no notification,
                // while changing it to null does both.
                if (this._COMMENT != value)
                {
                    this._COMMENT = value;
                    this.OnPropertyChanged("COMMENT");
                }
            }
        }
    }
}
