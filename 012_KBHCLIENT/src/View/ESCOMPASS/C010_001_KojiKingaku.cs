using System.Collections;
using System.Collections.ObjectModel;
using System.IO.Compression;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml.Serialization;
using ExcelCreator;
using GrapeCity.Windows.SpreadGrid;
using GC_CLIENT_CUSTOM;
using IG_CLIENT_CUSTOM;
using K_BH_CLIENT.EIGYO.DALRIVO;
using TELMETIA;
using TELMETIA.DataObject.Comparer;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.ViewModel;
using TELMETIA.DataObject.WebService;
using RALVELOR;
using BRATEFEN.Converter;
using ZENRARIA.DataObject.UserDataType;
using ZENRARIA.DataObject.WebService;
using BRATEFEN.DataObject;
using BRATEFEN;
using BRATEFEN.Tool;
using ZENRARIA;
using ZENRARIA.CustomAttribute;
using ZENRARIA.DataObject.Comparer;
using ZENRARIA.DataObject.DataBase.T;
using ZENRARIA.DataObject.WebService.OuterApplication;
using ZENRARIA.Exception;
using ZENRARIA.Exception.OuterApplication;
using ZENRARIA.Parameter;
using ZENRARIA.Validation;
using ZENRARIA.Validation.CustomValidationRule;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Helpers;
using TELMETIA.Report;
using BRATEFEN.Cls;
using BRATEFEN.DataBase.B;
using BRATEFEN.DataBase.R;
using BRATEFEN.DataBase.T;
using ZENRARIA.Exception.DataAccess;
using ZENRARIA.Parameter.P14;
using ZENRARIA.Validation.ValidationRuleClass;
using K_BH_CLIENT.Cls;
using K_BH_CLIENT.DataAccess.Cls;
using K_BH_CLIENT.DataAccess.DataBase.A;
using BRATEFEN.DataAccess.Cls;
using K_BH_CLIENT.DataAccess.DataBase.B;
using BRATEFEN.DataAccess.DataBase.R;
using BRATEFEN.DataAccess.DataBase.T;
using K_BH_CLIENT.DataAccess.DataBase.T;
using K_BH_CLIENT.DataAccess.DataBase.V;
using System.Runtime.CompilerServices;
using System.Windows.Documents;
using System.Xaml;
using Infragistics.Windows.Automation.Peers;
using ZENRARIA.CustomException.General;
using ZENRARIA.Enumeration;
using ZENRARIA.Field;
using ZENRARIA.ValidationRule;
using ZENRARIA.Validation.Exception;
using TELMETIA.COMMON;

namespace K_BH_CLIENT.View.ESCOMPASS
{
    public partial class C010_001_KojiKingaku : KXamRibbonWindow
    {
        #region 変数
        List<string> sonotaList;
        #endregion

        #region 画面コントロール
        internal KGrid kojiKgGrid;
        internal KGrid BukenArea;
        internal KGrid brinetroGroupGrid;
        internal KLabel touTile;
        internal KLabel touNamme;
        internal KTextBox writeTouNamme;
        internal KLabel menGai;
        internal KLabel bukenCode;
        internal KTextBox writeBukenCode;
        internal KLabel mitsumoriName;
        internal KTextBox writeMitsumoriName;
        internal KLabel kojiBasho;
        internal KTextBox writeKojiBasho;
        internal KLabel sekoYukaMenseki;
        internal KTextBox writesSkoYukaMenseki;
        internal KLabel sekoYukaMenseki_Tani;
        internal KTextBox writesSkoYukaMenseki_Tsubo;
        internal KLabel sekoYukaMenseki_Tani_Tsubo;
        internal KGrid kojiKgHikaku;
        internal RowDefinition kojiKgYohaku;
        internal KLabel labelHikaku;
        internal KSpreadGrid hikakuSpread;
        internal GrapeCity.Windows.SpreadGrid.Column hikakuKojiKomku;
        internal GrapeCity.Windows.SpreadGrid.Column hikakuSonota;
        internal GrapeCity.Windows.SpreadGrid.Column hikakuKingaku;
        internal GrapeCity.Windows.SpreadGrid.Column hikakuTanka;
        internal GrapeCity.Windows.SpreadGrid.Column hikakuTsuboTanka;
        internal GrapeCity.Windows.SpreadGrid.Column hikakuPercent;
        internal GrapeCity.Windows.SpreadGrid.Column hikakuGaibu;
        internal GrapeCity.Windows.SpreadGrid.Column hikakuNaibu;
        internal KGrid CPRendou;
        internal RowDefinition cpRendoYohaku;
        internal KLabel cpRendo;
        internal KComboBox kbnList;
        internal KSpreadGrid rendoSpread;
        internal MenuItem rendoMenu;
        internal GrapeCity.Windows.SpreadGrid.Column rendoKojiKomoku;
        internal GrapeCity.Windows.SpreadGrid.Column rendoKingaku;
        internal GrapeCity.Windows.SpreadGrid.Column rendoTanka;
        internal GrapeCity.Windows.SpreadGrid.Column rendotsuboTanka;
        internal GrapeCity.Windows.SpreadGrid.Column rendoPercent;
        internal GrapeCity.Windows.SpreadGrid.Column rendoGaibu;
        internal GrapeCity.Windows.SpreadGrid.Column rendoNaibu;
        #endregion

        #region プロパティ
        /// <summary>
        /// 物件NOを保持する
        /// </summary>
        private int? bukenNo { get; set; }

        /// <summary>
        /// バインド先の物件番号
        /// </summary>
        private UdtBukenInf udtBuken { get; set; }

        /// <summary>
        /// 内訳情報
        /// </summary>
        private UdtUchiwakeInf udtUchiwakeInf { get; set; }

        /// <summary>
        /// 内訳明細情報
        /// </summary>
        private UdtUchiwakeDetail udtUchiwakeDetail { get; set; }

        /// <summary>
        /// 内訳明細情報
        /// </summary>
        private UdtUchiwakeDetail_DALRIVO udtUchiwakeDetail_Brinetro { get; set; }

        public UdtUchiwakeDetail udtUchiwakeDetailOrg { get; set; }
        /// <summary>
        /// 工事金額明細データ
        /// </summary>
        private ObservableCollection<VmKojiKingakuSet> vmKoji { get; set; }

        /// <summary>
        /// コンパス連動データ
        /// </summary>
        private ObservableCollection<VmKojiKingakuSet> vmCompassRendo { get; set; }

        /// <summary>
        /// 工事金額編集データ
        /// </summary>
        private IEnumerable<VmKojiKingakuSet> vmCopy { get; set; }

        /// <summary>
        /// 工事金額編集データ送受信オブジェクト
        /// </summary>
        private WsKojiKingakuSet wsKojikingaku { get; set; }

        public WsKojiKingakuSet KingakuTorikomi { get; set; }

        /// <summary>
        /// 積載明細の単価区分リスト
        /// </summary>
        private IEnumerable<UdtHanyoNameRet> mototeiKbnList
        {
            get
            {
                return _mototeiKbnList;
            }
        }
        IEnumerable<UdtHanyoNameRet> _mototeiKbnList =
            Enumerable.Range(0, 10).Select(
                x => new UdtHanyoNameRet
                {
                    HANYO_MEISHO_KBN = x,
                    HANYO_NM = "単価" + (x + 1)
                }).ToList();

        /// <summary>
        /// 積載明細の元の単価区分
        /// </summary>
        private int? mototeiKbn
        {
            get
            {
                return this.kbnList.SelectedValue as int? ?? 0;

            }

        }

        /// <summary>
        /// マスタ更新フラグ
        /// </summary>
        private bool updateMasterFlg { get; set; }

        /// <summary>
        /// 工事金額明細データ
        /// </summary>
        private Dictionary<int?, ObservableCollection<VmKojiKingakuSet>> uchiwakeDetail = new Dictionary<int?, ObservableCollection<VmKojiKingakuSet>>();

        /// <summary>
        /// スプレッド変更フラグ
        /// </summary>
        bool changeFlg = true;

        /// <summary>
        /// スプレッド選択金額
        /// </summary>
        decimal? sumCopiedKg = 0;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public C010_001_KojiKingaku()
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bukenNo">物件番号</param>
        public C010_001_KojiKingaku(int bukenNo)
        {
            InitializeComponent();

            //物件番号保持
            this.bukenNo = bukenNo;

            //送受信オブジェクト作成
            wsKojikingaku = new WsKojiKingakuSet()
            {
                SENTAKU_BUKEN_NO = bukenNo
            };

            var command = new C010_001_Command(this);
            var keyBind = new InputBinding(command, new KeyGesture(Key.C, ModifierKeys.Control));
            keyBind.CommandParameter = COMMAND_PARAMETER.COPY;
            this.rendoSpread.InputBindings.Add(keyBind);
            this.rendoMenu.Command = command;
            this.rendoMenu.CommandParameter = COMMAND_PARAMETER.COPY;
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 関連する値を非同期で取得
        /// </summary>
        /// <returns></returns>
        public async Task<bool> GetDisplayData()
        {
            //工事金額編集内容取得
            if (!await this.getKojiKingaku())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 工事金額編集データを非同期で取得
        /// </summary>
        /// <returns></returns>
        private async Task<bool> getKojiKingaku()
        {
            var client = C005_CommonLogic.GetServiceClient<MAKE_C010_KOJIKINGAKU>(ServiceNames.Kengaku.MakeC010KojiKingaku);
            //検積番号
            wsKojikingaku.SENTAKU_KENSEKI_NO = (int?)C005_CommonLogic.CheckDBNull(udtBuken.KENSEKI_NO.Value);
            //  工事金額編集データ取得処理を実行
            return await client.executeAsync(wsKojikingaku).ContinueWith(task => DispCloser.Invoke(()=>
            {
                if (task.IsFaulted)
                {
                    var ex = task.Exception.Flatten();
                    var notify = new C009_001_Notify(ex.InnerException);
                    notify.Owner = this;
                    notify.ShowDialog();
                    return false;
                }
                try
                {
                    //通信結果判定
                    if (task.Result != null
                           && InitUtil.CheckMCommonResultSuccess(task.Result))
                    {
                        MAKE_C010_KOJIKINGAKU result = task.Result;
                        wsKojikingaku = result.C010_KOJIKINGAKU_BODY;
                        //物件情報
                        udtBuken = wsKojikingaku.UDT_BUKEN_INF[0];
                        this.DataContext = udtBuken;
                        //取込金額
                        KingakuTorikomi = wsKojikingaku;

                        #region 内訳情報毎に工事金額明細を展開
                        //内訳明細情報
                        foreach (string lblName in BukenArea.Children.OfType<KLabel>().Where(x => x.Name != null && x.Name.Contains("sekoUchi")).OrderBy(x => Convert.ToInt32(x.Name.Replace("sekoUchi", "")) * -1).Select(x => x.Name).ToArray())
                        {
                            this.BukenArea.Children.Remove(this.BukenArea.FindName(lblName) as UIElement);
                        }
                        foreach (string tbName in BukenArea.Children.OfType<KTextBox>().Where(x => x.Name != null && (x.Name.Contains("sekoUchi") && !x.Name.Contains("writesSkoUchiMenseki"))).OrderBy(x => Convert.ToInt32(x.Name.Replace("sekoUchi", "")) * -1).Select(x => x.Name).ToArray())
                        {
                            this.BukenArea.Children.Remove(this.BukenArea.FindName(tbName) as UIElement);
                        }
                        foreach (string spName in brinetroGroupGrid.Children.OfType<KSpreadGrid>().Where(x => x.Name != null).OrderBy(x => Convert.ToInt32(x.Name.Replace("sekoUchiSp", "")) * -1).Select(x => x.Name).ToArray())
                        {
                            this.brinetroGroupGrid.Children.Remove(this.brinetroGroupGrid.FindName(spName) as UIElement);
                        }
                        int rowIndex = 8;
                        int count = 0;
                        foreach (var item in wsKojikingaku.UDT_UCHIWAKE_INF)
                        {
                            //ラベル
                            KLabel lbl = new KLabel();
                            lbl.Name = "sekoUchi" + item.SEKO_UCHIWAKE_NM.Replace(" ", "").Replace("/", "").Replace("（", "").Replace("(", "").Replace(")", "").Replace("）", "").Replace("-", "");

                            lbl.VerticalContentAlignment = VerticalAlignment.Center;
                            lbl.Content = item.SEKO_UCHIWAKE_NM;
                            lbl.Margin = new Thickness(0, 0, 0, 5);
                            this.BukenArea.Children.Add(lbl);
                            Grid.SetRow(lbl, rowIndex);
                            Grid.SetRowSpan(lbl, 3);
                            Grid.SetColumn(lbl, 0);

                            //工事面積（㎡）テキストボックス
                            KTextBox txt = new KTextBox();
                            txt.Name = "sekoUchiMenseki" + item.SEKO_UCHIWAKE_NM.Replace(" ", "").Replace("/", "").Replace("（", "").Replace("(", "").Replace(")", "").Replace("）", "").Replace("-", "");
                            txt.TextAlignment = TextAlignment.Right;
                            txt.Valiators.Add(new ValidatorT4_1());
                            txt.Valiators.Add(new ValidMoney());
                            txt.Style = (Style)FindResource("TextBox_NoLabel_R");
                            txt.VerticalContentAlignment = VerticalAlignment.Center;
                            txt.Margin = new Thickness(5, 0, 5, 0);
                            txt.LostFocus += (o, e) =>
                            {
                                KTextBox tbox = o as KTextBox;
                                //挿入
                                if (tbox.DataContext is N0100_NinushoJoho)
                                {
                                    var data = brinetroGroupGrid.DataContext as ObservableCollection<UdtUchiwakeDetail_DALRIVO>;
                                    var chk = data.FirstOrDefault(x => x.KOJI_UCHIWAKE_NO == item.KOJI_UCHIWAKE_NO);

                                    chk.BUKEN_MENSEKI = (tbox.Value as Decimal?) == null ? chk.BUKEN_MENSEKI : (Convert.ToDecimal(tbox.Text) / 0.36M);
                                    if (chk.KOJI_HINDAN_KIGO == "R012206" && count != 0)
                                    {
                                        chk.BUKEN_MENSEKI = (tbox.Value as Decimal?) == null ? chk.BUKEN_MENSEKI : (Convert.ToDecimal(tbox.Text) / 0.36M) + chk.BUKEN_MENSEKI;
                                    }
                                }
                                //内部
                                else
                                {
                                    var data = brinetroGroupGrid.DataContext as ObservableCollection<UdtUchiwakeDetail_DALRIVO>;
                                    var chk = data.FirstOrDefault(x => x.KOJI_UCHIWAKE_NO == item.KOJI_UCHIWAKE_NO);

                                    chk.SEKO_MENSEKI = (tbox.Value as Decimal?) == null ? chk.SEKO_MENSEKI : (Convert.ToDecimal(tbox.Text) / 0.36M);
                                }
                                this.SetBrinetroKingaku(brinetroGroupGrid.DataContext as ObservableCollection<UdtUchiwakeDetail_DALRIVO>);
                            };
                            this.BukenArea.Children.Add(txt);
                            Grid.SetRow(txt, rowIndex);
                            Grid.SetColumn(txt, 1);

                            //工事面積（坪）テキストボックス
                            KTextBox txt2 = new KTextBox();
                            txt2.Name = "sekoUchiMenseki_Tsubo" + item.SEKO_UCHIWAKE_NM.Replace(" ", "").Replace("/", "").Replace("（", "").Replace("(", "").Replace(")", "").Replace("）", "").Replace("-", "");
                            txt2.TextAlignment = TextAlignment.Right;
                            txt2.Valiators.Add(new ValidatorT4_1());
                            txt2.Valiators.Add(new ValidMoney());
                            txt2.Style = (Style)FindResource("TextBox_NoLabel_R");
                            txt2.VerticalContentAlignment = VerticalAlignment.Center;
                            txt2.Margin = new Thickness(5, 0, 5, 0);
                            this.BukenArea.Children.Add(txt2);
                            Grid.SetRow(txt2, rowIndex + 1);
                            Grid.SetColumn(txt2, 1);

                            //単位（㎡）ラベル
                            KLabel lbl2 = new KLabel();
                            lbl2.Content = "㎡";
                            lbl2.Style = (Style)FindResource("Label_NoLabel");
                            this.BukenArea.Children.Add(lbl2);
                            Grid.SetRow(lbl2, rowIndex);
                            Grid.SetColumn(lbl2, 2);

                            //単位（坪）ラベル
                            KLabel lbl3 = new KLabel();
                            lbl3.Content = "坪";
                            lbl3.Style = (Style)FindResource("Label_NoLabel");
                            this.BukenArea.Children.Add(lbl3);
                            Grid.SetRow(lbl3, rowIndex + 1);
                            Grid.SetColumn(lbl3, 2);


                            //工事面積（㎡）テキストボックス
                            KTextBox txt3 = new KTextBox();
                            txt3.Name = "sekoUchiMenseki_Tani" + item.SEKO_UCHIWAKE_NM.Replace(" ", "").Replace("/", "").Replace("（", "").Replace("(", "").Replace(")", "").Replace("）", "").Replace("-", "");
                            txt3.TextAlignment = TextAlignment.Left;
                            txt3.Style = (Style)FindResource("TextBox_NoLabel");
                            txt3.VerticalContentAlignment = VerticalAlignment.Center;
                            txt3.Margin = new Thickness(5, 0, 5, 0);
                            this.BukenArea.Children.Add(txt3);
                            Grid.SetRow(txt3, rowIndex);
                            Grid.SetColumn(txt3, 3);
                            ToolTipService.SetShowOnDisabled(txt3, true);

                            //工事面積（坪）テキストボックス
                            KTextBox txt4 = new KTextBox();
                            txt4.Name = "sekoUchiMenseki_Tani_Tsubo" + item.SEKO_UCHIWAKE_NM.Replace(" ", "").Replace("/", "").Replace("（", "").Replace("(", "").Replace(")", "").Replace("）", "").Replace("-", "");
                            txt4.TextAlignment = TextAlignment.Left;
                            txt4.Style = (Style)FindResource("TextBox_NoLabel");
                            txt4.VerticalContentAlignment = VerticalAlignment.Center;
                            txt4.Margin = new Thickness(5, 0, 5, 0);
                            this.BukenArea.Children.Add(txt4);
                            Grid.SetRow(txt4, rowIndex + 1);
                            Grid.SetColumn(txt4, 3);
                            ToolTipService.SetShowOnDisabled(txt4, true);

                            //スプレッド
                            KSpreadGrid brinetroSp = KControlUtility.CopyKXmlCloneObject<KSpreadGrid>(brinetroGroupGrid.FindName("personSeiSp") as KSpreadGrid);
                            brinetroSp.Name = "sekoUchiSp" + item.SEKO_UCHIWAKE_NM.Replace(" ", "").Replace("/", "").Replace("（", "").Replace("(", "").Replace(")", "").Replace("）", "").Replace("-", "");
                            this.brinetroGroupGrid.Children.Add(brinetroSp);
                            Grid.SetRow(brinetroSp, count + 1);
                            Grid.SetRowSpan(brinetroSp, 2);
                            Grid.SetColumn(brinetroSp, 0);
                            Grid.SetColumnSpan(brinetroSp, 2);

                            rowIndex = rowIndex + 3;
                            count = count + 1;
                        }

                        #endregion

                        #region 内訳情報ループ

                        IEnumerable<UdtUchiwakeDetail_DALRIVO> shohin = null;
                        this.SetBrinetroKingaku(shohin);

                        foreach (var key in wsKojikingaku.UDT_UCHIWAKE_INF_BRINETRO)
                        {
                            var detail = key.UDT_UCHIWAKE_DETAIL;

                            foreach (var itemTxt in BukenArea.Children.OfType<KTextBox>().Where(x => x.Name != null && x.Name.Contains("sekoUchiMenseki")).Select(x => x.Name).ToArray())
                            {
                                var decVal = new decimal();
                                if (Decimal.TryParse(BukenArea.FindName(itemTxt).ToString(), out decVal))
                                {
                                    
                                    var menseki = (decVal / 0.36M) / 100;
                                    if (Math.Round(menseki * 100, 2, MidpointRounding.AwayFromZero) == key.SEKO_MENSEKI)
                                    {
                                        (BukenArea.FindName(itemTxt) as KTextBox).DataContext = key;
                                        var spId = itemTxt.Replace("personSei", "sekoUchiSp").Replace("sekoUchiMenseki", "sekoUchiSp");
                                        var sp = brinetroGroupGrid.FindName(spId) as KSpreadGrid;
                                        sp.DataContext = detail;
                                        this.SetBrinetroKingaku(detail);
                                    }
                                }
                            }
                        }
                        #endregion

                        //編集データ
                        vmKoji = new ObservableCollection<VmKojiKingakuSet>(wsKojikingaku.UDT_KOJI_HIN.Where(x => !string.IsNullOrEmpty(x.KOJI_HINMOKU_NM) || ClientCommonUtility.ConvertToNullable(x.KOJI_HINDAN_KIGO) == K_COMMON_CONST.T010_KOJI_NO_RENDO));
                        wsKojikingaku.UDT_KOJI_HIN_RENDO_T010 = vmKoji;

                        // 内訳単位で工事品目データを抽出して、更に工事品目単位でプロパティを変更して登録する
                        uchiwakeDetail.Clear();

                        foreach (var cells in vmKoji.GroupBy(r => r.KOJI_UCHIWAKE_NO))
                        {
                            uchiwakeDetail.Add(cells.Key, new ObservableCollection<VmKojiKingakuSet>(cells.ToArray()));

                            foreach (var cell in cells)
                            {
                                //工事見積setプロパティ変更
                                C010_001_UpdateKojiUtility.C010_SetKojiMiseigakuByKey(cell, wsKojikingaku.UDT_KOJI_HIN,
                                                                            wsKojikingaku.KEISAN_KOJI_RENDO_INF
                                                                                .udtKeisanshoInf);
                            }
                        }

                        

                        //コンパス連動データ
                        ObservableCollection<VmKojiKingakuSet> vmRen = new ObservableCollection<VmKojiKingakuSet>();
                        foreach (var key in wsKojikingaku.UDT_KOJI_HIN_RENDO_T011)
                        {
                            vmRen.Add(key);
                        }
                        if (wsKojikingaku.V_KOJI_RENDO_TOTAL != null)
                        {
                            vmRen.Add(wsKojikingaku.V_KOJI_RENDO_TOTAL);
                        }
                        vmCompassRendo = vmRen;
                        foreach (var cell in vmRen)
                        {
                            C010_001_UpdateKojiUtility.C010_SetKojiMiseigakuByKey(cell, new UdtKojiKomoku[] { }, wsKojikingaku.KEISAN_KOJI_RENDO_INF.udtKeisanshoInf);
                        }

                        //連動区分リスト選択時イベント
                        kbnList.KSelectionChagned = kbnList_SelectionChanged;

                        //コピー用
                        vmCopy = vmCompassRendo.Select(x => new VmKojiKingakuSet(x)).ToList();

                        return true;
                    }
                    //例外
                    else
                    {
                        throw new ApplicationException("工事金額編集データ取得失敗");
                    }
                }
                catch (Exception ex)
                {
                    var notify = new C009_001_Notify(ex);
                    notify.Owner = this;
                    notify.ShowDialog();
                    return false;
                }
            }));
        }
        #endregion
    }
}
