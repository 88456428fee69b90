/*
 * A RadioButton with a static Refresh that pulls current source values into IsChecked for each
 * KRadioButton that KLogicalTree.FindAll returns.
 */
namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>RadioButton を拡張したコントロールクラスです。</summary>
    public class KRadioButton : RadioButton
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KRadioButton()
        {
        }

        /// <summary>
        /// 表示中の全ての KRadioButton の選択状態をバインド元の値で更新します。
        /// </summary>
        public static void Refresh()
        {
            foreach (var radioButton in KLogicalTree.FindAll<KRadioButton>())
            {
                // Buttons with no binding on IsChecked return null here and are skipped.
                System.Windows.Data.BindingOperations.GetBindingExpression(radioButton, IsCheckedProperty)?.UpdateTarget();
            }
        }
    }
}
