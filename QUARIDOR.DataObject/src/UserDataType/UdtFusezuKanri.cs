/*
 * Carries a FUSEZU_NM name together with its UPDATE_DATETIME, LOGIN_ID and USER_NM as a data
 * contract, using the same compare-store-notify setter pattern over private fields. Only a value
 * that differs from the stored one reaches OnPropertyChanged.
 */
using System;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    [DataContract]
    public class UdtFusezuKanri : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region 伏図Kanri名

        private string _FUSEZU_NM;
        [DataMember]
        public string FUSEZU_NM
        {
            get { return _FUSEZU_NM; }
            set
            {
                if (value != this._FUSEZU_NM)
                {
                    this._FUSEZU_NM = value;
                    this.OnPropertyChanged("FUSEZU_NM");
                }
            }
        }
        #endregion 伏図Kanri名

        #region 更新日時

        private Nullable<DateTime> _UPDATE_DATETIME;
        [DataMember]
        public Nullable<DateTime> UPDATE_DATETIME
        {
            get { return _UPDATE_DATETIME; }
            set
            {
                // Lifted DateTime? != treats two nulls as equal and compares Ticks only, so values
                // with the same ticks but different Kind count as no change.
                if (value != this._UPDATE_DATETIME)
                {
                    this._UPDATE_DATETIME = value;
                    this.OnPropertyChanged("UPDATE_DATETIME");
                }
            }
        }
        #endregion 更新日時

        #region 更新者ID

        private Nullable<int> _LOGIN_ID;
        [DataMember]
        public Nullable<int> LOGIN_ID
        {
            get { return _LOGIN_ID; }
            set
            {
                // No conversion is applied here, so null is kept: replacing 5 with null is a
                // change and stores null.
                if (value != this._LOGIN_ID)
                {
                    this._LOGIN_ID = value;
                    this.OnPropertyChanged("LOGIN_ID");
                }
            }
        }
        #endregion 更新者ID

        #region 更新者名

        private string _USER_NM;
        [DataMember]
        public string USER_NM
        {
            get { return _USER_NM; }
            set
            {
                if (value != this._USER_NM)
                {
                    this._USER_NM = value;
                    this.OnPropertyChanged("USER_NM");
                }
            }
        }
        #endregion 更新者名

    }
}
