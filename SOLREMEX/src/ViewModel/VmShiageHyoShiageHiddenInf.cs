/*
 * Serializable view model holding two code strings, BASHO_NM_CD and KAMOKU_SHIAGE_NM_CD, and one
 * UdtShiageListInf. Every setter follows one pattern: it compares the new value with the stored
 * one and, only when they differ, stores it and calls OnPropertyChanged from KViewModelBase with
 * the property's own name as a literal.
 */
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// [DataContract] plus [DataMember] on all three properties marks them for data contract
    /// serialization, and the constructor leaves every field null.
    /// </summary>
    [DataContract]
    public class VmShiageHyoShiageHiddenInf : KViewModelBase 
    {
        #region private field

        //コード
        private string _BASHO_NM_CD;
        //コード
        private string _KAMOKU_SHIAGE_NM_CD;
        //UdtShiageListInf
        private UdtShiageListInf _ShiageListInf;

        #endregion

        #region property
        /// <summary>BASHO_NM_CD</summary>
        [DataMember]
        public string BASHO_NM_CD
        {
            get { return this._BASHO_NM_CD; }
            set
            {
                if (this._BASHO_NM_CD != value)
                {
                    this._BASHO_NM_CD = value;
                    this.OnPropertyChanged("BASHO_NM_CD");
                }
            }
        }
        /// <summary>KAMOKU_SHIAGE_NM_CD</summary>
        [DataMember]
        public string KAMOKU_SHIAGE_NM_CD
        {
            get { return this._KAMOKU_SHIAGE_NM_CD; }
            set
            {
                // An equal string, including null over null, skips both the store and the
                // notification.
                if (this._KAMOKU_SHIAGE_NM_CD != value)
                {
                    this._KAMOKU_SHIAGE_NM_CD = value;
                    this.OnPropertyChanged("KAMOKU_SHIAGE_NM_CD");
                }
            }
        }

        [DataMember]
        /// <summary>表示</summary>
        public UdtShiageListInf ShiageListInf
        {
            get { return this._ShiageListInf; }
            set
            {
                // Whether an equal but distinct UdtShiageListInf counts as a change depends on how
                // that type's != operator behaves.
                if (this._ShiageListInf != value)
                {
                    this._ShiageListInf = value;
                    this.OnPropertyChanged("ShiageListInf");
                }
            }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// ViewModelを作成します。
        /// </summary>
        public VmShiageHyoShiageHiddenInf()
        {

        }


        #endregion
    }
}
