/*
 * Pairs a calculation-basis code with its name as two serializable strings, each setter storing a
 * value and calling the inherited OnPropertyChanged only when it differs from the current one.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 時間計算基準コード、名称取得用ユーザーデータタイプ
    /// </summary>
    [DataContract]
    public class UdtCalcKijunNm : KUserDataTypeBase
    {
        #region メンバー
        /// <summary>
        /// 時間計算基準コード
        /// </summary>
        private string _CALC_KIJUN_CD;
        /// <summary>
        /// 名称
        /// </summary>
        private string _NM;
        #endregion //メンバー

        #region プロパティ
        /// <summary>
        /// 時間計算基準コード
        /// </summary>
        [DataMember]  
        public string CALC_KIJUN_CD
        {
            get
            {
                return _CALC_KIJUN_CD;
            }
            set
            {
                // Strings compare by content, so reassigning an equal code is ignored, while
                // switching between null and an empty string counts as a change.
                if (value != _CALC_KIJUN_CD)
                {
                    _CALC_KIJUN_CD = value;
                    OnPropertyChanged("CALC_KIJUN_CD");
                }
            }
        }  

        /// <summary>
        /// 名称
        /// </summary>
        [DataMember]  
        public string NM
        {
            get
            {
                return _NM;
            }
            set
            {
                // The name changes independently of the code; setting the code alone leaves the
                // previous name in place.
                if (value != _NM)
                {
                    _NM = value;
                    OnPropertyChanged("NM");
                }
            }
        }  
        #endregion //プロパティ        
    }
}
