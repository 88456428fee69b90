/*
 * Builds, sets up and shows the window in TATEGU_KANREN mode through an async factory. The factory
 * stores the loaded and closed callbacks, clears both value-selection callbacks, then awaits
 * setBukenBase(true). Only when that succeeds does it set the owner, run initializeOnShow and call
 * Show.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;

using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using ZENRARIA.DataObject;
using ZENRARIA.Utility;
using BRATEFEN.Utility;

using IG_CLIENT_CUSTOM;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 型式図マスタウインドウ.xaml の相互作用ロジック
    /// </summary>
    public partial class S170_001_SugatazuMaster : KXamRibbonWindow, IReceivableFromParent
    {
        #region 初期化

        /// <summary>
        /// ウインドウを開きます（非同期メソッド）
        /// </summary>
        /// <param name="owner">親ウインドウ</param>
        /// <param name="onClosedAction">ウインドウを閉じたときに呼び出すメソッド</param>
        /// <param name="onLoaded">ウインドウ表示完了時に呼び出すメソッド</param>
        /// <returns></returns>
        public static async Task<S170_001_SugatazuMaster> CreateNewAsync(
            Window owner, Action onClosedAction, Action onLoaded)
        {
            S170_001_SugatazuMaster window = new S170_001_SugatazuMaster();
            window.notificateWindowLoaded = onLoaded;
            window.shoriMode = SHORI_MODE.TATEGU_KANREN;
            window.onClosedAction = onClosedAction;
            // With both value-selection callbacks null, this path opens the window without handing
            // a selected value back to a caller.
            window.valueSelectContactAction = null;
            window.valueSelectCallbackAction = null;

            // 物件情報と部分情報をセットアップ
            if (!(await window.setBukenBase(true)))
            {
                // When setup fails, the window is never shown, so callers must check for null.
                return null;
            }

            // Owner and initializeOnShow are applied only after setup succeeds, and both come
            // before Show.
            window.Owner = owner;
            window.initializeOnShow();
            window.Show();

            return window;
        }


        #endregion
    }
}
