/*
 * Holds one row of step-related data as a serializable set of nullable values with no logic of its
 * own. Each [DataMember] property wraps one private field, and its setter stores a new value and
 * calls OnPropertyChanged with the property name only when it differs from the stored one, so
 * members can be set in any order.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    #region 小段型
    /// <summary>
    /// 小段型データ型
    /// </summary>
    [DataContract()]
    public class UdtKosho : KUserDataTypeBase
    {
        /// <summary>
        /// 連番
        /// </summary>
        private Nullable<int> _RENBAN;
        private Nullable<int> _BUI_CD;
        private Nullable<int> _BRIMENIX_SEQ;
        //--2013.11.20 材料表対応 追加--
        private string _KIGO;
        private string _TORI_NM;
        /// <summary>
        /// Decimal keeps the quantity exact in base ten; no range is enforced, so zero or negative
        /// amounts are stored unchanged.
        /// </summary>
        private Nullable<decimal> _SURYO;
        private Nullable<int> _KUTAI_KBN_CD;
        /// <summary>
        /// Nullable&lt;bool&gt; has three states; null and false compare unequal, so assigning
        /// false over null stores it and raises WAKU_FLG.
        /// </summary>
        private Nullable<bool> _WAKU_FLG;
        //----ここまで----

        //【材料表対応】0701の下処理で計算
        private string _CALC_SHIKI;

        //【材料表対応】明細№("部材CD"でもある)
        private Nullable<int> _BUZAI_CD;

        /// <summary>
        /// 連番
        /// </summary>
        [DataMember()]
        public Nullable<int> RENBAN
        {
            get { return this._RENBAN; }
            set { if (this._RENBAN != value) { this._RENBAN = value; this.OnPropertyChanged("RENBAN"); } }
        }

        [DataMember()]
        public Nullable<int> BUI_CD
        {
            get { return this._BUI_CD; }
            set { if (this._BUI_CD != value) { this._BUI_CD = value; this.OnPropertyChanged("BUI_CD"); } }
        }

        [DataMember()]
        public Nullable<int> BRIMENIX_SEQ
        {
            get { return this._BRIMENIX_SEQ; }
            set { if (this._BRIMENIX_SEQ != value) { this._BRIMENIX_SEQ = value; this.OnPropertyChanged("BRIMENIX_SEQ"); } }
        }

        //--2013.11.20 材料表対応 追加--
        /// <summary>
        /// 記号
        /// </summary>
        [DataMember()]
        public string KIGO
        {
            // String != compares contents ordinally, so the same text in another instance raises
            // nothing, while a case-only change does.
            get { return this._KIGO; }
            set { if (this._KIGO != value) { this._KIGO = value; this.OnPropertyChanged("KIGO"); } }
        }

        [DataMember()]
        public string TORI_NM
        {
            get { return this._TORI_NM; }
            set { if (this._TORI_NM != value) { this._TORI_NM = value; this.OnPropertyChanged("TORI_NM"); } }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SURYO
        {
            get { return this._SURYO; }
            set { if (this._SURYO != value) { this._SURYO = value; this.OnPropertyChanged("SURYO"); } }
        }

        /// <summary>
        /// 躯体区分コード
        /// </summary>
        [DataMember()]
        public Nullable<int> KUTAI_KBN_CD
        {
            get { return this._KUTAI_KBN_CD; }
            set { if (this._KUTAI_KBN_CD != value) { this._KUTAI_KBN_CD = value; this.OnPropertyChanged("KUTAI_KBN_CD"); } }
        }

        /// <summary>
        /// 枠フラグ
        /// </summary>
        [DataMember()]
        public Nullable<bool> WAKU_FLG
        {
            get { return this._WAKU_FLG; }
            // Only this property's name is raised; flipping WAKU_FLG triggers no recalculation of
            // SURYO or CALC_SHIKI.
            set { if (this._WAKU_FLG != value) { this._WAKU_FLG = value; this.OnPropertyChanged("WAKU_FLG"); } }
        }
        //----ここまで----


        [DataMember()]
        public string CALC_SHIKI
        {
            get { return this._CALC_SHIKI; }
            // Text only, never evaluated here, so it can disagree with SURYO unless the code that
            // fills it keeps them aligned.
            set { if (this._CALC_SHIKI != value) { this._CALC_SHIKI = value; this.OnPropertyChanged("CALC_SHIKI"); } }
        }

        //【材料表対応】明細№("部材CD"でもある)
        [DataMember()]
        public Nullable<int> BUZAI_CD
        {
            get { return this._BUZAI_CD; }
            // Stored as given; uniqueness across rows is not checked.
            set { if (this._BUZAI_CD != value) { this._BUZAI_CD = value; this.OnPropertyChanged("BUZAI_CD"); } }
        }
    }
    #endregion
}
