/*
 * Wraps one UdtGaiyo1Inf record for binding. Assigning GAIYO1 splits its fixed-width text fields
 * into nullable numbers (KOJI_YEAR, KOJI_MONTH, KOJI_DAY, CHIKA, IPAN, PH). It also builds a
 * five-entry COMMENT_LIST from the record's numbered title and comment pairs. The screen edits
 * those numbers and entries rather than the record, and SynchronizeToGaiyo1Inf must be called to
 * pack them back into the same record, so until then edits live only in this view model.
 * VmGaiyoComment is the editable title/comment entry held in that list.
 */
using SOLREMEX.DataObject.UserDataType;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// ビューモデル(概要1情報)
    /// </summary>
    [DataContract]
    public class VmGaiyo1Inf : ZENRARIA.DataObject.Base.KViewModelBase
    {
        #region constants
        /// <summary>
        /// Eight spaces: the packed form of an empty work number, and exactly what
        /// SynchronizeToGaiyo1Inf produces when year, month and day are all null.
        /// </summary>
        private const string BLANK_KOJI_NO = "        ";
        private const int YEAR_LEN = 4;
        private const int MONTH_LEN = 2;
        private const int DAY_LEN = 2;
        /// <summary>
        /// CHIKA and PH text is two characters, a letter then one digit; the digit is read at index
        /// 2 - 1 = 1, and only one digit is written back.
        /// </summary>
        private const int CHIKA_LEN_ALL = 2;
        private const int CHIKA_LEN = 1;
        private const int IPAN_LEN = 2;
        private const int PH_LEN_ALL = 2;
        private const int PH_LEN = 1;
        #endregion

        #region fields
        private UdtGaiyo1Inf _GAIYO1;

        private IList<VmGaiyoComment> _COMMENT_LIST;

        /// <summary>
        /// Derived from GAIYO1 in dataInitialization; null means the text was missing, too short or
        /// not numeric.
        /// </summary>
        private int? _KOJI_YEAR;
        private int? _KOJI_MONTH;
        private int? _KOJI_DAY;
        private int? _CHIKA;
        private int? _IPAN;
        private int? _PH;
        #endregion

        #region constructor
        public VmGaiyo1Inf() : this(new UdtGaiyo1Inf() { KOJI_NO = BLANK_KOJI_NO })
        {
        }

        public VmGaiyo1Inf(UdtGaiyo1Inf gaiyo1)
        {
            // Goes through the property so the derived values and COMMENT_LIST get built; if
            // gaiyo1 is null the field already equals it, the setter does nothing and COMMENT_LIST
            // stays null.
            GAIYO1 = gaiyo1;
        }
        #endregion

        #region properties
        [DataMember]
        public UdtGaiyo1Inf GAIYO1
        {
            get { return _GAIYO1; }
            set
            {
                // Reference comparison: reassigning the same instance does not re-parse it, so
                // edits made directly to that record's fields are not picked up.
                if (_GAIYO1 != value)
                {
                    _GAIYO1 = value;
                    OnPropertyChanged("GAIYO1");
                    dataInitialization();
                }
            }
        }

        [DataMember]
        public IList<VmGaiyoComment> COMMENT_LIST
        {
            get { return _COMMENT_LIST; }
            set
            {
                if (_COMMENT_LIST != value)
                {
                    _COMMENT_LIST = value;
                    OnPropertyChanged("COMMENT_LIST");
                }
            }
        }
        #endregion

        #region methods
        private void dataInitialization()
        {
            if (_GAIYO1 == null)
            { return; }

            int buffer = 0;

            // Cleared first so a field that fails to parse reads null instead of keeping the value
            // from the previous record.
            _KOJI_YEAR = null;
            _KOJI_MONTH = null;
            _KOJI_DAY = null;
            _CHIKA = null;
            _IPAN = null;
            _PH = null;

            // Only the first eight characters are read: "12345678" gives year 1234, month 56, day
            // 78. int.TryParse accepts surrounding spaces, so "1234 5 6" gives 1234, 5 and 6; a
            // part that is not a number stays null.
            if (!string.IsNullOrWhiteSpace(GAIYO1.KOJI_NO) && GAIYO1.KOJI_NO.Length >= (YEAR_LEN+MONTH_LEN+DAY_LEN))
            {
                string y = GAIYO1.KOJI_NO.Substring(0, YEAR_LEN);
                if (int.TryParse(y, out buffer))
                { _KOJI_YEAR = buffer; }

                string m = GAIYO1.KOJI_NO.Substring(YEAR_LEN, MONTH_LEN);
                if (int.TryParse(m, out buffer))
                { _KOJI_MONTH = buffer; }

                string d = GAIYO1.KOJI_NO.Substring(YEAR_LEN + MONTH_LEN, DAY_LEN);
                if (int.TryParse(d, out buffer))
                { _KOJI_DAY = buffer; }
            }

            // Normalised inside the record itself, so null or blank KOJI_TO becomes an empty
            // string even before any save.
            if (string.IsNullOrWhiteSpace(GAIYO1.KOJI_TO))
            { GAIYO1.KOJI_TO = string.Empty; }

            if (!string.IsNullOrWhiteSpace(GAIYO1.BRIMENIX_KOSEI_CHIKA) && GAIYO1.BRIMENIX_KOSEI_CHIKA.Length>=(CHIKA_LEN_ALL))
            {
                // Only the second character is parsed; the first is ignored here and replaced by
                // "B" on save, so "B3" gives 3.
                char chikaStr = GAIYO1.BRIMENIX_KOSEI_CHIKA[CHIKA_LEN_ALL -CHIKA_LEN];
                if (int.TryParse(chikaStr.ToString(), out buffer))
                { _CHIKA = buffer; }
            }

            if (!string.IsNullOrWhiteSpace(GAIYO1.BRIMENIX_KOSEI_IPAN))
            {
                if (int.TryParse(GAIYO1.BRIMENIX_KOSEI_IPAN.Trim(), out buffer))
                { _IPAN = buffer; }
            }

            if (!string.IsNullOrWhiteSpace(GAIYO1.BRIMENIX_KOSEI_PH) && GAIYO1.BRIMENIX_KOSEI_PH.Length >= (PH_LEN_ALL))
            {
                if (int.TryParse(GAIYO1.BRIMENIX_KOSEI_PH[PH_LEN_ALL - PH_LEN].ToString(), out buffer))
                { _PH = buffer; }
            }

            // Always exactly five entries in fixed order; SynchronizeToGaiyo1Inf reads them back
            // by indices 0 to 4.
            _COMMENT_LIST = new List<VmGaiyoComment>(5);
            _COMMENT_LIST.Add(new VmGaiyoComment(GAIYO1.TITLE_1, GAIYO1.COMMENT_1));
            _COMMENT_LIST.Add(new VmGaiyoComment(GAIYO1.TITLE_2, GAIYO1.COMMENT_2));
            _COMMENT_LIST.Add(new VmGaiyoComment(GAIYO1.TITLE_3, GAIYO1.COMMENT_3));
            _COMMENT_LIST.Add(new VmGaiyoComment(GAIYO1.TITLE_4, GAIYO1.COMMENT_4));
            _COMMENT_LIST.Add(new VmGaiyoComment(GAIYO1.TITLE_5, GAIYO1.COMMENT_5));

            // The fields were set directly, bypassing the setters, so each change is announced
            // here for bound controls.
            OnPropertyChanged("KOJI_YEAR");
            OnPropertyChanged("KOJI_MONTH");
            OnPropertyChanged("KOJI_DAY");
            OnPropertyChanged("CHIKA");
            OnPropertyChanged("IPAN");
            OnPropertyChanged("PH");
            OnPropertyChanged("COMMENT_LIST");
        }

        /// <summary>
        /// Packs the edited values into the wrapped record and returns that record, or null when
        /// none is set. COMMENT_LIST must still hold at least five entries, since it is read by
        /// index.
        /// </summary>
        public UdtGaiyo1Inf SynchronizeToGaiyo1Inf()
        {
            if (_GAIYO1 != null)
            {
                // Each part is padded with spaces to its width: year 1234, month 5, day 6 give
                // "1234 5 6", which dataInitialization reads back as the same numbers.
                _GAIYO1.KOJI_NO = numberToFixedSizeString(KOJI_YEAR, YEAR_LEN) + numberToFixedSizeString(KOJI_MONTH, MONTH_LEN) + numberToFixedSizeString(KOJI_DAY, DAY_LEN);

                _GAIYO1.BRIMENIX_KOSEI_CHIKA = null;
                if (CHIKA != null)
                { _GAIYO1.BRIMENIX_KOSEI_CHIKA = "B" + numberToFixedSizeString(CHIKA, CHIKA_LEN); }

                _GAIYO1.BRIMENIX_KOSEI_IPAN = null;
                if (IPAN != null)
                { _GAIYO1.BRIMENIX_KOSEI_IPAN = numberToFixedSizeString(IPAN, IPAN_LEN); }

                _GAIYO1.BRIMENIX_KOSEI_PH = null;
                if (PH != null)
                { _GAIYO1.BRIMENIX_KOSEI_PH = "P" + numberToFixedSizeString(PH, PH_LEN); }


                // Values below 1 are stored as null, so 0 or a negative number is not kept.
                if (_GAIYO1.YOTO_NO != null && _GAIYO1.YOTO_NO < 1)
                { _GAIYO1.YOTO_NO = null; }
                if (_GAIYO1.KOZO_NO != null && _GAIYO1.KOZO_NO < 1)
                { _GAIYO1.KOZO_NO = null; }


                _GAIYO1.TITLE_1 = this.COMMENT_LIST[0].Title;
                _GAIYO1.COMMENT_1 = this.COMMENT_LIST[0].Comment;

                _GAIYO1.TITLE_2 = this.COMMENT_LIST[1].Title;
                _GAIYO1.COMMENT_2 = this.COMMENT_LIST[1].Comment;

                _GAIYO1.TITLE_3 = this.COMMENT_LIST[2].Title;
                _GAIYO1.COMMENT_3 = this.COMMENT_LIST[2].Comment;

                _GAIYO1.TITLE_4 = this.COMMENT_LIST[3].Title;
                _GAIYO1.COMMENT_4 = this.COMMENT_LIST[3].Comment;

                _GAIYO1.TITLE_5 = this.COMMENT_LIST[4].Title;
                _GAIYO1.COMMENT_5 = this.COMMENT_LIST[4].Comment;
            }
            return _GAIYO1;
        }

        /// <summary>
        /// Returns exactly fixedSize characters. A null value gives that many spaces. A longer
        /// number keeps its leftmost digits (12345 with size 4 gives "1234"), and a shorter one is
        /// padded with spaces on the left (5 with size 2 gives " 5").
        /// </summary>
        private string numberToFixedSizeString(int? value,int fixedSize)
        {
            string strBuf = string.Empty;

            if (value != null)
            {
                strBuf = ((int)value).ToString();
                if (strBuf.Length > fixedSize)
                { strBuf = strBuf.Substring(0, fixedSize); }
            }

            if (strBuf.Length < fixedSize)
            { strBuf = strBuf.PadLeft(fixedSize); }

            return strBuf;
        }
        #endregion


        #region user viewmodel properties
        /// <summary>
        /// Setting these only updates this view model; GAIYO1 changes when SynchronizeToGaiyo1Inf
        /// runs.
        /// </summary>
        [DataMember]
        public int? KOJI_YEAR
        {
            get { return _KOJI_YEAR; }
            set
            {
                if (_KOJI_YEAR != value)
                {
                    _KOJI_YEAR = value;
                    OnPropertyChanged("KOJI_YEAR");
                }
            }
        }
        [DataMember]
        public int? KOJI_MONTH
        {
            get { return _KOJI_MONTH; }
            set
            {
                if (_KOJI_MONTH != value)
                {
                    _KOJI_MONTH = value;
                    OnPropertyChanged("KOJI_MONTH");
                }
            }
        }
        [DataMember]
        public int? KOJI_DAY
        {
            get { return _KOJI_DAY; }
            set
            {
                if (_KOJI_DAY != value)
                {
                    _KOJI_DAY = value;
                    OnPropertyChanged("KOJI_DAY");
                }
            }
        }

        [DataMember]
        public int? CHIKA
        {
            get { return _CHIKA; }
            set
            {
                if (_CHIKA != value)
                {
                    _CHIKA = value;
                    OnPropertyChanged("CHIKA");
                }
            }
        }
        [DataMember]
        public int? IPAN
        {
            get { return _IPAN; }
            set
            {
                if (_IPAN != value)
                {
                    _IPAN = value;
                    OnPropertyChanged("IPAN");
                }
            }
        }
        [DataMember]
        public int? PH
        {
            get { return _PH; }
            set
            {
                if (_PH != value)
                {
                    _PH = value;
                    OnPropertyChanged("PH");
                }
            }
        }
        #endregion
    }


    /// <summary>
    /// ビューモデル(概要コメント)
    /// </summary>
    [DataContract]
    public class VmGaiyoComment : ZENRARIA.DataObject.Base.KViewModelBase
    {
        #region fields
        private string title;
        private string comment;
        #endregion

        #region constructor
        public VmGaiyoComment()
        { }
        public VmGaiyoComment(string title, string comment)
        {
            // Fields are set directly, so building an entry raises no change notification and
            // isChanged stays false.
            isChanged = false;
            this.title = title;
            this.comment = comment;
        }
        #endregion

        #region user viewmodel properties
        private bool isChanged { get; set; }

        [DataMember]
        public string Title
        {
            get { return title; }
            set
            {
                if (title != value)
                {
                    title = value;
                    this.OnPropertyChanged("Title");

                    isChanged = true;
                }
            }
        }

        [DataMember]
        public string Comment
        {
            get { return comment; }
            set
            {
                if (comment != value)
                {
                    comment = value;
                    this.OnPropertyChanged("Comment");

                    isChanged = true;
                }
            }
        }
        #endregion
    }
}
