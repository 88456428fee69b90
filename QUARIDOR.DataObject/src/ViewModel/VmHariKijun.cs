/*
 * Collects the data for the HariKijun view: a calculation standard code, UdtHariKijun rows, one
 * UdtBukenGaiyo object, five lists of VmComboBoxInfo, UdtBuiKeiTgtConf records and a separate
 * VmBuiKeiTgt list. Every property follows one pattern. The getter returns the backing field, and
 * the setter, only when != finds a difference, writes the field and then calls OnPropertyChanged
 * with the property's literal name. BuiKeiTgt and DispBuiKeiTgt are separate fields with no code
 * linking them, so whatever fills one from the other must reassign the changed property to get a
 * call. For the IEnumerable members the test is reference identity, so edits to items inside an
 * existing list reach no setter.
 */
using System.Collections.Generic;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// 梁基準のビュー情報をまとめたクラスです
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VmHariKijun : RcVmBase
    {
        #region フィールド
        /// <summary>
        /// 算定基準コードです
        /// </summary>
        private string _CalcKijunCd;
        /// <summary>
        /// 梁基準情報です
        /// </summary>
        private IEnumerable<UdtHariKijun> _HariKijun;
        /// <summary>
        /// 物件概要情報です
        /// </summary>
        private UdtBukenGaiyo _BukenGaiyo;
        /// <summary>
        /// 鉄筋材種コンボのリストです
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _TekinZaishu;
        /// <summary>
        /// 鉄筋径コンボのリストです
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _TekinKei;
        /// <summary>
        /// 部位計ターゲット設定情報です
        /// </summary>
        private IEnumerable<UdtBuiKeiTgtConf> _BuiKeiTgt;
        /// <summary>
        /// 継手単長区分コンボのリストです
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _TsugiteHariLen;
        /// <summary>
        /// ターゲット区分コンボのリストです
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _TgtType;
        /// <summary>
        /// 表示用部位計ターゲット設定情報のリストです
        /// </summary>
        private IEnumerable<VmBuiKeiTgt> _DispBuiKeiTgt;
        /// <summary>
        /// 吊上げ筋なしフラグコンボリストです
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _TsuriageKin;
        #endregion


        #region プロパティ
        /// <summary>
        /// 算定基準コードを取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalcKijunCd
        {
            get
            {
                // Returns null until a code is assigned, since the field has no initializer.
                return this._CalcKijunCd;
            }
            set
            {
                // Compared by string content; null and an empty string are different values, so
                // switching between them notifies.
                if ((value != this._CalcKijunCd))
                {
                    this._CalcKijunCd = value;
                    this.OnPropertyChanged("CalcKijunCd");
                }
            }
        }
        /// <summary>
        /// 梁基準情報を取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IEnumerable<UdtHariKijun> HariKijun
        {
            get
            {
                // The sequence is handed back as stored; if it is a lazy query, each enumeration
                // by a caller runs it again.
                return this._HariKijun;
            }
            set
            {
                // A new sequence instance, such as the result of a fresh LINQ query, always passes
                // this test even if it yields the same rows, because distinct instances compare
                // unequal.
                if ((value != this._HariKijun))
                {
                    this._HariKijun = value;
                    this.OnPropertyChanged("HariKijun");
                }
            }
        }

        /// <summary>
        /// 物件概要情報を取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UdtBukenGaiyo BukenGaiyo
        {
            get
            {
                return this._BukenGaiyo;
            }
            set
            {
                // UdtBukenGaiyo's own == decides this test; without an overload, a copy with equal
                // contents still counts as a change.
                if ((value != this._BukenGaiyo))
                {
                    this._BukenGaiyo = value;
                    this.OnPropertyChanged("BukenGaiyo");
                }
            }
        }

        /// <summary>
        /// 鉄筋材種コンボのリストを取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IEnumerable<VmComboBoxInfo> TekinZaishu
        {
            get
            {
                return this._TekinZaishu;
            }
            set
            {
                // Unlike VmFookMaintenance, where TekinZaishu holds UdtTekinZaishu entries, here
                // it holds VmComboBoxInfo entries: the two properties share a name but not a type.
                if ((value != this._TekinZaishu))
                {
                    this._TekinZaishu = value;
                    this.OnPropertyChanged("TekinZaishu");
                }
            }
        }

        /// <summary>
        /// 鉄筋径コンボのリストを取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IEnumerable<VmComboBoxInfo> TekinKei
        {
            get
            {
                return this._TekinKei;
            }
            set
            {
                // Null clears the list and notifies once; a second null assignment is ignored.
                if ((value != this._TekinKei))
                {
                    this._TekinKei = value;
                    this.OnPropertyChanged("TekinKei");
                }
            }
        }

        /// <summary>
        /// 部位計ターゲット設定情報を取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IEnumerable<UdtBuiKeiTgtConf> BuiKeiTgt
        {
            get
            {
                return this._BuiKeiTgt;
            }
            set
            {
                // Setting BuiKeiTgt does not touch DispBuiKeiTgt, so the display list stays as it
                // was until it is assigned separately.
                if ((value != this._BuiKeiTgt))
                {
                    this._BuiKeiTgt = value;
                    this.OnPropertyChanged("BuiKeiTgt");
                }
            }
        }

        /// <summary>
        /// 継手単長区分コンボのリストを取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IEnumerable<VmComboBoxInfo> TsugiteHariLen
        {
            get
            {
                return this._TsugiteHariLen;
            }
            set
            {
                if ((value != this._TsugiteHariLen))
                {
                    // The field is written before the call, so a handler reading TsugiteHariLen
                    // during OnPropertyChanged already gets the new list.
                    this._TsugiteHariLen = value;
                    this.OnPropertyChanged("TsugiteHariLen");
                }
            }
        }

        /// <summary>
        /// ターゲット区分コンボのリストを取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IEnumerable<VmComboBoxInfo> TgtType
        {
            get
            {
                return this._TgtType;
            }
            set
            {
                // Assigning the same list instance again does nothing, even if its items were
                // changed since the last assignment.
                if ((value != this._TgtType))
                {
                    this._TgtType = value;
                    this.OnPropertyChanged("TgtType");
                }
            }
        }

        /// <summary>
        /// 表示用部位計ターゲット設定情報のリストを取得・設定します
        /// EditViewに表示する部分とDBに保存するUdtBuiKeiTgtConfのギャップを吸収するために使用します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IEnumerable<VmBuiKeiTgt> DispBuiKeiTgt
        {
            get
            {
                return this._DispBuiKeiTgt;
            }
            set
            {
                // No code in this class copies between DispBuiKeiTgt and BuiKeiTgt, so each must
                // be assigned for its own OnPropertyChanged call.
                if ((value != this._DispBuiKeiTgt))
                {
                    this._DispBuiKeiTgt = value;
                    this.OnPropertyChanged("DispBuiKeiTgt");
                }
            }
        }

        /// <summary>
        /// 吊上げ筋なしフラグコンボリストを取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IEnumerable<VmComboBoxInfo> TsuriageKin
        {
            get
            {
                return this._TsuriageKin;
            }
            set
            {
                if ((value != this._TsuriageKin))
                {
                    this._TsuriageKin = value;
                    // As with every property here, the compiler does not check this literal
                    // against the property name, so a rename must update both for
                    // OnPropertyChanged to report the right member.
                    this.OnPropertyChanged("TsuriageKin");
                }
            }
        }
        #endregion
    }
}
