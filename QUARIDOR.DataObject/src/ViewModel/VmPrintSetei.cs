/*
 * Holds the print settings for a chohyo title line, using the same store-and-notify-on-change
 * pattern as VmPrintChohyo. It has page and output flags, a nullable print flag, a date format
 * string, separate nullable year, month and day values, a title string and a BukenGaiyo object.
 * The class is a DataContract and every property carries DataMember, so all nine take part in
 * data-contract serialization. DT_YEAR, DT_MONTH and DT_DAY are stored independently of each other
 * and of DT_FORMAT. Nothing here checks that they form a real date, so a month of 13 is kept as
 * given.
 */
using QUARIDOR.DataObject.UserDataType;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// With DataContract on the class, only members marked DataMember are serialized; the private
    /// fields below are reached through their properties.
    /// </summary>
    [DataContract]
    public class VmPrintSetei : RcVmBase
    {
        // ページ１表示ﾌﾗｸﾞ
        private int _PageIchiFlg;
        // 出力帳票情報
        private int _PrintToolFlg;
        // ﾃﾞｰﾀとﾌｫｰﾏｯﾄの表示ﾌﾗｸﾞ
        private bool? _DT_PRINT_FLG;
        // 年月日のﾌｫｰﾏｯﾄ
        private string _DT_FORMAT;
        // ﾀｲﾄﾙに表示される年
        private int? _DT_YEAR;
        // ﾀｲﾄﾙに表示される月
        private int? _DT_MONTH;
        // ﾀｲﾄﾙに表示される日
        private int? _DT_DAY;
        // ﾀｲﾄﾙ文字列
        private string _ChohyoTitle;
        // 物件概要情報
        private UdtBukenGaiyo _BukenGaiyo;

        // ページ１表示ﾌﾗｸﾞ
        [DataMember]
        public int PageIchiFlg
        {
            get
            {
                return _PageIchiFlg;
            }
            set
            {
                if (_PageIchiFlg != value)
                {
                    _PageIchiFlg = value;
                    OnPropertyChanged("PageIchiFlg");
                }
            }
        }

        // 出力帳票情報
        [DataMember]
        public int PrintToolFlg
        {
            get
            {
                return _PrintToolFlg;
            }
            set
            {
                if (_PrintToolFlg != value)
                {
                    _PrintToolFlg = value;
                    OnPropertyChanged("PrintToolFlg");
                }
            }
        }

        // ﾃﾞｰﾀとﾌｫｰﾏｯﾄの表示ﾌﾗｸﾞ
        [DataMember]
        public bool? DT_PRINT_FLG
        {
            get
            {
                return _DT_PRINT_FLG;
            }
            set
            {
                // Lifted bool? comparison: going from null to false notifies, because null !=
                // false is true. Assigning null again while already null does not.
                if (_DT_PRINT_FLG != value)
                {
                    _DT_PRINT_FLG = value;
                    OnPropertyChanged("DT_PRINT_FLG");
                }
            }
        }

        // 年月日のﾌｫｰﾏｯﾄ
        [DataMember]
        public string DT_FORMAT
        {
            get
            {
                return _DT_FORMAT;
            }
            set
            {
                // String != compares contents, so assigning an equal string from another source
                // raises nothing. A change from null to any text notifies.
                if (_DT_FORMAT != value)
                {
                    _DT_FORMAT = value;
                    OnPropertyChanged("DT_FORMAT");
                }
            }
        }
        
        // ﾀｲﾄﾙに表示される年
        [DataMember]
        public int? DT_YEAR
        {
            get
            {
                return _DT_YEAR;
            }
            set
            {
                // Lifted int? comparison: null to 0 notifies, while 2024 to 2024 does not.
                if (_DT_YEAR != value)
                {
                    _DT_YEAR = value;
                    OnPropertyChanged("DT_YEAR");
                }
            }
        }
        
        // ﾀｲﾄﾙに表示される月
        [DataMember]
        public int? DT_MONTH
        {
            get
            {
                return _DT_MONTH;
            }
            set
            {
                // As with DT_YEAR, clearing the month back to null counts as a change and
                // notifies.
                if (_DT_MONTH != value)
                {
                    _DT_MONTH = value;
                    OnPropertyChanged("DT_MONTH");
                }
            }
        }
        
        // ﾀｲﾄﾙに表示される日
        [DataMember]
        public int? DT_DAY
        {
            get
            {
                return _DT_DAY;
            }
            set
            {
                if (_DT_DAY != value)
                {
                    _DT_DAY = value;
                    OnPropertyChanged("DT_DAY");
                }
            }
        }
        
        // ﾀｲﾄﾙ文字列
        [DataMember]
        public string ChohyoTitle
        {
            get
            {
                return _ChohyoTitle;
            }
            set
            {
                // Content comparison as in DT_FORMAT, so a title that is re-entered unchanged does
                // not trigger a refresh.
                if (_ChohyoTitle != value)
                {
                    _ChohyoTitle = value;
                    OnPropertyChanged("ChohyoTitle");
                }
            }
        }

        // 物件概要情報
        [DataMember]
        public UdtBukenGaiyo BukenGaiyo
        {
            get
            {
                return _BukenGaiyo;
            }
            set
            {
                // Uses UdtBukenGaiyo's != operator, so whether a changed copy notifies depends on
                // that type's equality.
                if (_BukenGaiyo != value)
                {
                    _BukenGaiyo = value;
                    OnPropertyChanged("BukenGaiyo");
                }
            }
        }
    }
}
