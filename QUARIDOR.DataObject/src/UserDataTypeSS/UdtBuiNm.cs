/*
 * Holds six serializable values for one entry: an integer code, four strings and an ordering
 * number, the integers nullable. Every setter shares one guard that skips both the store and the
 * OnPropertyChanged call when the value is unchanged, so the base class learns only of real
 * changes, each tagged with the property's own name.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataTypeSS
{
    [DataContract]
    public class UdtBuiNm : KUserDataTypeBase
    {
        #region プロパティ 
        private int? _BUI_CD;
        /// <summary>
        /// 部位コード 
        /// </summary>
        [DataMember]
        public int? BUI_CD
        {
            get { return _BUI_CD; }
            set
            {
                if (value != _BUI_CD)
                {
                    _BUI_CD = value;
                    OnPropertyChanged("BUI_CD");
                }
            }
        }
        private string _BUI_MOJI;
        /// <summary>
        /// 部位文字 
        /// </summary>
        [DataMember]
        public string BUI_MOJI
        {
            get { return _BUI_MOJI; }
            set
            {
                // String != compares contents, not references, so assigning a new instance with
                // the same text, such as a freshly built "AB" over a stored "AB", raises nothing.
                if (value != _BUI_MOJI)
                {
                    _BUI_MOJI = value;
                    OnPropertyChanged("BUI_MOJI");
                }
            }
        }
        private string _HYOJUN_NM;
        /// <summary>
        /// 標準名称 
        /// </summary>
        [DataMember]
        public string HYOJUN_NM
        {
            get { return _HYOJUN_NM; }
            set
            {
                if (value != _HYOJUN_NM)
                {
                    _HYOJUN_NM = value;
                    // HYOJUN_NM and HENKO_NM are independent fields; setting one never touches or
                    // notifies the other.
                    OnPropertyChanged("HYOJUN_NM");
                }
            }
        }
        private string _HENKO_NM;
        /// <summary>
        /// 変更名称 
        /// </summary>
        [DataMember]
        public string HENKO_NM
        {
            get { return _HENKO_NM; }
            set
            {
                if (value != _HENKO_NM)
                {
                    _HENKO_NM = value;
                    OnPropertyChanged("HENKO_NM");
                }
            }
        }
        private int? _SEQ;
        /// <summary>
        /// 排列順序 
        /// </summary>
        [DataMember]
        public int? SEQ
        {
            get { return _SEQ; }
            set
            {
                // Null and any number differ here, so clearing SEQ from 3 to null does notify.
                if (value != _SEQ)
                {
                    _SEQ = value;
                    OnPropertyChanged("SEQ");
                }
            }
        }
        private string _SUICHOKU_SUIHEI_KBN;
        /// <summary>
        /// 垂直水平区分 
        /// </summary>
        [DataMember]
        public string SUICHOKU_SUIHEI_KBN
        {
            get { return _SUICHOKU_SUIHEI_KBN; }
            set
            {
                if (value != _SUICHOKU_SUIHEI_KBN)
                {
                    _SUICHOKU_SUIHEI_KBN = value;
                    OnPropertyChanged("SUICHOKU_SUIHEI_KBN");
                }
            }
        }
        #endregion
    }
}
