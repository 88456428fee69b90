/*
 * Serializable pair of a KUNI_CD code string and a KUNI_NM name string, each set through a setter
 * that stores and calls OnPropertyChanged with the property name only when the new value differs
 * from the stored one.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    // <summary>
    //   ユーザーデータタイプクラス
    // </summary>
    [DataContract()]
    public class UdtKuniKijunNm : KUserDataTypeBase
    {

        #region Member Valiable
        private string _KUNI_CD;
        private string _KUNI_NM;

        #endregion

        #region Constructor

        #endregion


        #region Public Property


        /// <summary>
        /// The code and name are independent: changing KUNI_CD does not clear or update KUNI_NM,
        /// and either may be null.
        /// </summary>
        [DataMember()]
        public string KUNI_CD
        {
            get
            {
                return _KUNI_CD;
            }
            set
            {
                if (value != _KUNI_CD)
                {
                    _KUNI_CD = value;
                    OnPropertyChanged("KUNI_CD");
                }
            }
        }

        [DataMember()]
        public string KUNI_NM
        {
            get
            {
                return _KUNI_NM;
            }
            set
            {
                if (value != _KUNI_NM)
                {
                    _KUNI_NM = value;
                    OnPropertyChanged("KUNI_NM");
                }
            }
        }

        #endregion


    }
}
