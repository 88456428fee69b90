using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// Get_概要（個室部屋数別・共用部屋数別）ワーク表Wkqs43 発注書部屋数追加のデータ取得
    /// </summary>
    public class DObjGaiyo3TypeInf : KDataObjectBase
    {
        /// <summary>
        /// TATEMONO_TYPE_NO
        /// </summary>
        public int? TATEMONO_TYPE_NO { get; set; }

        /// <summary>
        /// 並び順
        /// </summary>
        public int? NARABI_JUN { get; set; }

        /// <summary>
        /// データID
        /// </summary>
        public string DATA_ID { get; set; }

        /// <summary>
        /// タイプコード
        /// </summary>
        public int? TYPE_CD { get; set; }

        /// <summary>
        /// 部屋タイプ名
        /// </summary>
        public int? HEYA_TYPE_CD_KBN { get; set; }

        /// <summary>
        /// 部屋タイプ名
        /// </summary>
        public string HEYA_TYPE_NM { get; set; }

        /// <summary>
        /// タイプ区分
        /// </summary>
        public int? TYPE_KOSU { get; set; }

        /// <summary>
        /// 行No
        /// </summary>
        public int? GYO_NO { get; set; }
    }
}
