/*
 * Carries the 柱 section values (type, shape, hoop type, diaphragm type and two counts) as
 * [DataContract] properties. Each property stores its value in its own field and calls
 * OnPropertyChanged with its name only when the new value differs. The properties are independent:
 * none reads or updates another, and no value is checked against a list or range.
 */
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// 柱断面情報のViewModel
    /// </summary>
    [DataContract()]
    public class VmHashiraDanmenInf : RcVmBase
    {
        #region プロパティ

        /// <summary>
        /// 柱種別区分
        /// </summary>
        private string _HashiraShubetsuKbn;
        [DataMember]
        public string HashiraShubetsuKbn
        {
            get { return _HashiraShubetsuKbn; }
            set
            {
                // Strings compare by content, so reassigning equal text, or null over null, raises
                // no notification.
                if (value != _HashiraShubetsuKbn)
                {
                    _HashiraShubetsuKbn = value;
                    OnPropertyChanged("HashiraShubetsuKbn");
                }
            }
        }
        /// <summary>
        /// 柱形状区分
        /// </summary>
        private string _HashiraKeijoKbn;
        [DataMember]
        public string HashiraKeijoKbn
        {
            get { return _HashiraKeijoKbn; }
            set
            {
                if (value != _HashiraKeijoKbn)
                {
                    _HashiraKeijoKbn = value;
                    OnPropertyChanged("HashiraKeijoKbn");
                }
            }
        }
        /// <summary>
        /// フープタイプ区分
        /// </summary>
        private string _HoopTypeKbn;
        [DataMember]
        public string HoopTypeKbn
        {
            get { return _HoopTypeKbn; }
            set
            {
                if (value != _HoopTypeKbn)
                {
                    _HoopTypeKbn = value;
                    OnPropertyChanged("HoopTypeKbn");
                }
            }
        }
        /// <summary>
        /// ダイヤフラムタイプ区分
        /// </summary>
        private string _DaiyaTypeKbn;
        [DataMember]
        public string DaiyaTypeKbn
        {
            get { return _DaiyaTypeKbn; }
            set
            {
                if (value != _DaiyaTypeKbn)
                {
                    _DaiyaTypeKbn = value;
                    OnPropertyChanged("DaiyaTypeKbn");
                }
            }
        }
        /// <summary>
        /// 本数
        /// </summary>
        private int? _Honsu;
        [DataMember]
        public int? Honsu
        {
            get { return _Honsu; }
            set
            {
                // Nullable count: null and 0 are different values, so switching between them does
                // notify, and any integer, including a negative one, is stored as given.
                if (value != _Honsu)
                {
                    _Honsu = value;
                    OnPropertyChanged("Honsu");
                }
            }
        }
        /// <summary>
        /// 芯鉄筋本数
        /// </summary>
        private int? _ShinTekinHonsu;
        [DataMember]
        public int? ShinTekinHonsu
        {
            get { return _ShinTekinHonsu; }
            set
            {
                // Held apart from Honsu; the setter neither relates the two counts nor checks one
                // against the other.
                if (value != _ShinTekinHonsu)
                {
                    _ShinTekinHonsu = value;
                    OnPropertyChanged("ShinTekinHonsu");
                }
            }
        }

        #endregion
    }
}
