/*
 * A generic code and name pair for display and selection. Code and Name each raise a change only
 * when the new value differs, using Equals with explicit null handling. They notify through the
 * two constants, which equal the property names.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// コード：名称用ペア対応クラス
    /// </summary>
    /// <typeparam name="TCode">コードタイプ</typeparam>
    /// <typeparam name="TName">名称タイプ</typeparam>
    [DataContract]
    public class VmCodeNamePair<TCode, TName> : KViewModelBase
    {
        /// <summary>
        /// 名称表示メンバパス
        /// </summary>
        public const string DISPLAY_MEMBER_PATH_NAME = "Name";
        /// <summary>
        /// コード選択メンバパス
        /// </summary>
        public const string SELECTED_VALUE_PATH_NAME = "Code";

        /// <summary>
        /// コード保管域
        /// </summary>
        private TCode _Code;
        /// <summary>
        /// コード取得／設定
        /// </summary>
        [DataMember]
        public TCode Code
        {
            get { return _Code; }
            set
            {
                // Two nulls count as equal, so the setter returns without notifying. For a
                // non-nullable value type such as int, comparing with null is always false, and
                // every assignment goes on to Equals.
                if (_Code == null && value == null) return;
                // Equals is called only when the field is non-null, so a null field never calls
                // it. With TCode as string, "A" to "A" changes nothing, while "A" to "B" or "A" to
                // null stores the value and raises Code.
                if ((_Code == null) || (value == null) || !_Code.Equals(value))
                {
                    _Code = value;
                    // Notifies through the constant whose value is "Code". Renaming the property
                    // means changing SELECTED_VALUE_PATH_NAME too.
                    OnPropertyChanged(SELECTED_VALUE_PATH_NAME);
                }
            }
        }

        /// <summary>
        /// 名称保管域
        /// </summary>
        private TName _Name;
        /// <summary>
        /// 名称取得／設定
        /// </summary>
        [DataMember]
        public TName Name
        {
            get { return _Name; }
            set
            {
                if (_Name == null && value == null) return;
                // Same rules as Code. Equals on the current name decides the result, so any Equals
                // override in TName applies.
                if ((_Name == null) || (value == null) || !_Name.Equals(value))
                {
                    _Name = value;
                    // Notifies as "Name" through DISPLAY_MEMBER_PATH_NAME, which must keep
                    // matching this property's name.
                    OnPropertyChanged(DISPLAY_MEMBER_PATH_NAME);
                }
            }
        }
    }
}
