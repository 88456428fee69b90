/*
 * The window builds, once during construction, three lookup tables keyed by SHUKEI_TYPE that drive
 * kamokubetsuGrid: an input mask for each of the four summary code columns, a one-way name binding
 * with a code-to-name converter for each column, and the grid fields a pattern leaves unused. The
 * constructor runs InitializeComponent first, then fills the tables, then sets up the data context
 * and components. Position 0 to 3 in every mask and binding list stands for SHUKEI_CD_KBN_2 to
 * SHUKEI_CD_KBN_5, the same order as the LIST_INDEX_OF_SHUKEI_CD_KBN constants. A
 * CellValueEditorUtility over the same grid is created last.
 */
namespace K_FN_CLIENT.View
{
    #region using句

    using K_FN_CLIENT.Utility;
    using SOLREMEX.Constant;
    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.ViewModel;
    using Infragistics.Windows.DataPresenter;
    using Infragistics.Windows.DataPresenter.Events;
    using IG_CLIENT_CUSTOM;
    using ZENRARIA.Utility;
    using Infragistics.Windows.Editors.Events;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SOLRADOR;
    using System.Windows;
    using System.Windows.Data;
    using System.Collections;
    using RALVELOR;

    #endregion using句

    ///<summary>
    /// D010_002_ShukeiPattern
    /// </summary>
    /// <remarks>
    /// 集計パターン設定機能のUIコンポーネント
    /// <para>作成済</para>
    /// </remarks>
    public partial class D010_002_ShukeiPattern : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        #region 定数

        /// <summary>
        /// 集計パターンコード区分 別集計(摘要科目集計 名称/コード区分定義値)
        /// </summary>
        /// <remarks>
        /// コンボボックスリストのインデックスと合わせた値なので
        /// 改变したらバグるから気をつけて。
        /// </remarks>
        private const int LIST_INDEX_OF_SHUKEI_CD_KBN_2 = 0;

        /// <summary>
        /// 集計パターンコード区分 別集計(摘要小科目集計 名称/コード区分定義値)
        /// </summary>
        /// <remarks>
        /// コンボボックスリストのインデックスと合わせた値なので
        /// 改变したらバグるから気をつけて。
        /// </remarks>
        private const int LIST_INDEX_OF_SHUKEI_CD_KBN_3 = 1;

        /// <summary>
        /// 集計パターンコード区分 別集計(科目別集計 名称/コード区分定義値)
        /// </summary>
        /// <remarks>
        /// コンボボックスリストのインデックスと合わせた値なので
        /// 改变したらバグるから気をつけて。
        /// </remarks>
        private const int LIST_INDEX_OF_SHUKEI_CD_KBN_4 = 2;

        /// <summary>
        /// 集計パターンコード区分 別集計(工事別集計 名称/コード区分定義値)
        /// </summary>
        /// <remarks>
        /// コンボボックスリストのインデックスと合わせた値なので
        /// 改变したらバグるから気をつけて。
        /// </remarks>
        private const int LIST_INDEX_OF_SHUKEI_CD_KBN_5 = 3;

        #region エラーコード錬

        /// <summary>
        /// 摘要科目集計→科目コード未入力エラー
        /// </summary>
        private const string PROOF_ERROR_CD_SHUMOKU_CODE_1 = "A30001";

        /// <summary>
        /// 摘要科目集計→摘要コード未入力エラー
        /// </summary>
        private const string PROOF_ERROR_CD_SHUMOKU_CODE_2 = "A30002";

        /// <summary>
        /// 別集計科目集計→科目コード未入力エラー
        /// </summary>
        private const string PROOF_ERROR_CD_KAMOKU_CODE_1 = "A30003";

        /// <summary>
        /// 別集計科目集計→科目コード未入力エラー
        /// </summary>
        private const string PROOF_ERROR_CD_KAMOKU_CODE_2 = "A30004";

        /// <summary>
        /// 摘要科目集計→集計コード未入力エラー
        /// </summary>
        private const string PROOF_ERROR_CD_SHUKEI_CODE_1 = "A30005";

        /// <summary>
        /// 別集計科目集計→集計コード未入力エラー
        /// </summary>
        private const string PROOF_ERROR_CD_SHUKEI_CODE_2 = "A30006";

        /// <summary>
        /// 別集計科目集計内外仕上集計→内外区分未入力エラー
        /// </summary>
        private const string PROOF_ERROR_CD_NAIGAISHIAGE_CODE_1 = "A30007";

        /// <summary>
        /// 別集計科目集計内外仕上集計→内外区分未入力エラー
        /// </summary>
        private const string PROOF_ERROR_CD_NAIGAISHIAGE_CODE_2 = "A30008";

        /// <summary>
        /// 別集計科目集計内外仕上集計→内外区分未入力エラー
        /// </summary>
        private const string PROOF_ERROR_CD_NAIGAI_CODE_1 = "A30009";

        /// <summary>
        /// 別集計科目集計内外仕上集計→内外区分未入力エラー
        /// </summary>
        private const string PROOF_ERROR_CD_NAIGAI_CODE_2 = "A30010";

        /// <summary>
        /// 別集計科目集計内外仕上集計→仕上区分未入力エラー
        /// </summary>
        private const string PROOF_ERROR_CD_SHIAGE_CODE_1 = "A30011";

        /// <summary>
        /// 別集計科目集計内外仕上集計→仕上区分未入力エラー
        /// </summary>
        private const string PROOF_ERROR_CD_SHIAGE_CODE_2 = "A30012";

        /// <summary>
        /// 別集計科目集計うち内仕上集計→科目コード未入力エラー
        /// </summary>
        private const string PROOF_ERROR_CD_SHUMOKU_CODE_3 = "A30013";

        /// <summary>
        /// 別集計科目集計うち内仕上集計→科目コード未入力エラー
        /// </summary>
        private const string PROOF_ERROR_CD_KAMOKU_CODE_3 = "A30014";

        /// <summary>
        /// 別集計科目集計うち内仕上集計→集計コード未入力エラー
        /// </summary>
        private const string PROOF_ERROR_CD_SHUKEI_CODE_3 = "A30015";

        /// <summary>
        /// 別集計科目集計うち内仕上集計→内外区分未入力エラー
        /// </summary>
        private const string PROOF_ERROR_CD_NAIGAISHIAGE_CODE_3 = "A30016";

        /// <summary>
        /// 別集計科目集計うち内仕上集計→内外区分未入力エラー
        /// </summary>
        private const string PROOF_ERROR_CD_NAIGAI_CODE_3 = "A30017";

        /// <summary>
        /// 別集計科目集計うち内仕上集計→仕上区分未入力エラー
        /// </summary>
        private const string PROOF_ERROR_CD_SHIAGE_CODE_3 = "A30018";

        /// <summary>
        /// 別集計科目集計うち内仕上集計→仕上区分未入力エラー
        /// </summary>
        private const string PROOF_ERROR_CD_SHIAGE_CODE_4 = "A30019";
        #endregion エラーコード錬

        /// <summary>
        /// 科目コード定義値 建築工事
        /// </summary>
        private const int SHUMOKU_CD_KENCHIKU_KOJI = 20;
        #endregion 定数

        private VmShukeiPatternSettei vmShukeiPatternSettei { get; set; }

        #region メンバー変数

        /// <summary>
        /// プロセスメニュー
        /// </summary>
        private C010_001_ProcessMenu processMenu { get; set; }

        /// <summary>
        /// 画面を閉じてよいか
        /// </summary>
        private bool canClosing { get; set; }

        /// <summary>
        /// 集計パターンセットで使わないフィールドを持つ
        /// </summary>
        private Dictionary<SHUKEI_TYPE, IList<Field>> unVisibleFields { get; set; }

        #endregion メンバー変数

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private D010_002_ShukeiPattern()
        {
            // Has to come first: initializeGridManagementData reads kamokubetsuGrid's resources
            // and the kamokubetsuGridField_ fields, which are only assigned by the hand-written
            // InitializeComponent, so moving this call later would hit null references.
            InitializeComponent();
            initializeGridManagementData();
            initializeDataContext();
            settingComponent();
        }

        /// <summary>
        /// 集計の種類
        /// </summary>
        private enum SHUKEI_TYPE
        {
            /// <summary>
            /// 摘要科目集計
            /// </summary>
            SHUMOKU_KAMOKU_SHUKEI,

            /// <summary>
            /// 摘要科目集計うち内仕上集計
            /// </summary>
            SHUMOKU_KAMOKU_SHUKEI_NAISHI,

            /// <summary>
            /// 摘要科目集計内外仕上集計
            /// </summary>
            SHUMOKU_KAMOKU_SHUKEI_NAIGAI_SHIAGE,

            /// <summary>
            /// 摘要内仕上科目集計
            /// </summary>
            SHUMOKU_NAISHI_KAMOKU_SHUKEI,

            /// <summary>
            /// 摘要内外仕上科目集計
            /// </summary>
            SHUMOKU_NAIGAI_SHIAGE_KAMOKU_SHUKEI,

            /// <summary>
            /// 摘要仕上内外科目集計
            /// </summary>
            SHUMOKU_SHIAGE_NAIGAI_KAMOKU_SHUKEI
        }

        /// <summary>
        /// 各集計のフィールドの種類
        /// </summary>
        private enum SHUKEI_FIELD_KIND
        {
            /// <summary>
            /// 種目
            /// </summary>
            SHUMOKU,

            /// <summary>
            /// 科目
            /// </summary>
            KAMOKU,

            /// <summary>
            /// 集計
            /// </summary>
            SHUKEI,

            /// <summary>
            /// 内外
            /// </summary>
            NAIGAI,

            /// <summary>
            /// 仕上
            /// </summary>
            SHIAGE,

            /// <summary>
            /// 内仕
            /// </summary>
            NAISHI
        }

        /// <summary>
        /// 内外仕上で扱うマスタ種別
        /// </summary>
        private readonly FnCommonConstant.MASTER_SHUBETSU[] adoptOnNaigaiShiage = new FnCommonConstant.MASTER_SHUBETSU[] 
        {
            // 内外区分
            FnCommonConstant.MASTER_SHUBETSU.NAIGAI_KUBUN,

            // 仕上区分
            FnCommonConstant.MASTER_SHUBETSU.SHIAGE_KUBUN
        };

        /// <summary>
        /// 集計の種類と各フィールドのデータのバインディングの繋がりを持つ辞書
        /// </summary>
        /// <remarks>
        /// 新しい集計方法を追加したとき
        /// この辞書にインスタンスを追加してあげると生きる予定
        /// </remarks>
        private Dictionary<SHUKEI_TYPE, IList<string>> codeFieldInputMasks { get; set; }
        /// <summary>
        /// Per pattern, four OneWay bindings whose paths are the code column property names, so a
        /// name cell reads the code value and its converter turns it into a name; a slot given no
        /// kind keeps no converter and passes the raw code through.
        /// </summary>
        private Dictionary<SHUKEI_TYPE, IList<Binding>> meishoFieldBindings { get; set; }

        /// <summary>
        /// Built over kamokubetsuGrid at the end of initializeGridManagementData, after the three
        /// dictionaries are filled.
        /// </summary>
        private CellValueEditorUtility cellValueEditorHelper { get; set; }

        /// <summary>
        /// 集計種類、インプットマスク、メイショバインディングデータを初期化する
        /// </summary>
        /// <remarks>
        /// 追加予定の各集計種類、インプットマスクのリスト、メイショバインディングの
        /// 出力するコンバータのリストをインスタンス化する。
        /// そして辞書に追加する。
        /// </remarks>
        private void initializeGridManagementData()
        {
            // All three dictionaries are replaced rather than cleared; the Add calls below throw
            // ArgumentException on a key that is already present, so reusing filled dictionaries
            // would fail on the first pattern.
            codeFieldInputMasks = new Dictionary<SHUKEI_TYPE, IList<string>>();
            meishoFieldBindings = new Dictionary<SHUKEI_TYPE, IList<Binding>>();
            unVisibleFields = new Dictionary<SHUKEI_TYPE, IList<Field>>();
            // FindResource looks up the grid's resource chain and throws if a key is missing; the
            // as cast gives null when the resource is not an IValueConverter, and that null then
            // becomes the binding's converter.
            var kamokuMeishoConverter = kamokubetsuGrid.FindResource("KamokuMeishoConverter") as IValueConverter;
            var shukeiMeishoConverter = kamokubetsuGrid.FindResource("ShukeiMeishoConverter") as IValueConverter;
            var naigaiMeishoConverter = kamokubetsuGrid.FindResource("NaigaiMeishoConverter") as IValueConverter;
            var shiageKubunMeishoConverter = kamokubetsuGrid.FindResource("ShiageKubunMeishoConverter") as IValueConverter;
            var naigaiShiageKubunMeishoConverter = kamokubetsuGrid.FindResource("NaigaiShiageKubunMeishoConverter") as IValueConverter;
            // elem is a throwaway instance, used only inside the lambdas passed to
            // CommonUtility.GetPropertyName.
            var elem = new UdtGaiyo3KamokuInf();
            // The order of this list fixes every index used below: 0 is SHUKEI_CD_KBN_2, 1 is
            // KBN_3, 2 is KBN_4, 3 is KBN_5. The mask and binding lists are projected from it, so
            // all of them have length 4 in this order.
            IList<string> codeColumnNames = new List<string> 
            { 
                CommonUtility.GetPropertyName(() => elem.SHUKEI_CD_KBN_2), 
                CommonUtility.GetPropertyName(() => elem.SHUKEI_CD_KBN_3), 
                CommonUtility.GetPropertyName(()=>elem.SHUKEI_CD_KBN_4), 
                CommonUtility.GetPropertyName(()=>elem.SHUKEI_CD_KBN_5)
            };
            // Writes in place into the lists it is given; the index must be 0 to 3, since these
            // lists have four entries, and a larger index throws ArgumentOutOfRangeException. Mask
            // lengths per kind: KAMOKU 3, SHUKEI 2, NAIGAI 1, SHIAGE 3, NAISHI 3 characters.
            var setToMask = new Action<int, SHUKEI_FIELD_KIND, IList<string>, IList<Binding>>(
                (int index, SHUKEI_FIELD_KIND kind, IList<string> maskList, IList<Binding> bindingList) =>
                {
                    switch (kind)
                    {
                        case SHUKEI_FIELD_KIND.KAMOKU:
                            maskList[index] = "nnn";
                            // Setting Converter works only on a Binding not yet applied to a
                            // target, as WPF seals a Binding once it is in use; these Binding
                            // objects are created fresh for each pattern just before this runs.
                            bindingList[index].Converter = kamokuMeishoConverter;
                            break;

                        case SHUKEI_FIELD_KIND.SHUKEI:
                            maskList[index] = "nn";
                            bindingList[index].Converter = shukeiMeishoConverter;
                            break;

                        case SHUKEI_FIELD_KIND.NAIGAI:
                            maskList[index] = "n";
                            bindingList[index].Converter = naigaiMeishoConverter;
                            break;

                        case SHUKEI_FIELD_KIND.SHIAGE:
                            maskList[index] = "nnn";
                            bindingList[index].Converter = shiageKubunMeishoConverter;
                            break;
                        // NAISHI uses the combined converter, so one code column stands for the
                        // inner/outer and finish pair together.
                        case SHUKEI_FIELD_KIND.NAISHI:
                            maskList[index] = "nnn";
                            bindingList[index].Converter = naigaiShiageKubunMeishoConverter;
                            break;
                        // Any other kind leaves that slot's empty mask and converter-less binding
                        // as they were.
                        default:
                            break;
                    }
                }
            );

            // Iterating every enum value guarantees each of the three dictionaries gets exactly
            // one entry per SHUKEI_TYPE, so later lookups by any pattern find a key.
            foreach (SHUKEI_TYPE type in Enum.GetValues(typeof(SHUKEI_TYPE)))
            {
                // These locals shadow the properties of the same names, which is why the Add calls
                // at the end of the loop must use this.; every slot starts with an empty mask
                // until setToMask fills it.
                IList<string> codeFieldInputMasks = codeColumnNames.Select(x => string.Empty).ToList();
                // Each pattern gets its own new Binding objects, so setting a converter for one
                // pattern never changes another's.
                IList<Binding> meishoFieldBindings = codeColumnNames.Select(x => new Binding(x) { Mode = BindingMode.OneWay }).ToList();
                // Stays null if no case assigns it, and null is then stored in unVisibleFields as
                // is.
                IList<Field> unUseFields = null;

                switch (type)
                {
                    // Trace: masks become ["nnn", "nn", "", ""], binding 0 gets the kamoku name
                    // converter and binding 1 the shukei one, bindings 2 and 3 keep no converter,
                    // and the code and name fields of columns 4 and 5 are marked unused.
                    case SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI:

                        setToMask(0, SHUKEI_FIELD_KIND.KAMOKU, codeFieldInputMasks, meishoFieldBindings);
                        setToMask(1, SHUKEI_FIELD_KIND.SHUKEI, codeFieldInputMasks, meishoFieldBindings);
                        unUseFields = new List<Field>
                        {
                            kamokubetsuGridField_ShukeiCode4,
                            kamokubetsuGridField_ShukeiMeisho4,
                            kamokubetsuGridField_ShukeiCode5,
                            kamokubetsuGridField_ShukeiMeisho5
                        };
                        break;

                    // Same first two slots as the plain pattern, plus the combined
                    // inner/outer-finish code in KBN_4; column 5 is unused, and so are the
                    // separate inner/outer and finish fields, because the combined code replaces
                    // them.
                    case SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAISHI:

                        setToMask(0, SHUKEI_FIELD_KIND.KAMOKU, codeFieldInputMasks, meishoFieldBindings);
                        setToMask(1, SHUKEI_FIELD_KIND.SHUKEI, codeFieldInputMasks, meishoFieldBindings);
                        setToMask(2, SHUKEI_FIELD_KIND.NAISHI, codeFieldInputMasks, meishoFieldBindings);
                        unUseFields = new List<Field>
                        {
                            kamokubetsuGridField_ShukeiCode5,
                            kamokubetsuGridField_ShukeiMeisho5,
                            kamokubetsuGridField_NaigaiShukei,
                            kamokubetsuGridField_ShiageShukei
                        };
                        break;

                    // All four code columns are used here, with inner/outer in KBN_4 and finish in
                    // KBN_5, so only the separate inner/outer and finish fields are marked unused.
                    case SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAIGAI_SHIAGE:

                        setToMask(0, SHUKEI_FIELD_KIND.KAMOKU, codeFieldInputMasks, meishoFieldBindings);
                        setToMask(1, SHUKEI_FIELD_KIND.SHUKEI, codeFieldInputMasks, meishoFieldBindings);
                        setToMask(2, SHUKEI_FIELD_KIND.NAIGAI, codeFieldInputMasks, meishoFieldBindings);
                        setToMask(3, SHUKEI_FIELD_KIND.SHIAGE, codeFieldInputMasks, meishoFieldBindings);
                        unUseFields = new List<Field>
                        {
                            kamokubetsuGridField_NaigaiShukei,
                            kamokubetsuGridField_ShiageShukei
                        };
                        break;

                    // Same kinds as the NAISHI pattern but shifted: the combined code moves to
                    // KBN_2, item to KBN_3 and total to KBN_4, so the same column carries a
                    // different code per pattern and needs a different mask, for example "nnn"
                    // versus "nn" for KBN_3.
                    case SHUKEI_TYPE.SHUMOKU_NAISHI_KAMOKU_SHUKEI:

                        setToMask(0, SHUKEI_FIELD_KIND.NAISHI, codeFieldInputMasks, meishoFieldBindings);
                        setToMask(1, SHUKEI_FIELD_KIND.KAMOKU, codeFieldInputMasks, meishoFieldBindings);
                        setToMask(2, SHUKEI_FIELD_KIND.SHUKEI, codeFieldInputMasks, meishoFieldBindings);
                        unUseFields = new List<Field>
                        {
                            kamokubetsuGridField_ShukeiCode5,
                            kamokubetsuGridField_ShukeiMeisho5,
                            kamokubetsuGridField_NaigaiShukei,
                            kamokubetsuGridField_ShiageShukei
                        };
                        break;

                    // Inner/outer first, then finish, then item and total: KBN_2 is masked "n" and
                    // KBN_3 "nnn".
                    case SHUKEI_TYPE.SHUMOKU_NAIGAI_SHIAGE_KAMOKU_SHUKEI:

                        setToMask(0, SHUKEI_FIELD_KIND.NAIGAI, codeFieldInputMasks, meishoFieldBindings);
                        setToMask(1, SHUKEI_FIELD_KIND.SHIAGE, codeFieldInputMasks, meishoFieldBindings);
                        setToMask(2, SHUKEI_FIELD_KIND.KAMOKU, codeFieldInputMasks, meishoFieldBindings);
                        setToMask(3, SHUKEI_FIELD_KIND.SHUKEI, codeFieldInputMasks, meishoFieldBindings);
                        unUseFields = new List<Field>
                        {
                            kamokubetsuGridField_NaigaiShukei,
                            kamokubetsuGridField_ShiageShukei
                        };
                        break;

                    // Mirror of the previous case with finish and inner/outer swapped: KBN_2 is
                    // masked "nnn" and KBN_3 "n".
                    case SHUKEI_TYPE.SHUMOKU_SHIAGE_NAIGAI_KAMOKU_SHUKEI:

                        setToMask(0, SHUKEI_FIELD_KIND.SHIAGE, codeFieldInputMasks, meishoFieldBindings);
                        setToMask(1, SHUKEI_FIELD_KIND.NAIGAI, codeFieldInputMasks, meishoFieldBindings);
                        setToMask(2, SHUKEI_FIELD_KIND.KAMOKU, codeFieldInputMasks, meishoFieldBindings);
                        setToMask(3, SHUKEI_FIELD_KIND.SHUKEI, codeFieldInputMasks, meishoFieldBindings);
                        unUseFields = new List<Field>
                        {
                            kamokubetsuGridField_NaigaiShukei,
                            kamokubetsuGridField_ShiageShukei
                        };
                        break;

                    // Not reached for the six values defined above; a newly added enum value
                    // without its own case would get four empty masks, converter-less bindings and
                    // a null unused-field list.
                    default:
                        break;
                }

                // Entries are added only here, so each dictionary holds one value per pattern, and
                // a second run of this method on the same dictionaries would throw on the
                // duplicate key.
                this.unVisibleFields.Add(type, unUseFields);
                this.codeFieldInputMasks.Add(type, codeFieldInputMasks);
                this.meishoFieldBindings.Add(type, meishoFieldBindings);
            }

            // Created after the tables are complete; it wraps the same kamokubetsuGrid whose
            // resources and fields were read above.
            cellValueEditorHelper = new CellValueEditorUtility(kamokubetsuGrid);
        }
    }
}
