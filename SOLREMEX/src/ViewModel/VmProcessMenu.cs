/*
 * Holds the on/off switches for a process menu screen as a data-contract view model, so the flags
 * can be serialized and bound to the screen at the same time. Each property wraps a private bool
 * field that starts as false. Its setter stores the new value and raises a change notification
 * under the property's own name, and does nothing when the value is already equal. The six flags
 * are independent: no setter reads or changes another, so any combination can be set in any order.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// ビューモデル 工程メニュークラス
    /// </summary>
    [DataContract]
    public class VmProcessMenu : KViewModelBase
    {
        #region フィールド

        /// <summary>
        /// The backing fields carry no DataMember attribute; serialization goes through the public
        /// properties, which do.
        /// </summary>
        private bool _IsGamenHeyaKeisanAri;
        private bool _IsGakushuMasterTorokuAri;
        private bool _IsShiageHeyaDuplicationCheckAri;
        private bool _IsTateguDuplicationCheckAri;
        private bool _IsShiageLandaniaKakuninCheckAri;
        private bool _IsGamenCheckAri;
        #endregion

        #region プロパティ

        /// <summary>
        /// 画面 － 部屋毎計算(引数) 有り無し
        /// </summary>
        [DataMember()]
        public bool IsGamenHeyaKeisanAri
        {
            get { return _IsGamenHeyaKeisanAri; }
            set
            {
                // This equality guard stops a repeated assignment of the same value from raising a
                // notification, so bindings see one event for each real change.
                if (_IsGamenHeyaKeisanAri != value)
                {
                    _IsGamenHeyaKeisanAri = value;
                    // The string passed must match the property name exactly, otherwise bindings
                    // to this property would never be told about the change.
                    this.OnPropertyChanged("IsGamenHeyaKeisanAri");
                }
            }
        }

        /// <summary>
        /// 画面 － 学習マスタ登録(引数) 有り無し
        /// </summary>
        [DataMember()]
        public bool IsGakushuMasterTorokuAri
        {
            get { return _IsGakushuMasterTorokuAri; }
            set
            {
                if (_IsGakushuMasterTorokuAri != value)
                {
                    _IsGakushuMasterTorokuAri = value;
                    this.OnPropertyChanged("IsGakushuMasterTorokuAri");
                }
            }
        }

        /// <summary>
        /// 画面 － 仕上部屋重複チェック(チェックのみ) 有り無し
        /// </summary>
        [DataMember()]
        public bool IsShiageHeyaDuplicationCheckAri
        {
            get { return _IsShiageHeyaDuplicationCheckAri; }
            set
            {
                if (_IsShiageHeyaDuplicationCheckAri != value)
                {
                    _IsShiageHeyaDuplicationCheckAri = value;
                    this.OnPropertyChanged("IsShiageHeyaDuplicationCheckAri");
                }
            }
        }

        /// <summary>
        /// 画面 － 建具重複チェック(引数) 有り無し
        /// </summary>
        [DataMember()]
        public bool IsTateguDuplicationCheckAri
        {
            get { return _IsTateguDuplicationCheckAri; }
            set
            {
                if (_IsTateguDuplicationCheckAri != value)
                {
                    _IsTateguDuplicationCheckAri = value;
                    this.OnPropertyChanged("IsTateguDuplicationCheckAri");
                }
            }
        }

        /// <summary>
        /// 画面 － 仕上_ヒロイ確認チェック(チェックのみ) 有り無し
        /// </summary>
        [DataMember()]
        public bool IsShiageLandaniaKakuninCheckAri
        {
            get { return _IsShiageLandaniaKakuninCheckAri; }
            set
            {
                if (_IsShiageLandaniaKakuninCheckAri != value)
                {
                    _IsShiageLandaniaKakuninCheckAri = value;
                    this.OnPropertyChanged("IsShiageLandaniaKakuninCheckAri");
                }
            }
        }

        /// <summary>
        /// 画面　諸元チェック(チェックのみ) 有り無し
        /// </summary>
        [DataMember()]
        public bool IsGamenCheckAri
        {
            get { return _IsGamenCheckAri; }
            set
            {
                // Same guard as the other flags: false to true or true to false raises one
                // notification, while false to false raises none.
                if (_IsGamenCheckAri != value)
                {
                    _IsGamenCheckAri = value;
                    this.OnPropertyChanged("IsGamenCheckAri");
                }
            }
        }

        #endregion

    }


}
