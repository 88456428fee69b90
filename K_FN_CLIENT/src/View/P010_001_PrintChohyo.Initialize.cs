/*
 * Loads everything the chohyo print window needs before it is shown: lookup lists from
 * HanyoMeishoUtility, option, master and outline data from DataLoader, and stored print settings
 * through the class's own Read methods. The steps run one after another with await. At the first
 * failed load, the method shows EZ999_008 and returns false, so the later steps do not run.
 * Several dropdown lists get a blank first entry, either through AddEmptyItem or added by hand. If
 * no print order is stored, a default order built from the chohyo name list is written back and
 * kept in printJunSeteiInf.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using ZENRARIA.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using K_FN_CLIENT.Utility;
using System.Data;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 帳票印刷画面
    /// </summary>
    public partial class P010_001_PrintChohyo : KXamRibbonWindow
    {

        /// <summary>
        /// 初期化
        /// </summary>
        private async Task<bool> Initialize()
        {
            // クエリ基本部情報設定
            this.bukenBase = new WsQueryBukenBase();
            // bukenBase carries the connection and the buken name into every DataLoader call
            // below, so it has to be filled before any of them.
            this.bukenBase.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            this.bukenBase.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;

            // 帳票名リスト取得処理
            this.chohyoMeisho = await HanyoMeishoUtility.Instance.GetPrintNm();

            // 日付種別リスト取得処理
            this.dateTypeList = await HanyoMeishoUtility.Instance.GetDateType();

            // 出力数リスト取得処理
            var rawItemSource = await HanyoMeishoUtility.Instance.GetOutputSuryo();
            // Unlike the NG lists below, the output count list gets no blank first entry.
            this.outputSuryoList = rawItemSource;

            // 内外NGリスト取得処理
            rawItemSource = await HanyoMeishoUtility.Instance.GetNaigaiNG();
            this.naigaiList = this.AddEmptyItem(rawItemSource);

            // 内外(K)NGリスト取得処理
            rawItemSource = await HanyoMeishoUtility.Instance.GetNaigaiNGK();
            // The renaming below is done on this copy taken with CommonUtility.DeepCopy.
            var naigaiKItemSource = CommonUtility.DeepCopy(rawItemSource);
            // First() throws if no entry with kbn 2 or no entry with kbn 4 exists. The two names
            // are joined with a space, so names "A" and "B" give "A B".
            string naibuKyotu = naigaiKItemSource.Where(x => x.HANYO_MEISHO_KBN == 2).Select(x => x.HANYO_NM).First()
                + " " + naigaiKItemSource.Where(x => x.HANYO_MEISHO_KBN == 4).Select(x => x.HANYO_NM).First();
            // Assigning inside Select is a side effect, and ToList forces the query to run.
            // Without ToList, no name would change.
            naigaiKItemSource.Where(x => x.HANYO_MEISHO_KBN == 2).Select(x => x.HANYO_NM = naibuKyotu).ToList();
            // The kbn 4 entry is dropped because its name now forms part of the kbn 2 entry.
            naigaiKItemSource = naigaiKItemSource.Where(x => x.HANYO_MEISHO_KBN != 4);
            this.naigaiKList = this.AddEmptyItem(naigaiKItemSource);

            // 内駐NGリスト取得処理
            rawItemSource = await HanyoMeishoUtility.Instance.GetNaigaiNGZ();
            this.naigaiZList = this.AddEmptyItem(rawItemSource);

            // 内外(T)NGリスト取得処理
            rawItemSource = await HanyoMeishoUtility.Instance.GetNaigaiNGT();
            this.naigaiTList = this.AddEmptyItem(rawItemSource);

            // 分類リスト取得処理
            rawItemSource = await HanyoMeishoUtility.Instance.GetBunrui();
            var bunruiItemSource = CommonUtility.DeepCopy(rawItemSource);
            // Same merge as the NG(K) list, but with no separator, and the kbn 4 name is read from
            // rawItemSource rather than from the copy. Names "A" and "B" give "AB".
            string morutaruKoking = bunruiItemSource.Where(x => x.HANYO_MEISHO_KBN == 3).Select(x => x.HANYO_NM).First()
                + rawItemSource.Where(x => x.HANYO_MEISHO_KBN == 4).Select(x => x.HANYO_NM).First();
            // ToList is again what makes the name assignment actually run.
            bunruiItemSource.Where(x => x.HANYO_MEISHO_KBN == 3).Select(x => x.HANYO_NM = morutaruKoking).ToList();
            // The kbn 4 entry is removed after its name was merged into the kbn 3 entry.
            bunruiItemSource = bunruiItemSource.Where(x => x.HANYO_MEISHO_KBN != 4);
            this.bunruiList = this.AddEmptyItem(bunruiItemSource);

            // ひな形選択リスト取得処理 
            this.patternList = await HanyoMeishoUtility.Instance.GetPattern();

            // 共通オプション情報取得
            this.comOption = await DataLoader.GetComOptionInf(this.bukenBase);

            // A null result means the common options could not be read, and initialization stops
            // here.
            if (comOption == null)
            {
                MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            // Reads the calculation options for the MORUTARU processing kind, passing 30 as the
            // last argument.
            this.calcOption = await DataLoader.GetCalcOptionInf(this.bukenBase, FnCommonConstant.CAL_OPTION_SHORI_KBN.MORUTARU, 30);

            if (calcOption == null)
            {
                MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            // 仕上画面データ取得
            this.shiageKbnList = new ObservableCollection<VmCodeNamePair<int?, string>>();
            var shiageList = await DataLoader.GetShiageKbnNmInf(this.bukenBase, FnCommonConstant.MASTER_KETSUGO_KBN.KETSUGO_DEFAULT);

            if (shiageList == null)
            {
                MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            //先頭行空データ設定
            this.shiageKbnList.Add(new VmCodeNamePair<int?, string>());

            // The blank pair was added first, so index 0 is the empty choice and each master row
            // follows in the order returned.
            foreach (var shiageKbn in shiageList)
            {
                var vmShiageKbn = new VmCodeNamePair<int?, string>();
                vmShiageKbn.Code = shiageKbn.SHIAGE_KBN;
                vmShiageKbn.Name = shiageKbn.SHIAGE_KBN_NM;
                this.shiageKbnList.Add(vmShiageKbn);
            }

            // 部位画面データ取得
            this.buiList = new ObservableCollection<VmCodeNamePair<int?, string>>();
            // This local buiList has the same name as the field, so the field is reached only
            // through this.buiList.
            var buiList = await DataLoader.GetBuiNmInf(this.bukenBase, FnCommonConstant.MASTER_KETSUGO_KBN.KETSUGO_DEFAULT);

            if (buiList == null)
            {
                MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            //先頭行空データ設定
            this.buiList.Add(new VmCodeNamePair<int?, string>());

            foreach (var bui in buiList)
            {
                var vmBui = new VmCodeNamePair<int?, string>();
                vmBui.Code = bui.BUI_CD_KBN;
                // PadLeft(3) right-aligns the code in a width of three characters. For example,
                // code 5 with name X is shown as "  5 X".
                vmBui.Name = bui.BUI_CD_KBN.ToString().PadLeft(3) + " " + bui.BUI_NM;
                this.buiList.Add(vmBui);
            }

            // 科目鏡リスト取得
            if (!await this.ReadKamokuKagamiList())
            {
                MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            // 科目階鏡リスト取得
            if (!await this.ReadKamokuBrimenixKagamiList())
            {
                MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            // 概要1情報取得
            this.gaiyo1Inf = await DataLoader.GetGaiyo1Inf(this.bukenBase);

            if (this.gaiyo1Inf == null)
            {
                MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            // 印刷情報取得
            if (!await this.ReadChoHyoOutputShijiList())
            {
                MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            // Reads the stored print order into printJunSeteiInf, which the default-order step
            // below checks.
            if (!await this.ReadPrintJunSetei())
            {
                MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            // This check runs synchronously, unlike the awaited reads around it.
            if (!this.getIshikiPrintJunSetei())
            {
                MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            //FormClose時にGCが正常に働かない場合があるのでここで強制GC
            GC.Collect();
            // Collect, then wait for finalizers, then collect again, so objects released by
            // finalizers are reclaimed in the second pass.
            GC.WaitForPendingFinalizers();
            GC.Collect();

            // 集計表情報取得
            if (!await this.ReadChoHyoOutputShijHeyaBrimenixList())
            {
                MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            //FormClose時にGCが正常に働かない場合があるのでここで強制GC
            GC.Collect();
            // The same forced collection is repeated after the summary-table data is loaded.
            GC.WaitForPendingFinalizers();
            GC.Collect();

            // 印刷順設定が未登録の場合、初期値を登録
            if (this.printJunSeteiInf == null || this.printJunSeteiInf.Count() == 0)
            {
                // 帳票順設定の初期値をセット
                ObservableCollection<UdtPrintJunSeteiInf> newPrintJunSetei = new ObservableCollection<UdtPrintJunSeteiInf>();

                // Each chohyo name's HANYO_MEISHO_KBN is used for both the number and the position
                // of the default order. For example, kbn 3 gives INSATSU_JUN_NO 3 and INSATSU_JUN
                // 3.
                foreach (var chohyoMei in chohyoMeisho)
                {
                    var printJunSetei = new UdtPrintJunSeteiInf();
                    printJunSetei.INSATSU_JUN_NO = chohyoMei.HANYO_MEISHO_KBN;
                    printJunSetei.CATEGORY_NO = chohyoMei.CATEGORY_NO;
                    printJunSetei.HANYO_MEISHO_KBN = chohyoMei.HANYO_MEISHO_KBN;
                    printJunSetei.INSATSU_JUN = chohyoMei.HANYO_MEISHO_KBN;
                    printJunSetei.PRINT_NM = chohyoMei.HANYO_NM;

                    newPrintJunSetei.Add(printJunSetei);
                }

                // プリント順設定の更新
                WsPrintInf webPrintInf = new WsPrintInf();
                // The connection and buken name are set in the same way as on bukenBase.
                webPrintInf.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                webPrintInf.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
                webPrintInf.PrintJunSeteiInf = newPrintJunSetei;

                // On a failed write, this step returns false without showing EZ999_008 itself.
                if (!await this.WritePrintInf(webPrintInf))
                {
                    return false;
                }

                // The default order is kept only after it has been written successfully.
                this.printJunSeteiInf = newPrintJunSetei;
            }
            // Reached only when every load succeeded and, if needed, the default print order was
            // stored.
            return true;
        }
    }
}
