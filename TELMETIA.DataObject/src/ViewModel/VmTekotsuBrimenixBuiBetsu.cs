/*
 * Carries one steel row as a data-contract object derived from KUserDataTypeBase, although it sits
 * in the ViewModel namespace. BUKEN_NO, BUZAI_CD, BUZAI_SEQ and UPDATE_CD stand alone.
 * BRIMENIX_CD, BUI_CD, NM, KIKAKU_1, KIKAKU_2, TEKOTSU_SURYO and TEKOTSU_JURYO each have an
 * ORG_-prefixed twin of the same type. Every setter writes its field only when the value differs
 * and then calls OnPropertyChanged with its own name. No code here links a value to its twin.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.ViewModel
{
    /// <summary>
    /// There is no explicit constructor, so every field starts null. DataContractSerializer assigns
    /// through the [DataMember] setters, so each non-null incoming value raises a notification
    /// while it is read.
    /// </summary>
    [DataContract]
    public class VmTekotsuBrimenixBuiBetsu : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region メンバ変数
        /// <summary>
        /// These three fields, plus _UPDATE_CD at the end, have no ORG_ counterpart.
        /// </summary>
        private Nullable<int> _BUKEN_NO;
        private Nullable<int> _BUZAI_CD;
        private Nullable<int> _BUZAI_SEQ;
        /// <summary>
        /// From here through _TEKOTSU_JURYO, each field is paired with an ORG_ field declared below
        /// in the same order and with the same type.
        /// </summary>
        private string _BRIMENIX_CD;
        private Nullable<int> _BUI_CD;
        private string _NM;
        /// <summary>
        /// Both specification values are free strings; the setters compare them ordinally, so "A"
        /// and "a" count as different.
        /// </summary>
        private string _KIKAKU_1;
        private string _KIKAKU_2;
        /// <summary>
        /// Quantity and weight are separate nullable decimals. The class never derives one from the
        /// other, so a caller must set both.
        /// </summary>
        private Nullable<decimal> _TEKOTSU_SURYO;
        private Nullable<decimal> _TEKOTSU_JURYO;
        /// <summary>
        /// This group mirrors _BRIMENIX_CD through _TEKOTSU_JURYO. Writing it never touches the
        /// unprefixed fields.
        /// </summary>
        private string _ORG_BRIMENIX_CD;
        private Nullable<int> _ORG_BUI_CD;
        private string _ORG_NM;
        private string _ORG_KIKAKU_1;
        private string _ORG_KIKAKU_2;
        private Nullable<decimal> _ORG_TEKOTSU_SURYO;
        private Nullable<decimal> _ORG_TEKOTSU_JURYO;
        /// <summary>
        /// _UPDATE_CD is declared after both groups and has no ORG_ twin.
        /// </summary>
        private string _UPDATE_CD;
        #endregion

        #region プロパティ
        /// <summary>
        /// 物件No
        /// </summary>
        [DataMember]
        public Nullable<int> BUKEN_NO
        {
            get { return _BUKEN_NO; }
            set
            {
                // The lifted != on int? raises a notification for null to 7 and for 7 to null, but
                // not for 7 to 7 or for null to null.
                if (_BUKEN_NO != value)
                {
                    _BUKEN_NO = value;
                    OnPropertyChanged("BUKEN_NO");
                }
            }
        }

        /// <summary>
        /// 物件部材CD
        /// </summary>
        [DataMember]
        public Nullable<int> BUZAI_CD
        {
            get { return _BUZAI_CD; }
            set
            {
                if (_BUZAI_CD != value)
                {
                    _BUZAI_CD = value;
                    OnPropertyChanged("BUZAI_CD");
                }
            }
        }

        /// <summary>
        /// 集計ｼｰｹﾝｽ
        /// </summary>
        [DataMember]
        public Nullable<int> BUZAI_SEQ
        {
            get { return _BUZAI_SEQ; }
            set
            {
                if (_BUZAI_SEQ != value)
                {
                    _BUZAI_SEQ = value;
                    OnPropertyChanged("BUZAI_SEQ");
                }
            }
        }

        /// <summary>
        /// 階CD
        /// </summary>
        [DataMember]
        public string BRIMENIX_CD
        {
            get { return _BRIMENIX_CD; }
            set
            {
                // BRIMENIX_CD is a string, so "1" and "01" are different values and replacing one
                // with the other raises a notification.
                if (_BRIMENIX_CD != value)
                {
                    _BRIMENIX_CD = value;
                    OnPropertyChanged("BRIMENIX_CD");
                }
            }
        }

        /// <summary>
        /// 部位CD
        /// </summary>
        [DataMember]
        public Nullable<int> BUI_CD
        {
            get { return _BUI_CD; }
            set
            {
                if (_BUI_CD != value)
                {
                    _BUI_CD = value;
                    OnPropertyChanged("BUI_CD");
                }
            }
        }

        /// <summary>
        /// 名称
        /// </summary>
        [DataMember]
        public string NM
        {
            get { return _NM; }
            set
            {
                // Changing NM from null to "" counts as a change, because string inequality does
                // not treat null and empty as equal.
                if (_NM != value)
                {
                    _NM = value;
                    OnPropertyChanged("NM");
                }
            }
        }

        /// <summary>
        /// 規格1
        /// </summary>
        [DataMember]
        public string KIKAKU_1
        {
            get { return _KIKAKU_1; }
            set
            {
                if (_KIKAKU_1 != value)
                {
                    _KIKAKU_1 = value;
                    OnPropertyChanged("KIKAKU_1");
                }
            }
        }

        /// <summary>
        /// 規格2
        /// </summary>
        [DataMember]
        public string KIKAKU_2
        {
            get { return _KIKAKU_2; }
            set
            {
                if (_KIKAKU_2 != value)
                {
                    _KIKAKU_2 = value;
                    OnPropertyChanged("KIKAKU_2");
                }
            }
        }

        /// <summary>
        /// 鉄骨数量
        /// </summary>
        [DataMember]
        public Nullable<decimal> TEKOTSU_SURYO
        {
            get { return _TEKOTSU_SURYO; }
            set
            {
                // Decimal equality ignores scale: setting 12.50m over 12.5m is not a change, so
                // the stored value keeps its original scale.
                if (_TEKOTSU_SURYO != value)
                {
                    _TEKOTSU_SURYO = value;
                    OnPropertyChanged("TEKOTSU_SURYO");
                }
            }
        }

        /// <summary>
        /// 鉄骨重量
        /// </summary>
        [DataMember]
        public Nullable<decimal> TEKOTSU_JURYO
        {
            get { return _TEKOTSU_JURYO; }
            set
            {
                if (_TEKOTSU_JURYO != value)
                {
                    _TEKOTSU_JURYO = value;
                    OnPropertyChanged("TEKOTSU_JURYO");
                }
            }
        }

        /// <summary>
        /// 階CD
        /// </summary>
        [DataMember]
        public string ORG_BRIMENIX_CD
        {
            get { return _ORG_BRIMENIX_CD; }
            set
            {
                // An ORG_ setter notifies only under its own ORG_ name; BRIMENIX_CD is not
                // notified.
                if (_ORG_BRIMENIX_CD != value)
                {
                    _ORG_BRIMENIX_CD = value;
                    OnPropertyChanged("ORG_BRIMENIX_CD");
                }
            }
        }

        /// <summary>
        /// 部位CD
        /// </summary>
        [DataMember]
        public Nullable<int> ORG_BUI_CD
        {
            get { return _ORG_BUI_CD; }
            set
            {
                if (_ORG_BUI_CD != value)
                {
                    _ORG_BUI_CD = value;
                    OnPropertyChanged("ORG_BUI_CD");
                }
            }
        }

        /// <summary>
        /// 名称
        /// </summary>
        [DataMember]
        public string ORG_NM
        {
            get { return _ORG_NM; }
            set
            {
                if (_ORG_NM != value)
                {
                    _ORG_NM = value;
                    OnPropertyChanged("ORG_NM");
                }
            }
        }

        /// <summary>
        /// 規格1
        /// </summary>
        [DataMember]
        public string ORG_KIKAKU_1
        {
            get { return _ORG_KIKAKU_1; }
            set
            {
                if (_ORG_KIKAKU_1 != value)
                {
                    _ORG_KIKAKU_1 = value;
                    OnPropertyChanged("ORG_KIKAKU_1");
                }
            }
        }

        /// <summary>
        /// 規格2
        /// </summary>
        [DataMember]
        public string ORG_KIKAKU_2
        {
            get { return _ORG_KIKAKU_2; }
            set
            {
                if (_ORG_KIKAKU_2 != value)
                {
                    _ORG_KIKAKU_2 = value;
                    OnPropertyChanged("ORG_KIKAKU_2");
                }
            }
        }

        /// <summary>
        /// 鉄骨数量
        /// </summary>
        [DataMember]
        public Nullable<decimal> ORG_TEKOTSU_SURYO
        {
            get { return _ORG_TEKOTSU_SURYO; }
            set
            {
                // If callers compare ORG_TEKOTSU_SURYO with TEKOTSU_SURYO, decimal equality
                // ignores scale, and null on either side compares unequal to any number.
                if (_ORG_TEKOTSU_SURYO != value)
                {
                    _ORG_TEKOTSU_SURYO = value;
                    OnPropertyChanged("ORG_TEKOTSU_SURYO");
                }
            }
        }

        /// <summary>
        /// 鉄骨重量
        /// </summary>
        [DataMember]
        public Nullable<decimal> ORG_TEKOTSU_JURYO
        {
            get { return _ORG_TEKOTSU_JURYO; }
            set
            {
                if (_ORG_TEKOTSU_JURYO != value)
                {
                    _ORG_TEKOTSU_JURYO = value;
                    OnPropertyChanged("ORG_TEKOTSU_JURYO");
                }
            }
        }

        /// <summary>
        /// 更新者CD
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            get { return _UPDATE_CD; }
            set
            {
                // UPDATE_CD uses the same change check as the other strings and is independent of
                // every paired value.
                if (_UPDATE_CD != value)
                {
                    _UPDATE_CD = value;
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        #endregion
    }
}
