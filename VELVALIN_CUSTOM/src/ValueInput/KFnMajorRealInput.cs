/*
 * Declares an input control derived from KXamNumericInput whose constructor sets the mask to three
 * n positions, a point and two more.
 */
using System.Windows;
using Infragistics.Windows.Themes;
using Infragistics.Windows.Editors;
using IG_CLIENT_CUSTOM.ValueInput;

namespace SOLRADOR.ValueInput
{
    /// <summary>
    /// 倍率入力コントロール(実数)
    /// </summary>
    public class KFnMajorRealInput : KXamNumericInput
    {
        #region Constructors

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public KFnMajorRealInput()
        {
            this.Mask = "nnn.nn";
        }

        #endregion
    }
}
