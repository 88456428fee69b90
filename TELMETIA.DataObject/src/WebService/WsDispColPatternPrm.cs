/*
 * A data-contract payload of screen-column-pattern parameters: login ID, screen ID, a mode
 * category, a column-pattern number, a selectable flag and an option code. Only the parameterless
 * constructor does any work. It sets SelectKbn to false, so an object created in code starts with
 * false instead of null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.WebService
{
    #region WsDispColPatternPrm

    /// <summary>
    /// [WEB SERVICE] DataContractクラス
    /// </summary>
    [DataContract]
    public class WsDispColPatternPrm : KWebServiceBase
    {
        #region メンバ変数

        // ログインID
        private string _LoginId;

        // 画面ID
        private string _GamenId;

        // 画面モード区分
        private int? _GamenModeKbn;

        // 列パターンNo
        private Int64? _ColPtnNo;

        // 列パターン選択可
        private bool? _SelectKbn;

        private int? _Option_Cd;

        #endregion

        #region プロパティー

        // ログインID
        [DataMember]
        public string LoginId
        {
            set { this._LoginId = value; }
            get { return this._LoginId; }
        }

        // 画面ID
        [DataMember]
        public string GamenId
        {
            set { this._GamenId = value; }
            get { return this._GamenId; }
        }
        [DataMember]
        public int? GamenModeKbn
        {
            set { this._GamenModeKbn = value; }
            get { return this._GamenModeKbn; }
        }

        // 列パターンNo
        [DataMember]
        public Int64? ColPtnNo
        {
            set { this._ColPtnNo = value; }
            get { return this._ColPtnNo; }
        }

        // 列パターン選択可
        [DataMember]
        public bool? SelectKbn
        {
            set { this._SelectKbn = value; }
            get { return this._SelectKbn; }
        }
        /// <summary>
        /// Like GamenModeKbn, it is a nullable int that stays null unless a value is assigned.
        /// </summary>
        [DataMember]
        public int? Option_Cd
        {
            get { return _Option_Cd; }
            set { _Option_Cd = value; }
        }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WsDispColPatternPrm()
        {
            // This default applies only to instances built through this constructor. The
            // data-contract serializer does not run constructors when it deserializes, so a
            // received payload that omits SelectKbn leaves it null.
            this.SelectKbn = false;
        }

        #endregion
    }

    #endregion
}
