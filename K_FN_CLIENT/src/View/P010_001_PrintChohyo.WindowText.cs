/*
 * Fills every caption on the report-printing window from the shared Display resource strings so
 * that no visible text is hard-coded here. setWindowText first sets the title and the command
 * buttons. It then works through the output-device, date and page-position groups, and then the
 * two report groups, row by row in the order the reports appear. The one runtime branch reads
 * comOption to choose between two titles for the kaikamokubetsuShukei row and keeps the chosen
 * text in kaibetsuKamokubetuTitle. It ends by passing DObjDBConnectionInfo.IsReferenceModeClient
 * to the base class's SetSanshoString.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Themes;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.View;
using IG_CLIENT_CUSTOM;
using SOLRADOR;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// P010_001_PrintChohyo.xaml の相互作用ロジック
    /// </summary>
    public partial class P010_001_PrintChohyo : KXamRibbonWindow
    {
        /// <summary>
        /// Opaque black, since FromRgb always gives an alpha of 255. It is an instance field, so
        /// each window gets its own value, fixed when the window is created.
        /// </summary>
        Color colorBlack = System.Windows.Media.Color.FromRgb(0, 0, 0);
        /// <summary>
        /// Mid-gray with red, green and blue all at 128 and alpha at 255, paired with colorBlack as
        /// a second fixed text colour.
        /// </summary>
        Color colorGray = System.Windows.Media.Color.FromRgb(128, 128, 128);

        /// <summary>
        /// 表示文言を設定する
        /// </summary>
        public override void setWindowText()
        {
            // Each assignment here replaces whatever the XAML declared, so a caption edited only
            // in the markup is overwritten when this runs. Text changes belong in the Display
            // resources.
            this.Title = K_FN_CLIENT.Resource.Display.WIN_P010_001;
            // Buttons use the BTN_ keys and labels, check boxes and group headers use the TXT_
            // keys, and this split holds throughout the method.
            print.Content = K_FN_CLIENT.Resource.Display.BTN_PRINT;
            ishikiPrint.Content = K_FN_CLIENT.Resource.Display.BTN_PRINT_ISHIKI;
            printJunSetei.Content = K_FN_CLIENT.Resource.Display.BTN_SETEI_OUTPUT_ORDER;
            end.Content = K_FN_CLIENT.Resource.Display.BTN_END;
            allSelect.Content = K_FN_CLIENT.Resource.Display.BTN_SELECT_ALL;
            allReset.Content = K_FN_CLIENT.Resource.Display.BTN_ALL_RESET;

            // The group box takes its text through Header, not Content, as do dateGroup, pagePos,
            // printChohyo1 and printChohyo2 below.
            outputDeviceGroup.Header = K_FN_CLIENT.Resource.Display.TXT_OUTPUT_DEVICE;
            preview.Content = K_FN_CLIENT.Resource.Display.TXT_PREVIEW;
            printer.Content = K_FN_CLIENT.Resource.Display.TXT_PRINTER;
            excel.Content = K_FN_CLIENT.Resource.Display.TXT_EXCEL;
            pdf.Content = K_FN_CLIENT.Resource.Display.TXT_PDF;

            // The date group holds only the print-date toggle and its type label.
            dateGroup.Header = K_FN_CLIENT.Resource.Display.TXT_DATE;
            isDatePrint.Content = K_FN_CLIENT.Resource.Display.TXT_PRINT_DATE;
            dateType.Content = K_FN_CLIENT.Resource.Display.TXT_DATE_TYPE;

            // Sets the three page-position choices: upper right, lower right and lower center.
            pagePos.Header = K_FN_CLIENT.Resource.Display.TXT_PAGE_ICHI;
            rightUp.Content = K_FN_CLIENT.Resource.Display.TXT_UPPER_RIGHT;
            rightDown.Content = K_FN_CLIENT.Resource.Display.TXT_LOWER_RIGHT;
            centerDown.Content = K_FN_CLIENT.Resource.Display.TXT_LOWER_CENTER;

            // From here each report row follows one pattern: the report's check box, then its
            // TXT_HANI label, its filter labels joined by a TXT_RANGE_SIGN label, then a
            // TXT_START_PAGE_JA label. Several rows also end with a compare label and a
            // property-select button.
            printChohyo1.Header = K_FN_CLIENT.Resource.Display.TXT_REPORT_SHIJI_1;
            buiBetsuSiryo.Content = K_FN_CLIENT.Resource.Display.TXT_BUIBETSU_SHIRYO;
            // TXT_HANI, TXT_RANGE_SIGN and TXT_START_PAGE_JA are shared by many controls, so
            // changing one of these resources changes every row at once.
            hani1.Content = K_FN_CLIENT.Resource.Display.TXT_HANI;
            shiageKbn1.Content = K_FN_CLIENT.Resource.Display.TXT_SHIAGE_KUBUN;
            rangeSign1.Content = K_FN_CLIENT.Resource.Display.TXT_RANGE_SIGN;
            // The TXT_START_PAGE_JA labels are numbered 1 to 15 to match the report rows, and each
            // number is set exactly once in this method.
            startPage1Lbl.Content = K_FN_CLIENT.Resource.Display.TXT_START_PAGE_JA;
            kamokubetsuShukei.Content = K_FN_CLIENT.Resource.Display.TXT_KAMOKUBETSU_SHUKEIHYO;
            startPage2Lbl.Content = K_FN_CLIENT.Resource.Display.TXT_START_PAGE_JA;
            hani2.Content = K_FN_CLIENT.Resource.Display.TXT_HANI;
            bikoMojiPrint.Content = K_FN_CLIENT.Resource.Display.TXT_PRINT_BIKO;
            shukeiKanrenzukePrint.Content = K_FN_CLIENT.Resource.Display.TXT_PRINT_SHUKEI_RELATION;
            bikoShijiNashi.Content = K_FN_CLIENT.Resource.Display.TXT_BIKO_SHIJI_NONE;
            outputSuryo.Content = K_FN_CLIENT.Resource.Display.TXT_OUTPUT_SURYO;
            hikaku1.Content = K_FN_CLIENT.Resource.Display.TXT_COMPARE;
            bukenSelect1.Content = K_FN_CLIENT.Resource.Display.BTN_SELECT_BUKEN;

            // Only the value 1 picks the type-first wording. Any other value, including 0 or a
            // negative number, falls through to the else branch and gets the subject-first title.
            if (this.comOption.COM_BRIMENIX_KMK_SHU_TYPE_KBN == 1)
            {
                // With the setting at 1, the row reads as the type-by-subject summary title.
                kaibetsuKamokubetuTitle = K_FN_CLIENT.Resource.Display.TXT_BRIMENIX_TYPE_BETSU_KAMOKUBETSU_SHUKEIHYO;
            } else
            {
                // For every value other than 1, the same row uses the subject-by-type wording
                // instead.
                kaibetsuKamokubetuTitle = K_FN_CLIENT.Resource.Display.TXT_KAMOKUBETSU_BRIMENIX_TYPE_BETSU_SHUKEIHYO;
            }
            // The title goes into the field first and then onto the check box. This keeps the
            // chosen text on the instance after the method returns, not only in the control.
            this.kaikamokubetsuShukei.Content = kaibetsuKamokubetuTitle;

            // The kaikamokubetsuShukei row has no TXT_RANGE_SIGN label of its own and goes
            // straight to its start page, range, compare and select-button labels.
            startPage3Lbl.Content = K_FN_CLIENT.Resource.Display.TXT_START_PAGE_JA;
            hani3.Content = K_FN_CLIENT.Resource.Display.TXT_HANI;
            hikaku2.Content = K_FN_CLIENT.Resource.Display.TXT_COMPARE;
            bukenSelect2.Content = K_FN_CLIENT.Resource.Display.BTN_SELECT_BUKEN;
            buiBetsuShukei.Content = K_FN_CLIENT.Resource.Display.TXT_BUIBETSU_SHUKEIHYO;
            hani4.Content = K_FN_CLIENT.Resource.Display.TXT_HANI;
            shiageKbn2.Content = K_FN_CLIENT.Resource.Display.TXT_SHIAGE_KUBUN;
            rangeSign13.Content = K_FN_CLIENT.Resource.Display.TXT_RANGE_SIGN;
            naigai1.Content = K_FN_CLIENT.Resource.Display.TXT_NAIGAI;
            bui1.Content = K_FN_CLIENT.Resource.Display.TXT_BUI;
            rangeSign14.Content = K_FN_CLIENT.Resource.Display.TXT_RANGE_SIGN;
            startPage4Lbl.Content = K_FN_CLIENT.Resource.Display.TXT_START_PAGE_JA;
            hikaku3.Content = K_FN_CLIENT.Resource.Display.TXT_COMPARE;
            bukenSelect3.Content = K_FN_CLIENT.Resource.Display.BTN_SELECT_BUKEN;
            calcKanrenzuke.Content = K_FN_CLIENT.Resource.Display.TXT_PRINT_KEISANSHO_KANRENZUKE;
            shiageKeisansho.Content = K_FN_CLIENT.Resource.Display.TXT_SHIAGE_KEISANSHO;
            hani5.Content = K_FN_CLIENT.Resource.Display.TXT_HANI;
            shiageKbn3.Content = K_FN_CLIENT.Resource.Display.TXT_SHIAGE_KUBUN;
            rangeSign15.Content = K_FN_CLIENT.Resource.Display.TXT_RANGE_SIGN;
            naigai2.Content = K_FN_CLIENT.Resource.Display.TXT_NAIGAI;
            startPage5Lbl.Content = K_FN_CLIENT.Resource.Display.TXT_START_PAGE_JA;
            // These rows use paired TXT_RANGE_SIGN labels, rangeSign16 through rangeSign19,
            // between the BRIMENIX, type and room-number filters. The pairing is done by name
            // only, so these controls need to stay in step with the XAML.
            brimenix1.Content = K_FN_CLIENT.Resource.Display.TXT_BRIMENIX;
            rangeSign16.Content = K_FN_CLIENT.Resource.Display.TXT_RANGE_SIGN;
            type.Content = K_FN_CLIENT.Resource.Display.TXT_TYPE;
            rangeSign17.Content = K_FN_CLIENT.Resource.Display.TXT_RANGE_SIGN;
            heyaNo1.Content = K_FN_CLIENT.Resource.Display.TXT_HEYA_NO;
            rangeSign18.Content = K_FN_CLIENT.Resource.Display.TXT_RANGE_SIGN;
            heyaNo2.Content = K_FN_CLIENT.Resource.Display.TXT_HEYA_NO;
            rangeSign19.Content = K_FN_CLIENT.Resource.Display.TXT_RANGE_SIGN;
            shiageHeyaSuryoHikaku.Content = K_FN_CLIENT.Resource.Display.TXT_SHIAGE_HEYA_BETSU_SURYO_HIKAKUHYO;
            hani6.Content = K_FN_CLIENT.Resource.Display.TXT_HANI;
            shiageKbn4.Content = K_FN_CLIENT.Resource.Display.TXT_SHIAGE_KUBUN;
            rangeSign20.Content = K_FN_CLIENT.Resource.Display.TXT_RANGE_SIGN;
            startPage6Lbl.Content = K_FN_CLIENT.Resource.Display.TXT_START_PAGE_JA;
            tateguHontaiShukei.Content = K_FN_CLIENT.Resource.Display.TXT_TATEGU_HONTAI_SHUKEIHYO;
            hani7.Content = K_FN_CLIENT.Resource.Display.TXT_HANI;
            shiageKbn5.Content = K_FN_CLIENT.Resource.Display.TXT_SHIAGE_KUBUN;
            rangeSign21.Content = K_FN_CLIENT.Resource.Display.TXT_RANGE_SIGN;
            naigai3.Content = K_FN_CLIENT.Resource.Display.TXT_NAIGAI;
            startPage7Lbl.Content = K_FN_CLIENT.Resource.Display.TXT_START_PAGE_JA;
            // The bracket labels wrap the subtotal caption so that it reads as a note in
            // parentheses after the row. The same three-label group is repeated for openBrackets2
            // to closeBrackets2 on the next report.
            openBrackets1.Content = K_FN_CLIENT.Resource.Display.TXT_BRACKET_START;
            // brimenixType1 and brimenixType2 share one resource, so both tategu rows always show
            // the same subtotal wording.
            brimenixType1.Content = K_FN_CLIENT.Resource.Display.TXT_OUTPUT_BRIMENIX_BETSU_TYPE_BETSU_SUBTOTAL;
            closeBrackets1.Content = K_FN_CLIENT.Resource.Display.TXT_BRACKET_END;
            tateguShukei.Content = K_FN_CLIENT.Resource.Display.TXT_TATEGU_SHUKEIHYO;
            hani8.Content = K_FN_CLIENT.Resource.Display.TXT_HANI;
            shiageKbn6.Content = K_FN_CLIENT.Resource.Display.TXT_SHIAGE_KUBUN;
            rangeSign22.Content = K_FN_CLIENT.Resource.Display.TXT_RANGE_SIGN;
            naigai4.Content = K_FN_CLIENT.Resource.Display.TXT_NAIGAI;
            bunrui.Content = K_FN_CLIENT.Resource.Display.TXT_BUNRUI;
            rangeSign23.Content = K_FN_CLIENT.Resource.Display.TXT_RANGE_SIGN;
            startPage8Lbl.Content = K_FN_CLIENT.Resource.Display.TXT_START_PAGE_JA;
            openBrackets2.Content = K_FN_CLIENT.Resource.Display.TXT_BRACKET_START;
            brimenixType2.Content = K_FN_CLIENT.Resource.Display.TXT_OUTPUT_BRIMENIX_BETSU_TYPE_BETSU_SUBTOTAL;
            closeBrackets2.Content = K_FN_CLIENT.Resource.Display.TXT_BRACKET_END;
            tateguKaibetsuShukei.Content = K_FN_CLIENT.Resource.Display.TXT_TATEGU_KAIBETSU_SHUKEIHYO;
            hani9.Content = K_FN_CLIENT.Resource.Display.TXT_HANI;
            shiageKbn7.Content = K_FN_CLIENT.Resource.Display.TXT_SHIAGE_KUBUN;
            rangeSign24.Content = K_FN_CLIENT.Resource.Display.TXT_RANGE_SIGN;
            naigai5.Content = K_FN_CLIENT.Resource.Display.TXT_NAIGAI;
            startPage9Lbl.Content = K_FN_CLIENT.Resource.Display.TXT_START_PAGE_JA;
            tateguKeisansho.Content = K_FN_CLIENT.Resource.Display.TXT_TATEGU_KEISANSHO;
            hani10.Content = K_FN_CLIENT.Resource.Display.TXT_HANI;
            shiageKbn8.Content = K_FN_CLIENT.Resource.Display.TXT_SHIAGE_KUBUN;
            rangeSign25.Content = K_FN_CLIENT.Resource.Display.TXT_RANGE_SIGN;
            naigai6.Content = K_FN_CLIENT.Resource.Display.TXT_NAIGAI;
            startPage10Lbl.Content = K_FN_CLIENT.Resource.Display.TXT_START_PAGE_JA;

            // The second report group starts here. Its rows use the same HANI / SHIAGE_KUBUN /
            // RANGE_SIGN / START_PAGE pattern, continuing the numbering from the first group, with
            // hani11 and rangeSign26 onward.
            printChohyo2.Header = K_FN_CLIENT.Resource.Display.TXT_REPORT_SHIJI_2;
            mokuzaiShukei.Content = K_FN_CLIENT.Resource.Display.TXT_MOKUZAI_SHUKEIHYO;
            hani11.Content = K_FN_CLIENT.Resource.Display.TXT_HANI;
            shiageKbn9.Content = K_FN_CLIENT.Resource.Display.TXT_SHIAGE_KUBUN;
            rangeSign26.Content = K_FN_CLIENT.Resource.Display.TXT_RANGE_SIGN;
            naigai7.Content = K_FN_CLIENT.Resource.Display.TXT_NAIGAI;
            brimenix2.Content = K_FN_CLIENT.Resource.Display.TXT_BRIMENIX;
            rangeSign27.Content = K_FN_CLIENT.Resource.Display.TXT_RANGE_SIGN;
            startPage11Lbl.Content = K_FN_CLIENT.Resource.Display.TXT_START_PAGE_JA;
            mokuzaiKeisansho.Content = K_FN_CLIENT.Resource.Display.TXT_MOKUZAI_KEISANSHO;
            hani12.Content = K_FN_CLIENT.Resource.Display.TXT_HANI;
            shiageKbn10.Content = K_FN_CLIENT.Resource.Display.TXT_SHIAGE_KUBUN;
            rangeSign28.Content = K_FN_CLIENT.Resource.Display.TXT_RANGE_SIGN;
            naigai8.Content = K_FN_CLIENT.Resource.Display.TXT_NAIGAI;
            brimenix3.Content = K_FN_CLIENT.Resource.Display.TXT_BRIMENIX;
            rangeSign29.Content = K_FN_CLIENT.Resource.Display.TXT_RANGE_SIGN;
            startPage12Lbl.Content = K_FN_CLIENT.Resource.Display.TXT_START_PAGE_JA;
            heyaNo3.Content = K_FN_CLIENT.Resource.Display.TXT_HEYA_NO;
            rangeSign30.Content = K_FN_CLIENT.Resource.Display.TXT_RANGE_SIGN;
            shiageList.Content = K_FN_CLIENT.Resource.Display.TXT_SHIAGELIST;
            hani13.Content = K_FN_CLIENT.Resource.Display.TXT_HANI;
            bui2.Content = K_FN_CLIENT.Resource.Display.TXT_BUI;
            rangeSign31.Content = K_FN_CLIENT.Resource.Display.TXT_RANGE_SIGN;
            startPage13Lbl.Content = K_FN_CLIENT.Resource.Display.TXT_START_PAGE_JA;
            shiageHyo.Content = K_FN_CLIENT.Resource.Display.TXT_SHIAGEHYO;
            hani14.Content = K_FN_CLIENT.Resource.Display.TXT_HANI;
            naigai9.Content = K_FN_CLIENT.Resource.Display.TXT_NAIGAI;
            startPage14Lbl.Content = K_FN_CLIENT.Resource.Display.TXT_START_PAGE_JA;
            // errorList and kubunShukei carry no range or filter labels. Only errorList has a
            // start-page label, and kubunShukei has none.
            errorList.Content = K_FN_CLIENT.Resource.Display.TXT_ERROR_LIST;
            startPage15Lbl.Content = K_FN_CLIENT.Resource.Display.TXT_START_PAGE_JA;
            // kubunShukei is the last caption. Every label has its final text before the base call
            // below runs.
            kubunShukei.Content = K_FN_CLIENT.Resource.Display.TXT_KUBUN_SHUKEI;

            // This runs after every caption is set, with the client's reference-mode flag from the
            // connection info. If the base method changes any of these texts, the assignments
            // above cannot overwrite its result. Moving this call earlier would change that.
            base.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

    }
}
