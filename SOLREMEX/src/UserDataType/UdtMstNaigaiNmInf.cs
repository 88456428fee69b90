/*
 * Holds a record of UPDATE_CD, NAIGAI_KBN, NAIGAI_NM and MEISHO_CD_ID as [DataMember] properties
 * for DataContract serialization. Each setter writes its field and calls the base class's
 * OnPropertyChanged with the property's name, and it does so only on an actual change.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// 内外区名情報
    /// </summary>
    [DataContractAttribute]
    public class UdtMstNaigaiNmInf : KUserDataTypeBase
    {
        /// <summary>
        /// 更新者CD
        /// </summary>
        private string _UPDATE_CD = null;
        /// <summary>
        /// 内外区分
        /// </summary>
        private Nullable<int> _NAIGAI_KBN = null;
        /// <summary>
        /// 内外区名   
        /// </summary>
        private string _NAIGAI_NM = null;
        /// <summary>
        /// 名称CDID
        /// </summary>
        private string _MEISHO_CD_ID = null;

        /// <summary>
        /// 更新者CD
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            get
            {
                // Returns the field directly, which is null until set.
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
        /// 内外区分
        /// </summary>
        [DataMember]
        public Nullable<int> NAIGAI_KBN
        {
            get
            {
                return this._NAIGAI_KBN;
            }
            set
            {
                // A code of null and a code of 0 are distinct values here, so moving between them
                // notifies.
                if (this._NAIGAI_KBN != value)
                {
                    this._NAIGAI_KBN = value;
                    this.OnPropertyChanged("NAIGAI_KBN");
                }
            }
        }

        /// <summary>
        /// 内外区名   
        /// </summary>
        [DataMember]
        public string NAIGAI_NM
        {
            get
            {
                return this._NAIGAI_NM;
            }
            set
            {
                // The name is compared by content, with no trimming, so trailing spaces make two
                // names count as different.
                if (this._NAIGAI_NM != value)
                {
                    this._NAIGAI_NM = value;
                    // Called after the store, so the getter already returns the new name when the
                    // notification goes out.
                    this.OnPropertyChanged("NAIGAI_NM");
                }
            }
        }

        /// <summary>
        /// 名称CDID
        /// </summary>
        [DataMember]
        public string MEISHO_CD_ID
        {
            get
            {
                return this._MEISHO_CD_ID;
            }
            set
            {
                // Reassigning the same MEISHO_CD_ID text raises nothing.
                if (this._MEISHO_CD_ID != value)
                {
                    this._MEISHO_CD_ID = value;
                    this.OnPropertyChanged("MEISHO_CD_ID");
                }
            }
        }
    }
}
