/*
 * Holds three sequences of Udt items and a text code as serializable properties. Each one notifies
 * OnPropertyChanged under its own name when a different value or sequence object is assigned.
 */
using QUARIDOR.DataObject.UserDataType;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
    [DataContract]
    public class VmTeiChakuHyo : RcVmBase
    {
        // <summary>定着長表データ型</summary>
        private IEnumerable<UdtTeiChakuHyo> _TeiChakuHyo;

        /// <summary>選択可能な材種の一覧</summary>
        private IEnumerable<UdtTekinZaishu> _TekinZaishu;

        /// <summary>コンクリート強度の値</summary>
        private IEnumerable<UdtConKyodo> _ConKyodo;
        /// <summary>
        /// 算定基となる工法名
        /// </summary>
        private string _CalcKijunCd;

        #region プロパティ
        [DataMember]
        public IEnumerable<UdtTeiChakuHyo> TeiChakuHyo
        {
            get { return _TeiChakuHyo; }
            set
            {
                // Only a new sequence object triggers a notification here. Changing items inside
                // the current TeiChakuHyo sequence, or assigning the same object again, leaves
                // listeners unaware.
                if (value != _TeiChakuHyo)
                {
                    _TeiChakuHyo = value;
                    OnPropertyChanged("TeiChakuHyo");
                }
            }
        }

        [DataMember]
        public IEnumerable<UdtTekinZaishu> TekinZaishu
        {
            get { return _TekinZaishu; }
            set
            {
                if (value != _TekinZaishu)
                {
                    _TekinZaishu = value;
                    OnPropertyChanged("TekinZaishu");
                }
            }
        }

        [DataMember]
        public IEnumerable<UdtConKyodo> ConKyodo
        {
            get { return _ConKyodo; }
            set
            {
                if (value != _ConKyodo)
                {
                    _ConKyodo = value;
                    OnPropertyChanged("ConKyodo");
                }
            }
        }

        [DataMember]
        public string CalcKijunCd
        {
            get { return _CalcKijunCd; }
            set
            {
                // CalcKijunCd is compared by string contents, so an equal code built elsewhere
                // raises nothing, while switching from null to an empty string does notify.
                if (value != _CalcKijunCd)
                {
                    _CalcKijunCd = value;
                    OnPropertyChanged("CalcKijunCd");
                }
            }
        }
        #endregion //プロパティ
    }
}
