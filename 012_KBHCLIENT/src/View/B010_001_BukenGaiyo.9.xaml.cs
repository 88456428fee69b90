using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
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
        private void brinetroControlBind()
        {
            #region メイン画面

            #region 基本情報_躯体情報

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

            ((BH.Control.BH_SelectPrompt)bh_selectSekoKeitai_Brinetro).DataContext = bukenDALRIVOInf;
            ((BH.Control.BH_SelectPrompt)bh_selectSekininSya_Brinetro).DataContext = bukenDALRIVOInf;
            bh_sekininSya_ID_Brinetro.DataContext = bukenDALRIVOInf;
            ((BH.Control.BH_SelectPrompt)bh_selectIsho1_Brinetro).DataContext = bukenDALRIVOInf;                
            bh_Isho1_ID_Brinetro.DataContext = bukenDALRIVOInf;
            ((BH.Control.BH_SelectPrompt)bh_selectIsho2_Brinetro).DataContext = bukenDALRIVOInf;                
            bh_Isho2_ID_Brinetro.DataContext = bukenDALRIVOInf;
            ((BH.Control.BH_SelectPrompt)bh_selectIsho3_Brinetro).DataContext = bukenDALRIVOInf;                
            bh_Isho3_ID_Brinetro.DataContext = bukenDALRIVOInf;
            ((BH.Control.BH_SelectPrompt)bh_selectKozo1_Brinetro).DataContext = bukenDALRIVOInf;           
            bh_Kozo1_ID_Brinetro.DataContext = bukenDALRIVOInf;
            ((BH.Control.BH_SelectPrompt)bh_selectKozo2_Brinetro).DataContext = bukenDALRIVOInf;         
            bh_Kozo2_ID_Brinetro.DataContext = bukenDALRIVOInf;
            ((BH.Control.BH_SelectPrompt)bh_selectKozo3_Brinetro).DataContext = bukenDALRIVOInf;    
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
            decimal bugakariZairaiSekoMen = new decimal();
            //部可情報_コンクリート_(DALRIVO)_材料_打設部位室数
            //Bu_Ka_Suryoのフォーマット変更
            bugakariZairaiSekoMen = calDivide(bukenDALRIVOInf.CONCRETE_ZAIRAI_KEI, bukenInf.SEKO_MENSEKI);
            bh_wtireBugakariZairaiSekoMen_BrinetroCon.Text = bugakariZairaiSekoMen.ToString("###,##0.#0");
            #endregion

            #region 予算情報_型枠材料_部可情報_型枠材料_(DALRIVO)_材料_打設部位室数
            bugakariZairaiSekoMen = calDivide(bukenInf.SOKATSU_ZENTAI_SURYO_KATAWAKU_1, bukenDALRIVOInf.CONCRETE_ZAIRAI_KEI);
            bh_wtireBugakariZairaiSekoMen_BrinetroCon.Text = bugakariZairaiSekoMen.ToString("###,##0.#0");
            #endregion
            
            #region 予算情報_鉄筋材料_他データ
            //総量(全体施工面積に対する)
            bugakariZairaiSekoMen = calDivide(bukenInf.SOKATSU_ZENTAI_SURYO_KATAWAKU_1, bukenInf.SEKO_MENSEKI);
            bh_wtireBugakariZairaiSekoMen_BrinetroCon.Text = bugakariZairaiSekoMen.ToString("###,##0.#0");

            //在来鉄筋（本社単価）部可データ
            //総量
            bugakariZairaiSekoMen = calDivide(bukenInf.SOKATSU_ZENTAI_SURYO_TEKIN_1, bukenDALRIVOInf.CONCRETE_ZAIRAI_KEI);
            bh_wtireBugakariZairaiSekoMen_BrinetroCon.Text = bugakariZairaiSekoMen.ToString("###,##0.#0");
            
            //総量(全体施工面積に対する)
            bugakariZairaiSekoMen = calDivide(bukenInf.SOKATSU_ZENTAI_SURYO_TEKIN_1, bukenInf.SEKO_MENSEKI);
            bh_wtireBugakariZairaiSekoMen_BrinetroCon.Text = bugakariZairaiSekoMen.ToString("###,##0.#0");
            #endregion

            #region 予算情報_PC単価_PC単価_(DALRIVO)_数量などのtext部
            bugakariZairaiSekoMen = calDivide(bukenDALRIVOInf.PC_KG, bukenDALRIVOInf.SO_PC_SU);
            bh_writeKei_BrinetroTnk.Text = bugakariZairaiSekoMen.ToString("###,##0.#0");   
            #endregion

            #endregion
        }

        // ゼロ割の計算をおこなった際にゼロを返す
        private decimal calDivide(decimal? num, decimal? den)
        {
            decimal reVal = new decimal();   //戻り値用の変数

            //判定処理開始
            if (den != null && den != 0)    //除数がnullでない且つゼロで割ろうとしていなければ
            {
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
            
            PJ_BK_KBN setPjBkKbn = pjBkKbn;

            //入力チェック                               
            if ((setPjBkKbn == PJ_BK_KBN.BUKEN))
            {
                bukenInf.KOKI_KIKAN_NEN = null;
                bukenInf.KOKI_KIKAN_TSUKI = null;
            }

            //入力チェック 
            if (!isChkDate(writeChakoNen, writeChakoTsuki, writeChakoHi))
            {
                MessageBox.Show(this, Message.WC030_001, Display.DLG_INPUT_CHECK, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (!isChkDate(writeSyunkoNen, writeSyunkoTsuki, writeSyunkoHi))
            {
                MessageBox.Show(this, Message.WC030_001, Display.DLG_INPUT_CHECK, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            if (chakoYear == "" || chakoMonth == "" ||  syunkoYear == "" || syunkoMonth == "")
            {
                MessageBox.Show(this, Message.WC030_001, Display.DLG_INPUT_CHECK, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            DateTime dtKonkaiChaku = DateTime.Parse(chakoYear + "/" + chakoMonth + "/01");
            DateTime dtKonkaiShuryo = DateTime.Parse(syunkoYear + "/" + syunkoMonth + "/01");

            /// 日付が入力されていない場合
            if (chakoDay == "" || syunkoDay == "")
            {
                int chakoDate = selectChakoHi.SelectedIndex;
                switch (chakoDate)
                {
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

            DateTime chakogosyunko = DateTime.Parse(chakoYear + "/" + chakoMonth + "/" + chakoDay);
            DateTime syunkogosyunko = DateTime.Parse(syunkoYear + "/" + syunkoMonth + "/" + syunkoDay);

            //工期計算  

            if (App.OptionCode == (int)App.SettingOption.KAO)
            {
                decimal? sokatsuKoki;
                sokatsuKoki = DALRIVO_common.calcKoki(chakogosyunko, syunkogosyunko);
                bukenInf.SOKATSU_KOKI_KIKAN_TSUKI_DEC = sokatsuKoki;
                bukenInf.KOKI_KIKAN_TSUKI = sokatsuKoki == null ? (int?)null : (int)Math.Round(sokatsuKoki.Value);
                return;
            }

            int ChakouDayInMonth = DateTime.DaysInMonth(chakogosyunko.Year, chakogosyunko.Month);
            int SyunkouDayInMonth = DateTime.DaysInMonth(syunkogosyunko.Year,syunkogosyunko.Month);

            DateTime syunkoMinus1Dt = syunkogosyunko.AddMonths(-1);
            int SyunkouOneMonthBeforeDayInMonth = DateTime.DaysInMonth(syunkoMinus1Dt.Year, syunkoMinus1Dt.Month);

            int kokiTsuki = (syunkogosyunko.Year - chakogosyunko.Year) * 12 + syunkogosyunko.Month - chakogosyunko.Month;
            int kokiNissu = syunkogosyunko.Day - chakogosyunko.Day;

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
                if (kokiNissu < 0)
                {
                    if (syunkogosyunko.Day < SyunkouDayInMonth)
                    {
                        kokiTsuki--;
                        kokiNissu = SyunkouOneMonthBeforeDayInMonth - chakogosyunko.Day + syunkogosyunko.Day + 1;
                        if (kokiNissu == SyunkouOneMonthBeforeDayInMonth)   // ADD 2013/3/21
                        {
                            kokiTsuki++;
                            kokiNissu = 0;
                        }
                    }
                    else
                    {
                        kokiNissu = 0;
                    }
                }
                else
                {
                    kokiNissu++;
                }
            }

            int resYear = kokiTsuki / 12;
            int resMonth = kokiTsuki - (resYear * 12);
            int resDay = kokiNissu;
            int w_dtYear;
            decimal w_dtMonth;
            w_dtYear = resYear;
            w_dtMonth = Math.Round((Decimal)(resMonth + resDay / 31), 0, MidpointRounding.AwayFromZero); 
            if (w_dtMonth == 12)
            {
                w_dtYear = w_dtYear + 1;
                w_dtMonth = w_dtMonth - 12;                   
            }           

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
            if (brimenixKijunSakuseiFlg)
            {
                createBrimenixKijunData();
            }

            B010_002_BrimenixKousei dlg = new B010_002_BrimenixKousei(bukenInf, brimenixKijunInf) { Owner = this, WindowStartupLocation = WindowStartupLocation.CenterOwner };

            dlg.ShowDialog();
        }

        /// <summary>
        /// 積算締切時点の「仕上げ別数量表」を開く
        /// </summary>
        private async void shiageSuryo_Click(object sender, RoutedEventArgs e)
        {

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

            LoadControl.ShowProgress();
            Task.Delay(0);
            Dictionary<WsCommonReq, string> param = new Dictionary<WsCommonReq, string>();
            param.Add(WsCommonReq.Buken_No, bukenInf.OLD_BUKEN_NO.ToString());
            WsShiageSuryo shiageTateguSuryo = await DB.Socket.Reference<WsShiageSuryo>(WsDataName.ShiageSuryoTateguSuryo, param);

            //仕上げ別数量表更新用の現案件の建具数量を設定する
            bool ret = await this.updateShiageSuryoTateguSuryoAsync(shiageTateguSuryo);
            if (!ret)
            {
                LoadControl.HideProgress();
                MessageBox.Show(this, Message.WC211_049,
                                    Display.DLG_INPUT_CHECK, MessageBoxButton.OK, MessageBoxImage.Warning);

                return;
            }

            LoadControl.HideProgress();

            if (shiageTateguSuryo == null || shiageTateguSuryo.UdtShiageSuryoTateguKiso == null)
            {
                KnockOff.RequestFileReport report = new KnockOff.RequestFileReport(System.Reflection.Assembly.GetExecutingAssembly());
                report.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                report.M_URL = Const.H030_K002_URL;
                report.M_Owner = this;
                report.ShowDialog();

                //処理終了
                return;
            }
        }

        /// <summary>
        /// 打数量(杭長合計を算定)
        /// </summary>
        private async void KutaiSuryo_Click(object sender, RoutedEventArgs e)
        {
            //基本キー情報より案件情報を取得
            Dictionary<WsCommonReq, string> reqPrm = new Dictionary<WsCommonReq, string>();
            reqPrm.Add(WsCommonReq.Buken_No, bukenInf.OLD_BUKEN_NO.ToString());
            WsBrimenixBuiBetsu brimenixBuiBetsu = await DB.Socket.Reference<WsBrimenixBuiBetsu>(WsDataName.BrimenixBuiBetsu, reqPrm);

            //仕上げ別数量表更新用の現案件の打設面積を設定する
            bool ret = await this.updateBrimenixBuiBetsuSuryoAsync(bukenInf.BUKEN_NO);
            if (!ret)
            {
                MessageBox.Show(this, Message.WC211_040,
                                    Display.DLG_INPUT_CHECK, MessageBoxButton.YesNo, MessageBoxImage.Question);
                //処理終了
                return;
            }

            System.Diagnostics.Debug.WriteLine(brimenixBuiBetsu);
            //仕上げ別数量表(計算)
            List<UdtSekiKeisan> shiageSuryoSekis = ShiageSuryoSekiKei.CreateCalList(brimenixBuiBetsu.UdtBrimenixBuiBetsuShiagesuryo);

            var kc = new ShiageSuryoKotaiHyo();
            kc.ShiageSuryoCreateEx(shiageSuryoSekis[3], shiageSuryoSekis[9], bukenInf);

            String kuiPath = BRATEFEN.KYOEI_Common.User.UserDir + "\\出力ファイル\\KuiKataKousuRyo.xlsx";

            var kuiKotaiHyo = new ShiageSuryoKotaiHyo();
            kuiKotaiHyo.ShiageSuryoCreateKui(shiageSuryoSekis[3], shiageSuryoSekis[9], bukenInf, kuiPath);
            return;

        }

        /// <summary>
        /// 躯体工事用 生コン強度別数量表
        /// </summary>
        private async void saiyomikomi_Click(object sender, RoutedEventArgs e)
        {
            //状態をビジー状態に設定
            LoadControl.ShowProgress();
            Task.Delay(0);

            SKeijyouTbl skeijyou = new SKeijyouTbl(DataModel);
            List<UdtBrimenixBuiBetsu> brimenixBuiBetsus = await skeijyou.CreateSeyomiList();

            L015_001_Kotairagi.koujVer = 1;
            if (DataModel.TblBukenInf.KOUJ_CD_1.StartsWith("002"))
            {
                L015_001_Kotairagi.koujVer = 0;
            }

            ShiageSuryoKotaiHyo kc = new ShiageSuryoKotaiHyo();
            kc.KotairaginiCreateEx(brimenixBuiBetsus, bukenInf, DataModel.DtBukenInfGai, L015_001_Kotairagi.koujVer);

            LoadControl.HideProgress();
        }
        #endregion



        /// <summary>
        /// 仕上げ別数量表更新用の現案件の建具数量を設定する
        /// </summary>
        /// <param name="ShiageSuryoTateguSuryo"></param>
        /// <returns>建具数量取得数</returns>
        private async Task<bool> updateShiageSuryoTateguSuryoAsync(WsShiageSuryo ShiageSuryoTateguSuryo)              
        {
            List<WsUd16Tate> ud16Tates = new List<WsUd16Tate>();
            List<WsUd17Tate> ud17Tates = new List<WsUd17Tate>();

            List<WsUd16Tate> ud16Fkus = new List<WsUd16Tate>();
            List<WsUd17Tate> ud17Fkus = new List<WsUd17Tate>();

            List<WsUd16Tate> ud16Yurs = new List<WsUd16Tate>();
            List<WsUd17Tate> ud17Yurs = new List<WsUd17Tate>();

            List<WsUd16Tate> ud16Others = new List<WsUd16Tate>();
            List<WsUd17Tate> ud17Others = new List<WsUd17Tate>();

            var tateArguments = new Dictionary<WsCommonReq, string>();
            tateArguments.Add(WsCommonReq.Buken_No, bukenInf.BUKEN_NO.ToString());

            // 中分類コードリストを取得する
            string temp = bukenInf.CHUBUNRUI_CD_LIST;
            string[] splits = temp.Split(',');

            foreach (string split in splits)
            {
                //中分類コード
                string chuBunruiCd = split.Trim().Substring(0, 3);
                tateArguments[WsCommonReq.Bunrui_Cd] = chuBunruiCd;
                var ud16Tate= await DB.Socket.Reference<WsUd16Tate>(WsDataName.Ud16Tate, tateArguments);
                
                //仕上げ別数量表の書き換え
                List<WsUd16Tate> tate = new List<WsUd16Tate>();
                tate = PostKaoHensyu.TateFusokuSuryo(ud16Tate, bukenInf);

                var ud17Tate = await DB.Socket.Reference<WsUd17Tate>(WsDataName.Ud17Tate, tateArguments);
                CommonLogic common = new CommonLogic();

                ud16Tates.AddRange(tate);
                ud17Tates.AddRange(ud17Tate);

                // 記号が至急、不要以外を取得する。
                string reiStr = common.CheckEigyoSymbol("");

                //ビーエムフォーム明細特例
                //記号「至急」で生コン型枠明細が明細に存在する場合
                //施工面積を(屋内躯体階段室ＰＳ面積)を差し替えて出力する

                string str = "∝";
                if (reiStr.Contains(str) == true)
                {
                    PostTukejo.Through_Bm_Check(tate);
                }

                //塗装方法集計処置
                if ((chuBunruiCd == "431") || (chuBunruiCd == "432") || (chuBunruiCd == "441") || (chuBunruiCd == "442") || (chuBunruiCd == "630"))
                {
                    ud16Fkus.AddRange(tate);
                    ud17Fkus.AddRange(ud17Tate);
                }
                //タイル部位集計処置
                if ((chuBunruiCd == "520") || (chuBunruiCd == "521") || (chuBunruiCd == "622"))
                {
                    ud16Tates.AddRange(tate);
                    ud17Tates.AddRange(ud17Tate);
                }

                //床材料付合コード「1a」鋼製床足場是か確認
                if (chuBunruiCd == "640")
                {
                    ud16Yurs.AddRange(tate);
                    ud17Yurs.AddRange(ud17Tate);
                }
                
                if (bukenInf.GAIWALL_KOJO_FLG == "1")
                {
                    if (chuBunruiCd == "110" || chuBunruiCd == "111")
                    {
                        ud16Others.AddRange(ud16Tate);
                        ud17Others.AddRange(ud17Tate);
                    }
                    else
                    {
                        ud16Others.AddRange(tate);
                        ud17Others.AddRange(ud17Tate);
                    }
                }
                else
                {
                    ud16Others.AddRange(tate);
                    ud17Others.AddRange(ud17Tate);
                }
            }

            if (ShiageSuryoTateguSuryo == null)
            {
                return false;
            }
            else
            {
                List<WsUd16OutK> kousinUDyoTate = new List<WsUd16OutK>();
                List<WsUd17OutK> kousinUDyoFzf = new List<WsUd17OutK>();
                List<WsUd16OutK> kousinUDyoFkuLater = new List<WsUd16OutK>();
                List<WsUd17OutK> kousinUDyoFzfLater = new List<WsUd17OutK>();
                List<WsUd16OutK> kousinUDyoYurLater = new List<WsUd16OutK>();
                List<WsUd17OutK> kousinUDyoYurFzfLater = new List<WsUd17OutK>();
                List<WsUd16OutK> kousinUDyoOthers = new List<WsUd16OutK>();
                List<WsUd17OutK> kousinUDyoOthersLater = new List<WsUd17OutK>();
                
                kousinUDyoTate = PostKaoHensyu.excteShiageMenseki(ud16Tates, ShiageSuryoTateguSuryo);
                kousinUDyoFzf = PostKaoHensyu.excteShiageMenseki(ud17Tates, ShiageSuryoTateguSuryo);

                foreach (WsUd16OutK temp1 in kousinUDyoTate)
                {
                    foreach (WsUd17OutK temp2 in kousinUDyoFzf)
                    {
                        if (temp1.BUKEN_NO == temp2.BUKEN_NO && temp1.DATA_KBN == temp2.DATA_KBN && temp1.BUNRUI_CD == temp2.BUNRUI_CD
                            && temp1.BUI_CD == temp2.BUI_CD && temp1.SAGYO_CD == temp2.SAGYO_CD && temp1.KOSHU_CD == temp2.KOSHU_CD 
                            && temp1.KOSHU_VERSION == temp2.KOSHU_VERSION && temp1.BUZAI_CD == temp2.BUZAI_CD && temp1.BUZAI_ZOKUSEI_CD == temp2.BUZAI_ZOKUSEI_CD
                            && temp1.SEKKEISYO_FLG == temp2.SEKKEISYO_FLG && temp1.KIGOU_CD == temp2.KIGOU_CD && temp1.TANTO_KBN == temp2.TANTO_KBN)
                        {
                            temp1.FUKUSAGAKU_90 = temp2.FUKUSAGAKU_90;
                            temp1.FUKUSAGAKU_95 = temp2.FUKUSAGAKU_95;
                            temp1.FUKUSAGAKU_105 = temp2.FUKUSAGAKU_105;
                            temp1.FUKUSAGAKU_110 = temp2.FUKUSAGAKU_110;
                            temp1.FUKUSAGAKU_130 = temp2.FUKUSAGAKU_130;

                            temp1.INVALIDFLAG = temp2.INVALIDFLAG;

                            temp2.bukenNoErrFlg = 2;
                        }
                    }
                }

                //塗装方法集計
                var isourin = ud16Fkus.SingleOrDefault(s => s.KOSHU_CD == "122" && s.KOSHU_VERSION == (decimal)0.0);
                if (isourin != null)
                {
                    kousinUDyoFkuLater = PostKaoHensyu.excteShiageMenseki(ud16Fkus, ShiageSuryoTateguSuryo);
                    kousinUDyoFzfLater = PostKaoHensyu.excteShiageMenseki(ud17Fkus, ShiageSuryoTateguSuryo);

                    foreach (WsUd16OutK temp1 in kousinUDyoFkuLater)
                    {
                        foreach (WsUd17OutK temp2 in kousinUDyoFzfLater)
                        {
                            if (temp1.BUKEN_NO == temp2.BUKEN_NO && temp1.DATA_KBN == temp2.DATA_KBN && temp1.BUNRUI_CD == temp2.BUNRUI_CD
                                && temp1.BUI_CD == temp2.BUI_CD && temp1.SAGYO_CD == temp2.SAGYO_CD && temp1.KOSHU_CD == temp2.KOSHU_CD 
                                && temp1.KOSHU_VERSION == temp2.KOSHU_VERSION && temp1.BUZAI_CD == temp2.BUZAI_CD && temp1.BUZAI_ZOKUSEI_CD == temp2.BUZAI_ZOKUSEI_CD
                                && temp1.SEKKEISYO_FLG == temp2.SEKKEISYO_FLG && temp1.KIGOU_CD == temp2.KIGOU_CD && temp1.TANTO_KBN == temp2.TANTO_KBN)
                            {
                                temp1.FUKUSAGAKU_90 = temp2.FUKUSAGAKU_90;
                                temp1.FUKUSAGAKU_95 = temp2.FUKUSAGAKU_95;
                                temp1.FUKUSAGAKU_105 = temp2.FUKUSAGAKU_105;
                                temp1.FUKUSAGAKU_110 = temp2.FUKUSAGAKU_110;
                                temp1.FUKUSAGAKU_130 = temp2.FUKUSAGAKU_130;

                                temp1.INVALIDFLAG = temp2.INVALIDFLAG;

                                temp2.bukenNoErrFlg = 2;
                            }
                        }
                    }

                    foreach (WsUd16OutK to in kousinUDyoFkuLater)
                    {
                        to.KOSHU_CD = "030";
                        to.KOSHU_VERSION = (decimal)6.0;
                        to.BUI_CD = "8016";
                        to.BUZAI_CD = "8016";
                        to.KIGOU_CD = "";
                    }
                    
                    kousinUDyoTate.AddRange(kousinUDyoFkuLater);
                    kousinUDyoFzf.AddRange(kousinUDyoFzfLater);
                }

                //床材料付合コード「1a」鋼製床足場是か確認
                var zumenBukkenNo = ud16Yurs.SingleOrDefault(s => s.KOSHU_ZOKUSEI_CD == "1a" && s.KOSHU_VERSION == (decimal)0.0);
                if (zumenBukkenNo != null)
                {
                    kousinUDyoYurLater = PostKaoHensyu.excteShiageMenseki(ud16Yurs, ShiageSuryoTateguSuryo);
                    kousinUDyoYurFzfLater = PostKaoHensyu.excteShiageMenseki(ud17Yurs, ShiageSuryoTateguSuryo);

                    foreach (WsUd16OutK to in kousinUDyoYurLater)
                    {
                        to.BUKEN_NO = zumenBukkenNo.BUKEN_NO;
                    }
                    foreach (WsUd17OutK to in kousinUDyoYurFzfLater)
                    {
                        to.BUKEN_NO = zumenBukkenNo.BUKEN_NO;
                    }
                    kousinUDyoTate.AddRange(kousinUDyoYurLater);
                    kousinUDyoFzf.AddRange(kousinUDyoYurFzfLater);
                }

                // タイル関連部位集計
                kousinUDyoOthers = PostKaoHensyu.excteShiageMenseki(ud16Others, ShiageSuryoTateguSuryo);
                kousinUDyoOthersLater = PostKaoHensyu.excteShiageMenseki(ud17Others, ShiageSuryoTateguSuryo);

                foreach (WsUd16OutK temp1 in kousinUDyoOthers)
                {
                    foreach (WsUd17OutK temp2 in kousinUDyoOthersLater)
                    {
                        if (temp1.BUKEN_NO == temp2.BUKEN_NO && temp1.DATA_KBN == temp2.DATA_KBN && temp1.BUNRUI_CD == temp2.BUNRUI_CD
                            && temp1.BUI_CD == temp2.BUI_CD && temp1.SAGYO_CD == temp2.SAGYO_CD && temp1.KOSHU_CD == temp2.KOSHU_CD 
                            && temp1.KOSHU_VERSION == temp2.KOSHU_VERSION && temp1.BUZAI_CD == temp2.BUZAI_CD && temp1.BUZAI_ZOKUSEI_CD == temp2.BUZAI_ZOKUSEI_CD
                            && temp1.SEKKEISYO_FLG == temp2.SEKKEISYO_FLG && temp1.KIGOU_CD == temp2.KIGOU_CD && temp1.TANTO_KBN == temp2.TANTO_KBN)
                        {
                            temp1.FUKUSAGAKU_90 = temp2.FUKUSAGAKU_90;
                            temp1.FUKUSAGAKU_95 = temp2.FUKUSAGAKU_95;
                            temp1.FUKUSAGAKU_105 = temp2.FUKUSAGAKU_105;
                            temp1.FUKUSAGAKU_110 = temp2.FUKUSAGAKU_110;
                            temp1.FUKUSAGAKU_130 = temp2.FUKUSAGAKU_130;

                            temp1.INVALIDFLAG = temp2.INVALIDFLAG;

                            temp2.bukenNoErrFlg = 2;
                        }

                    }
                }

                //現在訂正先で施工面積を取っている合算の価格を集計
                ShiageSuryoTateguSuryo.UD16.Clear();
                ShiageSuryoTateguSuryo.UD16.AddRange(kousinUDyoTate);
                ShiageSuryoTateguSuryo.UD16.AddRange(kousinUDyoFkuLater);
                ShiageSuryoTateguSuryo.UD16.AddRange(kousinUDyoYurLater);
                ShiageSuryoTateguSuryo.UD16.AddRange(kousinUDyoOthers);
 
                ShiageSuryoTateguSuryo.UD17.Clear();
                ShiageSuryoTateguSuryo.UD17.AddRange(kousinUDyoFzf);
                ShiageSuryoTateguSuryo.UD17.AddRange(kousinUDyoFzfLater);
                ShiageSuryoTateguSuryo.UD17.AddRange(kousinUDyoYurFzfLater);
                ShiageSuryoTateguSuryo.UD17.AddRange(kousinUDyoOthersLater);

                return true;
            }
        }

        /// <summary>
        /// 仕上げ別数量表更新用の現案件の打設数量を設定する
        /// </summary>
        /// <param name="Buken_No"></param>
        /// <returns>建具数量取得数</returns>
        private async Task<bool> updateBrimenixBuiBetsuSuryoAsync(int? Buken_No)
        {
            List<WsKbUD16Tate> kbud16Tates = new List<WsKbUD16Tate>();
            List<WsUd16Ko> koTates = new List<WsUd16Ko>();

            var arguments = new Dictionary<WsCommonReq, string>();
            arguments.Add(WsCommonReq.Buken_No, bukenInf.BUKEN_NO.ToString());

            // 中分類コードリストを取得する
            /// 消すと全営）中分類が追加できない為、全営を除外していたものを修正
            string temp = bukenInf.CHUBUNRUI_CD_LIST;
            string[] splits = temp.Split(',');

            foreach (string split in splits)
            {
                //中分類コード
                arguments[WsCommonReq.Bunrui_Cd] = split.Trim().Substring(0, 3);
                WsKbUD16Tate kbud16Tate= await DB.Socket.Reference<WsKbUD16Tate>(WsDataName.KbUd16Tate, arguments);
                kbud16Tates.Add(kbud16Tate);
                WsUd16Ko koTate= await DB.Socket.Reference<WsUd16Ko>(WsDataName.Ud16Ko, arguments);
                koTates.Add(koTate);
            }

            if (kbud16Tates.Count == 0)
            {
                MessageBox.Show(this, Message.WC211_042,
                    Display.DLG_INPUT_CHECK, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            else
            {
                List<WsKbUD16Tate> kousinkbUDyoTate;
                List<WsUd16Ko> kousinUDkoTate;
                kousinkbUDyoTate = PostKaoHensyu.excteBrimenixBuiBetsu(kbud16Tates, bukenInf.OLD_BUKEN_NO.ToString());
                kousinUDkoTate = PostKaoHensyu.excte(koTates, bukenInf.OLD_BUKEN_NO.ToString());
                DB.Socket.BukenNo = Buken_No;
                await DB.Socket.Send(WsDataName.KbUD16Tate_Upd, kousinkbUDyoTate);
                await DB.Socket.Send(WsDataName.UD16Ko_Upd, kousinUDkoTate);

                return true;
            }

        }

        /// <summary>
        ///  躯体工事用 生コン強度別数量表更新用の現案件の施工面積を設定する
        /// </summary>
        /// <param name="Buken_No"></param>
        /// <returns>施工面積取得数</returns>
        private async Task<bool> updateTekkotsuBrimenixBuiBetsuSuryoAsync(int? Buken_No)
        {
            List<WsKbUD16Tate> kbud16Tates = new List<WsKbUD16Tate>();

            var arguments = new Dictionary<WsCommonReq, string>();
            arguments.Add(WsCommonReq.Buken_No, bukenInf.BUKEN_NO.ToString());

            // 中分類コードリストを取得する
            /// 消すと全営）中分類が追加できない為、全営を除外していたものを修正
            string temp = bukenInf.CHUBUNRUI_CD_LIST;
            string[] splits = temp.Split(',');

            foreach (string split in splits)
            {
                //中分類コード
                arguments[WsCommonReq.Bunrui_Cd] = split.Trim().Substring(0, 3);
                WsKbUD16Tate kbud16Tate= await DB.Socket.Reference<WsKbUD16Tate>(WsDataName.KbUd16Tate, arguments);
                kbud16Tates.Add(kbud16Tate);
            }

            if (kbud16Tates.Count == 0)
            {
                MessageBox.Show(this, Message.WC211_042,
                    Display.DLG_INPUT_CHECK, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            else
            {
                List<WsKbUD16Tate> kousinkbUDyoTate;
                kousinkbUDyoTate = PostKaoHensyu.excteBrimenixBuiBetsu(kbud16Tates, bukenInf.OLD_BUKEN_NO.ToString());
                DB.Socket.BukenNo = Buken_No;
                await DB.Socket.Send(WsDataName.KbUD16Tate_Upd, kousinkbUDyoTate);

                return true;
            }

        }

        /// <summary>
        /// 再プロジェクト案件取得処理
        /// </summary>
        public Func<Task<WsCompassBuken>> GetCompassSaiProjectBuken { get; set; }
    }
    
}
