/*
 * Carries one row of per-part comparison report data as eight properties: nullable integer codes
 * and counts, a text code, a nullable decimal quantity and a sort sequence. Every setter compares
 * the incoming value with its backing field and, only on a difference, stores it and calls
 * OnPropertyChanged with the property's name. All eight are data members, so a data contract
 * serializer reads and writes them through these accessors under the property names.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 部位別比較帳票データ
    /// </summary>
    [DataContract]
    public class UdtBuibetsuHikakuChohyoData : KUserDataTypeBase
    {
        /// <summary>
        /// Backing fields start as null and getters return them unchanged, so an unset value reads
        /// back as null, not zero.
        /// </summary>
        private int? _KUTAI_KBN_CD;
        private string _PC_KBN_CD;
        private int? _BUI_CD;
        private int? _BUZAI_CD;
        private decimal? _SURYO;
        private int? _KUTAI_COUNT;
        private int? _RCPC_COUNT;
        private int? _SORT_BUI_SEQ;

        /// <summary>
        /// 躯体区分ｺｰﾄﾞ
        /// </summary>
        [DataMember]
        public int? KUTAI_KBN_CD
        {
            get { return this._KUTAI_KBN_CD; }
            set
            {
                // Lifted int? comparison: null against null is equal and raises nothing, while
                // null against 0 differs, so setting 0 on a fresh object does notify.
                if (value != this._KUTAI_KBN_CD)
                {
                    this._KUTAI_KBN_CD = value;
                    this.OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        /// <summary>
        /// PC区分ｺｰﾄﾞ
        /// </summary>
        [DataMember]
        public string PC_KBN_CD
        {
            get { return this._PC_KBN_CD; }
            set
            {
                // PC_KBN_CD is text while the other codes here are int?, so "01" and "1" are
                // different values for it.
                if (value != this._PC_KBN_CD)
                {
                    this._PC_KBN_CD = value;
                    this.OnPropertyChanged("PC_KBN_CD");
                }
            }
        }

        /// <summary>
        /// 部位ｺｰﾄﾞ
        /// </summary>
        [DataMember]
        public int? BUI_CD
        {
            get { return this._BUI_CD; }
            set
            {
                if (value != this._BUI_CD)
                {
                    this._BUI_CD = value;
                    this.OnPropertyChanged("BUI_CD");
                }
            }
        }

        /// <summary>
        /// 部材ｺｰﾄﾞ
        /// </summary>
        [DataMember]
        public int? BUZAI_CD
        {
            get { return this._BUZAI_CD; }
            set
            {
                if (value != this._BUZAI_CD)
                {
                    this._BUZAI_CD = value;
                    this.OnPropertyChanged("BUZAI_CD");
                }
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [DataMember]
        public decimal? SURYO
        {
            get { return this._SURYO; }
            set
            {
                // Decimal equality ignores scale: with 1.0 stored, assigning 1.00 tests equal, so
                // the field keeps 1.0 and no notice is raised.
                if (value != this._SURYO)
                {
                    this._SURYO = value;
                    this.OnPropertyChanged("SURYO");
                }
            }
        }

        /// <summary>
        /// 躯体ｶｳﾝﾄ
        /// </summary>
        [DataMember]
        public int? KUTAI_COUNT
        {
            get { return this._KUTAI_COUNT; }
            set
            {
                if (value != this._KUTAI_COUNT)
                {
                    this._KUTAI_COUNT = value;
                    this.OnPropertyChanged("KUTAI_COUNT");
                }
            }
        }

        /// <summary>
        /// RCPCｶｳﾝﾄ
        /// </summary>
        [DataMember]
        public int? RCPC_COUNT
        {
            get { return this._RCPC_COUNT; }
            set
            {
                if (value != this._RCPC_COUNT)
                {
                    this._RCPC_COUNT = value;
                    // The name literal must match the property name; if the property is renamed
                    // and the literal is not, listeners bound to the new name hear nothing.
                    this.OnPropertyChanged("RCPC_COUNT");
                }
            }
        }

        /// <summary>
        /// ｿｰﾄ用部位SEQ
        /// </summary>
        [DataMember]
        public int? SORT_BUI_SEQ
        {
            get { return this._SORT_BUI_SEQ; }
            set
            {
                if (value != this._SORT_BUI_SEQ)
                {
                    // No range check is made, so zero or negative sequence values are stored as
                    // given.
                    this._SORT_BUI_SEQ = value;
                    this.OnPropertyChanged("SORT_BUI_SEQ");
                }
            }
        }

    }
}
