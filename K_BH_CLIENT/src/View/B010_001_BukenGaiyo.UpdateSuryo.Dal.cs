// 物件概要：別系統のデータアクセス（DB.Socket / WsDataName / WsCommonReq / PostKaoHensyu / KYOEI_Common 等、どこにも無い部品）で書かれた処理の元の形。
// ビルド対象外（K_BH_CLIENT.csproj で除外）。呼ばれる処理は B010_001_BukenGaiyo.BrinetroControlBind.cs で BhHttpClient 経由（B010_001_BukenGaiyo.CreateDispData.cs／B010_001_BukenGaiyo.ConstantsAndToolbar.cs の処理）に置き換え済み。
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

    }
}
