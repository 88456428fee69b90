/*
 * Builds a hierarchical quantity report from exported data. print calls
 * R100_001_CompassStandardTextOutput to export the data, then groups it by key into detail lists
 * and hierarchy-name lists, both sorted by the twelve D*_KAISO1 levels. outputReportMain, an
 * override of the base class, walks each key's detail list with one enumerator and calls
 * writeDetails until isReportEnd is set. Each writeDetails call writes exactly one row, whose kind
 * was decided beforehand in nextRowType and isBlankRow by readNext and the row writers, so row
 * decisions run one step ahead of the record being read. The saved keys hold the last written
 * record, and suryo1 sums quantities until a subtotal row prints and clears it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using BRATEFEN.Utility;
using ZENRARIA.DataObject;
using ZENRARIA.DataObject.DataTable;
using ZENRARIA.Utility;
using K_FN_CLIENT.Resource;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;
using PRINELIX.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 集計印刷用ウィンドウ
    /// </summary>
    public partial class P010_025_PrintBuiHeyaShukei : P010_011_PrintKamokuShukeiFormatBase
    {
        #region 定義
        /// <summary>
        /// Records whose DATA_SHUBETSU and RECORD_ZOKUSEI both equal M are printed as detail rows,
        /// while records with DATA_SHUBETSU S only supply the hierarchy names used by
        /// makeShukeiMeisho.
        /// </summary>
        private const string DATA_SHUBETSU_M = "M";     // データ種別 M

        private const string DATA_SHUBETSU_S = "S";     // データ種別 S

        private const string RECORD_ZOKUSEI_M = "M";    // 材料

        /// <summary>
        /// 最大管理数
        /// </summary>
        private const int MANAGE_KAISO_MAX = 12;

        /// <summary>
        /// 行の管理区分
        /// </summary>
        private enum ROW_CONTROL_TYPE
        {
            /// <summary>
            /// 空白行
            /// </summary>
            BLANK = 0,

            /// <summary>
            /// 明細行
            /// </summary>
            MEISAI = 2,

            /// <summary>
            /// 集計行
            /// </summary>
            SHOKEI = 3,

            /// <summary>
            /// 企画名称行
            /// </summary>
            KIKAKU_ONLY = 5,

            /// <summary>
            /// 場所名行
            /// </summary>
            BASHO = 6,
        }
        #endregion

        #region プロパティ
        /// <summary>帳票配置集計のエンド条件</summary>
        private bool isEof { get; set; }

        /// <summary>帳票記入のエンド条件</summary>
        private bool isReportEnd { get; set; }

        /// <summary>次の行が集計ならtrue、それ以外はfalse</summary>
        private bool isShokeiRow { get; set; }

        /// <summary>次の行が空白ならtrue、それ以外はfalse</summary>
        private bool isBlankRow { get; set; }

        /// <summary>場所名があるならtrue、それ以外はfalse</summary>
        private bool hasBashoMeisho { get; set; }

        /// <summary>次の行の区分</summary>
        private ROW_CONTROL_TYPE nextRowType { get; set; }

        /// <summary>階層の一時記憶</summary>
        private int?[] tempKaiso { get; set; }

        /// <summary>階層の相違の記憶</summary>
        private int?[] diffKaiso { get; set; }

        /// <summary>階層の記憶</summary>
        private int?[] saveKaiso { get; set; }

        /// <summary>細目の記憶</summary>
        private string saveSaimoku { get; set; }

        /// <summary>リスト順序の記憶</summary>
        private int? saveSeqNo { get; set; }

        /// <summary>
        /// リスト順序出力値
        /// </summary>
        private int outputSeqNo { get; set; }

        /// <summary>
        /// 細目出力値
        /// </summary>
        private int outputSaimoku { get; set; }

        /// <summary>単位名称の記憶</summary>
        private string saveTaniMeisho { get; set; }

        /// <summary>集計数量の記憶</summary>
        private decimal suryo1 { get; set; }

        /// <summary>部位別階層構成のデータ</summary>
        private Dictionary<int?, IList<DObjBuiHeyaShukeiKagamiSeteiInf>> buiHeyaBetsuKagamiData { get; set; }

        /// <summary>部位別集計のデータ</summary>
        private Dictionary<int?, IList<UdtUchiwakeMeisai>> buiHeyaBetsuShukeiData { get; set; }

        /// <summary>集計総明細数</summary>
        private int totalMeisaiCount { get; set; }

        /// <summary>部位ごとの階層構成</summary>
        private IList<DObjBuiHeyaShukeiKagamiSeteiInf> kagamiList { get; set; }

        /// <summary>部位ごとの明細</summary>
        private IList<UdtUchiwakeMeisai> shukeiList { get; set; }

        /// <summary>
        /// 明細集計のデータリーダー
        /// </summary>
        public IEnumerator<UdtUchiwakeMeisai> shukeiReader
        {
            get
            {
                return this._shukeiReader;
            }
            set
            {
                // Replacing the reader disposes the one held before, so each new group's
                // enumerator releases the previous group's, and assigning null in
                // outputReportOnEnd releases the last one.
                if (this._shukeiReader != null)
                {
                    // 今まで持っていたReaderを閉じる
                    this._shukeiReader.Dispose();
                }
                this._shukeiReader = value;
            }
        }
        private IEnumerator<UdtUchiwakeMeisai> _shukeiReader;

        /// <summary>
        /// 現在のレコード
        /// </summary>
        private UdtUchiwakeMeisai currentInfo
        {
            get
            {
                // Current is read on every access, and any non-null record is also stored in
                // _currentInfoCached so the last real record survives once the reader yields null.
                UdtUchiwakeMeisai current = this.shukeiReader.Current;
                if (current != null)
                {
                    this._currentInfoCached = current;
                }
                return current;
            }
        }

        /// <summary>
        /// 現在のレコード
        /// </summary>
        /// <remarks>
        /// 終端到達時の現在データ取得に使用
        /// </remarks>
        private UdtUchiwakeMeisai currentInfoCached
        {
            get
            {
                // Falls back to the cached record when Current is null, as after MoveNext has
                // returned false; makeShukeiMeisho relies on this to build names after the last
                // record.
                UdtUchiwakeMeisai current = this.currentInfo;
                if (current == null)
                {
                    return this._currentInfoCached;
                }
                return current;
            }
            set
            {
                // outputReportMain assigns null here at the start of each group so a record from
                // the previous group is never used as the fallback.
                this._currentInfoCached = value;
            }
        }
        private UdtUchiwakeMeisai _currentInfoCached;
        #endregion

        #region イベント
        /// <summary>
        /// 部位別集計帳票を出力します。
        /// </summary>
        /// <param name="owner">オーナーウィンドウ</param>
        public async Task<bool> print(Window owner)
        {
            // The owner window is used for the export call and its title becomes the report name
            // when fetching the name fails.
            this.processOwnerWindow = owner;

            this.setReportConstValue(true, this.ChohyoOutInf.BuiHeyaShukeiStartPage, Print.PRT_LBL_BUIBETSU_HEYABETSU_SHUKEI);

            // 一時記憶用の配列を初期化
            this.tempKaiso = new int?[] { null, null, null, null, null, null, null, null, null, null, null, null, null };
            // The three level arrays have thirteen slots so that slot n matches level Dn;
            // setKaisoArray fills slots 1 to 12 and slot 0 is never written.
            this.diffKaiso = new int?[] { null, null, null, null, null, null, null, null, null, null, null, null, null };
            this.saveKaiso = new int?[] { null, null, null, null, null, null, null, null, null, null, null, null, null };

            //帳票名称を取得
            if (!(await this.setReoprtName(16)))
            {
                //エラー画面呼出前に代入できる値の取得ができなかった場合
                //帳票に表示する集計名称→ウィンドウタイトルを表示
                //図面名称→表示しない。条件イメージ→表示しない
                this.reportName = this.processOwnerWindow.Title;
                this.atProcessError(Message.EZ999_008);
                return false;
            }

            //カスタマイズ情報取得
            this.wsKamokuBetsuOption = await this.getKamokuBetsuOption(this.ChohyoOutInf.BukenDB);
            // A null result means the service status was not OK (see getKamokuBetsuOption), and
            // printing ends with an error.
            if (this.wsKamokuBetsuOption == null)
            {
                this.atProcessError(Message.EP010_008);
                return false;
            }

            // The export request uses fixed output settings; only the hierarchy pattern and the
            // finish-category flag come from the report's output options.
            var vmInf = new VmCompassExportInf()
            {
                BukenFileName = this.ChohyoOutInf.BukenDB.BukenName,
                DataOutputType = (int)DataOutPutTypeConstant.DATA_OUTPUT_TYPE.COMPASS_EXPORT__BUKEN,
                OutputSu = (int)ChoseihyoSuConstant.CHOSEIHYO_SU.ONE,
                RoundMethod = (int)RoundMethodConstant.ROUND_METHOD.ROUND_UP,
                CompassVer = (int)ZENRARIA.DataObject.DataTable.SCP.ScpKhb0100Inf.COMPASS_VER.Q8,
                KaisoKoseiPattern = this.ChohyoOutInf.BuiHeyaShukeiPattern,
                ShiageKbnBetsuFlg = this.ChohyoOutInf.BuiHeyaShukeiKubunShiji,
                BuiBetsuHeyaBatsuFlg = true
            };

            var r100 = new R100_001_CompassStandardTextOutput(false);
            // A failed export stops printing with EP010_038; on success the grouped records are
            // read from r100.BuiHeyaBetsuShukeiData below.
            if (!(await r100.CompassExportForBuiHeyaShukeiList(this.processOwnerWindow, vmInf)))
            {
                this.atProcessError(Message.EP010_038);
                return false;
            }

            // 明細総数を初期化
            totalMeisaiCount = 0;

            // 階層別にデータを作成する
            this.buiHeyaBetsuShukeiData = new Dictionary<int?, IList<UdtUchiwakeMeisai>>();
            buiHeyaBetsuKagamiData = new Dictionary<int?, IList<DObjBuiHeyaShukeiKagamiSeteiInf>>();
            // Each key becomes an independent group with its own detail list and hierarchy list,
            // and both dictionaries receive the same keys.
            foreach (var key in r100.BuiHeyaBetsuShukeiData.Keys)
            {
                IList<UdtUchiwakeMeisai> genList = r100.BuiHeyaBetsuShukeiData[key];
                // Details are ordered level by level from D1 to D12, and with nullable keys a null
                // level sorts before any value. The row logic depends on this order, because
                // readNext compares each record only with the one written before it.
                IList<UdtUchiwakeMeisai> sorted = genList
                                                .Where(x => x.DATA_SHUBETSU == DATA_SHUBETSU_M && x.RECORD_ZOKUSEI == RECORD_ZOKUSEI_M)
                                                .OrderBy(x => x.D1_KAISO1)
                                                .ThenBy(x => x.D2_KAISO1)
                                                .ThenBy(x => x.D3_KAISO1)
                                                .ThenBy(x => x.D4_KAISO1)
                                                .ThenBy(x => x.D5_KAISO1)
                                                .ThenBy(x => x.D6_KAISO1)
                                                .ThenBy(x => x.D7_KAISO1)
                                                .ThenBy(x => x.D8_KAISO1)
                                                .ThenBy(x => x.D9_KAISO1)
                                                .ThenBy(x => x.D10_KAISO1)
                                                .ThenBy(x => x.D11_KAISO1)
                                                .ThenBy(x => x.D12_KAISO1)
                                                .ToList();
                // A key with no detail rows is skipped completely, so it gets no hierarchy list
                // and no place in the report.
                if (sorted.Count == 0)
                {
                    continue;
                }

                // The summed count sizes the progress display in outputReportOnInit and decides
                // below whether anything is printed at all.
                this.totalMeisaiCount += sorted.Count;

                // The S records are ordered the same way and turned into hierarchy entries that
                // makeShukeiMeisho searches for level names.
                IList<UdtUchiwakeMeisai> ordered = genList
                                                    .Where(x => x.DATA_SHUBETSU == DATA_SHUBETSU_S)
                                                    .OrderBy(x => x.D1_KAISO1)
                                                    .ThenBy(x => x.D2_KAISO1)
                                                    .ThenBy(x => x.D3_KAISO1)
                                                    .ThenBy(x => x.D4_KAISO1)
                                                    .ThenBy(x => x.D5_KAISO1)
                                                    .ThenBy(x => x.D6_KAISO1)
                                                    .ThenBy(x => x.D7_KAISO1)
                                                    .ThenBy(x => x.D8_KAISO1)
                                                    .ThenBy(x => x.D9_KAISO1)
                                                    .ThenBy(x => x.D10_KAISO1)
                                                    .ThenBy(x => x.D11_KAISO1)
                                                    .ThenBy(x => x.D12_KAISO1)
                                                    .ToList();

                // Kaiso starts with a 0 so that Kaiso[n] lines up with level Dn, as in the
                // thirteen-slot arrays. Null levels and a null KAISO_CD1 become 0 here, unlike
                // setKaisoArray, which keeps nulls.
                var kagamiList = ordered.Select(x => new DObjBuiHeyaShukeiKagamiSeteiInf()
                {
                    KaisoCode = x.KAISO_CD1 ?? 0,
                    Kaiso = new int[] { 0,
                        x.D1_KAISO1 ?? 0,
                        x.D2_KAISO1 ?? 0,
                        x.D3_KAISO1 ?? 0,
                        x.D4_KAISO1 ?? 0,
                        x.D5_KAISO1 ?? 0,
                        x.D6_KAISO1 ?? 0,
                        x.D7_KAISO1 ?? 0,
                        x.D8_KAISO1 ?? 0,
                        x.D9_KAISO1 ?? 0,
                        x.D10_KAISO1 ?? 0,
                        x.D11_KAISO1 ?? 0,
                        x.D12_KAISO1 ?? 0 },
                    ShukeiNm = queryBuiMeisho(x.BUI_NM)
                }).ToList();
                this.buiHeyaBetsuKagamiData.Add(key, kagamiList);
                this.buiHeyaBetsuShukeiData.Add(key, sorted);
            }
            // When no group has any detail row, the result is flagged NODATA and no report is
            // produced.
            if (this.totalMeisaiCount == 0)
            {
                this.ChohyoOutInf.ResultFlg = RESULT_KBN.NODATA;
                return false;
            }

            // The status from outputReport is passed to atOutputReportEnd, whose return value
            // becomes print's result.
            var result = await this.outputReport();
            return atOutputReportEnd(result);
        }

        /// <summary>
        /// 初期帳票作成を行います。
        /// </summary>
        /// <remarks>
        /// 印刷を開始する前に行う処理
        /// </remarks>
        internal override void outputReportOnInit()
        {
            // Progress is sized by the detail count summed in print, while readInit and readNext
            // each advance it once per read attempt.
            this.progressInitialize(this.totalMeisaiCount);
        }

        /// <summary>
        /// 帳票作成終了時の処理を行います。
        /// </summary>
        internal override void outputReportOnEnd()
        {
            // 明細のReaderを閉じる
            this.shukeiReader = null;

            this.progressFinalize();
        }

        /// <summary>
        /// 帳票作成メイン処理
        /// </summary>
        /// <returns>正常に終了した場合はtrue、 それ以外はfalse</returns>
        internal override bool outputReportMain()
        {
            // An empty record used to reset the saved keys at the start of every group, so the
            // first comparisons never see the previous group's last record.
            UdtUchiwakeMeisai startSaveData = new UdtUchiwakeMeisai();
            // Only the first group continues from the current row position; later groups move the
            // row counter past the page below.
            bool isFirstIndex = true;

            foreach (int? key in this.buiHeyaBetsuShukeiData.Keys)
            {
                // Item numbers restart at 0 for each group, while outputSeqNo keeps counting
                // across groups.
                this.outputSaimoku = 0;
                this.kagamiList = this.buiHeyaBetsuKagamiData[key];
                this.shukeiList = this.buiHeyaBetsuShukeiData[key];

                // Assigning the new enumerator disposes the previous group's one through the
                // shukeiReader setter, and the flags below are reset so row state from the last
                // group does not carry over.
                this.shukeiReader = this.shukeiList.GetEnumerator();
                this.isEof = false;
                this.isReportEnd = false;
                this.isShokeiRow = false;
                this.isBreakPage = false;
                this.currentInfoCached = null;

                // The saved keys come from the empty record first; readInit then overwrites them
                // from the first real record and clears the sequence number.
                saveKeyValues(startSaveData, false);

                readInit();

                // When progressWait returns true, the method stops here and still returns true.
                if (this.progressWait())
                {
                    return true;
                }
                if (!isFirstIndex)
                {
                    // Later groups start with rowCounter beyond MEISAI_ROW_COUNT, so the group's
                    // first writeDetails call begins with a counter outside the page's detail rows
                    // instead of continuing below the previous group.
                    this.rowCounter = MEISAI_ROW_COUNT + 1;
                }
                isFirstIndex = false;

                // 帳票記入
                while (!this.isReportEnd)
                {
                    // 帳票行の記入を行います
                    if (!this.writeDetails())
                    {
                        return false;
                    }
                    if (this.progressWait())
                    {
                        return true;
                    }
                }
            }

            // Reached only after every group has been written without an early return.
            this.progressToEndPosition();

            return true;
        }

        /// <summary>
        /// キー情報を保持します
        /// </summary>
        /// <param name="info">出力データクラス</param>
        /// <param name="initFlg">初期化フラグ falseの場合、リスト順序の更新を行う</param>
        private void saveKeyValues(UdtUchiwakeMeisai info, bool initFlg = false)
        {
            // Copies D1 to D12 into saveKaiso; readNext and isChangeKaiso compare the next record
            // against these saved values.
            this.setKaisoArray(this.saveKaiso, info);
            this.saveSaimoku = info.SAIMOKU;
            // initFlg is true only from readInit and clears saveSeqNo, so the first record counts
            // as a new sequence in writeRowMeisai unless its SEQ is null too.
            if (initFlg)
            {
                this.saveSeqNo = null;
            }
            else
            {
                this.saveSeqNo = info.SEQ;
            }
            this.saveTaniMeisho = info.TANI_NM;
        }

        /// <summary>
        /// 明細情報の階層配列に値をセットします
        /// </summary>
        /// <param name="kaiso">階層配列</param>
        /// <param name="info">出力データクラス</param>
        private void setKaisoArray(int?[] kaiso, UdtUchiwakeMeisai info)
        {
            kaiso[1] = info.D1_KAISO1;
            kaiso[2] = info.D2_KAISO1;
            kaiso[3] = info.D3_KAISO1;
            kaiso[4] = info.D4_KAISO1;
            kaiso[5] = info.D5_KAISO1;
            kaiso[6] = info.D6_KAISO1;
            kaiso[7] = info.D7_KAISO1;
            kaiso[8] = info.D8_KAISO1;
            kaiso[9] = info.D9_KAISO1;
            kaiso[10] = info.D10_KAISO1;
            kaiso[11] = info.D11_KAISO1;
            // Slot 12 is written through MANAGE_KAISO_MAX, the highest slot of the thirteen-slot
            // arrays.
            kaiso[MANAGE_KAISO_MAX] = info.D12_KAISO1;
        }

        /// <summary>
        /// Reports whether any level from 2 up to level - 1, capped at 12, differs between kaiso
        /// and the record; level 1 is never compared. Example: level 5 compares slots 2, 3 and 4
        /// only. With a null level, i &lt; level is false, so the loop never runs and the result is
        /// false. Every call overwrites tempKaiso, which is why callers keep their reference levels
        /// in saveKaiso or diffKaiso.
        /// </summary>
        private bool isChangeKaiso(int?[] kaiso, int? level, UdtUchiwakeMeisai info)
        {
            this.setKaisoArray(this.tempKaiso, info);
            for (int i = 2; i < level && i <= MANAGE_KAISO_MAX; i++)
            {
                int? save = kaiso[i];
                int? temp = this.tempKaiso[i];
                if (save != temp)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the text of value after its first 20 characters. Null values and values shorter
        /// than 20 characters give an empty name, and a value of exactly 20 characters also gives
        /// an empty string through Substring.
        /// </summary>
        private string queryBuiMeisho(string value)
        {
            if (string.IsNullOrEmpty(value) || (value.Length < 20))
            {
                return string.Empty;
            }
            return value.Substring(20);
        }

        /// <summary>
        /// 初期化時の読取処理です
        /// </summary>
        private void readInit()
        {
            // 進捗状況推移
            this.progressToNextPosition();
            // The first MoveNext positions the reader; an empty list sets isEof at once and leaves
            // the saved keys taken from the empty start record.
            if (!this.shukeiReader.MoveNext())
            {
                // 未取得ならばEOF
                this.isEof = true;
                return;
            }

            UdtUchiwakeMeisai inf = this.currentInfo;

            // キー情報の保持
            this.saveKeyValues(inf, true);
            // The place-name flag is cleared for the new group and set again only if the first
            // record carries a non-blank BASHO_NM.
            this.hasBashoMeisho = false;
            this.updateBashoMeishoFlag(inf);
        }

        /// <summary>
        /// 次のレコードを読み取ります
        /// </summary>
        private void readNext()
        {
            // 進捗状況推移
            this.progressToNextPosition();
            // After the last record, updateNextRowTypeToShokeiBlank decides whether a pending
            // subtotal or a blank follows.
            if (!this.shukeiReader.MoveNext())
            {
                this.isEof = true;
                this.updateNextRowTypeToShokeiBlank();
                return;
            }

            UdtUchiwakeMeisai inf = this.currentInfo;

            this.isEof = false;

            // The place-name flag is refreshed from the new record unless a place-name row is
            // already scheduled.
            if (this.nextRowType != ROW_CONTROL_TYPE.BASHO)
            {
                this.updateBashoMeishoFlag(inf);
            }

            // A block changes when any level from 2 to KAISO_CD1 - 1 differs from the saved
            // record, or when SEQ differs. A level change also sets isBreakPage, which makes
            // writeDetails hold back non-subtotal rows and makes atPageFormatted restart item
            // numbers.
            bool kaisoChanged = this.isChangeKaiso(this.saveKaiso, inf.KAISO_CD1, inf);
            int? cachedSaveSeqNo = this.saveSeqNo;
            int? newSaveSeqNo = inf.SEQ;
            bool seqChanged = (cachedSaveSeqNo != newSaveSeqNo);
            this.isBreakPage = kaisoChanged;

            if (kaisoChanged || seqChanged)
            {
                // A subtotal marked while reading the previous block is written first; the new
                // record stays current, and writeRowShokei takes the following row type from it.
                if (this.isShokeiRow)
                {
                    this.isShokeiRow = false;
                    this.nextRowType = ROW_CONTROL_TYPE.SHOKEI;
                }
                else
                {
                    // With no subtotal pending, the running quantity restarts for the new block
                    // and a blank row separates it from the previous block.
                    this.suryo1 = 0M;
                    isBlankRow = true;
                    // 次の行でどう振舞うかだけ決定しておく
                    this.updateNextRowTypeToMeisaiKikaku(inf);
                }
            }
            else
            {
                // Within the same block, a record with SAIMOKU_KIKAKU_JUN 0 and a numeric SAIMOKU
                // below 99998 marks a subtotal as pending without touching isBlankRow. Such a
                // record with any other SAIMOKU requests a blank row, and all other records clear
                // the blank request.
                if (int.TryParse(inf.SAIMOKU, out int saimoku) && saimoku < 99998
                    && inf.SAIMOKU_KIKAKU_JUN == 0 && inf.SAIMOKU_KIKAKU_JUN != null)
                {
                    this.isShokeiRow = true;
                }
                else if (inf.SAIMOKU_KIKAKU_JUN == 0 && inf.SAIMOKU_KIKAKU_JUN != null)
                {
                    this.isBlankRow = true;
                }
                else
                {
                    this.isBlankRow = false;
                }
                // 次の行でどう振舞うかだけ決定しておく
                this.updateNextRowTypeToMeisaiKikaku(inf);
            }
            // This runs last so that a pending place name turns a scheduled detail or name-only
            // row into a place row, while a scheduled subtotal or blank stays as it is.
            this.updateNextRowTypeToBasho();
        }

        /// <summary>
        /// 集計数量への加工の追加要否を判断します
        /// </summary>
        /// <param name="currentList">同列のリスト</param>
        /// <param name="current">現在の行</param>
        /// <returns>加工するならtrue、それ以外はfalse</returns>
        private bool isAddSuryoKako(IList<UdtUchiwakeMeisai> currentList, UdtUchiwakeMeisai current)
        {
            // The current record's levels go into diffKaiso because isChangeKaiso overwrites
            // tempKaiso for every candidate row inside the Any call.
            this.setKaisoArray(this.diffKaiso, current);
            string diffShiageCodeHead = this.getShiageCodeHead(current.SHIAGE_LIST_CO);
            // Searches the whole group list for another row with SAIMOKU_KIKAKU_JUN 0, the same
            // SAIMOKU and SEQ, equal levels 2 to KAISO_CD1 - 1 and the same finish-code head. Rows
            // are told apart by reference, so the current row never matches itself.
            bool hasSameRow = currentList.Any(item =>
                !object.ReferenceEquals(item, current)
                && item.SAIMOKU_KIKAKU_JUN == 0
                && item.SAIMOKU == current.SAIMOKU
                && item.SEQ == current.SEQ
                && !this.isChangeKaiso(this.diffKaiso, current.KAISO_CD1, item)
                && this.getShiageCodeHead(item.SHIAGE_LIST_CO) == diffShiageCodeHead);

            // A match also schedules a subtotal, which readNext writes when the block's key
            // changes or updateNextRowTypeToShokeiBlank writes at the end of the list.
            if (hasSameRow)
            {
                isShokeiRow = true;
            }

            return hasSameRow;
        }

        /// <summary>
        /// 場所名の有無を更新します
        /// </summary>
        /// <param name="info">明細データ</param>
        private void updateBashoMeishoFlag(UdtUchiwakeMeisai info)
        {
            // This method only sets the flag; readInit and writeRowMeisai are what clear it.
            if (!string.IsNullOrEmpty(trim(info.BASHO_NM)))
            {
                this.hasBashoMeisho = true;
            }
        }

        /// <summary>
        /// 次の行に部品／企画行の行情報をセットします
        /// </summary>
        /// <param name="info">明細データ</param>
        private void updateNextRowTypeToMeisaiKikaku(UdtUchiwakeMeisai info)
        {
            // A record with SAIMOKU_KIKAKU_JUN 0 gets a full detail row, and any other value, null
            // included, gets a row holding only the standard name.
            if (info.SAIMOKU_KIKAKU_JUN == 0 && info.SAIMOKU_KIKAKU_JUN != null)
            {
                this.nextRowType = ROW_CONTROL_TYPE.MEISAI;
            }
            else
            {
                this.nextRowType = ROW_CONTROL_TYPE.KIKAKU_ONLY;
            }
        }

        /// <summary>
        /// 次の行に場所名の行情報をセットします
        /// </summary>
        private void updateNextRowTypeToBasho()
        {
            if (this.hasBashoMeisho)
            {
                // Only detail and name-only rows are replaced, so BLANK and SHOKEI take priority
                // over a place row.
                if (this.nextRowType == ROW_CONTROL_TYPE.MEISAI || this.nextRowType == ROW_CONTROL_TYPE.KIKAKU_ONLY)
                {
                    this.nextRowType = ROW_CONTROL_TYPE.BASHO;
                }
            }
        }

        /// <summary>
        /// 次の行に明細終了時の行情報をセットします
        /// </summary>
        private void updateNextRowTypeToShokeiBlank()
        {
            // 明細の終了時
            isBlankRow = true;
            // At the end of the list, a pending subtotal is written in place of the blank and the
            // blank request is withdrawn.
            if (isShokeiRow)
            {
                this.nextRowType = ROW_CONTROL_TYPE.SHOKEI;
                isBlankRow = false;
                return;
            }
            this.nextRowType = ROW_CONTROL_TYPE.BLANK;
        }

        /// <summary>
        /// 帳票のページ制御を行います
        /// </summary>
        internal override void atPageFormatted()
        {
            // After the last record nothing is reset here, so rows still scheduled keep their
            // type.
            if (!this.isEof)
            {
                this.isBlankRow = false;
                // A set level-change flag is consumed here, and item numbering restarts from 0.
                if (this.isBreakPage)
                {
                    this.isBreakPage = false;
                    this.outputSaimoku = 0;
                }
                // Sets the next row to a detail row, or to a place row when a place name is
                // pending.
                this.nextRowType = ROW_CONTROL_TYPE.MEISAI;
                this.updateNextRowTypeToBasho();
            }
        }

        /// <summary>
        /// 集計名称を作成します
        /// </summary>
        /// <returns>集計名称</returns>
        internal override string makeShukeiMeisho()
        {
            // Uses the cached record so a name can still be built after the reader has passed the
            // last record.
            UdtUchiwakeMeisai info = this.currentInfoCached;
            this.setKaisoArray(this.tempKaiso, info);

            IList<string> meisho = new List<string>();
            bool useLevel;
            // Walks levels 2 to KAISO_CD1 - 1 and names a level only when the level below it is
            // not 0; a null level below also counts as not 0. Example: KAISO_CD1 5 with D3 = 4 and
            // D4 = 0 names level 2 and skips level 3, then checks level 4 against slot 5. A null
            // KAISO_CD1 runs no iteration.
            for (int index = 2; index < info.KAISO_CD1; index++)
            {
                useLevel = false;
                if (index < MANAGE_KAISO_MAX)
                {
                    int? nextLevel = this.tempKaiso[index + 1];
                    useLevel = (nextLevel != 0);
                }
                if (useLevel)
                {
                    // Takes the first hierarchy entry whose value at this level matches, so among
                    // entries sharing that value the earliest in the sorted S list supplies the
                    // name; no match adds nothing.
                    DObjBuiHeyaShukeiKagamiSeteiInf findData = this.kagamiList.Where(x => x.Kaiso[index] == this.tempKaiso[index]).FirstOrDefault();
                    if (findData != null)
                    {
                        meisho.Add(findData.ShukeiNm);
                    }
                }
            }
            return string.Join(Print.PRT_LBL_SLASH, meisho);
        }

        /// <summary>
        /// 明細行を記入します
        /// </summary>
        /// <param name="current">現在の行</param>
        /// <param name="currentList">同列のリスト</param>
        /// <returns>正常に行記入ができた場合はtrue、それ以外はfalse</returns>
        private bool writeRowMeisai(UdtUchiwakeMeisai current, IList<UdtUchiwakeMeisai> currentList)
        {
            bool hasValue = false;

            int newSeqNo, newSaimoku;
            int? cachedSaveSeqNo = this.saveSeqNo;
            int? newSaveSeqNo = current.SEQ;
            // An unchanged SEQ reuses the current list number and item number, while a new SEQ
            // proposes the next list number and the item number plus 10. Example: outputSeqNo 3
            // and outputSaimoku 20 become 4 and 30 for a new SEQ.
            if (cachedSaveSeqNo == newSaveSeqNo)
            {
                newSeqNo = this.outputSeqNo;
                newSaimoku = this.outputSaimoku;
            }
            else
            {
                newSeqNo = this.outputSeqNo + 1;
                newSaimoku = this.outputSaimoku + 10;
            }

            // When a place row was just written, it already advanced outputSaimoku and filled
            // columns 0 to 2, so this row leaves them empty and the proposed item number is
            // dropped.
            if (!this.hasBashoMeisho)
            {
                this.outputSaimoku = newSaimoku;
                if (!this.setCellValue(this.currentRowNo, 0, this.formatSaimoku(this.outputSaimoku)))
                {
                    return false;
                }

                string stringLeft;
                string stringRight;
                this.splitShiageListCode(current.SHIAGE_LIST_CO, out stringLeft, out stringRight);
                if (!this.setCellValue(this.currentRowNo, 1, stringLeft))
                {
                    return false;
                }
                if (!this.setCellValue(this.currentRowNo, 2, stringRight))
                {
                    return false;
                }
            }

            // kikakuMeisho stays null when there is neither a fitting symbol nor text in BUI_NM2,
            // and column 3 is then left untouched.
            string kikakuMeisho = null;
            // 建具記号がある場合、建具記号を使用する
            string tategu_kigo = this.trimEnd(current.TATEGU_KIGO);
            if (!string.IsNullOrEmpty(tategu_kigo))
            {
                // 建具記号を使用する
                kikakuMeisho = this.formatTateguKigo(tategu_kigo);
                // When both standard names are null, the fitting size text is copied into the
                // record's own KIKAKU_NM_JODAN so getKikakuMeisho below picks it up.
                if (current.KIKAKU_NM_JODAN == null && current.KIKAKU_NM_GEDAN == null)
                {
                    current.KIKAKU_NM_JODAN = current.TATEGU_SUNPO_MAE;
                }
            }
            else
            {
                // Only the first piece returned by SplitString for width 24 goes into column 3.
                IList<string> buiNM2 = CommonUtility.SplitString(current.BUI_NM2, 24);
                if (buiNM2.Count > 0)
                {
                    kikakuMeisho = this.appendMeishoSpacePrefix(buiNM2[0]);
                }
            }
            if (kikakuMeisho != null)
            {
                if (!this.setCellValue(this.currentRowNo, 3, kikakuMeisho))
                {
                    return false;
                }
            }

            //仕上名称
            string shiageNm = this.trimEnd(current.SHIAGE_NM_JODAN) + String.Empty.PadLeft(1) + this.trimEnd(current.SHIAGE_NM_GEDAN);
            // Column 4 gets the two finish names joined by a single space, built as PadLeft(1) on
            // an empty string.
            if (!this.setCellValue(this.currentRowNo, 4, shiageNm))
            {
                return false;
            }

            // 企画名称
            string 企画名称 = this.getKikakuMeisho(
                current.SAIMOKU_KIKAKU_JUN == 0,
                current.DATA_SHUBETSU_KBN,
                current.KIKAKU_NM_JODAN,
                current.KIKAKU_NM_GEDAN,
                current.TATEGU_SUNPO_MAE,
                current.TATEGU_MAWARI_SBT_FLG,
                current.MOKUZAI_HONTAI_SBT_FLG,
                current.MOKUZAI_TOSO_SBT_FLG,
                null);
            // Column 5 is written only when getKikakuMeisho returns a name.
            if (企画名称 != null)
            {
                if (!this.setCellValue(this.currentRowNo, 5, 企画名称))
                {
                    return false;
                }
            }

            // 集計数
            decimal? kei = CommonUtility.EffectiveDigit(current.HENKANGO_SU, 2);
            //加算
            if (kei.HasValue)
            {
                // The quantity passed through EffectiveDigit with 2 is added to suryo1, the
                // running subtotal that writeRowShokei prints and clears; a null quantity adds
                // nothing.
                this.suryo1 += kei.Value;
            }

            string txt_kei = this.formatSuryo(kei);
            //計算不要物加工（同数量）
            if (isAddSuryoKako(currentList, current))
            {
                txt_kei = this.appendKakoToSuryoView(txt_kei);
            }
            if (!this.setCellValue(this.currentRowNo, 6, txt_kei))
            {
                return false;
            }

            // Without a quantity, the unit and the list number stay blank. Rows with a fitting
            // symbol take TANI1 and the other rows take TANI_NM.
            hasValue = kei.HasValue;
            // 部材単位
            if (string.IsNullOrEmpty(tategu_kigo))
            {
                if (hasValue)
                {
                    if (!this.setCellValue(this.currentRowNo, 7, current.TANI_NM))
                    {
                        return false;
                    }
                }
            }

            // 建具単位
            if (!string.IsNullOrEmpty(tategu_kigo))
            {
                if (hasValue)
                {
                    if (!this.setCellValue(this.currentRowNo, 7, current.TANI1))
                    {
                        return false;
                    }
                }
            }

            decimal? henkan_keisu = current.HENKAN_KEISU;
            // Column 8 shows the conversion factor only when it is neither 0 nor 1; a null factor
            // counts as 0 and is skipped.
            if (henkan_keisu.GetValueOrDefault() != 0 && henkan_keisu.GetValueOrDefault() != 1)
            {
                henkan_keisu = CommonUtility.EffectiveDigit(henkan_keisu, 3);
                if (!this.setCellValue(this.currentRowNo, 8, this.formatHenkanKeisu(henkan_keisu)))
                {
                    return false;
                }
            }

            decimal? siyo_suryo = current.SU;

            //備考
            string biko = this.makeBikoBySuAndKeisu(true, current.BIKO, siyo_suryo, current.HENKAN_KEISU);
            // Column 9 stays blank when the remarks helper returns null; it receives BIKO together
            // with SU and the unprocessed HENKAN_KEISU.
            if (biko != null)
            {
                if (!this.setCellValue(this.currentRowNo, 9, biko))
                {
                    return false;
                }
            }

            // outputSeqNo advances only when a quantity was written, and only then does column 10
            // show the list number.
            if (hasValue)
            {
                // リスト順序
                this.outputSeqNo = newSeqNo;
                if (!this.setCellValue(this.currentRowNo, 10, this.formatSeqNo(newSeqNo)))
                {
                    return false;
                }
            }

            // The place-name flag is used up once its detail row is written.
            if (this.hasBashoMeisho)
            {
                this.hasBashoMeisho = false;
            }

            // Keys are saved before readNext because readNext compares the next record against
            // them.
            this.saveKeyValues(current, false);
            this.readNext();
            return true;
        }

        /// <summary>
        /// 集計行を記入します
        /// </summary>
        /// <param name="current">現在の行</param>
        /// <returns>正常に行記入ができた場合はtrue、それ以外はfalse</returns>
        private bool writeRowShokei(UdtUchiwakeMeisai current)
        {
            // 計
            if (!this.setCellValue(this.currentRowNo, 5, Print.PRT_LBL_KEI_ASUTA, JalvoRia.ExcelCreator.HorizontalAlignment.Right))
            {
                return false;
            }

            // 集計数
            string txt_suryo = this.formatSuryo(this.suryo1);
            // Column 6 prints suryo1, the sum of the block's detail quantities, and column 7 the
            // unit saved from the last detail row.
            if (!this.setCellValue(this.currentRowNo, 6, txt_suryo))
            {
                return false;
            }

            // 単位名称
            if (!this.setCellValue(this.currentRowNo, 7, this.saveTaniMeisho))
            {
                return false;
            }

            // The subtotal is cleared so the next block counts from zero.
            this.suryo1 = 0M;

            // 空白か明細の行をセット
            if (this.rowCounter != MEISAI_ROW_COUNT)
            {
                // A blank row follows unless this subtotal sat on the page's last detail row.
                this.isBlankRow = true;
            }
            // current is null once the reader has passed the end, which leaves only blank rows.
            // Otherwise, the record that triggered the subtotal is written next, because this
            // method does not call readNext.
            if (current == null)
            {
                this.nextRowType = ROW_CONTROL_TYPE.BLANK;
            }
            else
            {
                this.updateNextRowTypeToMeisaiKikaku(current);
            }
            this.updateNextRowTypeToBasho();

            return true;
        }

        /// <summary>
        /// 企画名称行を記入します
        /// </summary>
        /// <param name="current">現在の行</param>
        /// <returns>正常に行記入ができた場合はtrue、それ以外はfalse</returns>
        private bool writeRowKikaku(UdtUchiwakeMeisai current)
        {
            // Only column 5 is filled, with the upper and lower standard names joined by one
            // space; item number, finish code and quantity stay blank.
            string kikaku_nm = this.trimEnd(current.KIKAKU_NM_JODAN) + String.Empty.PadLeft(1) + this.trimEnd(current.KIKAKU_NM_GEDAN);
            if (!this.setCellValue(this.currentRowNo, 5, kikaku_nm))
            {
                return false;
            }

            // この行は企画まで記入後に処理が終わるので、状態を次の行用に更新する
            this.saveKeyValues(current, false);
            this.readNext();

            return true;
        }

        /// <summary>
        /// 場所名行を記入します
        /// </summary>
        /// <param name="current">現在の行</param>
        /// <returns>正常に行記入ができた場合はtrue、それ以外はfalse</returns>
        private bool writeRowBasho(UdtUchiwakeMeisai current)
        {
            // A place row takes the next item number itself; writeRowMeisai then skips columns 0
            // to 2 for the same record because hasBashoMeisho is still set.
            outputSaimoku += 10;

            if (!this.setCellValue(this.currentRowNo, 0, this.formatSaimoku(outputSaimoku)))
            {
                return false;
            }

            string shiage_line_l, shiage_line_r;
            this.splitShiageListCode(current.SHIAGE_LIST_CO, out shiage_line_l, out shiage_line_r);
            if (!this.setCellValue(this.currentRowNo, 1, shiage_line_l))
            {
                return false;
            }
            if (!this.setCellValue(this.currentRowNo, 2, shiage_line_r))
            {
                return false;
            }

            string basho_nm = this.trimEnd(current.BASHO_NM);
            if (!this.setCellValue(this.currentRowNo, 3, basho_nm))
            {
                return false;
            }
            // The reader is not advanced, so the same record is written next, below its place
            // name, as a detail or name-only row.
            this.updateNextRowTypeToMeisaiKikaku(current);
            isBlankRow = false;
            return true;
        }

        /// <summary>
        /// 帳票の記入を行います。
        /// </summary>
        /// <returns>正常に帳票記入が行われた場合はtrue、それ以外はfalse</returns>
        private bool writeDetails()
        {
            // ページを改める必要性の確認
            if (!breakPage(false))
            {
                return false;
            }
            // ページの一番下かつ次の行が集計以外の場合には空行に
            if (this.rowCounter == MEISAI_ROW_COUNT)
            {
                // On the page's last detail row only a subtotal may be written; anything else
                // becomes a blank so the record moves to the next page.
                if (this.nextRowType != ROW_CONTROL_TYPE.SHOKEI)
                {
                    isBlankRow = true;
                }
            }
            ROW_CONTROL_TYPE rowType;
            // 行の記入
            if (this.isBlankRow)
            {
                rowType = ROW_CONTROL_TYPE.BLANK;
            }
            else
            {
                // isBreakPage stays set until atPageFormatted consumes it, and until then every
                // row except a subtotal is written as a blank.
                if (this.isBreakPage)
                {
                    // 集計でないなら何もしない(次に明細が行くから)
                    if (this.nextRowType != ROW_CONTROL_TYPE.SHOKEI)
                    {
                        rowType = ROW_CONTROL_TYPE.BLANK;
                    }
                    else
                    {
                        rowType = this.nextRowType;
                    }
                }
                else
                {
                    rowType = this.nextRowType;
                }
                // 次の行が場所名の行で今の行が最終行の手前ならば、
                // 現在のページの最終行は空行にして場所名行を次のページに持っていく
                if (this.rowCounter == (MEISAI_ROW_COUNT - 1) && rowType == ROW_CONTROL_TYPE.BASHO)
                {
                    // Keeping BASHO in nextRowType makes the next call, on the last row, write a
                    // blank too, so the place row and its detail start together on the next page.
                    this.nextRowType = rowType;
                    rowType = ROW_CONTROL_TYPE.BLANK;
                }
            }
            switch (rowType)
            {
                case ROW_CONTROL_TYPE.BLANK:            // 空白行の場合
                    // 空白処理なので処理を行わない
                    this.isBlankRow = false;
                    break;
                case ROW_CONTROL_TYPE.MEISAI:           // 明細行の場合
                    // The row writers receive the reader's current record; only the detail and
                    // name-only writers advance the reader.
                    if (!this.writeRowMeisai(this.currentInfo, this.shukeiList))
                    {
                        return false;
                    }
                    break;
                case ROW_CONTROL_TYPE.SHOKEI:           // 集計行の場合
                    if (!this.writeRowShokei(this.currentInfo))
                    {
                        return false;
                    }
                    break;
                case ROW_CONTROL_TYPE.KIKAKU_ONLY:      // 企画名称のみの行の場合
                    if (!this.writeRowKikaku(this.currentInfo))
                    {
                        return false;
                    }
                    break;
                case ROW_CONTROL_TYPE.BASHO:            // 場所名の場合
                    if (!this.writeRowBasho(this.currentInfo))
                    {
                        return false;
                    }
                    break;
            }
            // A group's writing ends only on a page's last detail row after EOF, so after the last
            // record blank rows keep being written until the page's detail rows are used up.
            if (this.rowCounter == MEISAI_ROW_COUNT)
            {
                // 最終行ならば
                if (this.isEof)
                {
                    // EOFなので記入完了
                    this.isReportEnd = true;
                }
            }
            // Both counters advance for every row, blanks included; rowCounter is the value
            // compared with MEISAI_ROW_COUNT above.
            this.currentRowNo += 1;
            this.rowCounter += 1;

            return true;
        }
        #endregion

        #region Import
        /// <summary>科目別オプションを取得(Webサービス)</summary>
        /// <returns>戻り値: WS result</returns>
        private async Task<WsKamokuBetsuOption> getKamokuBetsuOption(WsQueryBukenBase request)
        {
            var client = KHttpClient.Instance;
            // Sends the property request to the GetKamokuBetsuOption service path through the
            // shared KHttpClient instance.
            var response = await client.
                SendAbsoluteRequestAsync("P010_PrintCsv.svc/GetKamokuBetsuOption", request);

            var status = ServiceUtility.GetStatus(response);
            // Only an OK status yields the deserialized options; any other status returns null,
            // which print reports as EP010_008.
            if (status.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_GET_KAMOKUBETSU_OPTION>() == ServiceStatusConstant.P010_PRINT_CSV_GET_KAMOKUBETSU_OPTION.OK)
            {
                return ServiceUtility.GetResponseObject<WsKamokuBetsuOption>(response);
            }
            else
            {
                return null;
            }
        }
        #endregion
    }
}
