/*
 * Holds the display values for a per-item material layout: an optional conversion-rate code and
 * its name, plus 26 string properties named Kei<number>ZaiCode, one per numbered slot. Every
 * property follows one pattern: store into its private field and call OnPropertyChanged with the
 * property name only when the new string differs by value. All properties carry DataMember and no
 * method links them, so the numbered slots are independent of each other and a caller must address
 * each one by its exact name.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;
using ZENRARIA.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel {
    /// <summary>
    /// 適要領項目別材種表示用ViewModel
    /// </summary>
    [DataContract()]
    public class VmTekinKeiBetsuZaishuDisp : RcVmBase {

        // 任意換算率編集 ------------------------------------
        // 換算率較系(任意)
        private string _ConKyodoCode;
        // 換算率較系名(任意)
        private string _ConKyodoNm;

        // 任意換算率
        [DataMember()]
        public string ConKyodoCode {
            get { return this._ConKyodoCode; }
            set {
                // Strings are compared by value with !=, so assigning an equal string from another
                // source does not notify, while null and the empty string count as different, so
                // switching between them does notify.
                if (value != this._ConKyodoCode) {
                    this._ConKyodoCode = value;
                    this.OnPropertyChanged("ConKyodoCode");
                }
            }
        }

        // 任意換算率較系名
        [DataMember()]
        public string ConKyodoNm {
            get { return this._ConKyodoNm; }
            set {
                // The name is stored apart from ConKyodoCode; setting the code neither updates nor
                // clears the name, so a caller changing one must set the other itself.
                if (value != this._ConKyodoNm) {
                    this._ConKyodoNm = value;
                    this.OnPropertyChanged("ConKyodoNm");
                }
            }
        }

        // 材積区分 ------------------------------------------
        // 適要領項目別材種表示の材積情報項目分繰返し
        // 適要領項目別材種表示
        [DataMember()]
        public string Kei6ZaiCode {
            // The backing fields for these slots are declared at the end of the class; C# allows
            // members in any order, so each getter here reads a field declared further down.
            get { return _Kei6ZaiCode; }
            set {
                if (value != _Kei6ZaiCode) {
                    _Kei6ZaiCode = value;
                    OnPropertyChanged("Kei6ZaiCode");
                }
            }
        }
        /// <summary>
        /// Each slot keeps its own field; setting Kei8ZaiCode leaves Kei6ZaiCode and every other
        /// slot untouched, since each setter writes only to its own field.
        /// </summary>
        [DataMember()]
        public string Kei8ZaiCode {
            get { return _Kei8ZaiCode; }
            set {
                if (value != _Kei8ZaiCode) {
                    _Kei8ZaiCode = value;
                    OnPropertyChanged("Kei8ZaiCode");
                }
            }
        }
        /// <summary>
        /// Trace: with _Kei9ZaiCode holding "A", assigning "A" again skips the block, while
        /// assigning null stores null and notifies with the name Kei9ZaiCode.
        /// </summary>
        [DataMember()]
        public string Kei9ZaiCode {
            get { return _Kei9ZaiCode; }
            set {
                if (value != _Kei9ZaiCode) {
                    _Kei9ZaiCode = value;
                    OnPropertyChanged("Kei9ZaiCode");
                }
            }
        }
        /// <summary>
        /// DataMember without a Name uses the property name as the serialized member name, so
        /// renaming a slot such as Kei10ZaiCode changes the data contract and older serialized data
        /// would no longer fill it.
        /// </summary>
        [DataMember()]
        public string Kei10ZaiCode {
            get { return _Kei10ZaiCode; }
            set {
                if (value != _Kei10ZaiCode) {
                    _Kei10ZaiCode = value;
                    OnPropertyChanged("Kei10ZaiCode");
                }
            }
        }
        /// <summary>
        /// The slot numbers are not contiguous: they jump from 10 to 12 and from 14 to 16, and no
        /// property exists for the missing numbers.
        /// </summary>
        [DataMember()]
        public string Kei12ZaiCode {
            get { return _Kei12ZaiCode; }
            set {
                if (value != _Kei12ZaiCode) {
                    _Kei12ZaiCode = value;
                    OnPropertyChanged("Kei12ZaiCode");
                }
            }
        }
        [DataMember()]
        public string Kei13ZaiCode {
            get { return _Kei13ZaiCode; }
            set {
                if (value != _Kei13ZaiCode) {
                    _Kei13ZaiCode = value;
                    OnPropertyChanged("Kei13ZaiCode");
                }
            }
        }
        /// <summary>
        /// The literal passed to OnPropertyChanged has to match the property name exactly; a
        /// mismatch would announce a change to a different or nonexistent property.
        /// </summary>
        [DataMember()]
        public string Kei14ZaiCode {
            get { return _Kei14ZaiCode; }
            set {
                if (value != _Kei14ZaiCode) {
                    _Kei14ZaiCode = value;
                    OnPropertyChanged("Kei14ZaiCode");
                }
            }
        }
        /// <summary>
        /// These setters leave out the this. qualifier used by the ConKyodo properties; the fields
        /// and the call resolve to the same instance members either way.
        /// </summary>
        [DataMember()]
        public string Kei16ZaiCode {
            get { return _Kei16ZaiCode; }
            set {
                if (value != _Kei16ZaiCode) {
                    _Kei16ZaiCode = value;
                    OnPropertyChanged("Kei16ZaiCode");
                }
            }
        }
        /// <summary>
        /// No validation is done: any string, including null, empty or of any length, is stored as
        /// given.
        /// </summary>
        [DataMember()]
        public string Kei18ZaiCode {
            get { return _Kei18ZaiCode; }
            set {
                if (value != _Kei18ZaiCode) {
                    _Kei18ZaiCode = value;
                    OnPropertyChanged("Kei18ZaiCode");
                }
            }
        }
        [DataMember()]
        public string Kei19ZaiCode {
            get { return _Kei19ZaiCode; }
            set {
                if (value != _Kei19ZaiCode) {
                    _Kei19ZaiCode = value;
                    OnPropertyChanged("Kei19ZaiCode");
                }
            }
        }
        /// <summary>
        /// A new instance starts with every slot null because the fields have no initializers, and
        /// a deserialized instance keeps a slot null when the data lacked that member.
        /// </summary>
        [DataMember()]
        public string Kei20ZaiCode {
            get { return _Kei20ZaiCode; }
            set {
                if (value != _Kei20ZaiCode) {
                    _Kei20ZaiCode = value;
                    OnPropertyChanged("Kei20ZaiCode");
                }
            }
        }
        [DataMember()]
        public string Kei22ZaiCode {
            get { return _Kei22ZaiCode; }
            set {
                if (value != _Kei22ZaiCode) {
                    _Kei22ZaiCode = value;
                    OnPropertyChanged("Kei22ZaiCode");
                }
            }
        }
        /// <summary>
        /// Comparison is ordinal and case-sensitive, so changing "a" to "A" counts as a change and
        /// notifies.
        /// </summary>
        [DataMember()]
        public string Kei25ZaiCode {
            get { return _Kei25ZaiCode; }
            set {
                if (value != _Kei25ZaiCode) {
                    _Kei25ZaiCode = value;
                    OnPropertyChanged("Kei25ZaiCode");
                }
            }
        }
        [DataMember()]
        public string Kei28ZaiCode {
            get { return _Kei28ZaiCode; }
            set {
                if (value != _Kei28ZaiCode) {
                    _Kei28ZaiCode = value;
                    OnPropertyChanged("Kei28ZaiCode");
                }
            }
        }
        [DataMember()]
        public string Kei29ZaiCode {
            get { return _Kei29ZaiCode; }
            set {
                if (value != _Kei29ZaiCode) {
                    _Kei29ZaiCode = value;
                    OnPropertyChanged("Kei29ZaiCode");
                }
            }
        }
        /// <summary>
        /// Notification comes after the field is assigned, so a listener reading Kei30ZaiCode
        /// during the notice already sees the new value.
        /// </summary>
        [DataMember()]
        public string Kei30ZaiCode {
            get { return _Kei30ZaiCode; }
            set {
                if (value != _Kei30ZaiCode) {
                    _Kei30ZaiCode = value;
                    OnPropertyChanged("Kei30ZaiCode");
                }
            }
        }
        [DataMember()]
        public string Kei32ZaiCode {
            get { return _Kei32ZaiCode; }
            set {
                if (value != _Kei32ZaiCode) {
                    _Kei32ZaiCode = value;
                    OnPropertyChanged("Kei32ZaiCode");
                }
            }
        }
        [DataMember()]
        public string Kei35ZaiCode {
            get { return _Kei35ZaiCode; }
            set {
                if (value != _Kei35ZaiCode) {
                    _Kei35ZaiCode = value;
                    OnPropertyChanged("Kei35ZaiCode");
                }
            }
        }
        [DataMember()]
        public string Kei36ZaiCode {
            get { return _Kei36ZaiCode; }
            set {
                if (value != _Kei36ZaiCode) {
                    _Kei36ZaiCode = value;
                    OnPropertyChanged("Kei36ZaiCode");
                }
            }
        }
        [DataMember()]
        public string Kei38ZaiCode {
            get { return _Kei38ZaiCode; }
            set {
                if (value != _Kei38ZaiCode) {
                    _Kei38ZaiCode = value;
                    OnPropertyChanged("Kei38ZaiCode");
                }
            }
        }
        [DataMember()]
        public string Kei40ZaiCode {
            get { return _Kei40ZaiCode; }
            set {
                if (value != _Kei40ZaiCode) {
                    _Kei40ZaiCode = value;
                    OnPropertyChanged("Kei40ZaiCode");
                }
            }
        }
        [DataMember()]
        public string Kei41ZaiCode {
            get { return _Kei41ZaiCode; }
            set {
                if (value != _Kei41ZaiCode) {
                    _Kei41ZaiCode = value;
                    OnPropertyChanged("Kei41ZaiCode");
                }
            }
        }
        [DataMember()]
        public string Kei43ZaiCode {
            get { return _Kei43ZaiCode; }
            set {
                if (value != _Kei43ZaiCode) {
                    _Kei43ZaiCode = value;
                    OnPropertyChanged("Kei43ZaiCode");
                }
            }
        }
        [DataMember()]
        public string Kei50ZaiCode {
            get { return _Kei50ZaiCode; }
            set {
                if (value != _Kei50ZaiCode) {
                    _Kei50ZaiCode = value;
                    OnPropertyChanged("Kei50ZaiCode");
                }
            }
        }
        [DataMember()]
        public string Kei51ZaiCode {
            get { return _Kei51ZaiCode; }
            set {
                if (value != _Kei51ZaiCode) {
                    _Kei51ZaiCode = value;
                    OnPropertyChanged("Kei51ZaiCode");
                }
            }
        }
        /// <summary>
        /// Kei57ZaiCode is the last slot; adding one means declaring a property with DataMember and
        /// a matching private field below, with the same guard and notify pattern.
        /// </summary>
        [DataMember()]
        public string Kei57ZaiCode {
            get { return _Kei57ZaiCode; }
            set {
                if (value != _Kei57ZaiCode) {
                    _Kei57ZaiCode = value;
                    OnPropertyChanged("Kei57ZaiCode");
                }
            }
        }
        // プライベート
        private string _Kei6ZaiCode;
        private string _Kei8ZaiCode;
        private string _Kei9ZaiCode;
        private string _Kei10ZaiCode;
        private string _Kei12ZaiCode;
        private string _Kei13ZaiCode;
        private string _Kei14ZaiCode;
        private string _Kei16ZaiCode;
        private string _Kei18ZaiCode;
        private string _Kei19ZaiCode;
        private string _Kei20ZaiCode;
        private string _Kei22ZaiCode;
        private string _Kei25ZaiCode;
        private string _Kei28ZaiCode;
        private string _Kei29ZaiCode;
        private string _Kei30ZaiCode;
        private string _Kei32ZaiCode;
        private string _Kei35ZaiCode;
        private string _Kei36ZaiCode;
        private string _Kei38ZaiCode;
        private string _Kei40ZaiCode;
        private string _Kei41ZaiCode;
        private string _Kei43ZaiCode;
        private string _Kei50ZaiCode;
        private string _Kei51ZaiCode;
        /// <summary>
        /// No field here is read or written except through its own property, so the guard in each
        /// setter is the only path that changes it.
        /// </summary>
        private string _Kei57ZaiCode;
    }
}
