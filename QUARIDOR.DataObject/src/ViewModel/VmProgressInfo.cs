/*
 * Reports a progress display's two title lines and bar position as bindable,
 * data-contract-serialized properties. Each setter stores its value and notifies only when the
 * value changes. The maximum is nullable, while the current position is a plain int starting at 0.
 * The setters never compare one with the other, so a current value above the maximum is stored as
 * given.
 */
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
    [DataContract]
    public class VmProgressInfo : RcVmBase
    {
        // ﾀｲﾄﾙ1
        private string _Title1 { get; set; }

        // ﾀｲﾄﾙ1
        [DataMember]
        public string Title1
        {
            // Title1 reads a private auto-property rather than a field. That backing member has no
            // DataMember, so only Title1 itself is serialized.
            get
            {
                return _Title1;
            }
            set
            {
                if (_Title1 != value)
                {
                    _Title1 = value;
                    OnPropertyChanged("Title1");
                }
            }
        }

        // ﾀｲﾄﾙ2
        private string _Title2 { get; set; }

        // ﾀｲﾄﾙ2
        [DataMember]
        public string Title2
        {
            get
            {
                return _Title2;
            }
            set
            {
                if (_Title2 != value)
                {
                    _Title2 = value;
                    OnPropertyChanged("Title2");
                }
            }
        }

        // 進捗ﾊﾞｰの最大値
        private int? _ProgressMaxValue;
        // 進捗ﾊﾞｰの現在位置
        private int _ProgressCurrentValue;

        // 進捗ﾊﾞｰの最大値
        [DataMember]
        public int? ProgressMaxValue
        {
            get
            {
                return _ProgressMaxValue;
            }
            set
            {
                // Lifted int? comparison: null to 100 notifies, and so does 100 back to null.
                if (_ProgressMaxValue != value)
                {
                    _ProgressMaxValue = value;
                    OnPropertyChanged("ProgressMaxValue");
                }
            }
        }
        // 進捗ﾊﾞｰの現在位置
        [DataMember]
        public int ProgressCurrentValue
        {
            get
            {
                return _ProgressCurrentValue;
            }
            set
            {
                // Each distinct step notifies once: moving 5 → 6 → 6 raises exactly one
                // notification.
                if (_ProgressCurrentValue != value)
                {
                    _ProgressCurrentValue = value;
                    OnPropertyChanged("ProgressCurrentValue");
                }
            }
        }
    }
}
