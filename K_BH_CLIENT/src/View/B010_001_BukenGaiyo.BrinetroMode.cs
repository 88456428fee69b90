/*
 * Switches the property overview window into an alternate layout and handles its dialog buttons
 * and a few combo selections. brinetroMode hides the standard tabs, shows an alternate pair,
 * selects one of them, and fills in every label text. The selection handlers and Set_ComboBox_NM
 * all write into the shared bukenInf object, so the last writer of a field wins. ok_Click awaits
 * save and closes the dialog with a true result only when save reports success. The FN and RC
 * helpers both delegate to writeCollectionFolder, differing only in the folder prefix string they
 * pass.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using TELMETIA.DataObject.UserDataType;
using JALNOLIO.DataObject.WebService.FN;
using ZENRARIA.DataObject;
using JALNOLIO.DataObject.WebService.RC;

namespace K_BH_CLIENT.View
{
    /// <summary>
    /// 物件概要画面のクラスです。
    /// </summary>
    public partial class B010_001_BukenGaiyo : KXamRibbonWindow
    {
        #region 表示モード切替

        /// <summary>
        /// Call this once the tab controls exist. It makes the alternate tabs the visible ones,
        /// then overwrites the Content of every label in them, so any label text set in markup is
        /// replaced here.
        /// </summary>
        private void brinetroMode()
        {
            // Collapsed removes these tabs from layout entirely, so they also take no header
            // space, unlike Hidden.
            bukenTab1.Visibility = Visibility.Collapsed;
            bukenTab2.Visibility = Visibility.Collapsed;
            commentTab.Visibility = Visibility.Collapsed;

            bh_bukenTab_Brinetro.Visibility = Visibility.Visible;
            bh_DalrivoBugakariTab.Visibility = Visibility.Visible;

            // Focus only moves keyboard focus. Setting IsSelected below is what makes this tab's
            // content the one displayed in the tab control.
            bh_bukenTab_Brinetro.Focus();

            // The saiyomikomi control is shown here, inside the same method that switches the
            // layout.
            saiyomikomi.Visibility = Visibility.Visible;
            bh_bukenTab_Brinetro.IsSelected = true;

            #region 物件タブ
            bh_mitsumoriNenTsuki.Content = "見積年月";
            bh_mitsumoriNM.Content = "(＊)見積名称";
            bh_kojiNM.Content = "工事名称";
            bh_shitenNM.Content = "支店名";
            // Some labels take their text from Resource.Display constants and others from inline
            // literals, so changing a caption means editing whichever of the two sources this line
            // uses.
            bh_mitsumoriKi.Content = Resource.Display.TXT_MITSUMORIKI;
            bh_kenchikuChi.Content = Resource.Display.TXT_KENCHIKUCHI;
            bh_seiGaisanKbn.Content = Resource.Display.TXT_SEIGAI_KBN;
            bh_kojiBasyo_Brinetro.Content = Resource.Display.TXT_KOJI_BASHO;
            bh_kokiKaishi_Brinetro.Content = "工期";
            bh_koki_Kara.Content = "～";
            bh_kagetsu.Content = "か月";
            bh_sesyu.Content = "施主";
            bh_sekeiJimusyo_Brinetro.Content = "設計事務所";
            #endregion

            #region 建物タブ
            bh_tatemonoShuYoto.Content = "主用途";
            bh_daiBunruiShu.Content = "大分類";
            bh_chuBunruiShu.Content = "中分類";
            bh_syuYotoRT.Content = "主用途率";
            // Unit labels are separate controls placed beside their value fields, so a rate field
            // gets its percent sign from this label, not from its own formatting.
            bh_syuYotoRT_TANI.Content = "%";
            bh_yotoShisuShu.Content = "建物用途指数＜主＞";
            bh_yotoSuShu_Brinetro.Content = "数量";
            bh_hekinMensekiSyu.Content = "平均面積";
            bh_tatemonoYotoFuku1_Brinetro.Content = "副用途１";
            bh_daiBunruiFuku1.Content = "大分類";
            bh_chuBunruiFuku1.Content = "中分類";
            bh_yotoShisuFuku1.Content = "建物用途指数＜副１＞";
            bh_yotoSuFuku1_Brinetro.Content = "数量";
            bh_hekinMensekiFuku1.Content = "平均面積";
            bh_tatemonoYotoFuku2_Brinetro.Content = "副用途２";
            bh_daiBunruiFuku2.Content = "大分類";
            bh_chuBunruiFuku2.Content = "中分類";
            bh_yotoShisuFuku2.Content = "建物用途指数＜副２＞";
            bh_yotoSuFuku2_Brinetro.Content = "数量";
            bh_hekinMensekiFuku2.Content = "平均面積";
            bh_kojiSyubetsu_Brinetro.Content = Resource.Display.TXT_KOJI_SYUBETSU;
            bh_sekoKeitai_Brinetro.Content = "施工形態";
            bh_JV_RT_Brinetro.Content = "JV比率";
            bh_JV_RT_Tani_Brinetro.Content = "%";
            bh_setsubiKoji_Brinetro.Content = Resource.Display.TXT_SETSUBI_KOJI;
            bh_keteiKbn_Brinetro.Content = Resource.Display.TXT_KETEI_KUBUN;
            bh_sekininSya_Brinetro.Content = "責任者";
            bh_tantosya_Brinetro.Content = "担当者";
            bh_isho_Brinetro.Content = "意匠";
            bh_kozo_Brinetro.Content = Resource.Display.TXT_KOUZO;
            bh_comment_Brinetro.Content = Resource.Display.TXT_COMMENT;
                        
            #region 面積

            bh_mensekiGroup_Brinetro.Content = "面積";
            bh_shikichiMenseki_Brinetro.Content = Resource.Display.TXT_SHIKICHI_MENSEKI;
            // All square-metre unit labels share the single TXT_HEIHO_METER resource, so changing
            // that resource relabels every area field at once.
            bh_shikichiMensekiTani.Content = Resource.Display.TXT_HEIHO_METER;
            bh_kenchikuMenseki_Brinetro.Content = "建築面積";
            bh_kenchikuMensekiTani.Content = Resource.Display.TXT_HEIHO_METER;
            bh_nobeyukaMenseki_Brinetro.Content = "延床面積";
            bh_nobeyukaMensekiTani.Content = Resource.Display.TXT_HEIHO_METER;
            // Total floor area and construction floor area each get a second unit label in tsubo
            // as well as square metres.
            bh_nobeyukaMensekiTubo.Content = "坪";
            bh_sekoYukaMenseki_Brinetro.Content = "施工延床面積";
            bh_sekoYukaMensekiTani.Content = Resource.Display.TXT_HEIHO_METER;
            bh_SekoYukaMensekiTubo.Content = "坪";
            bh_chikaMenseki_Brinetro.Content = "地下施工床面積";
            bh_chika_Tani.Content = Resource.Display.TXT_HEIHO_METER;
            bh_chijoMenseki_Brinetro.Content = "地上施工床面積";
            bh_chijo_Tani.Content = Resource.Display.TXT_HEIHO_METER;
            bh_kikaiChushajoMenseki_Brinetro.Content = "機械駐車面積";
            bh_kikaiChusha_Tani.Content = Resource.Display.TXT_HEIHO_METER;
            bh_senyuMenseki_Brinetro.Content = "専用面積";
            bh_senyuMenseki_Tani.Content = Resource.Display.TXT_HEIHO_METER;
            bh_hoYukaSekoNoSa.Content = "法床と施工床の差";
            #endregion

            #region 人工
            bh_shokuinGroup_Brinetro.Content = "職員";
            bh_shokuinNinku_Brinetro.Content = "職員";
            bh_shokuinNinkuTani.Content = "延人月";
            bh_hojoNinku_Brinetro.Content = "技術補助";
            bh_hojoNinkuTani.Content = "延人月";
            bh_jiyuNyuryokuTani.Content = "延人月";
            #endregion

            #region 構造
            bh_kouzoGroup_Brinetro.Content = "構造";
            bh_kouzo_Brinetro.Content = "構造";
            bh_and1_Brinetro.Content = "&";
            bh_and2_Brinetro.Content = "&";
            bh_kaisu_Brinetro.Content = "階数";
            bh_chika_Brinetro.Content = "地下";
            bh_chikaBrimenix_Brinetro.Content = "F";
            bh_chijo_Brinetro.Content = "地上";
            bh_chijoBrimenix_Brinetro.Content = "F";
            bh_ph_Brinetro.Content = "ＰＨ";
            bh_phBrimenix_Brinetro.Content = "F";
            bh_kisoFukasa_Brinetro.Content = "基礎深さ";
            // Foundation depth is labelled as below ground level and the two heights as above it,
            // each followed by a metre unit label.
            bh_kiso_GL.Content = "GL -";
            bh_kisoFukasaMeter_Brinetro.Content = "m";
            bh_kaiko_Brinetro.Content = "1FL高さ";
            bh_kaiko_GL.Content = "GL +";
            bh_kaikoMeter_Brinetro.Content = "m";
            bh_nokidaka_Brinetro.Content = "軒高";
            bh_nokidaka_GL.Content = "GL +";
            bh_nokidakaMeter_Brinetro.Content = "m";

            // Steel-frame floor counts reuse the basement and above-ground label pattern of the
            // storey count above, each with its own F suffix label.
            bh_tekotsuInKaisu.Content = "鉄骨入階数";
            bh_tekotsuInChika_Brinetro.Content = "地下";
            bh_tekotsuInChikaBrimenix_Brinetro.Content = "F";
            bh_tekotsuInChijo_Brinetro.Content = "地上";
            bh_tekotsuInChijoBrimenix_Brinetro.Content = "F";
            bh_tekotsuInMenseki_Brinetro.Content = "鉄骨入面積";
            bh_tekotsuInMenseki_Tani.Content = Resource.Display.TXT_HEIHO_METER;

            bh_kuiKoji_Brinetro.Content = "杭工事";
            bh_kuiSyubetsu_Brinetro.Content = "種別";
            bh_kuiKoho_Brinetro.Content = "工法";
            bh_yamadome_Brinetro.Content = "山留";
            bh_yamadomeSyubetsu_Brinetro.Content = "種別";
            bh_yamadomeKoho_Brinetro.Content = "工法";

            bh_F1YukaKeishiki_Brinetro.Content = "1F床形式";
            bh_sakauchi_Brinetro.Content = "逆打";
            bh_menseishin_Brinetro.Content = "免制震";
            bh_yojuki.Content = "揚重機";
            bh_kozoTokucho.Content = "構造特徴";
            #endregion
            
            #region 仕上
            bh_shiageGroup_Brinetro.Content = "仕上";
            bh_yaneshiage_Brinetro.Content = "屋根仕上";
            bh_gaihekishiage_Brinetro.Content = "外壁仕上";
            bh_tategushiage_Brinetro.Content = "建具仕上";
            bh_naibuyukashiage_Brinetro.Content = "内部床仕上";
            bh_naibukabeshiage_Brinetro.Content = "内部壁仕上";
            bh_naibutenjoshiage_Brinetro.Content = "内部天井仕上";
            bh_gaikoshiage_Brinetro.Content = "外構仕上";
            bh_tokushusetsubishiage_Brinetro.Content = "特殊設備他";
            bh_shiageTokucho_Brinetro.Content = "仕上特徴";
            bh_soGaihekiMenseki_Brinetro.Content = "総外壁面積";
            bh_soGaihekiMenseki_Brinetro_Tani.Content = Resource.Display.TXT_HEIHO_METER;
            bh_geihekishiage_RT_Brinetro.Content = "外壁仕上率";
            // These unit labels spell out how each ratio is formed. For example, the exterior wall
            // finish rate is the finished exterior wall area divided by the total exterior wall
            // area, shown as a percentage.
            bh_geihekishiage_RT_Brinetro_Tani.Content = "%（外壁仕上m2/総外壁m2）";
            bh_geihekikaiko_RT_Brinetro.Content = "外壁開口率";
            bh_geihekikaiko_RT_Brinetro_Tani.Content = "%（外部建具m2/総外壁m2）";
            bh_naihekishiage_RT_Brinetro.Content = "内壁仕上率";
            bh_naihekishiage_RT_Brinetro_Tani.Content = "%（内壁仕上m2/仕上延床面積m2）";
            #endregion
            #endregion
        }

        #endregion

        #region イベント

        /// <summary>
        /// OKボタンが押下されたときのイベントハンドラです。
        /// </summary>
        /// <remarks>
        /// データを保存して、MainWindowに戻ります。
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ok_Click(object sender, RoutedEventArgs e)
        {
            // The wait cursor covers the whole await of save. The arrow cursor is restored on both
            // the success and the failure path.
            this.Cursor = Cursors.Wait;
            if (await save())
            {
                // The cursor is reset before DialogResult is set, because in WPF setting
                // DialogResult on a window opened with ShowDialog closes it and returns the value
                // to the caller.
                this.Cursor = Cursors.Arrow;
                DialogResult = true;
            }
            // Runs after both outcomes. When save returns false, the window stays open and only
            // the cursor changes back.
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// ギザギザコンボに対応
        /// </summary>
        private void Set_ComboBox_NM()
        {

            // 見積基区分
            if (selectMitsumoriki.Text.Length != 0)
            {
                // Each of the twelve fields below follows the same rule. Non-empty control text is
                // copied into bukenInf, and an empty string is stored as null, so an empty field
                // never reaches bukenInf as "".
                bukenInf.MITSUMORIKI_KBN_NM = selectMitsumoriki.Text;
            }
            else
            {
                // Null rather than an empty string is what marks a field as not entered.
                bukenInf.MITSUMORIKI_KBN_NM = null;
            }

            // 支店名称区分
            if (selectShiten.Text.Length != 0)
            {
                bukenInf.SHITEN_NM = selectShiten.Text;
            }
            else
            {
                bukenInf.SHITEN_NM = null;
            }

            // 着工区分
            if (selectChakoHi.Text.Length != 0)
            {
                bukenInf.CHAKO_NENGAPI_HYOGEN_KBN_NM = selectChakoHi.Text;
            }
            else
            {
                bukenInf.CHAKO_NENGAPI_HYOGEN_KBN_NM = null;
            }

            // 竣工
            if (selectSyunkoHi.Text.Length != 0)
            {
                bukenInf.KANSEI_NENGAPI_HYOGEN_KBN_NM = selectSyunkoHi.Text;
            }
            else
            {
                bukenInf.KANSEI_NENGAPI_HYOGEN_KBN_NM = null;
            }

            // 決定区分
            if (selectKeteiKubun.Text.Length != 0)
            {
                bukenInf.SAGYOJOKYO_KBN_NM = selectKeteiKubun.Text;
            }
            else
            {
                bukenInf.SAGYOJOKYO_KBN_NM = null;
            }

            // 完民区分
            if (selectKanminKubun.Text.Length != 0)
            {
                bukenInf.KANMIN_NM = selectKanminKubun.Text;
            }
            else
            {
                bukenInf.KANMIN_NM = null;
            }

            // 物件担当者名
            if (writeBukenTanto.Text.Length != 0)
            {
                // BUKEN_TANTO_NM is also written by the responsible-person selection handler.
                // Whichever of the two runs last decides the stored name.
                bukenInf.BUKEN_TANTO_NM = writeBukenTanto.Text;
            }
            else
            {
                bukenInf.BUKEN_TANTO_NM = null;
            }

            // 建築担当者名
            if (writeKenchiku.Text.Length != 0)
            {
                bukenInf.KENCHIKU_TANTO_NM = writeKenchiku.Text;
            }
            else
            {
                bukenInf.KENCHIKU_TANTO_NM = null;
            }

            // 電気設備担当者名
            if (writeDenki.Text.Length != 0)
            {
                bukenInf.DENKI_TANTO_NM = writeDenki.Text;
            }
            else
            {
                bukenInf.DENKI_TANTO_NM = null;
            }

            // 衛生設備担当者名
            if (writeEisei.Text.Length != 0)
            {
                bukenInf.EISEI_TANTO_NM = writeEisei.Text;
            }
            else
            {
                bukenInf.EISEI_TANTO_NM = null;
            }

            // 空調設備担当者名
            if (writeKucho.Text.Length != 0)
            {
                bukenInf.KUCHO_TANTO_NM = writeKucho.Text;
            }
            else
            {
                bukenInf.KUCHO_TANTO_NM = null;
            }

            // その他担当者名
            if (writeOther.Text.Length != 0)
            {
                bukenInf.SONOTA_TANTO_NM = writeOther.Text;
            }
            else
            {
                bukenInf.SONOTA_TANTO_NM = null;
            }

        }

        /// <summary>
        /// 国交省伝送用初期データ作成（フォルダ）
        /// </summary>
        /// <param name="ws"></param>
        /// <returns></returns>

        private async Task<bool> sendCollectionFN(WsFNCollection ws)
        {
            // "<ルート>\国交省伝送ファイル\FN\FN00000001" へ伝送データを保存する
            return await this.writeCollectionFolder("FN", ws);
        }


        /// <summary>
        /// 国交省伝送用初期データ作成（フォルダ）
        /// </summary>
        /// <param name="ws"></param>
        /// <returns></returns>
        private async Task<bool> sendCollectionRC(WsRCCollection ws)
        {
            // "<ルート>\国交省伝送ファイル\RC\RC00000001" へ伝送データを保存する
            return await this.writeCollectionFolder("RC", ws);
        }


        /// <summary>
        /// キャンセルボタンが押下されたときのイベントハンドラです。
        /// </summary>
        /// <remarks>
        /// MainWindowに戻ります。
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // Closes the dialog with a false result without calling save. Values already written
            // into bukenInf by the selection handlers are not reverted here.
            DialogResult = false;
        }

        /// <summary>
        /// Awaits Initialize and passes its boolean result straight through, so the caller learns
        /// whether the combo choices were loaded.
        /// </summary>
        private async Task<bool> setComboAsync()
        {
            // 汎用名称マスタからコンボボックスの選択肢を設定する
            return await this.Initialize();
        }

        #endregion

        private void bh_selectSekininSya_Brinetro_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The as cast yields null both when nothing is selected and when the selected item is
            // some other type.
            UdtReadUserListRet_DALRIVO selectedObj = bh_selectSekininSya_Brinetro.SelectedItem as UdtReadUserListRet_DALRIVO;

            if (selectedObj == null)
            {
                // Substituting a fresh instance avoids a null dereference below. A cleared
                // selection then stores whatever a newly constructed object holds in its LOGIN_ID
                // and USER_NM.
                selectedObj = new UdtReadUserListRet_DALRIVO();
            }

            // The login ID and the name are copied from the same object, so the pair always refers
            // to one user.
            bukenInf.BUKEN_TANTO_LOGIN_ID = selectedObj.LOGIN_ID;
            bukenInf.BUKEN_TANTO_NM = selectedObj.USER_NM;
        }

        #region comboBox's SelectedIndexChanged methods

        /// <summary>
        /// The main-use and the two sub-use major-category combos share one filter routine and
        /// differ only in the integer passed. A new use row would need its own handler and index.
        /// </summary>
        private void bh_selectDaiBunruiShu_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            tatemonoElmFillter(0);  // 0 : 建物用途種別
        }

        private void bh_selectDaiBunruiFuku1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            tatemonoElmFillter(1);  // 1 : 建物用途副１
        }

        private void bh_selectDaiBunruiFuku2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            tatemonoElmFillter(2);  // 2 : 建物用途副２
        }

        #endregion
    }
}
