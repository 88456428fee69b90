/*
 * Fills this window's controls from two record objects and shows ratios derived from them. It also
 * computes a construction period in years and months from start and end date inputs, and handles
 * buttons that open a dialog or read and write quantity tables through awaited service methods.
 * brinetroControlBind sets each control's DataContext to bukenDALRIVOInf or bukenInf, then divides
 * figures from both records through calDivide, which turns a missing or zero divisor into 0.
 * koki_Click reads the date boxes and day selectors and either hands the dates to a shared
 * calculator under the KAO option or counts months and days itself, writing the outcome into
 * bukenInf. The quantity handlers fetch data keyed by the old or current BUKEN_NO, keep fetched
 * lists in window fields, and write them back through thin async wrappers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Win32;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using K_BH_CLIENT.Resource;
namespace K_BH_CLIENT.View
{
	/// <summary>
	/// B010_001_BukenGaiyo.xaml の相互作用ロジック
	/// </summary>
	public partial class B010_001_BukenGaiyo : IG_CLIENT_CUSTOM.KXamRibbonWindow
	{
        #region 変更分（20130720時点）
        /// <summary>
        /// Points each listed control's DataContext at one of two shared records, so bindings
        /// declared on those controls resolve against bukenDALRIVOInf or bukenInf. Both fields must
        /// already hold loaded objects, because the ratio section below reads their properties
        /// directly and a null record would throw. Running it again after the records are replaced
        /// rebinds the controls and recomputes the displayed ratios.
        /// </summary>
        private void brinetroControlBind()
        {
            #region メイン画面

            #region 基本情報_躯体情報

            // Main-screen body controls read from the DALRIVO-side record rather than bukenInf;
            // each control must be bound to the record that owns its bound property, or the
            // binding finds no matching property.
            bh_selectChuBunruiShu.DataContext = bukenDALRIVOInf;
            bh_writeSyuYotoRT.DataContext = bukenDALRIVOInf;
            bh_selectYotoShisuShu.DataContext = bukenDALRIVOInf;
            bh_writeHekinMensekiSyu.DataContext = bukenDALRIVOInf;

            bh_selectChuBunruiFuku1.DataContext = bukenDALRIVOInf;
            bh_selectYotoShisuFuku1.DataContext = bukenDALRIVOInf;
            bh_writeHekinMensekiFuku1.DataContext = bukenDALRIVOInf;

            bh_selectChuBunruiFuku2.DataContext = bukenDALRIVOInf;
            bh_selectYotoShisuFuku2.DataContext = bukenDALRIVOInf;
            bh_writeHekinMensekiFuku2.DataContext = bukenDALRIVOInf;
            #endregion

            #region 基本情報_工区

            bh_selectSekoKeitai_Brinetro.DataContext = bukenDALRIVOInf;
            bh_selectSekininSya_Brinetro.DataContext = bukenDALRIVOInf;
            bh_sekininSya_ID_Brinetro.DataContext = bukenDALRIVOInf;
            bh_selectIsho1_Brinetro.DataContext = bukenDALRIVOInf;                
            bh_Isho1_ID_Brinetro.DataContext = bukenDALRIVOInf;
            bh_selectIsho2_Brinetro.DataContext = bukenDALRIVOInf;                
            bh_Isho2_ID_Brinetro.DataContext = bukenDALRIVOInf;
            bh_selectIsho3_Brinetro.DataContext = bukenDALRIVOInf;                
            bh_Isho3_ID_Brinetro.DataContext = bukenDALRIVOInf;
            bh_selectKozo1_Brinetro.DataContext = bukenDALRIVOInf;           
            bh_Kozo1_ID_Brinetro.DataContext = bukenDALRIVOInf;
            bh_selectKozo2_Brinetro.DataContext = bukenDALRIVOInf;         
            bh_Kozo2_ID_Brinetro.DataContext = bukenDALRIVOInf;
            bh_selectKozo3_Brinetro.DataContext = bukenDALRIVOInf;    
            bh_Kozo3_ID_Brinetro.DataContext = bukenDALRIVOInf;
            // 2019/11/20 No700 追加↓
            bh_writeHoNobeyukaMensekiTubo_Brinetro.DataContext = bukenDALRIVOInf;
            bh_writeSeYukaMensekiTubo_Brinetro.DataContext = bukenDALRIVOInf;
            // 2019/11/20 No700 追加↑
            bh_writeChijoMenseki_Brinetro.DataContext = bukenDALRIVOInf;
            bh_WriteHoYukaSekoNoSa.DataContext = bukenDALRIVOInf;
            
            #endregion

            #region 基本情報_作業所

            bh_writeShokuinNinku_Brinetro.DataContext = bukenDALRIVOInf;
            bh_writeHojoNinku_Brinetro.DataContext = bukenDALRIVOInf;
            bh_writeJiyuNinkuNm_Brinetro.DataContext = bukenDALRIVOInf;
            bh_writeJiyuNinku_Brinetro.DataContext = bukenDALRIVOInf;

            #endregion

            #region 基本情報_基礎工事

            bh_writeKisoFukasa_Brinetro.DataContext = bukenDALRIVOInf;
            bh_writeTekotsuInChika_Brinetro.DataContext = bukenDALRIVOInf;
            bh_writeTekotsuInChijo_Brinetro.DataContext = bukenDALRIVOInf;
            bh_writeTekotsuInSenyuMenseki_Brinetro.DataContext = bukenDALRIVOInf;

            #endregion

            #region 鍬入れ区分

            bh_selectKuiKoho_Brinetro.DataContext = bukenDALRIVOInf;
            bh_writeKuiBiko_Brinetro.DataContext = bukenDALRIVOInf;

            #endregion

            #region 基本情報_本体内容

            bh_select1FYukaKeishiki_Brinetro.DataContext = bukenDALRIVOInf;
            
            // 2019/10/11 2次改修対応 書き替え
            bh_selectSakauchi_Brinetro.DataContext = bukenDALRIVOInf;
            bh_selectMenseishin_Brinetro.DataContext = bukenDALRIVOInf;
            bh_WriteYojuki.DataContext = bukenDALRIVOInf;
            bh_selectTategushiage_Brinetro.DataContext = bukenDALRIVOInf;
            // 2019/12/03 7月定例会議Redmine#16786 追加↓
            bh_Writenaibuyukashiage_Brinetro.DataContext = bukenDALRIVOInf;
            // 2019/12/03 7月定例会議Redmine#16786 追加↑
            // 2019/12/03 7月定例会議Redmine#16787 追加↓
            bh_Writenaibukabeshiage_Brinetro.DataContext = bukenDALRIVOInf;
            // 2019/12/03 7月定例会議Redmine#16787 追加↑
            // 2019/12/03 7月定例会議Redmine#16788 追加↓
            bh_Writenaibutenjoshiage_Brinetro.DataContext = bukenDALRIVOInf;
            // 2019/12/03 7月定例会議Redmine#16788 追加↑
            bh_Writeaikoshiage_Chika_Brinetro.DataContext = bukenDALRIVOInf;
            bh_Writetokushusetsubishiage_Brinetro.DataContext = bukenDALRIVOInf;
            bh_writesoGaihekiMenseki_Brinetro.DataContext = bukenDALRIVOInf;
            bh_Writegeihekishiage_RT_Brinetro.DataContext = bukenDALRIVOInf;
            bh_Writegeihekikaiko_RT_Brinetro.DataContext = bukenDALRIVOInf;
            bh_Writenaihekishiage_RT_Brinetro.DataContext = bukenDALRIVOInf;

            // 2019/10/11 2次改修対応（ここまで）

            #endregion

            bh_DalrivoBugakariTab.DataContext = bukenDALRIVOInf;

            #endregion

            #region 概要情報
            // From here the overview, pile, concrete, formwork, rebar and steel groups bind to
            // bukenInf, with tsuchiDalrivo as the one control in them that takes bukenDALRIVOInf.
            bh_writeMitsumoriNenTsukiGai.DataContext = bukenInf;           
            bh_writeBukenNumberGai.DataContext = bukenInf;
            bh_writeMitsumoriNMGai.DataContext = bukenInf;
            bh_writeKojiNMGai.DataContext = bukenInf;
            bh_selectKozu1_BrinetroGai.DataContext = bukenInf;
            bh_writeChika_BrinetroGai.DataContext = bukenInf;
            bh_writeChijo_BrinetroGai.DataContext = bukenInf;
            bh_writePh_BrinetroGai.DataContext = bukenInf;
            bh_writeKenchikuMenseki_BrinetroGai.DataContext = bukenInf;
            bh_writeSekoNobeyukaMensekiGai.DataContext = bukenInf;
            bh_writeChikaMenseki_BrinetroGai.DataContext = bukenInf;
            // 2019/10/11 2次改修対応
            tsuchiDalrivo.DataContext = bukenDALRIVOInf;
            #endregion

            #region 杭データ
            // 2019/10/11 2次改修対応
            bh_selectYamadomeShu_BrinetroDo.DataContext = bukenInf;
            bh_selectYamadomeKou_BrinetroDo.DataContext = bukenInf;
            bh_writeShubetsuGenba_BrinetroKui.DataContext = bukenInf;
            bh_writeSohonsuGenba_BrinetroKui.DataContext = bukenInf;
            bh_writeHekinKeiGenba_BrinetroKui.DataContext = bukenInf;
            // 2019/10/11 2次改修対応
            bh_writeKuiFukasaGenba_BrinetroKui.DataContext = bukenInf;

            #endregion


            #region コンクリート情報

            bh_writeSuryoZairaiChika_BrinetroCon.DataContext = bukenInf;

            bh_writeSuryoZairaiChijo_BrinetroCon.DataContext = bukenInf;

            bh_writeSuryoPcInSoCon2_BrinetroCon.DataContext = bukenInf;

            bh_writeBugakariPcInSoConMen_BrinetroCon.DataContext = bukenInf;

            #endregion

            #region 型枠材料

            bh_writeSuryoZairaiChika_BrinetroKata.DataContext = bukenInf;
          
            bh_writeSuryoZairaiChijo_BrinetroKata.DataContext = bukenInf;
            
            bh_writeSuryoZairaiKata_BrinetroKata.DataContext = bukenInf;
            
            bh_writeTankaZairaiKata_BrinetroKata.DataContext = bukenInf;

            bh_writeBugakariZairaiChika_BrinetroKata.DataContext = bukenInf;
          
            bh_writeBugakariZairaiChijo_BrinetroKata.DataContext = bukenInf;
              
            bh_writeBugakariZairaiKata_BrinetroKata.DataContext = bukenInf;

            bh_writeBugakariPcInKata_BrinetroKata.DataContext = bukenInf;
            #endregion

            #region 鉄筋材料

            bh_writeSuryoZairaiChika_BrinetroTekin.DataContext = bukenInf;
           
            bh_writeSuryoZairaiChijo_BrinetroTekin.DataContext = bukenInf;
            
            bh_writeSuryoZairaiZai_BrinetroTekin.DataContext = bukenInf;

            bh_writeBugakariZairaiChika_BrinetroTekin.DataContext = bukenInf;
           
            bh_writeBugakariZairaiChijo_BrinetroTekin.DataContext = bukenInf;
              
            bh_writeBugakariZairaiTekin_BrinetroTekin.DataContext = bukenInf;

            bh_writeBugakariZairaiTekinSeko_BrinetroTekin.DataContext = bukenInf;

            bh_writeBugakariPcInKata_BrinetroTekin.DataContext = bukenInf;
            
            bh_writeBugakariPcInTekinSeko_BrinetroTekin.DataContext = bukenInf;

            #endregion

            #region 鉄骨資材

            bh_writeSuryoHon_BrinetroTktsu.DataContext = bukenInf;
            bh_writeSuryoFutai_BrinetroTktsu.DataContext = bukenInf;
            #endregion

            #region 予算情報

            #region コンクリート
            // Scratch value reused for each ratio below; every result goes through calDivide, so a
            // missing or zero denominator yields 0 rather than an exception.
            decimal bugakariZairaiSekoMen = new decimal();
            //部可情報_コンクリート_(DALRIVO)_材料_打設部位室数
            //Bu_Ka_Suryoのフォーマット変更
            bugakariZairaiSekoMen = calDivide(bukenDALRIVOInf.CONCRETE_ZAIRAI_KEI, bukenInf.SEKO_MENSEKI);
            // The format groups thousands and shows two decimals, so a ratio of 1234.5 renders as
            // "1,234.50" and a zero-denominator result as "0.00".
            bh_wtireBugakariZairaiSekoMen_BrinetroCon.Text = bugakariZairaiSekoMen.ToString("###,##0.#0");
            #endregion

            #region 予算情報_型枠材料_部可情報_型枠材料_(DALRIVO)_材料_打設部位室数
            // Formwork total divided by the DALRIVO concrete total; for example 600 over 150 gives
            // 4, shown as "4.00".
            bugakariZairaiSekoMen = calDivide(bukenInf.SOKATSU_ZENTAI_SURYO_KATAWAKU_1, bukenDALRIVOInf.CONCRETE_ZAIRAI_KEI);
            bh_writeBugakariZairaiKata_BrinetroKata.Text = bugakariZairaiSekoMen.ToString("###,##0.#0");
            #endregion
            
            #region 予算情報_鉄筋材料_他データ
            //総量(全体施工面積に対する)
            bugakariZairaiSekoMen = calDivide(bukenInf.SOKATSU_ZENTAI_SURYO_KATAWAKU_1, bukenInf.SEKO_MENSEKI);
            bh_wtireBugakariZairaiSekoMen_BrinetroCon.Text = bugakariZairaiSekoMen.ToString("###,##0.#0");

            //在来鉄筋（本社単価）部可データ
            //総量
            bugakariZairaiSekoMen = calDivide(bukenInf.SOKATSU_ZENTAI_SURYO_TEKIN_1, bukenDALRIVOInf.CONCRETE_ZAIRAI_KEI);
            // Rebar total per unit of the DALRIVO concrete total; the next ratio divides the same
            // rebar total by SEKO_MENSEKI instead.
            bh_writeBugakariZairaiTekin_BrinetroTekin.Text = bugakariZairaiSekoMen.ToString("###,##0.#0");
            
            //総量(全体施工面積に対する)
            bugakariZairaiSekoMen = calDivide(bukenInf.SOKATSU_ZENTAI_SURYO_TEKIN_1, bukenInf.SEKO_MENSEKI);
            bh_writeBugakariZairaiTekinSeko_BrinetroTekin.Text = bugakariZairaiSekoMen.ToString("###,##0.#0");
            #endregion

            #region 予算情報_PC単価_PC単価_(DALRIVO)_数量などのtext部
            // PC_KG divided by SO_PC_SU; when SO_PC_SU is 0 or null the box shows "0.00".
            bugakariZairaiSekoMen = calDivide(bukenDALRIVOInf.PC_KG, bukenDALRIVOInf.SO_PC_SU);
            bh_writeKei_BrinetroTnk.Text = bugakariZairaiSekoMen.ToString("###,##0.#0");   
            #endregion

            #endregion
        }

        // ゼロ割の計算をおこなった際にゼロを返す
        private decimal calDivide(decimal? num, decimal? den)
        {
            // Starts at 0, which is also the result for a null or zero divisor. A null dividend
            // with a valid divisor is treated as 0, so calDivide(null, 5) returns 0 while
            // calDivide(10, 4) returns 2.5.
            decimal reVal = new decimal();   //戻り値用の変数

            //判定処理開始
            if (den != null && den != 0)    //除数がnullでない且つゼロで割ろうとしていなければ
            {
                // den is known to be non-null and non-zero here, so its ?? 0 fallback never
                // applies; decimal division can still throw OverflowException when the quotient
                // exceeds decimal's range, such as a huge numerator over a tiny divisor.
                reVal = (num ?? 0) / (den ?? 0);     //問題ない
            }
            else     //除数がnull、若しくはゼロで割ろうとしていれば
            {
                reVal = 0;  //戻り値はゼロ
            }

            return reVal;   //戻り値を返す。
        }

        #endregion



        #region 工期情報

        /// <summary>
        /// 工期算出ボタン
        /// </summary>
        private void koki_Click(object sender, RoutedEventArgs e)
        {

            // Under the KAO option the start and end boxes are first filled from
            // bukenInf.NENGAPI_1 and NENGAPI_2, and the end-day selector is set to index 1, so if
            // a day is left blank the end day must be typed. A null date leaves its boxes as they
            // were.
            if (App.OptionCode == (int)App.SettingOption.KAO)
            {
                ((ComboBox)selectSyunkoHi).SelectedIndex = 1;
                DateTime? chakoNengappi = null;
                DateTime? syunkoNengappi = null;

                if (bukenInf.NENGAPI_1 != null)
                {
                    chakoNengappi = bukenInf.NENGAPI_1;
                }
                if (bukenInf.NENGAPI_2 != null)
                {
                    syunkoNengappi = bukenInf.NENGAPI_2;
                }
                if (chakoNengappi != null)
                {
                    writeChakoNen.Text = chakoNengappi.Value.Year.ToString();
                    writeChakoTsuki.Text = chakoNengappi.Value.Month.ToString();
                    writeChakoHi.Text = chakoNengappi.Value.Day.ToString();
                }
                if (syunkoNengappi != null)
                {
                    writeSyunkoNen.Text = syunkoNengappi.Value.Year.ToString();
                    writeSyunkoTsuki.Text = syunkoNengappi.Value.Month.ToString();
                    writeSyunkoHi.Text = syunkoNengappi.Value.Day.ToString();
                }
            }

            /// 工期情報の年月のみ指定されている場合、日にちがクリアされていたのでその為の修正
            String chakoYear = ((TextBox)writeChakoNen).Text;
            String chakoMonth = ((TextBox)writeChakoTsuki).Text;

            String chakoDay = ((TextBox)writeChakoHi).Text;
            String syunkoYear = ((TextBox)writeSyunkoNen).Text;
            String syunkoMonth = ((TextBox)writeSyunkoTsuki).Text;

            String syunkoDay = ((TextBox)writeSyunkoHi).Text;
            
            // pjBkKbn is read once here; only BUKEN mode clears the period fields now and stores
            // the result at the end.
            PJ_BK_KBN setPjBkKbn = pjBkKbn;

            //入力チェック                               
            if ((setPjBkKbn == PJ_BK_KBN.BUKEN))
            {
                // Clearing both fields before validation means any early return below leaves them
                // null instead of showing a stale period.
                bukenInf.KOKI_KIKAN_NEN = null;
                bukenInf.KOKI_KIKAN_TSUKI = null;
            }

            //入力チェック 
            if (!isChkDate(writeChakoNen, writeChakoTsuki, writeChakoHi))
            {
                // Each rejection point shows the same WC030_001 warning and returns before any
                // period is computed.
                MessageBox.Show(this, Message.WC030_001, Display.DLG_INPUT_CHECK, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (!isChkDate(writeSyunkoNen, writeSyunkoTsuki, writeSyunkoHi))
            {
                MessageBox.Show(this, Message.WC030_001, Display.DLG_INPUT_CHECK, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // Year and month are required on both sides; only the day may be blank, and it is then
            // filled from the selectors.
            if (chakoYear == "" || chakoMonth == "" ||  syunkoYear == "" || syunkoMonth == "")
            {
                MessageBox.Show(this, Message.WC030_001, Display.DLG_INPUT_CHECK, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // These first-of-month dates only supply each month's length for the last-day choices,
            // so they are parsed before the day defaults are applied.
            DateTime dtKonkaiChaku = DateTime.Parse(chakoYear + "/" + chakoMonth + "/01");
            DateTime dtKonkaiShuryo = DateTime.Parse(syunkoYear + "/" + syunkoMonth + "/01");

            /// 日付が入力されていない場合
            if (chakoDay == "" || syunkoDay == "")
            {
                // When either day is blank, both selectors are applied, so a typed day is replaced
                // by its selector's value unless that selector is at index 1.
                int chakoDate = selectChakoHi.SelectedIndex;
                switch (chakoDate)
                {
                    // Index 1 keeps the typed day and demands one. Indexes 2 to 4 pick the 5th,
                    // 15th and 25th, and index 5 picks the month's last day, e.g. 29 for February
                    // 2024.
                    case 1:
                        /// 日が未入力でその他が選択されていれば入力エラー
                        if (chakoDay == "") 
                        {
                            MessageBox.Show(this, Message.WC030_001, Display.DLG_INPUT_CHECK, MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }
                        break;                    
                    case 2:                        
                        chakoDay = "5";
                        break;
                    case 3:                        
                        chakoDay = "15";
                        break;
                    case 4:                        
                        chakoDay = "25";
                        break;
                    case 5:
                        int Months = DateTime.DaysInMonth(dtKonkaiChaku.Year, dtKonkaiChaku.Month);
                        chakoDay = Months.ToString();
                        break;
                    // With no specific choice the start falls on the 1st, while the end default
                    // below falls on the month's last day, so an unspecified range covers whole
                    // months.
                    default:                        
                        chakoDay = "1";
                        break;
                }   
                
                int syunkoDate = selectSyunkoHi.SelectedIndex;
                switch (syunkoDate)
                {
                    case 1:
                        /// 日が未入力でその他が選択されていれば入力エラー
                        if (syunkoDay == "")
                        {
                            MessageBox.Show(this, Message.WC030_001, Display.DLG_INPUT_CHECK, MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }
                        break;
                    case 2:                                                
                        syunkoDay = "5";
                        break;
                    case 3:                        
                        syunkoDay = "15";
                        break;
                    case 4:                        
                        syunkoDay = "25";
                        break;
                    case 5:
                        int Months = DateTime.DaysInMonth(dtKonkaiShuryo.Year, dtKonkaiShuryo.Month);
                        syunkoDay = Months.ToString();
                        break;
                    default:
                        int Months2 = DateTime.DaysInMonth(dtKonkaiShuryo.Year, dtKonkaiShuryo.Month);
                        syunkoDay = Months2.ToString();
                        break;
                }                
            }

            // All later period arithmetic uses these two dates; an impossible combination such as
            // 2023/2/30 makes DateTime.Parse throw.
            DateTime chakogosyunko = DateTime.Parse(chakoYear + "/" + chakoMonth + "/" + chakoDay);
            DateTime syunkogosyunko = DateTime.Parse(syunkoYear + "/" + syunkoMonth + "/" + syunkoDay);

            //工期計算  

            if (App.OptionCode == (int)App.SettingOption.KAO)
            {
                decimal? sokatsuKoki;
                // The KAO path hands the month count to calcKoki and stores both the decimal
                // result and a rounded whole month. Math.Round on a decimal uses banker's
                // rounding, so 2.5 becomes 2, and KOKI_KIKAN_NEN is not set on this path.
                sokatsuKoki = K_BH_CLIENT.Utility.DALRIVO_common.calcKoki(chakogosyunko, syunkogosyunko);
                bukenInf.SOKATSU_KOKI_KIKAN_TSUKI_DEC = sokatsuKoki;
                bukenInf.KOKI_KIKAN_TSUKI = sokatsuKoki == null ? (int?)null : (int)Math.Round(sokatsuKoki.Value);
                return;
            }

            // The remaining code counts whole months and leftover days inclusively, treating the
            // first and last days of a month as month boundaries.
            int ChakouDayInMonth = DateTime.DaysInMonth(chakogosyunko.Year, chakogosyunko.Month);
            int SyunkouDayInMonth = DateTime.DaysInMonth(syunkogosyunko.Year,syunkogosyunko.Month);

            DateTime syunkoMinus1Dt = syunkogosyunko.AddMonths(-1);
            int SyunkouOneMonthBeforeDayInMonth = DateTime.DaysInMonth(syunkoMinus1Dt.Year, syunkoMinus1Dt.Month);

            // Raw month difference; for example 2020/1/15 to 2020/3/10 gives 2 months and -5 days
            // before adjustment.
            int kokiTsuki = (syunkogosyunko.Year - chakogosyunko.Year) * 12 + syunkogosyunko.Month - chakogosyunko.Month;
            int kokiNissu = syunkogosyunko.Day - chakogosyunko.Day;

            // When the start is on the 1st, ending on a month's last day counts as full months, so
            // 2020/4/1 to 2021/3/31 becomes 12 months and 0 days. Otherwise the end day is counted
            // inclusively, so 4/1 to 4/10 is 10 days.
            if (chakogosyunko.Day == 1)
            {
                if (syunkogosyunko.Day == SyunkouDayInMonth)
                {
                    kokiTsuki++;
                    kokiNissu = 0;
                }
                else
                {
                    kokiNissu++;
                }
            }
            else if (chakogosyunko.Day == ChakouDayInMonth)
            {
                // When the start is on a month's last day and the end is on one too, the result is
                // whole months with 0 days, or 1 day when both fall in the same month, e.g. 4/30
                // to 4/30.
                if (syunkogosyunko.Day == SyunkouDayInMonth)
                {
                    if (kokiTsuki >= 1)
                    {
                        kokiNissu = 0;
                    }
                    else
                    {
                        kokiNissu = 1;
                    }
                }
                else
                {
                    // Otherwise one month is given back and the end day plus one becomes the day
                    // count, less one when a month still remains. So 2020/1/31 to 2020/3/10 gives
                    // 1 month 10 days, while 1/31 to 2/10 gives 0 months 11 days.
                    kokiTsuki--;
                    kokiNissu = syunkogosyunko.Day + 1;
                    if (kokiTsuki >= 1)
                    {
                        kokiNissu--;
                    }
                }
            }
            else
            {
                // A mid-month start with an earlier end day borrows the month before the end
                // month.
                if (kokiNissu < 0)
                {
                    if (syunkogosyunko.Day < SyunkouDayInMonth)
                    {
                        kokiTsuki--;
                        // For 2020/1/15 to 2020/3/10 one month is borrowed, and February 2020 has
                        // 29 days, so 29 - 15 + 10 + 1 = 25 days after 1 month.
                        kokiNissu = SyunkouOneMonthBeforeDayInMonth - chakogosyunko.Day + syunkogosyunko.Day + 1;
                        // If the borrowed span fills exactly that previous month, it counts as a
                        // month: 2020/1/15 to 2020/3/14 gives 29, so the result is 2 months and 0
                        // days.
                        if (kokiNissu == SyunkouOneMonthBeforeDayInMonth)   // ADD 2013/3/21
                        {
                            kokiTsuki++;
                            kokiNissu = 0;
                        }
                    }
                    else
                    {
                        // Ending on a month's last day with a negative difference keeps the raw
                        // months and drops the days, so 2021/1/30 to 2021/2/28 is 1 month and 0
                        // days.
                        kokiNissu = 0;
                    }
                }
                else
                {
                    // A non-negative difference is counted inclusively: 2020/1/10 to 2020/3/20
                    // gives 2 months 11 days.
                    kokiNissu++;
                }
            }

            // Splits months into years and remaining months, then folds days in as a fraction of
            // 31 rounded half away from zero. So 1 month 25 days gives 1 + 25/31 ≈ 1.81, rounded
            // to 2, while 1 month 15 days ≈ 1.48 gives 1.
            int resYear = kokiTsuki / 12;
            int resMonth = kokiTsuki - (resYear * 12);
            int resDay = kokiNissu;
            int w_dtYear;
            decimal w_dtMonth;
            w_dtYear = resYear;
            w_dtMonth = Math.Round((Decimal)(resMonth + resDay / 31m), 0, MidpointRounding.AwayFromZero); 
            // Rounding can reach 12; for example 11 months 20 days ≈ 11.65 carries into the year
            // as 1 year 0 months.
            if (w_dtMonth == 12)
            {
                w_dtYear = w_dtYear + 1;
                w_dtMonth = w_dtMonth - 12;                   
            }           

                // Only BUKEN mode stores the result; in other modes the computed period is
                // discarded.
                if (pjBkKbn == PJ_BK_KBN.BUKEN)
                    {
                        bukenInf.KOKI_KIKAN_NEN = w_dtYear;
                        bukenInf.KOKI_KIKAN_TSUKI = (int)w_dtMonth;
                    }

        }
        #endregion


        #region イベントハンドラ
        /// <summary>
        /// LoadedFrameはKXamRibbonWindowのため、WindowSizeChangedイベントを代わりに使う。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KXamRibbonWindow_SizeChanged(object sender, SizeChangedEventArgs e)
        {
        }

        /// <summary>
        /// 改訂ボタン
        /// </summary>
        private void brimenixKosei_Click(object sender, RoutedEventArgs e)
        {
            // When the flag is set, the base data is rebuilt before the dialog receives
            // brimenixKijunInf.
            if (brimenixKijunSakuseiFlg)
            {
                createBrimenixKijunData();
            }

            // The dialog gets the current bukenInf and brimenixKijunInf and is owned by and
            // centred on this window. ShowDialog blocks until it closes, and its result is not
            // read.
            B010_002_BrimenixKousei dlg = new B010_002_BrimenixKousei(bukenInf, brimenixKijunInf) { Owner = this, WindowStartupLocation = WindowStartupLocation.CenterOwner };

            dlg.ShowDialog();
        }

        /// <summary>
        /// 積算締切時点の「仕上げ別数量表」を開く
        /// </summary>
        private async void shiageSuryo_Click(object sender, RoutedEventArgs e)
        {
            // A null OLD_BUKEN_NO compares as false here, so it is rejected the same way as zero
            // or a negative number.
            if (!(bukenInf.OLD_BUKEN_NO > 0))
            {
                MessageBox.Show(this, Message.WC211_041, Display.DLG_INPUT_CHECK, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            
            if (MessageBox.Show(this, Message.WC211_040,
                                        Display.DLG_INPUT_CHECK, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
            {
                //処理終了
                return;
            }
            
            // The wait cursor covers both service calls; the arrow is restored before any result
            // message is shown.
            this.Cursor = Cursors.Wait;
            // 積算締切時点（旧物件）の仕上げ数量・建具数量を取得する
            WsShiageSuryo shiageTateguSuryo = await this.searchShiageSuryoData(bukenInf.OLD_BUKEN_NO);
            
            //仕上げ別数量表更新用の現案件の建具数量を設定する
            bool ret = false;
            // The fetched quantities are relabelled with the current BUKEN_NO so the write targets
            // the current record rather than the old one. A null fetch skips the write and leaves
            // ret false, which produces the same warning as a failed write.
            if (shiageTateguSuryo != null)
            {
                shiageTateguSuryo.BUKEN_NO = bukenInf.BUKEN_NO;
                ret = await this.updateShiageSuryoTateguSuryoAsync(shiageTateguSuryo);
            }
            this.Cursor = Cursors.Arrow;
            
            if (!ret)
            {
                MessageBox.Show(this, Message.WC211_049,
                                    Display.DLG_INPUT_CHECK, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// 打数量(杭長合計を算定)
        /// </summary>
        private async void KutaiSuryo_Click(object sender, RoutedEventArgs e)
        {
            //基本キー情報（積算締切時点の旧物件）より階部位別数量を取得
            WsKutaiSuryo brimenixBuiBetsu = await this.getBrimenixBuiBetsuSuryo(bukenInf.OLD_BUKEN_NO);
            // Quantities are fetched by bukenInf.OLD_BUKEN_NO as it stands. When the result or its
            // list is null, the previously held BrimenixBuiBetsuInf stays in place.
            if (brimenixBuiBetsu != null && brimenixBuiBetsu.BrimenixBuiBetsuSuryo != null)
            {
                // ToList stores a List copy of the returned sequence in the field.
                this.BrimenixBuiBetsuInf = brimenixBuiBetsu.BrimenixBuiBetsuSuryo.ToList();
            }
            
            //仕上げ別数量表更新用の現案件の打設面積を設定する
            bool ret = await this.updateBrimenixBuiBetsuSuryoAsync(bukenInf.BUKEN_NO);
            // The write uses the current BUKEN_NO; a false result only shows a message box.
            if (!ret)
            {
                MessageBox.Show(this, Message.WC211_040,
                                    Display.DLG_INPUT_CHECK, MessageBoxButton.YesNo, MessageBoxImage.Question);
            }
        }

        /// <summary>
        /// 躯体工事用 生コン強度別数量表
        /// </summary>
        private async void saiyomikomi_Click(object sender, RoutedEventArgs e)
        {
            //状態をビジー状態に設定
            this.Cursor = Cursors.Wait;
            
            // 現案件の階部位別数量・鉄骨階部位別数量を再読込みする
            WsKutaiSuryo brimenixBuiBetsu = await this.getBrimenixBuiBetsuSuryo(bukenInf.BUKEN_NO);
            // Reloads for the current BUKEN_NO; each list is replaced only when its result and
            // inner collection are non-null, so a failed read keeps the earlier data.
            if (brimenixBuiBetsu != null && brimenixBuiBetsu.BrimenixBuiBetsuSuryo != null)
            {
                this.BrimenixBuiBetsuInf = brimenixBuiBetsu.BrimenixBuiBetsuSuryo.ToList();
            }
            // Steel quantities are fetched after the first request completes, not alongside it.
            WsKutaiSuryo tekotsuBuiBetsu = await this.getTekotsuBuiBetsuSuryo(bukenInf.BUKEN_NO);
            if (tekotsuBuiBetsu != null && tekotsuBuiBetsu.TekotsuBrimenixBuiBetsuSuryo != null)
            {
                this.TekotsuBrimenixBuiBetsuInf = tekotsuBuiBetsu.TekotsuBrimenixBuiBetsuSuryo.ToList();
            }
            
            this.Cursor = Cursors.Arrow;
        }
        #endregion



        /// <summary>
        /// 仕上げ別数量表更新用の現案件の建具数量を設定する
        /// </summary>
        /// <param name="ShiageSuryoTateguSuryo"></param>
        /// <returns>建具数量取得数</returns>
        private async Task<bool> updateShiageSuryoTateguSuryoAsync(WsShiageSuryo ShiageSuryoTateguSuryo)              
        {
            // 施工数量（仕上げ数量・建具数量）を登録する
            return await this.writeShiageSuryoTateguSuryo(ShiageSuryoTateguSuryo);
        }

        /// <summary>
        /// 仕上げ別数量表更新用の現案件の打設数量を設定する
        /// </summary>
        /// <param name="Buken_No"></param>
        /// <returns>建具数量取得数</returns>
        private async Task<bool> updateBrimenixBuiBetsuSuryoAsync(int? Buken_No)
        {
            // 階部位別数量を登録する
            return await this.writeKutaiSuryo(Buken_No);
        }

        /// <summary>
        ///  躯体工事用 生コン強度別数量表更新用の現案件の施工面積を設定する
        /// </summary>
        /// <param name="Buken_No"></param>
        /// <returns>施工面積取得数</returns>
        private async Task<bool> updateTekkotsuBrimenixBuiBetsuSuryoAsync(int? Buken_No)
        {
            // 鉄骨階部位別数量を登録する
            return await this.writeTekotsuKutaiSuryo(Buken_No);
        }

        /// <summary>
        /// 再プロジェクト案件取得処理
        /// </summary>
        public Func<Task<WsCompassBuken>> GetCompassSaiProjectBuken { get; set; }
    }
    
}
