/*
 * Holds one row of per-rebar-line figures, keyed by BUKEN_NO and TEKIN_KEI, with a weight total, a
 * percentage, a joint figure and an updater code. The class only stores these values. It computes
 * neither the total nor the percentage, so callers are responsible for filling them consistently.
 * Each setter writes its field and calls OnPropertyChanged with the property name only when the
 * value changes. Every property is a data member serialized under its own name.
 */
using System.Runtime.Serialization;
using System.Windows;

using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// 系別数量情報
    /// </summary>
    [DataContract]
    public class UdtKeiBetsuSuryoInf : KUserDataTypeBase
    {
        #region プロパティ

        private int? _BUKEN_NO;
        /// <summary>
        /// （管理キー）物件Ｎｏ
        /// </summary>
        [DataMember]
        public int? BUKEN_NO
        {
            set
            {
                if (_BUKEN_NO != value)
                {
                    _BUKEN_NO = value;
                    this.OnPropertyChanged("BUKEN_NO");
                }
            }
            get { return _BUKEN_NO; }
        }

        /// <summary>
        /// This is the second key alongside BUKEN_NO. Both are nullable, and nothing here requires
        /// either to be set.
        /// </summary>
        private int? _TEKIN_KEI;
        /// <summary>
        /// （管理キー）鉄筋系
        /// </summary>
        [DataMember]
        public int? TEKIN_KEI
        {
            set
            {
                if (_TEKIN_KEI != value)
                {
                    _TEKIN_KEI = value;
                    this.OnPropertyChanged("TEKIN_KEI");
                }
            }
            get { return _TEKIN_KEI; }
        }

        private decimal? _JURYO;
        /// <summary>
        /// 重量合計
        /// </summary>
        [DataMember]
        public decimal? JURYO
        {
            set
            {
                // JURYO compares by numeric value, so 3.0 and 3.00 are equal. Reassigning one over
                // the other changes neither the field nor any listener.
                if (_JURYO != value)
                {
                    _JURYO = value;
                    this.OnPropertyChanged("JURYO");
                }
            }
            get { return _JURYO; }
        }

        /// <summary>
        /// The percentage is stored as given. Nothing derives it from JURYO or keeps it between 0
        /// and 100, so 150 or -1 would be kept.
        /// </summary>
        private decimal? _TEKIN_KEI_BETSUHIRITU;
        /// <summary>
        /// 鉄筋系別％
        /// </summary>
        [DataMember]
        public decimal? TEKIN_KEI_BETSUHIRITU
        {
            set
            {
                if (_TEKIN_KEI_BETSUHIRITU != value)
                {
                    _TEKIN_KEI_BETSUHIRITU = value;
                    this.OnPropertyChanged("TEKIN_KEI_BETSUHIRITU");
                }
            }
            get { return _TEKIN_KEI_BETSUHIRITU; }
        }

        /// <summary>
        /// The long property name is also the serialized member name and the string passed to
        /// OnPropertyChanged. A rename must keep the literal below in step.
        /// </summary>
        private decimal? _TEKIN_KEI_BETSU_ASSETSU_KIKAI_YOUSETSU;
        /// <summary>
        /// 鉄筋系別圧接継ぎ手
        /// </summary>
        [DataMember]
        public decimal? TEKIN_KEI_BETSU_ASSETSU_KIKAI_YOUSETSU
        {
            set
            {
                if (_TEKIN_KEI_BETSU_ASSETSU_KIKAI_YOUSETSU != value)
                {
                    _TEKIN_KEI_BETSU_ASSETSU_KIKAI_YOUSETSU = value;
                    this.OnPropertyChanged("TEKIN_KEI_BETSU_ASSETSU_KIKAI_YOUSETSU");
                }
            }
            get { return _TEKIN_KEI_BETSU_ASSETSU_KIKAI_YOUSETSU; }
        }

        /// <summary>
        /// The updater code is held as assigned, and no value is filled in automatically.
        /// </summary>
        private string _UPDATE_CD;
        /// <summary>
        /// 更新者コード
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            set
            {
                if (_UPDATE_CD != value)
                {
                    _UPDATE_CD = value;
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
            get { return _UPDATE_CD; }
        }
        #endregion
    }
}
