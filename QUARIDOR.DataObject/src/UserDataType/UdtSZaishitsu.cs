/*
 * Holds a text code, a text name and a nullable flag as a serializable data contract, each
 * property storing a new value and raising OnPropertyChanged with its own name only when it
 * differs from the current one.
 */
using System;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 材質のユーザーデータタイプです。
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class UdtSZaishitsu : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region メンバー

        private string _ZAISHITSU_CD;
        /// <summary>
        /// 材質CD
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public string ZAISHITSU_CD
        {
            get { return _ZAISHITSU_CD; }
            set
            {
                if (value != _ZAISHITSU_CD)
                {
                    _ZAISHITSU_CD = value;
                    OnPropertyChanged("ZAISHITSU_CD");
                }
            }
        }

        private string _ZAISHITSU_NM;
        /// <summary>
        /// 材質名称
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public string ZAISHITSU_NM
        {
            get { return _ZAISHITSU_NM; }
            set
            {
                if (value != _ZAISHITSU_NM)
                {
                    _ZAISHITSU_NM = value;
                    OnPropertyChanged("ZAISHITSU_NM");
                }
            }
        }

        /// <summary>
        /// A bool? has three states, and null, false and true each compare unequal to the others,
        /// so moving from null to false is reported as a change, and clearing it back to null is
        /// reported too.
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
        #endregion
    }
}
