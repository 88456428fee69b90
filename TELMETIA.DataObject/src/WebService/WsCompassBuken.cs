/*
 * A data-contract payload with two groups of members. The first group holds selection and import
 * parameters: a selected number, the project and record numbers to import from, a flag, and a name
 * and a code. The second group holds the import results: one UdtBukenInf, one UdtBukenDALRIVOInfBH
 * and three sequences of breakdown records. Nothing in the class links the two groups or fills one
 * from the other; it only stores whatever callers assign. It has no validation and no change
 * notification.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using TELMETIA.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.WebService
{
    #region WsCompassBuken

    /// <summary>
    /// [WEB SERVICE] DataContractクラス
    /// </summary>
    [DataContract]
    public class WsCompassBuken : KWebServiceBase
    {
        #region メンバ変数

        // COBINE内トランザクション情報 --------------------------------------------------

        // 選択件番
        private int? _SENTAKU_BUKEN_NO;

        // 取込指定
        private int? _TORIKOMI_PROJECT_NO;

        // 取込指定
        private int? _TORIKOMI_BUKEN_NO;

        // 物件概要取込フラグ
        private bool? _GAIYO_TORIKOMI_FLG;

        // 取引先名称
        private string _TO_NM;

        // 取引先コード
        private string _TOU_CD;

        // 取込結果 --------------------------------------------

        private UdtBukenInf _torikomiBukenInf;
        /// <summary>
        /// The result members start as null, so a payload that has not yet been given results
        /// serializes them as null.
        /// </summary>
        private UdtBukenDALRIVOInfBH _torikomiBukenDALRIVOInf;
        private IEnumerable<UdtUchiwakeInf> _torikomiUchiwakeInf;
        private IEnumerable<UdtUchiwakeDetail> _torikomiUchiwakeDetail;
        /// <summary>
        /// UdtUchiwakeDetail and UdtUchiwakeDetail_DALRIVO records are held in two separate
        /// sequences; nothing here keeps their counts or order aligned.
        /// </summary>
        private IEnumerable<UdtUchiwakeDetail_DALRIVO> _torikomiUchiwakeDetailDALRIVO;

        #endregion

        #region プロパティー

        // COBINE内トランザクション情報 --------------------------------------------------

        // 選択件番
        [DataMember]
        public int? SENTAKU_BUKEN_NO
        {
            set { this._SENTAKU_BUKEN_NO = value; }
            get { return this._SENTAKU_BUKEN_NO; }
        }

        // 取込指定
        [DataMember]
        public int? TORIKOMI_PROJECT_NO
        {
            set { this._TORIKOMI_PROJECT_NO = value; }
            get { return this._TORIKOMI_PROJECT_NO; }
        }

        // 取込指定
        [DataMember]
        public int? TORIKOMI_BUKEN_NO
        {
            set { this._TORIKOMI_BUKEN_NO = value; }
            get { return this._TORIKOMI_BUKEN_NO; }
        }

        // 物件概要取込フラグ
        [DataMember]
        public bool? GAIYO_TORIKOMI_FLG
        {
            // Being bool?, the flag has three states; null is distinct from false, and code
            // reading it has to decide how null is treated.
            set { this._GAIYO_TORIKOMI_FLG = value; }
            get { return this._GAIYO_TORIKOMI_FLG; }
        }

        // 取引先名称
        [DataMember]
        public string TO_NM
        {
            set { this._TO_NM = value; }
            get { return this._TO_NM; }
        }

        // 取引先コード
        [DataMember]
        public string TOU_CD
        {
            set { this._TOU_CD = value; }
            get { return this._TOU_CD; }
        }

        // 取込結果 ------------------------------------------------
        [DataMember]
        public UdtBukenInf torikomiBukenInf
        {
            // Stored as given; no copy is made, so the caller and this payload share the same
            // object.
            set { this._torikomiBukenInf = value; }
            get { return this._torikomiBukenInf; }
        }
        [DataMember]
        public UdtBukenDALRIVOInfBH torikomiBukenDALRIVOInf
        {
            set { this._torikomiBukenDALRIVOInf = value; }
            get { return this._torikomiBukenDALRIVOInf; }
        }

        [DataMember]
        public IEnumerable<UdtUchiwakeInf> torikomiUchiwakeInf
        {
            set { this._torikomiUchiwakeInf = value; }
            get { return this._torikomiUchiwakeInf; }
        }
        [DataMember]
        public IEnumerable<UdtUchiwakeDetail> torikomiUchiwakeDetail
        {
            set { this._torikomiUchiwakeDetail = value; }
            get { return this._torikomiUchiwakeDetail; }
        }
        /// <summary>
        /// Like the other sequence members, this accepts a lazy query that is enumerated only when
        /// read or serialized.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtUchiwakeDetail_DALRIVO> torikomiUchiwakeDetailDALRIVO
        {
            set { this._torikomiUchiwakeDetailDALRIVO = value; }
            get { return this._torikomiUchiwakeDetailDALRIVO; }
        }

        #endregion
    }

    #endregion
}
