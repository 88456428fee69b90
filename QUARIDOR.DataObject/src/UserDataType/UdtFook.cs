/*
 * Holds KIJUN_CD and ZAI_CD strings, a nullable KEI integer and a nullable decimal FOOK_LEN. Each
 * is a DataMember property whose setter notifies through OnPropertyChanged only on a change.
 */
using System;
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// ﾌｯｸ情報を保持する型クラス
    /// </summary>
    [DataContract]
    [Serializable]
    public class UdtFook : KUserDataTypeBase
    {
        /// <summary>
        /// 基準管理図コード
        /// </summary>
        private string _KIJUN_CD;
        [DataMember]
        public string KIJUN_CD
        {
            get { return _KIJUN_CD; }
            set
            {
                if (value != _KIJUN_CD)
                {
                    _KIJUN_CD = value;
                    OnPropertyChanged("KIJUN_CD");
                }
            }
        }

        /// <summary>
        /// 材コード
        /// </summary>
        private string _ZAI_CD;
        [DataMember]
        public string ZAI_CD
        {
            get { return _ZAI_CD; }
            set
            {
                if (value != _ZAI_CD)
                {
                    _ZAI_CD = value;
                    OnPropertyChanged("ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 系番号
        /// </summary>
        private int? _KEI;
        [DataMember]
        public int? KEI
        {
            get { return _KEI; }
            set
            {
                // KEI starts as null, so assigning 0 is a change and notifies, unlike a
                // non-nullable int.
                if (value != _KEI)
                {
                    _KEI = value;
                    OnPropertyChanged("KEI");
                }
            }
        }

        /// <summary>
        /// ﾌｯｸ長
        /// </summary>
        private decimal? _FOOK_LEN;
        [DataMember]
        public decimal? FOOK_LEN
        {
            get { return _FOOK_LEN; }
            set
            {
                // Decimal equality ignores scale. With 1.0 stored, assigning 1.00 compares equal,
                // raises nothing and keeps 1.0, so the stored text form can differ from the last
                // value assigned.
                if (value != _FOOK_LEN)
                {
                    _FOOK_LEN = value;
                    OnPropertyChanged("FOOK_LEN");
                }
            }
        }
    }
}
