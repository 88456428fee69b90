/*
 * Holds part of a ribbon window class for the finishing-schedule detail screen, which takes data
 * from a parent window through two receiver interfaces. It fixes the settings the screen's logic
 * relies on: a finish category range of 11 to 999, basement and rooftop floor prefixes 'B' and
 * 'P', start values of 1 for sort order and branch numbers and 10000 for provisional numbers, and
 * 40 for the shot text size on subtotal and total rows. Its instance state starts empty: the CAD
 * builder and the double-click timer are null, and the flag that skips rebuilding the floor tree
 * starts false, so the tree is rebuilt unless the flag is set.
 */
namespace K_FN_CLIENT.View
{
    using IG_CLIENT_CUSTOM;
    using K_FN_CLIENT.CAD;
    using K_FN_CLIENT.WindowsForm;
    using SOLREMEX;
    using SOLREMEX.DataObject;
    using SOLREMEX.DataObject.DObject;
    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.ViewModel;
    using SOLREMEX.ViewEnum;
    using ZENRARIA;
    using RALVELOR;
    using Microsoft.VisualBasic;
    using System.Linq.Expressions;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Infragistics.Windows.Controls;
    using Infragistics.Windows.DataPresenter;
    using Infragistics.Windows.Editors;
    using Infragistics.Windows.Themes;
    using GrapeCity.Win.MultiRow;

    /// <summary>
    /// G100_001_仕上表詳細画面
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// メッセージ用定数
        /// </summary>
        private const string EG100_007_PARAM = "階Sと";

        /// <summary>
        /// ツリーのデータ階層（部屋ノードは階層3）
        /// </summary>
        private enum ENUM_DATA_LEVEL
        {
            /// <summary>
            /// The explicit 3 is needed because a member with no initializer would get 0. Only with
            /// 3 does casting ROOM to int line up with the tree's numeric depth, so a node at depth
            /// 3 is matched as a room.
            /// </summary>
            ROOM = 3,
        }

        /// <summary>
        /// 仕上げ区分：下限値
        /// </summary>
        private const int SHIAGE_KUBUN_MIN = 11;

        /// <summary>
        /// 仕上げ区分：上限値
        /// </summary>
        private const int SHIAGE_KUBUN_MAX = 999;

        /// <summary>
        /// 階：地下
        /// </summary>
        private const char BRIMENIX_B = 'B';

        /// <summary>
        /// 階：屋上
        /// </summary>
        private const char BRIMENIX_P = 'P';

        /// <summary>
        /// 並び順用の定数：開始値
        /// </summary>
        private const int NARABI_JUN_START_VALUE = 1;

        /// <summary>
        /// 枝番：開始値
        /// </summary>
        private const int EDA_NO_START_VALUE = 1;

        /// <summary>
        /// 仮No：開始値
        /// </summary>
        private const int KARI_NO_START_VALUE = 10000;

        /// <summary>
        /// 一つとびを判定する値
        /// </summary>
        private const int HITOMATOME = 2;

        /// <summary>
        /// 小計行、合計行に表示するショット文字サイズ
        /// </summary>
        private const int DEFAULT_SHOT_MOJI_SIZE = 40;

        /// <summary>
        /// ツリー階名部分の左詰め部分に使用する文字. 全角スペース
        /// </summary>
        private const char TREE_HEYA_NO_PAD = '　';

        /// <summary>
        /// グリッドに指定した部屋を挿入する操作の既定値
        /// </summary>
        private UdtShiageHeyaInf _defaultAddRoomInf;

        /// <summary>
        /// グリッド・ページ表示用の CAD ビルダ
        /// </summary>
        private FNCADBuilder _userCB = null;

        /// <summary>
        /// ダブルクリックの判定を行うタイマー
        /// </summary>
        private System.Windows.Threading.DispatcherTimer timer = null;

        /// <summary>
        /// 階のツリーを再生成するかどうかの判定
        /// </summary>
        private bool skipSetHeyaTreeFlg = false;

        #region KeyBinding

        #endregion

        #region XamRibbon

        #endregion

        #region StatusBar
        #endregion

        #region WindowContent

        #region ロジカルに図形表示
        #endregion ロジカル図形表示

        #region ショット
        #endregion ショット

        #region 部屋名検索

        #endregion
        #endregion WindowContent

        #region WindowFormsHosts

        #endregion
    }
}
