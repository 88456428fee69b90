/*
 * Bundles one UdtFusezuTorikomiJoken object with four lists of VmComboBoxInfo as a serializable
 * RcVmBase view model. Each of the five sits behind its own property. The setter stores a new
 * value and calls OnPropertyChanged with the property name only when != reports a difference. The
 * four lists are typed IEnumerable, so that test is reference identity: replacing a list with
 * another instance notifies even if the contents match, while changing items inside the current
 * list does not. Each property is a DataMember, so the five together make up the serialized shape
 * of the class.
 */
using System.Collections.Generic;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// 伏図取込条件設定のビュー情報をまとめたクラスです
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VmFusezuTorikomiJokenConf : RcVmBase
    {
        #region フィールド
        /// <summary>
        /// 伏図取込条件です
        /// </summary>
        private UdtFusezuTorikomiJoken _FusezuTorikomiJoken;
        /// <summary>
        /// 上端筋形状情報
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _UwabutaKatawakuCmb;
        /// <summary>
        /// 伏図_梁主筋形状コードリスト
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _ArcHariKatashuCmb;
        /// <summary>
        /// 伏図_壁筋形状コードリスト
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _ArcKabeKatashuCmb;
        /// <summary>
        /// 伏図_ﾊﾟﾗﾍﾟｯﾄ形状コードリスト
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _ArcParaKatashuCmb;
        #endregion


        #region プロパティ
        /// <summary>
        /// 伏図取込条件を取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UdtFusezuTorikomiJoken FusezuTorikomiJoken
        {
            get
            {
                return this._FusezuTorikomiJoken;
            }
            set
            {
                // Whether this compares references or contents depends on whether
                // UdtFusezuTorikomiJoken overloads !=. Without an overload, editing the conditions
                // object in place never reaches this setter.
                if ((value != this._FusezuTorikomiJoken))
                {
                    this._FusezuTorikomiJoken = value;
                    this.OnPropertyChanged("FusezuTorikomiJoken");
                }
            }
        }

        /// <summary>
        /// 上端筋形状情報を取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IEnumerable<VmComboBoxInfo> UwabutaKatawakuCmb
        {
            get
            {
                // The field has no initializer and this class has no constructor, so a reader gets
                // null until a list is assigned.
                return this._UwabutaKatawakuCmb;
            }
            set
            {
                if ((value != this._UwabutaKatawakuCmb))
                {
                    this._UwabutaKatawakuCmb = value;
                    this.OnPropertyChanged("UwabutaKatawakuCmb");
                }
            }
        }

        /// <summary>
        /// 伏図_梁主筋形状コードリストを取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IEnumerable<VmComboBoxInfo> ArcHariKatashuCmb
        {
            get
            {
                return this._ArcHariKatashuCmb;
            }
            set
            {
                // Each list property keeps its own reference. Assigning one list instance to two
                // of them is allowed and makes both expose the same items.
                if ((value != this._ArcHariKatashuCmb))
                {
                    this._ArcHariKatashuCmb = value;
                    this.OnPropertyChanged("ArcHariKatashuCmb");
                }
            }
        }

        /// <summary>
        /// 伏図_壁筋形状コードリストを取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IEnumerable<VmComboBoxInfo> ArcKabeKatashuCmb
        {
            get
            {
                return this._ArcKabeKatashuCmb;
            }
            set
            {
                if ((value != this._ArcKabeKatashuCmb))
                {
                    // The field is stored before OnPropertyChanged runs, so anything it triggers
                    // reads the new list through the getter.
                    this._ArcKabeKatashuCmb = value;
                    this.OnPropertyChanged("ArcKabeKatashuCmb");
                }
            }
        }

        /// <summary>
        /// 伏図_ﾊﾟﾗﾍﾟｯﾄ形状コードリストを取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IEnumerable<VmComboBoxInfo> ArcParaKatashuCmb
        {
            get
            {
                return this._ArcParaKatashuCmb;
            }
            set
            {
                // Null is a valid value: setting null over a stored list counts as a change and
                // notifies, and setting null again does nothing.
                if ((value != this._ArcParaKatashuCmb))
                {
                    this._ArcParaKatashuCmb = value;
                    this.OnPropertyChanged("ArcParaKatashuCmb");
                }
            }
        }
        #endregion
    }
}
