/*
 * Declares an input control derived from KXamNumericInput that differs only by setting its mask to
 * three n positions in the constructor.
 */
using System.Windows;
using Infragistics.Windows.Themes;
using Infragistics.Windows.Editors;
using IG_CLIENT_CUSTOM.ValueInput;

namespace SOLRADOR.ValueInput
{
    /// <summary>
    /// 倍率入力コントロール(整数)
    /// </summary>
    public class KFnMajorIntInput : KXamNumericInput
    {
        #region Constructors

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public KFnMajorIntInput()
        {
            this.Mask = "nnn";
        }

        #endregion
    }
}
