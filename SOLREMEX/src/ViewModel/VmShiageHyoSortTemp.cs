/*
 * Serializable view model carrying four strings, ColomnName, ShukeiCode, BuiCode and ShiageCode,
 * with no logic beyond setters that call OnPropertyChanged when a value changes. Nothing in this
 * class reads one property from another, so callers may set them in any order.
 */
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// No constructor is declared, so C# supplies a public parameterless one and all four fields
    /// start null.
    /// </summary>
    [DataContract]
    public class VmShiageHyoSortTemp : KViewModelBase
    {
        #region private field

        //コード
        private string _ColomnName;
        //コード
        private string _ShukeiCode;
        //コード
        private string _BuiCode;
        //コード
        private string _ShiageCode;

        #endregion

        #region property
        /// <summary>ColomnName</summary>
        [DataMember]
        public string ColomnName
        {
            get { return this._ColomnName; }
            set
            {
                // For example, setting "A" over "A" does nothing, while changing "A" to "B" stores
                // "B" and raises ColomnName; null over null also does nothing.
                if (this._ColomnName != value)
                {
                    this._ColomnName = value;
                    this.OnPropertyChanged("ColomnName");
                }
            }
        }
        /// <summary>ShukeiCode</summary>
        [DataMember]
        public string ShukeiCode
        {
            get { return this._ShukeiCode; }
            set
            {
                // The literal passed to OnPropertyChanged must match the property name, so
                // renaming the property means editing the literal as well.
                if (this._ShukeiCode != value)
                {
                    this._ShukeiCode = value;
                    this.OnPropertyChanged("ShukeiCode");
                }
            }
        }
        /// <summary>BuiCode</summary>
        [DataMember]
        public string BuiCode
        {
            get { return this._BuiCode; }
            set
            {
                if (this._BuiCode != value)
                {
                    this._BuiCode = value;
                    this.OnPropertyChanged("BuiCode");
                }
            }
        }
        /// <summary>ShiageCode</summary>
        [DataMember]
        public string ShiageCode
        {
            get { return this._ShiageCode; }
            set
            {
                if (this._ShiageCode != value)
                {
                    this._ShiageCode = value;
                    this.OnPropertyChanged("ShiageCode");
                }
            }
        }

        #endregion
    }

}
