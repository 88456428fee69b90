/*
 * Holds a code, a name and a second code as three serializable strings, each setter notifying the
 * base class only on a real change in value.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataTypeSS
{
    [DataContract]
    public class UdtDokojiKamoku : KUserDataTypeBase
    {
        #region プロパティ 
        private string _KAMOKU_CD;
        /// <summary>
        /// 科目コード 
        /// </summary>
        [DataMember]
        public string KAMOKU_CD
        {
            get { return _KAMOKU_CD; }
            set
            {
                // Each differing assignment, including one to null, replaces the field first and
                // only then calls OnPropertyChanged, so the property already holds the new value
                // when that call runs.
                if (value != _KAMOKU_CD)
                {
                    _KAMOKU_CD = value;
                    OnPropertyChanged("KAMOKU_CD");
                }
            }
        }
        private string _KAMOKU_NM;
        /// <summary>
        /// 科目名 
        /// </summary>
        [DataMember]
        public string KAMOKU_NM
        {
            get { return _KAMOKU_NM; }
            set
            {
                if (value != _KAMOKU_NM)
                {
                    _KAMOKU_NM = value;
                    OnPropertyChanged("KAMOKU_NM");
                }
            }
        }
        /// <summary>
        /// A separate code from KAMOKU_CD; the two are set and notified independently, and nothing
        /// here keeps them consistent.
        /// </summary>
        private string _CP7_YO_KAMOKU_CD;
        /// <summary>
        /// コンパス出力用科目コード 
        /// </summary>
        [DataMember]
        public string CP7_YO_KAMOKU_CD
        {
            get { return _CP7_YO_KAMOKU_CD; }
            set
            {
                if (value != _CP7_YO_KAMOKU_CD)
                {
                    _CP7_YO_KAMOKU_CD = value;
                    OnPropertyChanged("CP7_YO_KAMOKU_CD");
                }
            }
        }
        #endregion
    }
}
