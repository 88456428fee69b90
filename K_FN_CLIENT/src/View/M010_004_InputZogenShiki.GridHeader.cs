/*
 * Decides, for one heya record, which columns of the heyaSize, heyaInfo and zogenShiki grids are
 * visible and what header text each heyaSize column carries. A local function sets visibility from
 * three switches (isType, isKobai, isGaibu) and from the record's GAIBU_KEIJO_TYPE, TYPE_BETSU_FLG
 * and BRIMENIX_CD_S. The outer if/else chooses those switches and then writes the labels. The
 * record is only read, and every effect lands on field objects of the window, so a column that a
 * path does not touch keeps the visibility or label an earlier call gave it. Inside the local
 * function a second visibility pass runs after the first and overrides several of its settings.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.View;
using SOLREMEX;
using SOLREMEX.DataObject.UserDataType;
using BRATEFEN;
using ZENRARIA;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// M010_004_InputZogenShiki.xaml の相互作用ロジック
    /// </summary>
    public partial class M010_004_InputZogenShiki : KXamRibbonWindow
    {
        #region メソッド

        /// <summary>
        /// グリッドのヘッダ情報を設定する
        /// </summary>
        /// <param name="heya">部屋情報</param>
        private void settingGridHeader(UdtShiageHeyaInf heya)
        {
            // Local function that closes over heya, so its checks of GAIBU_KEIJO_TYPE,
            // TYPE_BETSU_FLG and BRIMENIX_CD_S read the same record the outer branches test.
            // isType swaps the Brimenix columns for the Type columns, isKobai swaps the plain E/F
            // columns for the Kobai columns, and isGaibu alone governs AutoEnzanNo. It always
            // returns true, and every call below discards the result. Each outer branch calls it
            // before setting labels. Labels on collapsed columns are still written and only show
            // once a later call makes those columns visible.
            Func<bool, bool, bool, bool> typeAndKoubai = (isType, isKobai, isGaibu) =>
            {
                // Only the TYPE_BETSU_FLG branch below passes isType true. Every other path shows
                // the Brimenix heading and its start/end columns and hides the Type heading and
                // code column.
                if (!isType)
                {
                    //回の表示
                    this.heyaInfoGridField_BrimenixMidashi.Visibility = Visibility.Visible;
                    this.heyaInfoGridField_BrimenixCdS.Visibility = Visibility.Visible;
                    this.heyaInfoGridField_BrimenixCdE.Visibility = Visibility.Visible;
                    this.heyaInfoGridField_TypeMidashi.Visibility = Visibility.Collapsed;
                    this.heyaInfoGridField_TypeCd.Visibility = Visibility.Collapsed;
                }
                else
                {
                    //回の非表示
                    this.heyaInfoGridField_BrimenixMidashi.Visibility = Visibility.Collapsed;
                    this.heyaInfoGridField_BrimenixCdS.Visibility = Visibility.Collapsed;
                    this.heyaInfoGridField_BrimenixCdE.Visibility = Visibility.Collapsed;
                    this.heyaInfoGridField_TypeMidashi.Visibility = Visibility.Visible;
                    this.heyaInfoGridField_TypeCd.Visibility = Visibility.Visible;
                }

                // isKobai is true only for GAIBU_KEIJO_TYPE 6, 8 and 9 in the gaibu switch below.
                // Every other call passes false, including shape 10, which still writes Kobai
                // labels.
                if (!isKobai)
                {
                    // This is the only place in the method that makes E, F and their headers
                    // visible. Any step that collapses them later therefore leaves them hidden
                    // until the next call.
                    this.heyaSizeGridField_E_Midashi.Visibility = Visibility.Visible;
                    this.heyaSizeGridField_E.Visibility = Visibility.Visible;
                    this.heyaSizeGridField_F_Midashi.Visibility = Visibility.Visible;
                    this.heyaSizeGridField_F.Visibility = Visibility.Visible;
                    // The Kobai header, E1, E2 and the KobaiKeisu pair are hidden here. The F-side
                    // Kobai group (F_KobaiMidashi, F1, F2, F_KobaiKeisu) is not touched in this
                    // branch and is settled by the second pass.
                    this.heyaSizeGridField_KobaiMidashi.Visibility = Visibility.Collapsed;
                    this.heyaSizeGridField_E1.Visibility = Visibility.Collapsed;
                    this.heyaSizeGridField_E2.Visibility = Visibility.Collapsed;
                    this.heyaSizeGridField_KobaiKeisu.Visibility = Visibility.Collapsed;
                    this.heyaSizeGridField_KobaiKeisu_Midashi.Visibility = Visibility.Collapsed;
                }
                else
                {
                    // In Kobai mode the plain E and F are replaced by E1, E2 and the KobaiKeisu
                    // pair. No later step shows E or F again, so for shapes 6, 8 and 9 they stay
                    // hidden.
                    this.heyaSizeGridField_E_Midashi.Visibility = Visibility.Collapsed;
                    this.heyaSizeGridField_E.Visibility = Visibility.Collapsed;
                    this.heyaSizeGridField_F_Midashi.Visibility = Visibility.Collapsed;
                    this.heyaSizeGridField_F.Visibility = Visibility.Collapsed;
                    this.heyaSizeGridField_KobaiMidashi.Visibility = Visibility.Visible;
                    this.heyaSizeGridField_E1.Visibility = Visibility.Visible;
                    this.heyaSizeGridField_E2.Visibility = Visibility.Visible;
                    this.heyaSizeGridField_KobaiKeisu_Midashi.Visibility = Visibility.Visible;
                    this.heyaSizeGridField_KobaiKeisu.Visibility = Visibility.Visible;

                    // The F-side Kobai group is shown here only when GAIBU_KEIJO_TYPE is 8, and a
                    // null shape fails the == 8 test. This result is provisional: the second pass
                    // below assigns these same five fields on every one of its paths, so what ends
                    // up on screen is decided there.
                    if (heya.GAIBU_KEIJO_TYPE == 8 && heya.GAIBU_KEIJO_TYPE != null)
                    {
                        this.heyaSizeGridField_F_KobaiMidashi.Visibility = Visibility.Visible;
                        this.heyaSizeGridField_F1.Visibility = Visibility.Visible;
                        this.heyaSizeGridField_F2.Visibility = Visibility.Visible;
                        this.heyaSizeGridField_F_KobaiKeisu_Midashi.Visibility = Visibility.Visible;
                        this.heyaSizeGridField_F_KobaiKeisu.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.heyaSizeGridField_F_KobaiMidashi.Visibility = Visibility.Collapsed;
                        this.heyaSizeGridField_F1.Visibility = Visibility.Collapsed;
                        this.heyaSizeGridField_F2.Visibility = Visibility.Collapsed;
                        this.heyaSizeGridField_F_KobaiKeisu_Midashi.Visibility = Visibility.Collapsed;
                        this.heyaSizeGridField_F_KobaiKeisu.Visibility = Visibility.Collapsed;
                    }
                }

                // The second pass runs its switch only for a gaibu record whose TYPE_BETSU_FLG
                // holds an explicit false. A null flag goes to the else branch, although the outer
                // code lets null reach the gaibu switch. Trace: flag null, BRIMENIX_CD_S equal to
                // TXT_GAIBU_BRIMENIX, GAIBU_KEIJO_TYPE 8. The outer switch passes isKobai true,
                // and the check above shows F1 and F2. This test then fails and the else branch
                // collapses them again, so only E1, E2 and KobaiKeisu remain as Kobai columns.
                if (heya.TYPE_BETSU_FLG == false && heya.TYPE_BETSU_FLG != null && heya.BRIMENIX_CD_S == Display.TXT_GAIBU_BRIMENIX)
                {
                    // These are per-shape overrides of the first pass. Because they come after it,
                    // a column collapsed here stays collapsed whatever isKobai chose above.
                    switch (heya.GAIBU_KEIJO_TYPE)
                    {
                        // Shape 7 arrives with isKobai false, so the first pass has just made E
                        // and F visible. Here E is collapsed again while F stays. This matches the
                        // outer case 7, which blanks the E headers and labels F with TXT_HABAKI.
                        case 7:
                            this.heyaSizeGridField_E_Midashi.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_E.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_F_KobaiMidashi.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_F1.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_F2.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_TAKASA_Midashi.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_TAKASA.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_F_KobaiKeisu_Midashi.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_F_KobaiKeisu.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_SokumenMenseki_Midashi.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_Sokumen_Menseki.Visibility = Visibility.Collapsed;
                            break;
                        // Shape 8 re-shows the F-side Kobai group that the first pass already
                        // showed. It keeps TAKASA and Sokumen_Menseki collapsed even though the
                        // outer case 8 writes their labels.
                        case 8:
                            this.heyaSizeGridField_F_KobaiMidashi.Visibility = Visibility.Visible;
                            this.heyaSizeGridField_F1.Visibility = Visibility.Visible;
                            this.heyaSizeGridField_F2.Visibility = Visibility.Visible;
                            this.heyaSizeGridField_TAKASA.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_TAKASA_Midashi.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_F_KobaiKeisu_Midashi.Visibility = Visibility.Visible;
                            this.heyaSizeGridField_F_KobaiKeisu.Visibility = Visibility.Visible;
                            this.heyaSizeGridField_SokumenMenseki_Midashi.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_Sokumen_Menseki.Visibility = Visibility.Collapsed;
                            break;
                        // Shape 9 arrives with isKobai true. Unlike shape 8, its F-side Kobai
                        // group is collapsed here, so E1, E2 and the KobaiKeisu pair are the only
                        // Kobai columns left on screen.
                        case 9:
                            this.heyaSizeGridField_F_KobaiMidashi.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_F1.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_F2.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_TAKASA_Midashi.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_TAKASA.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_F_KobaiKeisu_Midashi.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_F_KobaiKeisu.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_SokumenMenseki_Midashi.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_Sokumen_Menseki.Visibility = Visibility.Collapsed;
                            break;
                        // Shape 10 arrives with isKobai false, so the first pass showed E and F.
                        // Here both are collapsed, and TAKASA and Sokumen_Menseki with their
                        // headers are shown in their place. The Kobai labels written by the outer
                        // case 10 stay on hidden columns.
                        case 10:
                            this.heyaSizeGridField_F_KobaiMidashi.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_F1.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_F2.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_TAKASA_Midashi.Visibility = Visibility.Visible;
                            this.heyaSizeGridField_TAKASA.Visibility = Visibility.Visible;
                            this.heyaSizeGridField_E_Midashi.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_E.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_F_Midashi.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_F.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_F_KobaiKeisu_Midashi.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_F_KobaiKeisu.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_SokumenMenseki_Midashi.Visibility = Visibility.Visible;
                            this.heyaSizeGridField_Sokumen_Menseki.Visibility = Visibility.Visible;
                            break;
                        // Reached by shapes null, 0, 4, 5 and 6, the other values for which the
                        // outer switch calls this function. It hides the F-side Kobai group,
                        // TAKASA and Sokumen_Menseki, and the E/F or E1/E2 choice from the first
                        // pass stands.
                        default:
                            this.heyaSizeGridField_F_KobaiMidashi.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_F1.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_F2.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_TAKASA_Midashi.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_TAKASA.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_F_KobaiKeisu_Midashi.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_F_KobaiKeisu.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_SokumenMenseki_Midashi.Visibility = Visibility.Collapsed;
                            this.heyaSizeGridField_Sokumen_Menseki.Visibility = Visibility.Collapsed;
                            break;
                    }
                }
                else
                {
                    // The type branch, the non-gaibu branch and gaibu records with a null flag all
                    // land here. The same nine fields as in the default case are collapsed, so
                    // TAKASA and Sokumen_Menseki appear only through the switch above.
                    this.heyaSizeGridField_F_KobaiMidashi.Visibility = Visibility.Collapsed;
                    this.heyaSizeGridField_F1.Visibility = Visibility.Collapsed;
                    this.heyaSizeGridField_F2.Visibility = Visibility.Collapsed;
                    this.heyaSizeGridField_TAKASA_Midashi.Visibility = Visibility.Collapsed;
                    this.heyaSizeGridField_TAKASA.Visibility = Visibility.Collapsed;
                    this.heyaSizeGridField_F_KobaiKeisu_Midashi.Visibility = Visibility.Collapsed;
                    this.heyaSizeGridField_F_KobaiKeisu.Visibility = Visibility.Collapsed;
                    this.heyaSizeGridField_SokumenMenseki_Midashi.Visibility = Visibility.Collapsed;
                    this.heyaSizeGridField_Sokumen_Menseki.Visibility = Visibility.Collapsed;
                }


                //自動演算番号は外部の場合のみ表示する
                this.zogenShikiGridField_AutoEnzanNo.Visibility = !isGaibu ? Visibility.Collapsed : Visibility.Visible;
                return true;
            };

            // A TYPE_BETSU_FLG of true takes priority over everything else, whatever BRIMENIX_CD_S
            // or GAIBU_KEIJO_TYPE hold. A null or false flag falls through to the BRIMENIX_CD_S
            // test.
            if (heya.TYPE_BETSU_FLG == true && heya.TYPE_BETSU_FLG != null)
            {
                // Type mode without Kobai or gaibu: the Type columns replace Brimenix, E and F
                // stay as plain columns, and AutoEnzanNo is hidden. The second pass takes its else
                // branch because the flag is not false, which hides TAKASA, Sokumen_Menseki and
                // the F-side Kobai group.
                typeAndKoubai(true, false, false);

                // Each size column has a header pair. The _Midashi field carries a caption, and
                // the value field carries a TXT_KAKO_ text, a newline and a unit text. For
                // example, A gets TXT_KAKO_A on one line and TXT_METER below it.
                this.heyaSizeGridField_A_Midashi.Label = Display.TXT_X_HOKO;
                this.heyaSizeGridField_A.Label = Display.TXT_KAKO_A + "\n" + Display.TXT_METER;
                this.heyaSizeGridField_B_Midashi.Label = Display.TXT_Y_HOKO;
                this.heyaSizeGridField_B.Label = Display.TXT_KAKO_B + "\n" + Display.TXT_METER;
                // C and D get empty headers in both non-gaibu branches. Only gaibu shapes give
                // them captions: TXT_X_ZOGEN/TXT_Y_ZOGEN, TXT_X_HOKO_NOKI/TXT_Y_HOKO_NOKI, or
                // TXT_TESURI_NAGA/TXT_TESURI_TAKA for shape 7.
                this.heyaSizeGridField_C_Midashi.Label = string.Empty;
                this.heyaSizeGridField_C.Label = string.Empty;
                this.heyaSizeGridField_D_Midashi.Label = string.Empty;
                this.heyaSizeGridField_D.Label = string.Empty;
                this.heyaSizeGridField_E_Midashi.Label = Display.TXT_TENJO;
                this.heyaSizeGridField_E.Label = Display.TXT_KAKO_E + "\n" + Display.TXT_METER;
                this.heyaSizeGridField_F_Midashi.Label = Display.TXT_HABAKI;
                // In this set, F is the one size header in TXT_MILLIMETER. A, B, E and L use
                // TXT_METER, and S, M and N use TXT_SQUARE_METER.
                this.heyaSizeGridField_F.Label = Display.TXT_KAKO_F + "\n" + Display.TXT_MILLIMETER;
                this.heyaSizeGridField_S_Midashi.Label = Display.TXT_YUKA_MENSEKI;
                this.heyaSizeGridField_S.Label = Display.TXT_KAKO_S + "\n" + Display.TXT_SQUARE_METER;
                this.heyaSizeGridField_L_Midashi.Label = Display.TXT_SHUCHO;
                this.heyaSizeGridField_L.Label = Display.TXT_KAKO_L + "\n" + Display.TXT_METER;
                this.heyaSizeGridField_M_Midashi.Label = Display.TXT_KABE_MENSEKI_HABAKI_GEN;
                this.heyaSizeGridField_M.Label = Display.TXT_KAKO_M + "\n" + Display.TXT_SQUARE_METER;
                this.heyaSizeGridField_N_Midashi.Label = Display.TXT_KABE_MENSEKI;
                this.heyaSizeGridField_N.Label = Display.TXT_KAKO_N + "\n" + Display.TXT_SQUARE_METER;
            }
            else if (heya.BRIMENIX_CD_S != Display.TXT_GAIBU_BRIMENIX)
            {
                // Any BRIMENIX_CD_S other than TXT_GAIBU_BRIMENIX, with a flag that is not true,
                // gives the Brimenix layout: the Brimenix start/end columns are shown, E and F are
                // plain, and AutoEnzanNo is hidden. The labels below match the type branch one for
                // one, so the two header sets stay identical only if both lists are edited
                // together.
                typeAndKoubai(false, false, false);

                // Like the type branch, this path leaves the Kobai, F-side Kobai, TAKASA and
                // Sokumen labels as they were. Those columns are collapsed on this path, so any
                // older text on them is not shown.
                this.heyaSizeGridField_A_Midashi.Label = Display.TXT_X_HOKO;
                this.heyaSizeGridField_A.Label = Display.TXT_KAKO_A + "\n" + Display.TXT_METER;
                this.heyaSizeGridField_B_Midashi.Label = Display.TXT_Y_HOKO;
                this.heyaSizeGridField_B.Label = Display.TXT_KAKO_B + "\n" + Display.TXT_METER;
                this.heyaSizeGridField_C_Midashi.Label = string.Empty;
                this.heyaSizeGridField_C.Label = string.Empty;
                this.heyaSizeGridField_D_Midashi.Label = string.Empty;
                this.heyaSizeGridField_D.Label = string.Empty;
                this.heyaSizeGridField_E_Midashi.Label = Display.TXT_TENJO;
                this.heyaSizeGridField_E.Label = Display.TXT_KAKO_E + "\n" + Display.TXT_METER;
                this.heyaSizeGridField_F_Midashi.Label = Display.TXT_HABAKI;
                this.heyaSizeGridField_F.Label = Display.TXT_KAKO_F + "\n" + Display.TXT_MILLIMETER;
                this.heyaSizeGridField_S_Midashi.Label = Display.TXT_YUKA_MENSEKI;
                this.heyaSizeGridField_S.Label = Display.TXT_KAKO_S + "\n" + Display.TXT_SQUARE_METER;
                this.heyaSizeGridField_L_Midashi.Label = Display.TXT_SHUCHO;
                this.heyaSizeGridField_L.Label = Display.TXT_KAKO_L + "\n" + Display.TXT_METER;
                this.heyaSizeGridField_M_Midashi.Label = Display.TXT_KABE_MENSEKI_HABAKI_GEN;
                this.heyaSizeGridField_M.Label = Display.TXT_KAKO_M + "\n" + Display.TXT_SQUARE_METER;
                this.heyaSizeGridField_N_Midashi.Label = Display.TXT_KABE_MENSEKI;
                this.heyaSizeGridField_N.Label = Display.TXT_KAKO_N + "\n" + Display.TXT_SQUARE_METER;
            }
            else
            {
                // The remaining case is a record whose BRIMENIX_CD_S equals TXT_GAIBU_BRIMENIX and
                // whose flag is false or null. GAIBU_KEIJO_TYPE picks both the visibility switches
                // and the header set. Values with no case here, such as 1, 2, 3 or 11, call
                // nothing, so every column keeps its previous visibility and label, and
                // AutoEnzanNo is not updated either.
                switch (heya.GAIBU_KEIJO_TYPE)
                {
                    case null:
                    case 0:
                        // isGaibu is true in every case of this switch, so AutoEnzanNo is shown
                        // for each gaibu shape that has a case. Both non-gaibu paths pass false
                        // and hide it.
                        typeAndKoubai(false, false, true);

                        // A null shape is handled like 0: E and F are plain columns, and C and D
                        // are captioned TXT_X_ZOGEN and TXT_Y_ZOGEN.
                        this.heyaSizeGridField_A_Midashi.Label = Display.TXT_X_HOKO;
                        this.heyaSizeGridField_A.Label = Display.TXT_KAKO_A + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_B_Midashi.Label = Display.TXT_Y_HOKO;
                        this.heyaSizeGridField_B.Label = Display.TXT_KAKO_B + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_C_Midashi.Label = Display.TXT_X_ZOGEN;
                        this.heyaSizeGridField_C.Label = Display.TXT_KAKO_C + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_D_Midashi.Label = Display.TXT_Y_ZOGEN;
                        this.heyaSizeGridField_D.Label = Display.TXT_KAKO_D + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_E_Midashi.Label = Display.TXT_TENJO;
                        this.heyaSizeGridField_E.Label = Display.TXT_KAKO_E + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_F_Midashi.Label = Display.TXT_HABAKI;
                        this.heyaSizeGridField_F.Label = Display.TXT_KAKO_F + "\n" + Display.TXT_MILLIMETER;
                        this.heyaSizeGridField_S_Midashi.Label = Display.TXT_YUKA_MENSEKI;
                        this.heyaSizeGridField_S.Label = Display.TXT_KAKO_S + "\n" + Display.TXT_SQUARE_METER;
                        this.heyaSizeGridField_L_Midashi.Label = Display.TXT_SHUCHO;
                        this.heyaSizeGridField_L.Label = Display.TXT_KAKO_L + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_M_Midashi.Label = Display.TXT_KABE_MENSEKI_HABAKI_GEN;
                        this.heyaSizeGridField_M.Label = Display.TXT_KAKO_M + "\n" + Display.TXT_SQUARE_METER;
                        this.heyaSizeGridField_N_Midashi.Label = Display.TXT_KABE_MENSEKI;
                        this.heyaSizeGridField_N.Label = Display.TXT_KAKO_N + "\n" + Display.TXT_SQUARE_METER;

                        break;
                    // Shapes 4 and 5 share one layout. E is captioned TXT_TACHIAGARI instead of
                    // TXT_TENJO, S is TXT_YANE_MENSEKI and M is TXT_TACHIAGARI_MENSEKI. F and N
                    // get empty headers, although F stays visible because isKobai is false and the
                    // second pass's default never touches it.
                    case 4:
                    case 5:
                        typeAndKoubai(false, false, true);

                        this.heyaSizeGridField_A_Midashi.Label = Display.TXT_X_HOKO;
                        this.heyaSizeGridField_A.Label = Display.TXT_KAKO_A + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_B_Midashi.Label = Display.TXT_Y_HOKO;
                        this.heyaSizeGridField_B.Label = Display.TXT_KAKO_B + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_C_Midashi.Label = Display.TXT_X_ZOGEN;
                        this.heyaSizeGridField_C.Label = Display.TXT_KAKO_C + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_D_Midashi.Label = Display.TXT_Y_ZOGEN;
                        this.heyaSizeGridField_D.Label = Display.TXT_KAKO_D + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_E_Midashi.Label = Display.TXT_TACHIAGARI;
                        this.heyaSizeGridField_E.Label = Display.TXT_KAKO_E + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_F_Midashi.Label = string.Empty;
                        this.heyaSizeGridField_F.Label = string.Empty;
                        this.heyaSizeGridField_S_Midashi.Label = Display.TXT_YANE_MENSEKI;
                        this.heyaSizeGridField_S.Label = Display.TXT_KAKO_S + "\n" + Display.TXT_SQUARE_METER;
                        this.heyaSizeGridField_L_Midashi.Label = Display.TXT_SHUCHO;
                        this.heyaSizeGridField_L.Label = Display.TXT_KAKO_L + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_M_Midashi.Label = Display.TXT_TACHIAGARI_MENSEKI;
                        this.heyaSizeGridField_M.Label = Display.TXT_KAKO_M + "\n" + Display.TXT_SQUARE_METER;
                        this.heyaSizeGridField_N_Midashi.Label = string.Empty;
                        this.heyaSizeGridField_N.Label = string.Empty;
                        break;
                    case 6:
                        // With isKobai true, the first pass hides E and F and shows E1, E2 and
                        // KobaiKeisu. Because the shape is not 8, the F-side group is collapsed by
                        // both passes, and its labels are not written in this case.
                        typeAndKoubai(false, true, true);

                        this.heyaSizeGridField_A_Midashi.Label = Display.TXT_X_HOKO;
                        this.heyaSizeGridField_A.Label = Display.TXT_KAKO_A + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_B_Midashi.Label = Display.TXT_Y_HOKO;
                        this.heyaSizeGridField_B.Label = Display.TXT_KAKO_B + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_C_Midashi.Label = Display.TXT_X_HOKO_NOKI;
                        this.heyaSizeGridField_C.Label = Display.TXT_KAKO_C + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_D_Midashi.Label = Display.TXT_Y_HOKO_NOKI;
                        this.heyaSizeGridField_D.Label = Display.TXT_KAKO_D + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_KobaiMidashi.Label = Display.TXT_KOBAI_KEISU;
                        // The Kobai value headers end in a newline with nothing after it, so they
                        // get an empty second line where other headers show a unit.
                        this.heyaSizeGridField_E1.Label = Display.TXT_KAKO_E1 + "\n";
                        this.heyaSizeGridField_E2.Label = Display.TXT_KAKO_E2 + "\n";
                        this.heyaSizeGridField_S_Midashi.Label = Display.TXT_YANE_MENSEKI;
                        this.heyaSizeGridField_S.Label = Display.TXT_KAKO_S + "\n" + Display.TXT_SQUARE_METER;
                        this.heyaSizeGridField_L_Midashi.Label = Display.TXT_SHUCHO;
                        this.heyaSizeGridField_L.Label = Display.TXT_KAKO_L + "\n" + Display.TXT_METER;
                        // M and N get empty headers for shapes 6, 8, 9 and 10. This method never
                        // changes their visibility, so they stay on screen with blank text.
                        this.heyaSizeGridField_M_Midashi.Label = string.Empty;
                        this.heyaSizeGridField_M.Label = string.Empty;
                        this.heyaSizeGridField_N_Midashi.Label = string.Empty;
                        this.heyaSizeGridField_N.Label = string.Empty;
                        this.heyaSizeGridField_KobaiKeisu_Midashi.Label = Display.TXT_KOBAI_KEISU;
                        // KobaiKeisu reuses the TXT_KAKO_E text as its header. Shapes 8, 9 and 10
                        // do the same for F_KobaiKeisu with TXT_KAKO_F.
                        this.heyaSizeGridField_KobaiKeisu.Label = Display.TXT_KAKO_E + "\n";
                        break;
                    case 7:
                        // Shape 7 relabels A to D with wall and tesuri texts, blanks E, S and L,
                        // and keeps F, M and N captioned. The second pass collapses E for this
                        // shape when the flag is false. S and L keep their visibility, so they
                        // show with empty text.
                        typeAndKoubai(false, false, true);

                        this.heyaSizeGridField_A_Midashi.Label = Display.TXT_KABE_HABA;
                        this.heyaSizeGridField_A.Label = Display.TXT_KAKO_A + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_B_Midashi.Label = Display.TXT_KABE_TAKA;
                        this.heyaSizeGridField_B.Label = Display.TXT_KAKO_B + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_C_Midashi.Label = Display.TXT_TESURI_NAGA;
                        this.heyaSizeGridField_C.Label = Display.TXT_KAKO_C + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_D_Midashi.Label = Display.TXT_TESURI_TAKA;
                        this.heyaSizeGridField_D.Label = Display.TXT_KAKO_D + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_E_Midashi.Label = string.Empty;
                        this.heyaSizeGridField_E.Label = string.Empty;
                        this.heyaSizeGridField_F_Midashi.Label = Display.TXT_HABAKI;
                        this.heyaSizeGridField_F.Label = Display.TXT_KAKO_F + "\n" + Display.TXT_MILLIMETER;
                        this.heyaSizeGridField_S_Midashi.Label = string.Empty;
                        this.heyaSizeGridField_S.Label = string.Empty;
                        this.heyaSizeGridField_L_Midashi.Label = string.Empty;
                        this.heyaSizeGridField_L.Label = string.Empty;
                        this.heyaSizeGridField_M_Midashi.Label = Display.TXT_KABE_MENSEKI_HABAKI_GEN;
                        this.heyaSizeGridField_M.Label = Display.TXT_KAKO_M + "\n" + Display.TXT_SQUARE_METER;
                        this.heyaSizeGridField_N_Midashi.Label = Display.TXT_KABE_MENSEKI;
                        this.heyaSizeGridField_N.Label = Display.TXT_KAKO_N + "\n" + Display.TXT_SQUARE_METER;
                        break;
                    case 8:
                        // With isKobai true and shape 8, the first pass already shows F1, F2 and
                        // F_KobaiKeisu. Whether they remain depends on the second pass: they stay
                        // only when TYPE_BETSU_FLG is an explicit false.
                        typeAndKoubai(false, true, true);

                        // This is the fullest header set: both Kobai groups, TAKASA and the
                        // Sokumen heading all get text. The second pass still keeps TAKASA and
                        // Sokumen_Menseki collapsed for shape 8, so of these only the two Kobai
                        // groups can appear.
                        this.heyaSizeGridField_A_Midashi.Label = Display.TXT_X_HOKO;
                        this.heyaSizeGridField_A.Label = Display.TXT_KAKO_A + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_B_Midashi.Label = Display.TXT_Y_HOKO;
                        this.heyaSizeGridField_B.Label = Display.TXT_KAKO_B + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_C_Midashi.Label = Display.TXT_X_HOKO_NOKI;
                        this.heyaSizeGridField_C.Label = Display.TXT_KAKO_C + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_D_Midashi.Label = Display.TXT_Y_HOKO_NOKI;
                        this.heyaSizeGridField_D.Label = Display.TXT_KAKO_D + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_KobaiMidashi.Label = Display.TXT_KOBAI_KEISU;
                        this.heyaSizeGridField_E1.Label = Display.TXT_KAKO_E1 + "\n";
                        this.heyaSizeGridField_E2.Label = Display.TXT_KAKO_E2 + "\n";
                        this.heyaSizeGridField_F_KobaiMidashi.Label = Display.TXT_KOBAI_KEISU;
                        this.heyaSizeGridField_F1.Label = Display.TXT_KAKO_F1 + "\n";
                        this.heyaSizeGridField_F2.Label = Display.TXT_KAKO_F2 + "\n";
                        this.heyaSizeGridField_TAKASA_Midashi.Label = Display.TXT_TAKASA;
                        this.heyaSizeGridField_TAKASA.Label = Display.TXT_KAKO_H + "\n" + Display.TXT_SQUARE_METER;
                        this.heyaSizeGridField_S_Midashi.Label = Display.TXT_YANE_MENSEKI;
                        this.heyaSizeGridField_S.Label = Display.TXT_KAKO_S + "\n" + Display.TXT_SQUARE_METER;
                        this.heyaSizeGridField_L_Midashi.Label = Display.TXT_SHUCHO;
                        this.heyaSizeGridField_L.Label = Display.TXT_KAKO_L + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_M_Midashi.Label = string.Empty;
                        this.heyaSizeGridField_M.Label = string.Empty;
                        this.heyaSizeGridField_N_Midashi.Label = string.Empty;
                        this.heyaSizeGridField_N.Label = string.Empty;
                        this.heyaSizeGridField_KobaiKeisu_Midashi.Label = Display.TXT_KOBAI_KEISU;
                        this.heyaSizeGridField_KobaiKeisu.Label = Display.TXT_KAKO_E + "\n";
                        this.heyaSizeGridField_F_KobaiKeisu_Midashi.Label = Display.TXT_KOBAI_KEISU;
                        this.heyaSizeGridField_F_KobaiKeisu.Label = Display.TXT_KAKO_F + "\n";
                        this.heyaSizeGridField_SokumenMenseki_Midashi.Label = Display.TXT_YANE_SOKUMEN_MENSEKI;
                        // The Sokumen_Menseki value header is set to an empty string here and in
                        // cases 9 and 10. Only its _Midashi field carries text,
                        // TXT_YANE_SOKUMEN_MENSEKI.
                        this.heyaSizeGridField_Sokumen_Menseki.Label = string.Empty;
                        break;
                    case 9:
                        // Shape 9 writes the same headers as shape 8, line for line. Only
                        // visibility differs: the second pass collapses the F-side Kobai group,
                        // TAKASA and Sokumen_Menseki for shape 9.
                        typeAndKoubai(false, true, true);

                        this.heyaSizeGridField_A_Midashi.Label = Display.TXT_X_HOKO;
                        this.heyaSizeGridField_A.Label = Display.TXT_KAKO_A + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_B_Midashi.Label = Display.TXT_Y_HOKO;
                        this.heyaSizeGridField_B.Label = Display.TXT_KAKO_B + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_C_Midashi.Label = Display.TXT_X_HOKO_NOKI;
                        this.heyaSizeGridField_C.Label = Display.TXT_KAKO_C + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_D_Midashi.Label = Display.TXT_Y_HOKO_NOKI;
                        this.heyaSizeGridField_D.Label = Display.TXT_KAKO_D + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_KobaiMidashi.Label = Display.TXT_KOBAI_KEISU;
                        this.heyaSizeGridField_E1.Label = Display.TXT_KAKO_E1 + "\n";
                        this.heyaSizeGridField_E2.Label = Display.TXT_KAKO_E2 + "\n";
                        this.heyaSizeGridField_F_KobaiMidashi.Label = Display.TXT_KOBAI_KEISU;
                        this.heyaSizeGridField_F1.Label = Display.TXT_KAKO_F1 + "\n";
                        this.heyaSizeGridField_F2.Label = Display.TXT_KAKO_F2 + "\n";
                        this.heyaSizeGridField_TAKASA_Midashi.Label = Display.TXT_TAKASA;
                        this.heyaSizeGridField_TAKASA.Label = Display.TXT_KAKO_H + "\n" + Display.TXT_SQUARE_METER;
                        this.heyaSizeGridField_S_Midashi.Label = Display.TXT_YANE_MENSEKI;
                        this.heyaSizeGridField_S.Label = Display.TXT_KAKO_S + "\n" + Display.TXT_SQUARE_METER;
                        this.heyaSizeGridField_L_Midashi.Label = Display.TXT_SHUCHO;
                        this.heyaSizeGridField_L.Label = Display.TXT_KAKO_L + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_M_Midashi.Label = string.Empty;
                        this.heyaSizeGridField_M.Label = string.Empty;
                        this.heyaSizeGridField_N_Midashi.Label = string.Empty;
                        this.heyaSizeGridField_N.Label = string.Empty;
                        this.heyaSizeGridField_KobaiKeisu_Midashi.Label = Display.TXT_KOBAI_KEISU;
                        this.heyaSizeGridField_KobaiKeisu.Label = Display.TXT_KAKO_E + "\n";
                        this.heyaSizeGridField_F_KobaiKeisu_Midashi.Label = Display.TXT_KOBAI_KEISU;
                        this.heyaSizeGridField_F_KobaiKeisu.Label = Display.TXT_KAKO_F + "\n";
                        this.heyaSizeGridField_SokumenMenseki_Midashi.Label = Display.TXT_YANE_SOKUMEN_MENSEKI;
                        this.heyaSizeGridField_Sokumen_Menseki.Label = string.Empty;
                        break;
                    case 10:
                        // Shape 10 passes isKobai false yet writes every Kobai header. E1, E2 and
                        // the KobaiKeisu pair are collapsed by the first pass and the F-side group
                        // by the second. The visible extras are TAKASA and Sokumen_Menseki, which
                        // the second pass shows only when TYPE_BETSU_FLG is an explicit false.
                        typeAndKoubai(false, false, true);

                        this.heyaSizeGridField_A_Midashi.Label = Display.TXT_X_HOKO;
                        this.heyaSizeGridField_A.Label = Display.TXT_KAKO_A + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_B_Midashi.Label = Display.TXT_Y_HOKO;
                        this.heyaSizeGridField_B.Label = Display.TXT_KAKO_B + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_C_Midashi.Label = Display.TXT_X_HOKO_NOKI;
                        this.heyaSizeGridField_C.Label = Display.TXT_KAKO_C + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_D_Midashi.Label = Display.TXT_Y_HOKO_NOKI;
                        this.heyaSizeGridField_D.Label = Display.TXT_KAKO_D + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_KobaiMidashi.Label = Display.TXT_KOBAI_KEISU;
                        this.heyaSizeGridField_E1.Label = Display.TXT_KAKO_E1 + "\n";
                        this.heyaSizeGridField_E2.Label = Display.TXT_KAKO_E2 + "\n";
                        this.heyaSizeGridField_F_KobaiMidashi.Label = Display.TXT_KOBAI_KEISU;
                        this.heyaSizeGridField_F1.Label = Display.TXT_KAKO_F1 + "\n";
                        this.heyaSizeGridField_F2.Label = Display.TXT_KAKO_F2 + "\n";
                        this.heyaSizeGridField_TAKASA_Midashi.Label = Display.TXT_TAKASA;
                        this.heyaSizeGridField_TAKASA.Label = Display.TXT_KAKO_H + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_S_Midashi.Label = Display.TXT_YANE_MENSEKI;
                        this.heyaSizeGridField_S.Label = Display.TXT_KAKO_S + "\n" + Display.TXT_SQUARE_METER;
                        this.heyaSizeGridField_L_Midashi.Label = Display.TXT_SHUCHO;
                        this.heyaSizeGridField_L.Label = Display.TXT_KAKO_L + "\n" + Display.TXT_METER;
                        this.heyaSizeGridField_M_Midashi.Label = string.Empty;
                        this.heyaSizeGridField_M.Label = string.Empty;
                        this.heyaSizeGridField_N_Midashi.Label = string.Empty;
                        this.heyaSizeGridField_N.Label = string.Empty;
                        this.heyaSizeGridField_KobaiKeisu_Midashi.Label = Display.TXT_KOBAI_KEISU;
                        this.heyaSizeGridField_KobaiKeisu.Label = Display.TXT_KAKO_E + "\n";
                        this.heyaSizeGridField_F_KobaiKeisu_Midashi.Label = Display.TXT_KOBAI_KEISU;
                        this.heyaSizeGridField_F_KobaiKeisu.Label = Display.TXT_KAKO_F + "\n";
                        this.heyaSizeGridField_SokumenMenseki_Midashi.Label = Display.TXT_YANE_SOKUMEN_MENSEKI;
                        this.heyaSizeGridField_Sokumen_Menseki.Label = string.Empty;
                        break;
                }
            }
        }

        #endregion
    }
}
