/*
 * Holds one nullable CATEGORY_NO, set by the constructor and serialized as a data member, and
 * calls OnPropertyChanged only when its value actually changes.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace ZENRARIA.DataObject.UserDataType
{
    #region UdtHanyoNamePrm
    /// <summary>
    /// ユーザー定義項目
    /// 引数に名称登録区分を入れるのを忘れないようにネ
    /// </summary>
    [DataContract]
    public class UdtHanyoNamePrm : KUserDataTypeBase
    {
        #region フィールド
        private int? _CATEGORY_NO;
        #endregion
        #region コンストラクタ
        /// <summary>
        /// ユーザー定義項目
        /// </summary>
        /// <param name="categoryNo">名称CD</param>

        public UdtHanyoNamePrm(int? categoryNo)
        {
            // Going through the setter means a non-null argument triggers one OnPropertyChanged
            // call during construction, while null does not.
            this.CATEGORY_NO = categoryNo;
        }
        #endregion
        #region プロパティ

        [DataMember]
        public int? CATEGORY_NO
        {
            get { return _CATEGORY_NO; }
            set
            {
                // Nullable.Equals counts two nulls as equal, so writing null over null, or 5 over
                // 5, changes nothing.
                if (!Nullable.Equals(value, _CATEGORY_NO))
                {
                    _CATEGORY_NO = value;
                    this.OnPropertyChanged("CATEGORY_NO");
                }
            }
        }
        #endregion
    }
    #endregion
}
