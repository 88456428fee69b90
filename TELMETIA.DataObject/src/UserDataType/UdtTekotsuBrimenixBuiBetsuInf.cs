/*
 * Carries one row of nullable integer, string and decimal values for data contract serialization.
 * Each setter stores a differing value in its private field and then calls the base class's
 * OnPropertyChanged with the property's name, while equal assignments change nothing. Nothing is
 * validated or derived, so codes, names and quantities are kept exactly as assigned.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    ///建物･部材階位部材表  履歴付きUDT
    ///デジタル関連 データ連携用
    /// </summary>
    [DataContract]
    public class UdtTekotsuBrimenixBuiBetsuInf : KUserDataTypeBase
    {
        private int? _BUKEN_NO;

        [DataMember]
        public int? BUKEN_NO
        {
            get { return _BUKEN_NO; }

            set
            {
                // For int?, null and 0 are different values, so clearing a zero to null, or the
                // reverse, raises a notice.
                if (_BUKEN_NO != value)
                {
                    _BUKEN_NO = value;
                    OnPropertyChanged("BUKEN_NO");
                }
            }
        }

        /// <summary>
        /// BUKEN_NO, BUZAI_CD and BUZAI_SEQ are separate fields, and no code here combines them or
        /// checks that they are unique across rows.
        /// </summary>
        private int? _BUZAI_CD;

        [DataMember]
        public int? BUZAI_CD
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

        private int? _BUZAI_SEQ;

        [DataMember]
        public int? BUZAI_SEQ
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

        private string _BRIMENIX_CD;

        [DataMember]
        public string BRIMENIX_CD
        {
            get { return _BRIMENIX_CD; }

            set
            {
                // Comparison is by string content, so text with trailing spaces or a different
                // case counts as a change.
                if (_BRIMENIX_CD != value)
                {
                    _BRIMENIX_CD = value;
                    OnPropertyChanged("BRIMENIX_CD");
                }
            }
        }

        private int? _BUI_CD;

        [DataMember]
        public int? BUI_CD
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

        private string _NM;

        [DataMember]
        public string NM
        {
            get { return _NM; }

            set
            {
                if (_NM != value)
                {
                    _NM = value;
                    // The literal has to match the property name exactly, since the compiler does
                    // not check it.
                    OnPropertyChanged("NM");
                }
            }
        }

        private string _KIKAKU_1;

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

        private string _KIKAKU_2;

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

        private decimal? _TEKOTSU_SURYO;

        [DataMember]
        public decimal? TEKOTSU_SURYO
        {
            get { return _TEKOTSU_SURYO; }

            set
            {
                // Decimal comparison ignores scale, so replacing 2.5 with 2.50 raises nothing and
                // keeps 2.5 in the field.
                if (_TEKOTSU_SURYO != value)
                {
                    _TEKOTSU_SURYO = value;
                    OnPropertyChanged("TEKOTSU_SURYO");
                }
            }
        }

        private decimal? _TEKOTSU_JURYO;

        [DataMember]
        public decimal? TEKOTSU_JURYO
        {
            get { return _TEKOTSU_JURYO; }

            set
            {
                // TEKOTSU_JURYO is stored independently of TEKOTSU_SURYO, and changing one does
                // not update or notify the other.
                if (_TEKOTSU_JURYO != value)
                {
                    _TEKOTSU_JURYO = value;
                    OnPropertyChanged("TEKOTSU_JURYO");
                }
            }
        }

        private string _UPDATE_CD;

        [DataMember]
        public string UPDATE_CD
        {
            get { return _UPDATE_CD; }

            set
            {
                // Null is accepted and stored like any string, and moving from null to a value or
                // back raises a notice.
                if (_UPDATE_CD != value)
                {
                    _UPDATE_CD = value;
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }

    }
}
