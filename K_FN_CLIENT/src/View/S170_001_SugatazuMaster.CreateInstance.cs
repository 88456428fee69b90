/*
 * Two static factories build, configure and show the shape-drawing master window, alongside routed
 * command definitions and small helpers. Both follow the same order: create the instance, set
 * shoriMode, store the callbacks, await setBukenBase, and only on success set Owner, call
 * initializeOnShow and Show. Because setBukenBase runs before Owner and Show, a failed load leaves
 * the window unowned and hidden, and the factory returns null. The maintenance factory passes
 * false to setBukenBase, and the pick-up factory passes true. The remaining helpers are one-line
 * predicates, an accessor and focus moves.
 */
using System;
using System.CodeDom;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using IG_CLIENT_CUSTOM;
using IG_CLIENT_CUSTOM.XamDataGridField;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using System.Linq.Expressions;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S170_001_SugatazuMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class S170_001_SugatazuMaster : KXamRibbonWindow, IReceivableFromParent
    {

        //コマンドの作成
        #region コマンドの作成

        /// <summary>
        /// 切取コマンド
        /// </summary>
        public static readonly RoutedCommand CellCut = new RoutedCommand("CellCut", typeof(S170_001_SugatazuMaster));

        /// <summary>
        /// コピーコマンド
        /// </summary>
        public static readonly RoutedCommand CellCopy = new RoutedCommand("CellCopy", typeof(S170_001_SugatazuMaster));

        /// <summary>
        /// 貼付けコマンド
        /// </summary>
        public static readonly RoutedCommand CellPaste = new RoutedCommand("CellPaste", typeof(S170_001_SugatazuMaster));

        /// <summary>
        /// 行挿入コマンド
        /// </summary>
        public static readonly RoutedCommand InsertSpaceLine = new RoutedCommand("InsertSpaceLine", typeof(S170_001_SugatazuMaster));

        /// <summary>
        /// 上行コピー挿入コマンド
        /// </summary>
        public static readonly RoutedCommand InsertCopyLine = new RoutedCommand("InsertCopyLine", typeof(S170_001_SugatazuMaster));

        /// <summary>
        /// セルクリアコマンド
        /// </summary>
        public static readonly RoutedCommand CellClear = new RoutedCommand("CellClear", typeof(S170_001_SugatazuMaster));

        /// <summary>
        /// 行削除コマンド
        /// </summary>
        public static readonly RoutedCommand DeleteLine = new RoutedCommand("DeleteLine", typeof(S170_001_SugatazuMaster));

        /// <summary>
        /// 行追加コマンド
        /// </summary>
        public static readonly RoutedCommand AppendLine = new RoutedCommand("AppendLine", typeof(S170_001_SugatazuMaster));

        /// <summary>
        /// 科目呼出しコマンド
        /// </summary>
        public static readonly RoutedCommand OpenKamoku = new RoutedCommand("OpenKamoku", typeof(S170_001_SugatazuMaster));

        /// <summary>
        /// 集計呼出しコマンド
        /// </summary>
        public static readonly RoutedCommand OpenShukei = new RoutedCommand("OpenShumoku", typeof(S170_001_SugatazuMaster));

        /// <summary>
        /// 仕上名称呼出しコマンド
        /// </summary>
        public static readonly RoutedCommand OpenShiage = new RoutedCommand("OpenShiageMeisho", typeof(S170_001_SugatazuMaster));

        /// <summary>
        /// 規格名称呼出しコマンド
        /// </summary>
        public static readonly RoutedCommand OpenKikaku = new RoutedCommand("OpenKikakuMeisho", typeof(S170_001_SugatazuMaster));

        /// <summary>
        /// 単位呼出しコマンド
        /// </summary>
        public static readonly RoutedCommand OpenTani = new RoutedCommand("OpenAppendMeisho", typeof(S170_001_SugatazuMaster));

        /// <summary>
        /// 科目参照呼出しコマンド
        /// </summary>
        public static readonly RoutedCommand OpenMeisho = new RoutedCommand("OpenAppendMeisho", typeof(S170_001_SugatazuMaster));

        /// <summary>
        /// 仕上名称規格名称別行入力画面呼出（複数行）コマンド
        /// </summary>
        public static readonly RoutedCommand CallMulti = new RoutedCommand("CallMultiLine", typeof(S170_001_SugatazuMaster));

        #endregion

        /// <summary>
        /// 内部で記憶しておく画面起動元の親画面
        /// </summary>
        private B010_001_BukenMenu bukenMenu;

        /// <summary>
        /// メンテナンスモードで起動するグローバル関数
        /// </summary>
        /// <param name="bukenMenu">物件メニュー画面</param>
        /// <returns>生成した姿図マスタ画面のインスタンス(結果 FALSE -> null)</returns>
        public static async Task<S170_001_SugatazuMaster> CreateWinInstanceMaintenanceAsync(B010_001_BukenMenu bukenMenu)
        {
            // ウインドウインスタンスの生成
            var ret = new S170_001_SugatazuMaster();

            // 処理モードの設定
            ret.shoriMode = SHORI_MODE.MAINTENANCE;

            // 引数の受け取り
            ret.bukenMenu = bukenMenu;
            // Maintenance mode stores no callbacks, so all three callback fields are explicitly
            // nulled; notificateWindowLoaded is not assigned on this path.
            ret.onClosedAction = null;
            ret.valueSelectContactAction = null;
            ret.valueSelectCallbackAction = null;

            //物件画面情報の取得
            if (!await ret.setBukenBase(false))
            {
                // When setBukenBase(false) reports failure, the instance is neither owned nor
                // shown, so callers must check the result for null before using it.
                return null;
            }

            // オーナーの設定
            ret.Owner = bukenMenu;

            // 画面を生成し終わったタイミングで行いたい処理
            ret.initializeOnShow();

            // 画面表示位置の設定
            ret.WindowStartupLocation = WindowStartupLocation.CenterOwner;


            // ウインドウの表示
            ret.Show();

            // Show is modeless in WPF, so the task completes as soon as the window appears, not
            // when the user closes it.
            return ret;
        }

        /// <summary>
        /// 拾い用姿図編集グローバル関数
        /// </summary>
        /// <param name="owner">オーナー画面</param>
        /// <param name="onDataGaveQueryFunc">選択値を取得する処理</param>
        /// <param name="onNotifyAction">選択値を通知する処理</param>
        /// <param name="onClosedAction">画面を閉じた時の処理</param>
        /// <param name="onLoaded">ロードイベント</param>
        /// <returns>生成した結果画面</returns>
        public static async Task<S170_001_SugatazuMaster> CreateWinInstanceHiroinAsync(
            Window owner,
            Func<bool, FnTateguLandaniaConstant.SUGATAZU_REQUEST_TYPE> onDataGaveQueryFunc,
            Action<DObjSugatazuMasterInf> onNotifyAction = null,
            Action onClosedAction = null,
            Action onLoaded = null)
        {
            // ウインドウインスタンスの生成
            var ret = new S170_001_SugatazuMaster();

            // 処理モードの設定
            if(onDataGaveQueryFunc != null)
            {
                // A non-null query function selects LANDANIA_CONTACT, and the same function is
                // stored below as valueSelectContactAction.
                ret.shoriMode = SHORI_MODE.LANDANIA_CONTACT;

            }
            else
            {
                // Without a query function the mode is LANDANIA_NOT_CONTACT, and
                // valueSelectContactAction is stored as null.
                ret.shoriMode = SHORI_MODE.LANDANIA_NOT_CONTACT;

            }
            // 引数の受け取り
            ret.onClosedAction = onClosedAction;
            // All callbacks are assigned before the awaited setBukenBase call, so they are already
            // set on the instance while it and initializeOnShow run.
            ret.valueSelectContactAction = onDataGaveQueryFunc;
            // onNotifyAction, onClosedAction and onLoaded default to null, so these fields can be
            // null even in contact mode.
            ret.valueSelectCallbackAction = onNotifyAction;
            // Unlike the maintenance factory, this path records the loaded notification.
            ret.notificateWindowLoaded = onLoaded;

            //物件画面情報の取得
            if (!await ret.setBukenBase(true))
            {
                // This follows the same failure rule as maintenance mode: a null return with the
                // window never shown, but here setBukenBase receives true.
                return null;
            }

            // オーナーの設定
            ret.Owner = owner;

            // 画面を生成し終わったタイミングで行いたい処理
            ret.initializeOnShow();

            // ウインドウの表示
            ret.Show();

            // No WindowStartupLocation is set on this path, unlike the maintenance factory, so the
            // window keeps its default placement.
            return ret;
        }

        /// <summary>
        /// グリッドの先頭レコードの先頭セルへ移動する
        /// </summary>
        private void focusGridFirstCell()
        {
            // The order matters: the first displayed record is activated first, then the move goes
            // to its first cell; reversed, CellFirstInRecord would act on whichever record was
            // active before.
            sugatazuDataInfoGrid.ExecuteCommand(DataPresenterCommands.RecordFirstDisplayed);
            sugatazuDataInfoGrid.ExecuteCommand(DataPresenterCommands.CellFirstInRecord);
        }

        /// <summary>
        /// 規格名称（上段・下段）のいずれかが入力されているか判定する
        /// </summary>
        /// <param name="item">姿図本体規格情報</param>
        private static bool hasKikakuMeisho(UdtMstSugatazuHontaiKikakuInf item)
        {
            // The result is true when either the upper or the lower spec name is non-empty; a
            // whitespace-only string still counts as entered, because IsNullOrEmpty does not trim.
            return !string.IsNullOrEmpty(item.KIKAKU_NM_JODAN) || !string.IsNullOrEmpty(item.KIKAKU_NM_GEDAN);
        }

        /// <summary>
        /// 回り値情報に値が存在しているか判定する
        /// </summary>
        /// <param name="x">姿図回り値情報のクラス</param>
        private bool hasMawariMergeValue(VmSugatazuMawariMergeInf x)
        {
            // Wraps isMawariMergeHasValue with its second argument fixed to true, giving a
            // one-argument form that fits a predicate.
            return isMawariMergeHasValue(x, true);
        }

        /// <summary>
        /// 科目コード区分を取得する
        /// </summary>
        /// <param name="x">分類に紐づく科目情報</param>
        private static int? getKamokuCodeKbn(VmBunruiMappedKamoku x)
        {
            // The nullable code kind is passed through unchanged, so a null value reaches the
            // caller as null.
            return x.KamokuCodeKbn;
        }

        /// <summary>
        /// 姿図本体の姿図番号が現在の姿図番号と一致するか判定する
        /// </summary>
        /// <param name="item">姿図情報のクラス</param>
        private bool isCurrentSugatazu(VmSugatazuHontaiMergeInf item)
        {
            // Compares against the window's current sugatazuNo field; item.HontaiInf must be
            // non-null, or this throws a NullReferenceException.
            return item.HontaiInf.SUGATAZU_NO == sugatazuNo;
        }

        /// <summary>
        /// 姿図リストにフォーカスを設定する
        /// </summary>
        private void focusSugatazuList()
        {
            // Focus returns whether focus was actually moved, and that result is discarded here.
            sugatazuList.Focus();
        }
    }
}
