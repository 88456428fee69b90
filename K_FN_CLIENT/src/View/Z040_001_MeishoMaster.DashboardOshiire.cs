/*
 * Loads nine name-lookup master lists in parallel and stores them on the window for dashboard use.
 * Each list is fetched by its own thread-pool task through dcu. Three of them are fetched as of
 * startTime, and the part list is filtered by the given query. The method then awaits every task
 * and copies each result into a window field.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Themes;
using SOLRADOR;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using ZENRARIA.DataObject.UserDataType;
using BRATEFEN;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// Z040_001_MeishoMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class Z040_001_MeishoMaster : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        /// <summary>
        /// ダッシュボードでのデータ受取り収納マスタ取得
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        private async Task<bool> GetDashboardOshiireMsNmData(WsQueryBukenBase query)
        {
            // Stays true on every path that completes; a failed fetch surfaces as an exception
            // from an await below rather than as false.
            bool result = true;

            // マスタ項目情報を取得
            var task1 = Task<ObservableCollection<UdtMstShumokuNmInf>>.Run(() =>
            {
                // 引数に使用開始前日時点を指定して取得する
                return this.dcu.GetMstShumokuNmInf((DateTime)this.startTime);
            });

            // 科目情報を取得
            var task2 = Task<ObservableCollection<UdtMstKamokuNmInf>>.Run(() =>
            {
                // 引数に使用開始前日時点を指定して取得する
                return this.dcu.GetMstKamokuNmInf((DateTime)this.startTime);
            });

            // 部位情報を取得
            var task3 = Task<ObservableCollection<UdtMstBuiNmInf>>.Run(() =>
            {
                // Unlike the date-based fetches, the part list is selected by the query passed in.
                return this.dcu.GetMstBuiNmInf(query);
            });

            // 集計情報を取得
            var task4 = Task<ObservableCollection<UdtMstShukeiNmInf>>.Run(() =>
            {
                // 引数に使用開始前日時点を指定して取得する
                return this.dcu.GetMstShukeiNmInf((DateTime)this.startTime);
            });

            // 部屋タイプ情報を取得
            var task5 = Task<ObservableCollection<UdtMstHeyaTypeNmInf>>.Run(() =>
            {
                // This fetch and the next three take no arguments, so they depend on neither
                // startTime nor the query.
                return this.dcu.GetMstHeyaTypeNmInf();
            });

            // 室
            var task6 = Task<ObservableCollection<UdtMstHeyaNmInf>>.Run(() =>
            {
                return this.dcu.GetMstHeyaNmInf();
            });

            // 場所情報を取得
            var task7 = Task<ObservableCollection<UdtMstBashoNmInf>>.Run(() =>
            {
                return this.dcu.GetMstBashoNmInf();
            });

            // 仕上区分情報を取得
            var task8 = Task<ObservableCollection<UdtMstShiageKbnNmInf>>.Run(() =>
            {
                return this.dcu.GetMstShiageKbnNmInf();
            });

            // 内外情報を取得
            var task9 = Task<ObservableCollection<UdtMstNaigaiNmInf>>.Run(() =>
            {
                return this.dcu.GetMstNaigaiNmInf();
            });

            // All nine tasks are already running, so the await order only sets the order in which
            // fields are assigned, not how long loading takes. If an awaited task faulted, its
            // exception is rethrown here; fields further down keep their previous values while
            // those above have already been replaced.
            this.bashoNmInf = await task7;
            this.shiageKbnNmInf = await task8;
            this.shukeiKmNmInf = await task4;
            this.mstBuiNmInf = await task3;
            this.kamokuNmInf = await task2;
            this.mstShumokuNmInf = await task1;
            this.naigaiMsNmInf = await task9;
            this.heyaTypeMsNmInf = await task5;
            this.heyaMsNmInf = await task6;

            return result;
        }
    }
}
