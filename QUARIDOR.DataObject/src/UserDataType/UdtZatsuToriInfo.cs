using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 雑構造物拾い情報ユーザーデータタイプ
    /// </summary>
    [DataContract]
    public class UdtZatsuToriInfo : KUserDataTypeBase
    {
        #region メンバー
        /// <summary>
        /// 更新区分
        /// </summary>
        private string _UPDATE_CD;
        #endregion //メンバー

        #region プロパティ
        /// <summary>
        /// 更新区分
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            get
            {
                return _UPDATE_CD;
            }
            set
            {
                if (value != _UPDATE_CD)
                {
                    _UPDATE_CD = value;
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }
        #endregion //プロパティ
    }
}
