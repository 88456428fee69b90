/*
 * Holds the state of a window keyed by a number passed to its constructor, and wires a copy
 * command to a spread control. The constructor that takes a number stores it and seeds a request
 * object with it as SENTAKU_BUKEN_NO. It also binds Ctrl+C on rendoSpread and the rendoMenu item
 * to one C010_001_Command instance with the COPY parameter. Callers await GetDisplayData to load
 * data through getKojiKingaku, and it reports that call's failure as false. The parameterless
 * constructor skips all of this, so on that path bukenNo and wsKojikingaku stay null.
 */
using System.Collections;
using System.Collections.ObjectModel;
using System.IO.Compression;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml.Serialization;
using GrapeCity.Windows.SpreadGrid;
using GC_CLIENT_CUSTOM;
using IG_CLIENT_CUSTOM;
using TELMETIA;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.ViewModel;
using TELMETIA.DataObject.WebService;
using RALVELOR;
using ZENRARIA.DataObject.UserDataType;
using BRATEFEN;
using ZENRARIA;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using System.Runtime.CompilerServices;
using System.Windows.Documents;
using System.Xaml;
namespace K_BH_CLIENT.View.ESCOMPASS
{
    public partial class C010_001_KojiKingaku : KXamRibbonWindow
    {
        #region 変数
        List<string> sonotaList;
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
        /// <summary>
        /// Ten fixed entries, kinds 0 through 9, named 単価1 through 単価10. ToList builds them once
        /// per window, so every read of mototeiKbnList yields the same objects.
        /// </summary>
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
                // Falls back to 0 when kbnList has no selection or its selected value is not an
                // int, so this property never actually returns null despite its nullable type.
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
            // InitializeComponent has to run before the bindings below, because named elements
            // such as rendoSpread and rendoMenu are only assigned once the window's markup has
            // been loaded.
            InitializeComponent();

            //物件番号保持
            this.bukenNo = bukenNo;

            //送受信オブジェクト作成
            wsKojikingaku = new WsKojiKingakuSet()
            {
                SENTAKU_BUKEN_NO = bukenNo
            };

            // A single command instance serves both the keyboard shortcut and the menu item. Each
            // of them passes COPY as its parameter, so the command receives the same action from
            // either source.
            var command = new C010_001_Command(this);
            var keyBind = new InputBinding(command, new KeyGesture(Key.C, ModifierKeys.Control));
            keyBind.CommandParameter = COMMAND_PARAMETER.COPY;
            // The key binding is added to rendoSpread rather than to the window, so Ctrl+C reaches
            // this command only while focus is inside that spread.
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
                // A false result from getKojiKingaku stops here, so true is returned only when
                // that load call reported success.
                return false;
            }

            return true;
        }

        #endregion
    }
}
