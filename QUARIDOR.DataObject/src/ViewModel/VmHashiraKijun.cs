/*
 * Gathers what a 柱基準 calculation screen binds to: the standard code, the standard rows, the
 * per-project calculation target settings and their display list, the project summary, and
 * combo-box lists for rebar material, rebar diameter and target type. Every property is a
 * [DataMember] with its own field and a setter that calls OnPropertyChanged only when the value
 * differs. No property derives from or refreshes another, so the screen must assign each one
 * itself.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;
using QUARIDOR.DataObject.ViewModel;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// 柱基準計算ビューモデル
    /// </summary>
    [DataContract()]
    public class VmHashiraKijun : RcVmBase
    {
        #region プロパティ
        /// <summary>
        /// 柱基準CD
        /// </summary>
        private string _CalcKijunCd;
        [DataMember]
        public string CalcKijunCd
        {
            get { return _CalcKijunCd; }
            set
            {
                // CalcKijunCd is a string, so this check compares content and equal codes raise
                // nothing.
                if (value != _CalcKijunCd)
                {
                    _CalcKijunCd = value;
                    OnPropertyChanged("CalcKijunCd");
                }
            }
        }

        /// <summary>
        /// 柱基準情報
        /// </summary>
        private IEnumerable<UdtHashiraKijun> _HashiraKijun;
        [DataMember]
        public IEnumerable<UdtHashiraKijun> HashiraKijun
        {
            get { return _HashiraKijun; }
            set
            {
                // Sequences compare by reference: the property is re-announced only when a new
                // instance is assigned, so editing or filtering items of the current one is not
                // reported through it.
                if (value != _HashiraKijun)
                {
                    _HashiraKijun = value;
                    OnPropertyChanged("HashiraKijun");
                }
            }
        }
        /// <summary>
        /// 物件－計算対象設定情報
        /// </summary>
        private IEnumerable<UdtBuiKeiTgtConf> _BuiKeiTgtConf;
        [DataMember]
        public IEnumerable<UdtBuiKeiTgtConf> BuiKeiTgtConf
        {
            get { return _BuiKeiTgtConf; }
            set
            {
                // BuiKeiTgtConf and DispBuiKeiTgt are independent here; assigning one neither
                // rebuilds nor notifies the other.
                if (value != _BuiKeiTgtConf)
                {
                    _BuiKeiTgtConf = value;
                    OnPropertyChanged("BuiKeiTgtConf");
                }
            }
        }
        /// <summary>
        /// 物件概要情報オブジェクト
        /// </summary>
        private UdtBukenGaiyo _BukenGaiyo;
        [DataMember]
        public UdtBukenGaiyo BukenGaiyo
        {
            get { return _BukenGaiyo; }
            set
            {
                // Held by reference; changing fields on the same UdtBukenGaiyo instance does not
                // pass through this setter.
                if (value != _BukenGaiyo)
                {
                    _BukenGaiyo = value;
                    OnPropertyChanged("BukenGaiyo");
                }
            }
        }

        /// <summary>
        /// 鉄筋材種コンボボックス内容リスト
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _TekinZaishu;         /* 鉄筋材 */
        [DataMember]
        public IEnumerable<VmComboBoxInfo> TekinZaishu
        {
            get { return _TekinZaishu; }
            set
            {
                // TekinZaishu, TekinKei and TgtType follow the same rule and are not filtered
                // against each other in this class.
                if (value != _TekinZaishu)
                {
                    _TekinZaishu = value;
                    OnPropertyChanged("TekinZaishu");
                }
            }
        }
        /// <summary>
        /// 鉄筋径コンボボックス内容リスト
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _TekinKei;          /* 鉄筋径 */
        [DataMember]
        public IEnumerable<VmComboBoxInfo> TekinKei
        {
            get { return _TekinKei; }
            set
            {
                if (value != _TekinKei)
                {
                    _TekinKei = value;
                    OnPropertyChanged("TekinKei");
                }
            }
        }
        /// <summary>
        /// 対象種別コンボボックス内容リスト
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _TgtType;         /* 柱梁対象種別 */
        [DataMember]
        public IEnumerable<VmComboBoxInfo> TgtType
        {
            get { return _TgtType; }
            set
            {
                if (value != _TgtType)
                {
                    _TgtType = value;
                    OnPropertyChanged("TgtType");
                }
            }
        }

        /// <summary>
        /// ＩＨ計算対象
        /// </summary>
        private IEnumerable<VmBuiKeiTgt> _DispBuiKeiTgt;
        [DataMember]
        public IEnumerable<VmBuiKeiTgt> DispBuiKeiTgt
        {
            get { return _DispBuiKeiTgt; }
            set
            {
                if (value != _DispBuiKeiTgt)
                {
                    _DispBuiKeiTgt = value;
                    OnPropertyChanged("DispBuiKeiTgt");
                }
            }
        }
        #endregion
    }
}
