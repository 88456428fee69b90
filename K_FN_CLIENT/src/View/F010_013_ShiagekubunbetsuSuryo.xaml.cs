using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

using IG_CLIENT_CUSTOM;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;

namespace K_FN_CLIENT.View
{
    /// -----------------------------------------------------
    /// <summary>
    ///     仕上区分別数量画面
    ///     建具本体の合計数量を仕上区分ごとに集計して表示する
    /// </summary>
    /// -----------------------------------------------------
    public partial class F010_013_ShiagekubunbetsuSuryo : KXamRibbonWindow
    {
        #region 表示行
        /// <summary>
        /// 仕上区分別数量の表示行
        /// </summary>
        public class ShiagekubunSuryoRow
        {
            /// <summary>仕上区分</summary>
            public int? ShiageKbn { get; set; }

            /// <summary>合計数量</summary>
            public decimal Suryo { get; set; }
        }
        #endregion

        #region コンストラクタ
        /// -----------------------------------------------------
        /// <summary>
        ///     画面表示
        ///</summary>
        /// <param name="owner">オーナー</param>
        /// <param name="hontaiData">建具本体一覧のデータ</param>
        /// <returns>常にtrue</returns>
        /// -----------------------------------------------------
        public static async Task<bool> Execute(Window owner, IEnumerable<VmTateguHontaiMergeInf> hontaiData)
        {
            F010_013_ShiagekubunbetsuSuryo win = new F010_013_ShiagekubunbetsuSuryo();
            win.Owner = owner;
            win.suryoList.ItemsSource = Aggregate(hontaiData);
            win.ShowDialog();
            return await Task.FromResult(true);
        }

        /// -----------------------------------------------------
        /// <summary>
        ///     コンストラクタ
        ///</summary>
        /// -----------------------------------------------------
        private F010_013_ShiagekubunbetsuSuryo()
        {
            InitializeComponent();
        }
        #endregion

        #region 集計
        /// -----------------------------------------------------
        /// <summary>
        ///     空白行を除いた建具本体の合計数量を仕上区分ごとに集計する
        /// </summary>
        /// <param name="hontaiData">建具本体一覧のデータ</param>
        /// <returns>仕上区分順の集計結果</returns>
        /// -----------------------------------------------------
        public static IList<ShiagekubunSuryoRow> Aggregate(IEnumerable<VmTateguHontaiMergeInf> hontaiData)
        {
            if (hontaiData == null)
            {
                return new List<ShiagekubunSuryoRow>();
            }

            return hontaiData
                .Where(x => x != null && x.HontaiInfo != null && !TateguLandaniaModeler.IsBlankHontaiMergeInf(x))
                .GroupBy(x => x.HontaiInfo.SHIAGE_KBN)
                .OrderBy(g => g.Key)
                .Select(g => new ShiagekubunSuryoRow
                {
                    ShiageKbn = g.Key,
                    Suryo = g.Sum(x => x.HontaiInfo.GOKEI_SU ?? 0m),
                })
                .ToList();
        }
        #endregion

        #region イベント
        #region 画面情報表示
        /// -----------------------------------------------------
        /// <summary>
        ///     画面情報表示
        /// </summary>
        /// -----------------------------------------------------
        public override void setWindowText()
        {
            this.Title = K_FN_CLIENT.Resource.Display.WIN_F010_013;
            this.shiageKbnColumn.Header = K_FN_CLIENT.Resource.Display.BTN_SHIAGE_KBN;
            this.suryoColumn.Header = K_FN_CLIENT.Resource.Display.TXT_GOKEI_SURYO;
            this.doClose.Content = K_FN_CLIENT.Resource.Display.BTN_CLOSE;
            base.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }
        #endregion

        #region 閉じるボタン押下
        /// -----------------------------------------------------
        /// <summary>
        ///     閉じるボタン押下
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        /// -----------------------------------------------------
        private void doClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        #endregion
        #endregion
    }
}
