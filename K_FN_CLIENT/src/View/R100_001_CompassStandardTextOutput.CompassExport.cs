/*
 * Exports aggregated breakdown rows to a text file, or only builds the per-building, per-room
 * totals for the caller. CompassExport loads data, picks aggregation routines from
 * DataOutputType, then writes a header and the sorted rows through outputMain.
 * CompassExportForBuiHeyaShukeiList loads data and builds only the building and room aggregation, storing it
 * in BuiHeyaBetsuShukeiData without writing any file. Both methods first store owner and
 * vmCompassExport, then reset the dictionary, the lists and the two 13-slot counter arrays that
 * the routines fill, so every call starts from fresh state. A loading error is shown at once; an
 * aggregation or write failure ends in one message.
 */
#region ================================================== インポート ==================================================

using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
#region セキュリティ対策
using Microsoft.Win32.SafeHandles;
#endregion
using System.Windows;
using System.Windows.Controls;
#region セキュリティ対策
using System.Security.Permissions;
#endregion

using K_FN_CLIENT.Common;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;

#endregion

#region ================================================== 名前空間 ==================================================
namespace K_FN_CLIENT.View
{
#endregion

    /// <summary>
    /// スタンダート形式出力クラス
    /// </summary>
    public partial class R100_001_CompassStandardTextOutput
    {
        #region ======================== メソッド ========================

        #region -------------------- データ出力処理 --------------------

        /// <summary>
        /// 会社用データ（所属会社用・ビューア用）出力処理を行ないます
        /// </summary>
        /// <param name="owner">親ウィンドウ</param>
        /// <param name="compassExport">会社用データ（所属会社用・ビューア用）情報</param>
        /// <returns>false:エラー、true:正常終了</returns>
        public async System.Threading.Tasks.Task<bool> CompassExport(
            R100_001_CompassStandardTextFile owner
            , VmCompassExportInf compassExport)
        {
            // These fields are read by getData, the aggregation routines and outputMain, so they
            // must be set before getData is awaited.
            this.owner = owner;
            this.vmCompassExport = compassExport;
            
            // データ取得
            string errMsg = await this.getData();
            // A non-empty message from getData means loading failed; the method returns false
            // before any aggregation state is reset, so nothing is aggregated or written.
            if (!string.IsNullOrEmpty(errMsg))
            { 
                System.Windows.MessageBox.Show(this.owner, errMsg, this.owner.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation); // Q00001
                return false;
            }

            // 集計格納用ディクショナリ初期化
            this.uchiwakeMeisaiDic = new Dictionary<string, UdtUchiwakeMeisai>();

            // 集計格納用リスト初期化
            this.uchiwakeMeisaiList = new List<UdtUchiwakeMeisai>();

            // 一時格納用リスト初期化
            this.temporaryMeisaiList = new List<UdtUchiwakeMeisai>();

            // チェック結果判定値初期化
            bool checkResult = true;

            // 「データ出力選択」が４以外（未選択を含む）の場合
            if (this.vmCompassExport.DataOutputType != 4)
            {
                // 集計項目の判定
                this.judgeShukeiItem();

                // 「データ出力選択」が１の場合
                if (this.vmCompassExport.DataOutputType == 1)
                {
                    // カンマ区切り用の内訳明細データの作成
                    checkResult = this.makeUchiwakeKaisoKamoku();
                }
                else    // その他の場合
                {
                    // カンマ区切り用の内訳明細データの作成
                    checkResult = this.makeUchiwakeKaisoBrimenixKamoku();
                }
            }

            // カンマ区切り用の内訳明細データの作成が成功した場合
            if (checkResult)
            {
                //======================================
                // 集計用配列の初期化
                //--------------------------------------
                // 階層１分の初期化
                this.kaiso1Array = new int[13];

                // 階層２分の初期化
                this.kaiso2Array = new int[13];
                //======================================
                int datkbn = (int)this.vmCompassExport.DataOutputType.GetValueOrDefault();
                // GetValueOrDefault turns a null type into 0, which matches no case. For type 2 or
                // null, checkResult keeps the result of makeUchiwakeKaisoBrimenixKamoku above, and the
                // write step runs with whatever that produced.
                switch (datkbn)
                {
                    #region 0:組の項目で、工事明細-科目毎集計明細
                    // Types 1 and 3 share the account-wise aggregation, and editBuiNm runs only
                    // after it succeeds.
                    case 1:
                    case 3:     // 入出力区分=3なら以下同様
                        // 科目毎集計-明細の作成
                        checkResult = await this.makeKamokubetsuShukeiMeisai();

                        // 作成が失敗した場合
                        if (!checkResult)
                        {
                            // Leaving the switch with checkResult false skips the write step and
                            // leads to the error message below.
                            break;  // 判定
                        }

                        // 建物名,部屋名,上げ区分を編集判定
                        this.editBuiNm();
                        break;
                    #endregion

                    #region 0:組の項目で、工事明細-建物別・部屋別明細
                    // For type 4, judgeShukeiItem and the earlier routine were skipped, so
                    // checkResult is still true on entry. shukeiPattern is reset to P_00 before
                    // either building and room routine runs.
                    case 4:
                        // 集計階層パターンの初期化
                        this.shukeiPattern = PATTERN.P_00;

                        // 「上げ区分別フラグ」が、未入力又はFALSEの場合
                        if (!this.vmCompassExport.ShiageKbnBetsuFlg.GetValueOrDefault() || this.vmCompassExport.ShiageKbnBetsuFlg == null)
                        {
                            // 建物別・部屋別-明細の作成
                            checkResult = await this.makeBuibetsuHeyabetsuMeisai();

                            // 作成が失敗した場合
                            if (!checkResult)
                            {
                                break;  // 判定
                            }

                            // 建物名,部屋名,上げ区分を編集判定
                            this.editBuiNm();
                        }
                        else        // その他の場合
                        {
                            // 建物別・部屋別-上げ区分別-明細の作成
                            checkResult = await this.makeBuibetsuHeyabetsuShiageKubunMeisai();

                            // 作成が失敗した場合
                            if (!checkResult)
                            {
                                // In the finish-category branch, even a successful result writes
                                // no file, because the write condition below excludes type 4 with
                                // the flag set to true.
                                break;  // 判定
                            }
                        }
                        break;
                    #endregion
                }
            }

            //
            // コンパス標準出力関数
            //
            if (checkResult && (this.vmCompassExport.DataOutputType != 4 || this.vmCompassExport.ShiageKbnBetsuFlg != true))
            {
                // Any existing file is deleted first. A failed delete is only printed to the
                // console, and the StreamWriter in outputMain, opened with append false, then
                // overwrites the file or fails on its own.
                if (System.IO.File.Exists(this.vmCompassExport.FilePath))
                {
                    try
                    {
                        System.IO.File.Delete(this.vmCompassExport.FilePath);
                    }
                    catch (Exception ex)
                    {
                        System.Console.WriteLine(ex.Message);
                        System.Console.WriteLine(ex.StackTrace);
                    }
                }
                // Reached only when aggregation succeeded and the finish-category split is off;
                // the result of outputMain replaces checkResult, so a write failure also leads to
                // the message below.
                checkResult = await this.outputMain();
            }

            // チェック結果判定が失敗の場合
            if (!checkResult)
            {
                // When isMaxOver is true, ER100_020 is shown; otherwise ER100_015 is shown for any
                // aggregation or write failure.
                System.Windows.MessageBox.Show(this.owner, this.isMaxOver ? Resource.Message.ER100_020 : Resource.Message.ER100_015, this.owner.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);   // Q00001
            }

            // True means the file was written, or nothing needed writing for type 4 with the
            // finish-category split.
            return checkResult;
        }

        #region -------------------- 「上げ区分別の部屋別内訳書を送信する」ボタンから送信された内訳書出力処理 --------------------

        /// <summary>
        /// 「上げ区分別の部屋別内訳書を送信する」ボタンから送信された内訳書出力処理を行ないます
        /// </summary>
        /// <param name="owner">親ウィンドウ</param>
        /// <param name="compassExport">会社用データ（所属会社用・ビューア用）情報</param>
        /// <returns>false:エラー、true:正常終了</returns>
        public async System.Threading.Tasks.Task<bool> CompassExportForBuiHeyaShukeiList(
            Window owner
            , VmCompassExportInf compassExport)
        {
            // Same setup as CompassExport, except that owner can be any Window here.
            this.owner = owner;
            this.vmCompassExport = compassExport;

            // データ取得
            string errMsg = await this.getData();
            // On a loading error, the method returns before BuiHeyaBetsuShukeiData is replaced, so
            // the dictionary from any earlier call stays as it was.
            if (!string.IsNullOrEmpty(errMsg))
            {
                System.Windows.MessageBox.Show(this.owner, errMsg, this.owner.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);    // Q00001
                return false;
            }

            // 建物単位分部屋別集計データ（上げ区分別）初期化
            this.BuiHeyaBetsuShukeiData = new Dictionary<Nullable<int>, IList<UdtUchiwakeMeisai>>();

            // 集計格納用ディクショナリ初期化
            this.uchiwakeMeisaiDic = new Dictionary<string, UdtUchiwakeMeisai>();

            // 集計格納用リスト初期化
            this.uchiwakeMeisaiList = new List<UdtUchiwakeMeisai>();

            // 一時格納用リスト初期化
            this.temporaryMeisaiList = new List<UdtUchiwakeMeisai>();

            // 集計用配列の初期化
            //--------------------------------------
            // 階層１分の初期化
            this.kaiso1Array = new int[13];

            // 階層２分の初期化
            this.kaiso2Array = new int[13];
            //======================================

            // 集計階層パターンの設定
            this.shukeiPattern = PATTERN.P_00;

            // チェック結果判定値
            bool checkResult;

            // 「上げ区分別フラグ」が、未入力又はFALSEの場合
            if (!this.vmCompassExport.ShiageKbnBetsuFlg.GetValueOrDefault() || this.vmCompassExport.ShiageKbnBetsuFlg == null)
            {
                // 建物別・部屋別-明細の作成
                checkResult = await this.makeBuibetsuHeyabetsuMeisai();

                // 建物単位分部屋別集計データ（上げ区分別）追加
                if (checkResult && this.uchiwakeMeisaiList.Count > 0)
                {
                    // 上げ区分が０（全上げ）で追加
                    this.BuiHeyaBetsuShukeiData.Add(0, this.uchiwakeMeisaiList);
                }
            }
            else        // その他の場合
            {
                // 建物別・部屋別-上げ区分別-明細の作成
                checkResult = await this.makeBuibetsuHeyabetsuShiageKubunMeisai();
            }

            // チェック結果判定が失敗の場合
            if (!checkResult)
            {
                // The same message choice as in CompassExport: isMaxOver selects ER100_020
                // over ER100_015.
                System.Windows.MessageBox.Show(this.owner, this.isMaxOver ? Resource.Message.ER100_020 : Resource.Message.ER100_015, this.owner.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);   // Q00001
            }

            // No file is written. Without the split, the whole list is stored under key 0 only
            // when it has rows, so an empty result leaves BuiHeyaBetsuShukeiData empty while still
            // returning true.
            return checkResult;
        }
        #endregion

        /// <summary>
        /// 主メソッド
        /// </summary>
        /// <returns>false:エラー、true:正常終了</returns>
        private async System.Threading.Tasks.Task<bool> outputMain()
        {
            // 戻り値初期化
            bool ret = true;

            // 文字コード設定
            var encodeStr = Encoding.GetEncoding(Properties.Settings.Default.FILE_ENCODING);

            // The try covers opening the writer, the header query and all writes, so any exception
            // there makes the method return false instead of throwing.
            try
            {
                // StreamWriter
                using (StreamWriter file = new StreamWriter(this.vmCompassExport.FilePath, false, encodeStr))
                {
                    // 作成済みフラグ設定
                    this.isCreated = true;

                    // Header data comes from a separate query built from wsQuery, and First()
                    // throws on an empty result, which the catch turns into false.
                    IEnumerable<UdtGaiyo1Inf> queryFirst = await DataLoader.GetGaiyo1Inf(this.wsQuery);

                    // The header is written once, before any row.
                    file.Write(this.headerOutput(queryFirst.First()) + System.Environment.NewLine);

                    // 集計格納用リストの行数分ループ
                    foreach (UdtUchiwakeMeisai row in this.uchiwakeMeisaiList.OrderBy(a => a.KAISO_CD1).ThenBy(a => a.D1_KAISO1).ThenBy(a => a.D2_KAISO1).ThenBy(a => a.D3_KAISO1).ThenBy(a => a.D4_KAISO1).ThenBy(a => a.D5_KAISO1).ThenBy(a => a.D6_KAISO1).ThenBy(a => a.D7_KAISO1).ThenBy(a => a.D8_KAISO1).ThenBy(a => a.D9_KAISO1).ThenBy(a => a.D10_KAISO1).ThenBy(a => a.D11_KAISO1).ThenBy(a => a.KAISO_OUTPUT_JUN))
                    {
                        // Rows are sorted by KAISO_CD1, then D1_KAISO1 through D11_KAISO1, then
                        // KAISO_OUTPUT_JUN, so file order does not depend on the order in which
                        // rows were added. Each line ends with Environment.NewLine.
                        file.Write(this.textOutput(row) + System.Environment.NewLine);
                    }
                }
            }
            catch (Exception)
            {
                // By now isCreated is already true, and the using block has closed the writer, so
                // the file may hold only the lines written before the failure.
                ret = false;
            }
            // True only when the header and every row were written without an exception.
            return ret;
        }
        #endregion
        #endregion
    }
}
