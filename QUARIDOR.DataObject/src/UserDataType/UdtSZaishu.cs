/*
 * Holds fourteen values for one record as a serializable data contract: text codes and names,
 * integer codes and settings, a decimal rate and a nullable flag. Each property keeps its own
 * backing field, and its setter writes the field and raises the inherited OnPropertyChanged with
 * the property's name only when the incoming value differs, so repeated assignments stay silent.
 * No property reads another: HYOJUN_ZAISHITSU_CD is not resolved against anything here. The
 * integer settings such as GASSET, HYOJUN_ZAISHITSU_YUSEN and URA_ATE accept any value, not only 0
 * or 1, and every value starts null on a new instance.
 */
using System;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 材種のユーザーデータタイプです。
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class UdtSZaishu : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region メンバー

        private System.Nullable<int> _BUNRUI_CD;
        /// <summary>
        /// 分類CD
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public System.Nullable<int> BUNRUI_CD
        {
            get { return _BUNRUI_CD; }
            set
            {
                // With int?, 0 and null are distinct: setting BUNRUI_CD to 0 on a new instance
                // raises a notification, and setting null afterwards raises another.
                if (value != _BUNRUI_CD)
                {
                    _BUNRUI_CD = value;
                    OnPropertyChanged("BUNRUI_CD");
                }
            }
        }

        private string _ZAISHU_CD;
        /// <summary>
        /// 材種CD
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public string ZAISHU_CD
        {
            get { return _ZAISHU_CD; }
            set
            {
                // An equal ZAISHU_CD arriving as a different string instance is ignored, because
                // string != compares contents.
                if (value != _ZAISHU_CD)
                {
                    _ZAISHU_CD = value;
                    OnPropertyChanged("ZAISHU_CD");
                }
            }
        }

        private string _ZAISHU_NM;
        /// <summary>
        /// 材種名称
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public string ZAISHU_NM
        {
            get { return _ZAISHU_NM; }
            set
            {
                if (value != _ZAISHU_NM)
                {
                    _ZAISHU_NM = value;
                    OnPropertyChanged("ZAISHU_NM");
                }
            }
        }

        private System.Nullable<int> _TANI_CD;
        /// <summary>
        /// 単位CD
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public System.Nullable<int> TANI_CD
        {
            get { return _TANI_CD; }
            set
            {
                if (value != _TANI_CD)
                {
                    _TANI_CD = value;
                    OnPropertyChanged("TANI_CD");
                }
            }
        }

        /// <summary>
        /// ROSS_RT has no range check, so values above 1, negative values and null are all stored
        /// as given; decimal equality means 0.05 and 0.050 count as the same value.
        /// </summary>
        private System.Nullable<decimal> _ROSS_RT;
        /// <summary>
        /// ロスRT
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public System.Nullable<decimal> ROSS_RT
        {
            get { return _ROSS_RT; }
            set
            {
                if (value != _ROSS_RT)
                {
                    _ROSS_RT = value;
                    OnPropertyChanged("ROSS_RT");
                }
            }
        }

        private string _HYOJUN_ZAISHITSU_CD;
        /// <summary>
        /// 標準材質CD
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public string HYOJUN_ZAISHITSU_CD
        {
            get { return _HYOJUN_ZAISHITSU_CD; }
            set
            {
                if (value != _HYOJUN_ZAISHITSU_CD)
                {
                    _HYOJUN_ZAISHITSU_CD = value;
                    OnPropertyChanged("HYOJUN_ZAISHITSU_CD");
                }
            }
        }

        /// <summary>
        /// OUTPUT_JUN is only stored here; nothing in this class sorts by it or keeps it unique
        /// among records.
        /// </summary>
        private System.Nullable<int> _OUTPUT_JUN;
        /// <summary>
        /// 出力順
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public System.Nullable<int> OUTPUT_JUN
        {
            get { return _OUTPUT_JUN; }
            set
            {
                if (value != _OUTPUT_JUN)
                {
                    _OUTPUT_JUN = value;
                    OnPropertyChanged("OUTPUT_JUN");
                }
            }
        }

        /// <summary>
        /// CHOONPA_CALC and CHOONPA_HANI are independent ints; setting one never changes or
        /// notifies for the other.
        /// </summary>
        private System.Nullable<int> _CHOONPA_CALC;
        /// <summary>
        /// 超音波計算
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public System.Nullable<int> CHOONPA_CALC
        {
            get { return _CHOONPA_CALC; }
            set
            {
                if (value != _CHOONPA_CALC)
                {
                    _CHOONPA_CALC = value;
                    OnPropertyChanged("CHOONPA_CALC");
                }
            }
        }

        private System.Nullable<int> _CHOONPA_HANI;
        /// <summary>
        /// 超音波範囲
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public System.Nullable<int> CHOONPA_HANI
        {
            get { return _CHOONPA_HANI; }
            set
            {
                if (value != _CHOONPA_HANI)
                {
                    _CHOONPA_HANI = value;
                    OnPropertyChanged("CHOONPA_HANI");
                }
            }
        }

        /// <summary>
        /// As a bool?, SENTAKU_FLG can be null as well as true or false; a test written as == true
        /// treats null the same as false, and GetValueOrDefault() also yields false for null.
        /// </summary>
        private System.Nullable<bool> _SENTAKU_FLG;
        /// <summary>
        /// 選択フラグ
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public System.Nullable<bool> SENTAKU_FLG
        {
            get { return _SENTAKU_FLG; }
            set
            {
                if (value != _SENTAKU_FLG)
                {
                    _SENTAKU_FLG = value;
                    OnPropertyChanged("SENTAKU_FLG");
                }
            }
        }

        /// <summary>
        /// GASSET is an int?, not a bool, so values other than 0 and 1 are stored without
        /// complaint.
        /// </summary>
        private System.Nullable<int> _GASSET;
        /// <summary>
        /// 合いセットフラグ
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public System.Nullable<int> GASSET
        {
            get { return _GASSET; }
            set
            {
                if (value != _GASSET)
                {
                    _GASSET = value;
                    OnPropertyChanged("GASSET");
                }
            }
        }

        /// <summary>
        /// HYOJUN_ZAISHITSU_YUSEN is independent of HYOJUN_ZAISHITSU_CD; setting this value neither
        /// requires nor changes a code.
        /// </summary>
        private System.Nullable<int> _HYOJUN_ZAISHITSU_YUSEN;
        /// <summary>
        /// 標準材質優先フラグ
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public System.Nullable<int> HYOJUN_ZAISHITSU_YUSEN
        {
            get { return _HYOJUN_ZAISHITSU_YUSEN; }
            set
            {
                if (value != _HYOJUN_ZAISHITSU_YUSEN)
                {
                    _HYOJUN_ZAISHITSU_YUSEN = value;
                    OnPropertyChanged("HYOJUN_ZAISHITSU_YUSEN");
                }
            }
        }

        /// <summary>
        /// KIJUN_ATSU is a whole-number int?, unlike the decimal ROSS_RT, so fractional values
        /// cannot be held here.
        /// </summary>
        private System.Nullable<int> _KIJUN_ATSU;
        /// <summary>
        /// 基準厚
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public System.Nullable<int> KIJUN_ATSU
        {
            get { return _KIJUN_ATSU; }
            set
            {
                if (value != _KIJUN_ATSU)
                {
                    _KIJUN_ATSU = value;
                    OnPropertyChanged("KIJUN_ATSU");
                }
            }
        }

        private System.Nullable<int> _URA_ATE;
        /// <summary>
        /// 裏当て
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public System.Nullable<int> URA_ATE
        {
            get { return _URA_ATE; }
            set
            {
                if (value != _URA_ATE)
                {
                    _URA_ATE = value;
                    // Called after the field is written, so a handler reading URA_ATE observes the
                    // new value; the literal must match the property name for listeners keyed on
                    // it.
                    OnPropertyChanged("URA_ATE");
                }
            }
        }
        #endregion
    }
}
