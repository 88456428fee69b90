/*
 * Serializable view model pairing a BASHO_NM_CD string with one UdtShiageListKikakuInf. Each
 * property setter stores the new value and calls OnPropertyChanged with that property's name, but
 * only when the value differs from the stored one.
 */
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// The empty constructor sets nothing, so both fields start null until they are assigned.
    /// </summary>
    [DataContract]
    public class VmShiageHyoKikakuHiddenInf : KViewModelBase
    {
        #region private field

        //コード
        private string _BASHO_NM_CD;
        //kikakuInf
        private UdtShiageListKikakuInf _KikakuInf;

        #endregion

        #region property
        /// <summary>BASHO_NM_CD</summary>
        [DataMember]
        public string BASHO_NM_CD
        {
            get { return this._BASHO_NM_CD; }
            set
            {
                // String inequality compares text, so assigning an equal string, or null over
                // null, raises no notification.
                if (this._BASHO_NM_CD != value)
                {
                    this._BASHO_NM_CD = value;
                    this.OnPropertyChanged("BASHO_NM_CD");
                }
            }
        }
        [DataMember]
        /// <summary>規格情報</summary>
        public UdtShiageListKikakuInf KikakuInf
        {
            get { return this._KikakuInf; }
            set
            {
                if (this._KikakuInf != value)
                {
                    this._KikakuInf = value;
                    this.OnPropertyChanged("KikakuInf");
                }
            }
        }

        #endregion


        #region コンストラクタ
        /// <summary>
        /// ViewModelを作成します。
        /// </summary>
        public VmShiageHyoKikakuHiddenInf()
        {
        }



        #endregion

    }
}
