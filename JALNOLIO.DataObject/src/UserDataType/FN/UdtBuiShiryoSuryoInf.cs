using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／部位資料数量情報を定義する
    /// </summary>
    [DataContract]
    public class UdtBuiShiryoSuryoInf : KUserDataTypeBase
    {
        #region メンバー
        /// <summary>
        /// 内外区分
        /// </summary>
        private int? _NAIGAI_KBN;
        /// <summary>
        /// 部位ＣＤ区分
        /// </summary>
        private int? _BUI_CD_KBN;
        /// <summary>
        /// 個数フラグ
        /// </summary>
        private bool? _KOSU_FLG;
        /// <summary>
        /// 仕上数量
        /// </summary>
        private decimal? _SHIAGE_SU;
        #endregion //メンバー

        #region プロパティ
        /// <summary>
        /// 内外区分
        /// </summary>
        [DataMember]
        public int? NAIGAI_KBN
        {
            get
            {
                return _NAIGAI_KBN;
            }
            set
            {
                if (value != _NAIGAI_KBN)
                {
                    _NAIGAI_KBN = value;
                    OnPropertyChanged("NAIGAI_KBN");
                }
            }
        }

        /// <summary>
        /// 部位ＣＤ区分
        /// </summary>
        [DataMember]
        public int? BUI_CD_KBN
        {
            get
            {
                return _BUI_CD_KBN;
            }
            set
            {
                if (value != _BUI_CD_KBN)
                {
                    _BUI_CD_KBN = value;
                    OnPropertyChanged("BUI_CD_KBN");
                }
            }
        }

        /// <summary>
        /// 個数フラグ
        /// </summary>
        [DataMember]
        public bool? KOSU_FLG
        {
            get
            {
                return _KOSU_FLG;
            }
            set
            {
                if (value != _KOSU_FLG)
                {
                    _KOSU_FLG = value;
                    OnPropertyChanged("KOSU_FLG");
                }
            }
        }

        /// <summary>
        /// 仕上数量
        /// </summary>
        [DataMember]
        public decimal? SHIAGE_SU
        {
            get
            {
                return _SHIAGE_SU;
            }
            set
            {
                if (value != _SHIAGE_SU)
                {
                    _SHIAGE_SU = value;
                    OnPropertyChanged("SHIAGE_SU");
                }
            }
        }
        #endregion //プロパティ
    }
}
