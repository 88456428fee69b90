/*
 * Holds seven lists of name records (use, structure, exterior, calculation basis, national basis,
 * frame division and part) as data-contract members for exchange and binding. Each property is
 * backed by a private field. Each setter stores a new list only when it is a different reference,
 * then calls OnPropertyChanged inherited from RcVmBase with the property's name as a string.
 */
using QUARIDOR.DataObject.UserDataType;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// 名称登録情報クラスです。
    /// </summary>
    [DataContract]
    public class VmMeishoTorokuInf : RcVmBase
    {
        /// <summary>
        /// 用途名称リスト
        /// </summary>
        private IEnumerable<UdtYoutoNm> _YoutoNm;

        /// <summary>
        /// 構造名称リスト
        /// </summary>
        private IEnumerable<UdtKozoNm> _KozoNm;

        /// <summary>
        /// 外構名称リスト
        /// </summary>
        private IEnumerable<UdtGaikoNm> _GaikoNm;

        /// <summary>
        /// 計算基準区分リスト
        /// </summary>
        private IEnumerable<UdtCalcKijunNm> _CalcKijunNm;

        /// <summary>
        /// 国基準名称リスト
        /// </summary>
        private IEnumerable<UdtKuniKijunNm> _KuniKijunNm;

        /// <summary>
        /// 躯体区分名称リスト
        /// </summary>
        private IEnumerable<UserDataTypeSS.UdtKutaiKbnNm> _KutaiKbnNm;

        /// <summary>
        /// 部位リスト
        /// </summary>
        private IEnumerable<UdtBuiNm> _BuiNm;

        /// <summary>
        /// 用途名称リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtYoutoNm> YoutoNm
        {
            // Returns the stored reference itself, so a caller that changes the underlying
            // collection changes what this object exposes, with no notification.
            get { return _YoutoNm; }
            set
            {
                // On IEnumerable this is a reference comparison, so a different list with
                // identical contents still notifies, while mutating the same instance and
                // reassigning it does not.
                if (value != _YoutoNm)
                {
                    _YoutoNm = value;
                    // The string must match the property name exactly; renaming the property
                    // without updating this literal leaves listeners keyed on the new name
                    // uninformed.
                    OnPropertyChanged("YoutoNm");
                }
            }
        }

        /// <summary>
        /// 構造名称リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKozoNm> KozoNm
        {
            get { return _KozoNm; }
            set
            {
                // Null is accepted. Setting null over a list notifies, and setting null over null
                // does nothing.
                if (value != _KozoNm)
                {
                    _KozoNm = value;
                    OnPropertyChanged("KozoNm");
                }
            }
        }

        /// <summary>
        /// 外構名称リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGaikoNm> GaikoNm
        {
            get { return _GaikoNm; }
            set
            {
                // Because only the properties carry DataMember, data-contract deserialization
                // fills this object through these setters, so each one also notifies then.
                if (value != _GaikoNm)
                {
                    _GaikoNm = value;
                    OnPropertyChanged("GaikoNm");
                }
            }
        }

        /// <summary>
        /// 計算基準区分リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtCalcKijunNm> CalcKijunNm
        {
            get { return _CalcKijunNm; }
            set
            {
                // The same check, store and notify order applies here; the field is updated before
                // notifying, so handlers reading the property see the new list.
                if (value != _CalcKijunNm)
                {
                    _CalcKijunNm = value;
                    OnPropertyChanged("CalcKijunNm");
                }
            }
        }

        /// <summary>
        /// 国基準名称リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKuniKijunNm> KuniKijunNm
        {
            get { return _KuniKijunNm; }
            set
            {
                if (value != _KuniKijunNm)
                {
                    _KuniKijunNm = value;
                    OnPropertyChanged("KuniKijunNm");
                }
            }
        }

        /// <summary>
        /// 躯体区分名称リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UserDataTypeSS.UdtKutaiKbnNm> KutaiKbnNm
        {
            get { return _KutaiKbnNm; }
            set
            {
                // The element type is qualified with the UserDataTypeSS namespace, unlike the
                // other lists, which resolve through the using directive.
                if (value != _KutaiKbnNm)
                {
                    _KutaiKbnNm = value;
                    OnPropertyChanged("KutaiKbnNm");
                }
            }
        }

        /// <summary>
        /// 部位リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBuiNm> BuiNm
        {
            get { return _BuiNm; }
            set
            {
                if (value != _BuiNm)
                {
                    // Stored as given, with no copy and no validation of the elements.
                    _BuiNm = value;
                    OnPropertyChanged("BuiNm");
                }
            }
        }
    }
}
