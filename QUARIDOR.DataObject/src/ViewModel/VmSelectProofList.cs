/*
 * A set of independent Boolean switches, one per kind of list named in the field comments, held in
 * a serializable object whose setters call OnPropertyChanged only when a switch actually flips.
 * The fields are plain bool, so each switch starts false and cannot be null. A deserialized object
 * that lacks a member keeps false for it, since no DataMember here is marked required. No setter
 * touches another, so any number of switches can be true at once.
 */
using System;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
    [DataContract()]
    public class VmSelectProofList:RcVmBase
    {
        /// <summary>独立基礎身一覧</summary>
        private Boolean _DokuritsuKisoList;
        /// <summary>
        /// [DataMember] without a Name serializes under the property name, so renaming a switch
        /// changes the serialized form, and data written under the old name then deserializes as
        /// false.
        /// </summary>
        [DataMember()]
        public Boolean DokuritsuKisoList
        {
            get { return _DokuritsuKisoList; }
            set
            {
                // Because bool has only two values, the notification fires exactly when the value
                // flips; setting true twice in a row raises a single notification.
                if (value != _DokuritsuKisoList)
                {
                    // The field is written before the notification, so anything OnPropertyChanged
                    // triggers that reads DokuritsuKisoList already sees the new value.
                    _DokuritsuKisoList = value;
                    OnPropertyChanged($"{nameof(DokuritsuKisoList)}");
                }
            }
        }

        /// <summary>連続基礎身一覧</summary>
        private Boolean _RenzokuKisoList;
        [DataMember()]
        public Boolean RenzokuKisoList
        {
            get { return _RenzokuKisoList; }
            set
            {
                if (value != _RenzokuKisoList)
                {
                    _RenzokuKisoList = value;
                    OnPropertyChanged($"{nameof(RenzokuKisoList)}");
                }
            }
        }

        /// <summary>柱一覧</summary>
        private Boolean _HashiraList;
        [DataMember()]
        public Boolean HashiraList
        {
            get { return _HashiraList; }
            set
            {
                if (value != _HashiraList)
                {
                    _HashiraList = value;
                    OnPropertyChanged($"{nameof(HashiraList)}");
                }
            }
        }

        /// <summary>梁一覧</summary>
        private Boolean _HariList;
        [DataMember()]
        public Boolean HariList
        {
            get { return _HariList; }
            set
            {
                if (value != _HariList)
                {
                    _HariList = value;
                    OnPropertyChanged($"{nameof(HariList)}");
                }
            }
        }

        /// <summary>床一覧</summary>
        private Boolean _YukaList;
        [DataMember()]
        public Boolean YukaList
        {
            get { return _YukaList; }
            set
            {
                // Each switch is stored on its own, with no count or combined flag kept alongside,
                // so nothing else needs updating when one changes.
                if (value != _YukaList)
                {
                    _YukaList = value;
                    OnPropertyChanged($"{nameof(YukaList)}");
                }
            }
        }


        /// <summary>ボイド一覧</summary>
        private Boolean _VoidList;
        [DataMember()]
        public Boolean VoidList
        {
            get { return _VoidList; }
            set
            {
                if (value != _VoidList)
                {
                    _VoidList = value;
                    OnPropertyChanged($"{nameof(VoidList)}");
                }
            }
        }


        /// <summary>壁・鉄筋コンクリートスラブ一覧</summary>
        private Boolean _KabeList;
        [DataMember()]
        public Boolean KabeList
        {
            get { return _KabeList; }
            set
            {
                if (value != _KabeList)
                {
                    _KabeList = value;
                    OnPropertyChanged($"{nameof(KabeList)}");
                }
            }
        }

        /// <summary>地下壁一覧</summary>
        private Boolean _ChikakabeList;
        [DataMember()]
        public Boolean ChikakabeList
        {
            get { return _ChikakabeList; }
            set
            {
                if (value != _ChikakabeList)
                {
                    _ChikakabeList = value;
                    OnPropertyChanged($"{nameof(ChikakabeList)}");
                }
            }
        }

        /// <summary>階段一覧</summary>
        private Boolean _KaidanList;
        [DataMember()]
        public Boolean KaidanList
        {
            get { return _KaidanList; }
            set
            {
                if (value != _KaidanList)
                {
                    _KaidanList = value;
                    OnPropertyChanged($"{nameof(KaidanList)}");
                }
            }
        }

        /// <summary>パラペット一覧</summary>
        private Boolean _ParapetList;
        [DataMember()]
        public Boolean ParapetList
        {
            get { return _ParapetList; }
            set
            {
                if (value != _ParapetList)
                {
                    _ParapetList = value;
                    OnPropertyChanged($"{nameof(ParapetList)}");
                }
            }
        }

        /// <summary>雑資料一覧</summary>
        private Boolean _ZatsuShiryoList;
        [DataMember()]
        public Boolean ZatsuShiryoList
        {
            get { return _ZatsuShiryoList; }
            set
            {
                // Like the other switches, this is handled alone; code that asks whether any list
                // is chosen has to read every property, since the class offers no combined value.
                if (value != _ZatsuShiryoList)
                {
                    _ZatsuShiryoList = value;
                    OnPropertyChanged($"{nameof(ZatsuShiryoList)}");
                }
            }
        }
    }
}
