/*
 * Drives a report print over lists of UdtKamokuBetsuShukeiPrintInf records, and can compare a
 * source list with a destination list when compareFlag is set. The print entry points hand off to
 * atPrintDataOutput. During the print, outputReportOnInit opens enumerators over the lists,
 * outputReportMain calls writeDetails repeatedly until isReportEnd is true, and outputReportOnEnd
 * releases both enumerators through their disposing setters. processMode decides which list and
 * which enumerator the shared accessors read, and the save and prev fields carry values from
 * earlier records across calls. Helper methods copy kagami records into setting objects, record
 * each distinct key combination once in shukeiKeyBuffer, and add detail rows to kamokuMatchBuffer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using UdtKamokuBrimenixKagamiInf = JALNOLIO.DataObject.UserDataType.FN.UdtKamokuBrimenixKagamiInf;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    public partial class P010_011_PrintKamokuShukei : P010_011_PrintKamokuShukeiFormatBase
    {
        private KAMOKU_SHUKEI_PROGRAM_KBN programKubun { get; set; }
        /// <summary>
        /// Only when this is true does outputReportOnInit create the destination reader, which
        /// currentKamokuBetsuShukeiInf reads whenever processMode is not SRC_ALIVED.
        /// </summary>
        private bool compareFlag { get; set; }

        #region 読込プロパティ
        /// <summary>
        /// Chooses which of SHUKEI_CD_KBN_1 to SHUKEI_CD_KBN_6 saveKeyValues copies into
        /// saveKamokuCode. For example, 3 copies SHUKEI_CD_KBN_3. Null or any value outside 1 to 6
        /// leaves saveKamokuCode as it was.
        /// </summary>
        private int? kamokuCodeShukeiCodeNo { get; set; }
        #endregion 読込プロパティ

        #region プロパティ
        private bool isEof { get; set; } = false;
        private bool isEofSrc { get; set; } = false;
        private bool isEofDst { get; set; } = false;
        /// <summary>
        /// Loop condition of outputReportMain, which keeps calling writeDetails while this stays
        /// false.
        /// </summary>
        private bool isReportEnd { get; set; } = false;
        private bool isNaigaiKubunChanged { get; set; } = false;
        private bool isShiageKubunChanged { get; set; } = false;
        private bool isShokeiRow { get; set; } = false;
        private bool isBlankRow { get; set; } = false;
        private bool hasBashoMeisho { get; set; } = false;
        private ROW_CONTROL_TYPE nextRowType { get; set; } = ROW_CONTROL_TYPE.NONE;
        private COMPARE_STATE compareState { get; set; } = COMPARE_STATE.NONE;
        /// <summary>
        /// Starts as SRC_ALIVED, so kamokuBetsuShukeiList and currentKamokuBetsuShukeiInf read the
        /// source side until the mode changes.
        /// </summary>
        private PROCESS_MODE processMode { get; set; } = PROCESS_MODE.SRC_ALIVED;

        /// <summary>
        /// Filled by saveKeyValues from one record, so that later records can be compared with the
        /// saved key.
        /// </summary>
        private int? saveShukeiCode1 { get; set; }
        private int? saveShukeiCode2 { get; set; }
        private int? saveShukeiCode3 { get; set; }
        private int? saveShukeiCode4 { get; set; }
        private int? saveShukeiCode5 { get; set; }
        private int? saveShukeiCode6 { get; set; }
        private bool? saveTypeBetsuFlg { get; set; }
        private int? saveKamokuCode { get; set; }
        private int? saveSaimoku { get; set; }
        private int? saveSaimokuOrder { get; set; }
        private int? saveSeqNo { get; set; }
        private int saveNaigaiKubun { get; set; }
        private int saveShiageKubun { get; set; }
        private string saveTaniMeisho { get; set; }
        private string saveTaniMeisho2 { get; set; }

        private int? prevShiageKubun { get; set; }
        private int? prevNaigaiKubun { get; set; }
        private string prevShiageListCode { get; set; }
        private int? prevSaimokuOrder { get; set; }
        private int? prevSeqNo { get; set; }
        private bool? prevTypeBetsuFlg { get; set; }
        private decimal suryo1 { get; set; }
        private decimal suryo2 { get; set; }

        private ROW_CONTROL_TYPE backupNextRowType { get; set; } = ROW_CONTROL_TYPE.NONE;
        private int? backupKamokuCode { get; set; } = null;
        #endregion プロパティ

        #region リストオブジェクトプロパティ
        /// <summary>
        /// kamokuBetsuShukeiListDstQueried is pointed at this same destination list instance in
        /// outputReportOnInit when compareFlag is true.
        /// </summary>
        private IList<UdtKamokuBetsuShukeiPrintInf> kamokuBetsuShukeiListSrc { get; set; }
        private IList<UdtKamokuBetsuShukeiPrintInf> kamokuBetsuShukeiListDst { get; set; }
        private IList<UdtKamokuBetsuShukeiPrintInf> kamokuBetsuShukeiListDstQueried { get; set; }
        #endregion リストオブジェクトプロパティ

        #region リーダープロパティ
        private IEnumerator<UdtKamokuBetsuShukeiPrintInf> _kamokuBetsuShukeiSrcReader = null;
        /// <summary>
        /// The setter disposes any enumerator it already holds before storing the new value.
        /// Assigning null, as outputReportOnEnd does, therefore releases the current enumerator.
        /// </summary>
        public IEnumerator<UdtKamokuBetsuShukeiPrintInf> kamokuBetsuShukeiSrcReader
        {
            get { return _kamokuBetsuShukeiSrcReader; }
            set
            {
                if (_kamokuBetsuShukeiSrcReader != null)
                {
                    _kamokuBetsuShukeiSrcReader.Dispose();
                }

                _kamokuBetsuShukeiSrcReader = value;
            }
        }

        private IEnumerator<UdtKamokuBetsuShukeiPrintInf> _kamokuBetsuShukeiDstReader = null;
        /// <summary>
        /// Same dispose-before-replace rule as the source reader. This reader is only assigned when
        /// compareFlag is true.
        /// </summary>
        private IEnumerator<UdtKamokuBetsuShukeiPrintInf> kamokuBetsuShukeiDstReader
        {
            get { return _kamokuBetsuShukeiDstReader; }
            set
            {
                if (_kamokuBetsuShukeiDstReader != null)
                {
                    _kamokuBetsuShukeiDstReader.Dispose();
                }

                _kamokuBetsuShukeiDstReader = value;
            }
        }
        #endregion リーダープロパティ

        #region 鏡プロパティ
        private IList<DObjKamokuShukeiKamokuKagamiSeteiInf> kamokuKagamiList { get; set; }

        #endregion 鏡プロパティ

        #region 読込プロパティ
        /// <summary>
        /// Returns the current record of the active reader. When that record is null, it returns
        /// the last non-null record that was seen through currentKamokuBetsuShukeiInf.
        /// </summary>
        private UdtKamokuBetsuShukeiPrintInf currentKamokuBetsuShukeiInfCached
        {
            get
            {
                return currentKamokuBetsuShukeiInf ?? _currentKamokuBetsuShukeiInfCached;
            }
        }

        /// <summary>
        /// Written only by the currentKamokuBetsuShukeiInf getter. Reads through
        /// currentKamokuBetsuShukeiInfSrc or currentKamokuBetsuShukeiInfDst never refresh it.
        /// </summary>
        private UdtKamokuBetsuShukeiPrintInf _currentKamokuBetsuShukeiInfCached = null;
        #endregion 読込プロパティ

        #region 読込前処理プロパティ

        /// <summary> 
        /// 処理モードに応じた帳票データソース
        /// </summary>
        private IList<UdtKamokuBetsuShukeiPrintInf> kamokuBetsuShukeiList
        {
            get
            {
                // Every mode other than SRC_ALIVED reads the queried destination list.
                switch (processMode)
                {
                    case PROCESS_MODE.SRC_ALIVED:
                        return kamokuBetsuShukeiListSrc;
                    default:
                        return kamokuBetsuShukeiListDstQueried;
                }
            }
        }

        #region 変更前
        /// <summary>
        /// 処理モードに応じたリーダのカレントレコード
        /// </summary>
        private UdtKamokuBetsuShukeiPrintInf currentKamokuBetsuShukeiInf
        {
            get
            {
                UdtKamokuBetsuShukeiPrintInf result;
                // Needs outputReportOnInit to have set the matching reader. If the reader is null,
                // for example after outputReportOnEnd, reading Current throws a
                // NullReferenceException.
                switch (processMode)
                {
                    case PROCESS_MODE.SRC_ALIVED:
                        result = kamokuBetsuShukeiSrcReader.Current;
                        break;
                    default:
                        // The destination reader exists only if compareFlag was true when
                        // outputReportOnInit ran.
                        result = kamokuBetsuShukeiDstReader.Current;
                        break;
                }
                // Only non-null records replace the cache, so the last real record is still
                // available after the reader returns null.
                if (result != null)
                {
                    _currentKamokuBetsuShukeiInfCached = result;
                }
                return result;
            }
        }

        /// <summary>
        /// 変更前様式1リーダのカレントレコード
        /// </summary>
        private UdtKamokuBetsuShukeiPrintInf currentKamokuBetsuShukeiInfSrc
        {
            get
            {
                // Always reads the source reader, whatever processMode is, and leaves the cached
                // record untouched.
                return kamokuBetsuShukeiSrcReader.Current;
            }
        }

        /// <summary>
        /// 変更後様式1リーダのカレントレコード
        /// </summary>
        private UdtKamokuBetsuShukeiPrintInf currentKamokuBetsuShukeiInfDst
        {
            get
            {
                return kamokuBetsuShukeiDstReader.Current;
            }
        }

        /// <summary>
        /// 科目集計科目範囲一致条件バッファ
        /// </summary>
        private IList<DObjKamokuShukeiKeySeteiInf> shukeiKeyBuffer { get; set; }

        /// <summary>
        /// 科目集計明細データ一致出力バッファ
        /// </summary>
        private IList<DObjKamokuShukeiRecordSeteiInf> kamokuMatchBuffer { get; set; }

        /// <summary>
        /// ソース側の明細行と一致した場合の一致明細行保存
        /// </summary>
        private UdtKamokuBetsuShukeiPrintInf currentKamokuBetsuShukeiInfSrcMatched { get; set; }

        /// <summary>
        /// 複数一致時のメッセージ表示有無フラグ
        /// </summary>
        private bool isManyMatchedMessageShown { get; set; } = false;

        /// <summary>
        /// 変更後の現在明細行細目
        /// </summary>
        private int? currentKamokuBetsuSukeiInfDstSaimoku { get; set; }
        #endregion 変更前
        #endregion 読込前処理プロパティ

        #region 印刷処理メソッド
        /// <summary>
        /// 呼出元より印刷イベントを受けて鏡の選択・印刷範囲設定ウィンドウを開き、印刷に進む
        /// イベントハンドラの中身
        /// </summary>
        /// <param name="owner">処理中画面</param>
        /// <returns></returns>

        public async Task<bool> print(Window owner)
        {
            // This entry point always passes KAMOKU_SHUKEI_KICHO as the caller kind.
            return await Print(KAMOKU_SHUKEI_PROGRAM_KBN.KAMOKU_SHUKEI_KICHO, owner);
        }

        /// <summary>
        /// 科目集計印刷イベントハンドラの中身
        /// </summary>
        /// <param name="programKubun">呼出元をユーザーに通知する用途に使用される</param>
        /// <param name="owner">処理中画面</param>
        /// <returns></returns>
        internal async Task<bool> Print(KAMOKU_SHUKEI_PROGRAM_KBN programKubun, Window owner)
        {
            // Passes the owner window and caller kind on to atPrintDataOutput, and returns that
            // task's result unchanged.
            return await this.atPrintDataOutput(owner, programKubun);
        }

        /// <summary>
        /// 印刷開始時の動作
        /// </summary>
        internal override void outputReportOnInit()
        {
            // The progress total is the source list count, even when a destination list is also
            // read.
            progressInitialize(kamokuBetsuShukeiListSrc.Count);
            // Assigning through the property disposes any enumerator left over from an earlier run
            // before storing the new one.
            kamokuBetsuShukeiSrcReader = kamokuBetsuShukeiListSrc.GetEnumerator();

            if (compareFlag)
            {
                // Shares the destination list instance rather than copying it.
                // kamokuBetsuShukeiList returns this list whenever the mode is not SRC_ALIVED.
                kamokuBetsuShukeiListDstQueried = kamokuBetsuShukeiListDst;
                kamokuBetsuShukeiDstReader = kamokuBetsuShukeiListDstQueried.GetEnumerator();
            }
        }

        ///<summary>
        ///印刷終了時の動作
        ///</summary>
        internal override void outputReportOnEnd()
        {
            // Each null assignment disposes the previous enumerator inside its setter.
            kamokuBetsuShukeiSrcReader = null;
            kamokuBetsuShukeiDstReader = null;

            progressFinalize();
        }

        /// <summary>
        /// 印刷中の動作
        /// </summary>
        internal override bool outputReportMain()
        {
            readInitSource();
            // If progressWait returns true, the method returns true at once and skips
            // progressToEndPosition. Only a false result from writeDetails makes the method return
            // false.
            if (progressWait()) return true;

            while (!isReportEnd)
            {
                if (!writeDetails()) return false;
                if (progressWait()) return true;

            }

            // Reached only after isReportEnd has become true.
            progressToEndPosition();
            return true;
        }

        /// <summary>
        /// Maps each UdtKamokuKagamiInf to a setting object. A null NAIGAI_SHUKEI_FLG or
        /// SHIAGE_SHUKEI_FLG becomes false, and TypeBetsuFlg is always null here, unlike the
        /// UdtKamokuBrimenixKagamiInf overload, which copies TYPE_BETSU_FLG. ToList builds the
        /// whole list immediately.
        /// </summary>
        private IList<DObjKamokuShukeiKamokuKagamiSeteiInf> makeKagamiBuffer(IEnumerable<UdtKamokuKagamiInf> kagami)
        {
            return kagami.Select(item =>
            {
                var dest = new DObjKamokuShukeiKamokuKagamiSeteiInf();

                dest.ShukeiCodeKbn1 = item.SHUKEI_CD_KBN_1;
                dest.ShukeiCodeKbn2 = item.SHUKEI_CD_KBN_2;
                dest.ShukeiCodeKbn3 = item.SHUKEI_CD_KBN_3;
                dest.ShukeiCodeKbn4 = item.SHUKEI_CD_KBN_4;
                dest.ShukeiCodeKbn5 = item.SHUKEI_CD_KBN_5;
                dest.ShukeiCodeKbn6 = item.SHUKEI_CD_KBN_6;
                dest.ShukeiNm = item.SHUKEI_SAIKASO_NM;
                dest.NaigaiShukeiFlg = item.NAIGAI_SHUKEI_FLG ?? false;
                dest.ShiageKbnShukeiFlg = item.SHIAGE_SHUKEI_FLG ?? false;
                dest.TypeBetsuFlg = null;

                return dest;
            }).ToList();
        }

        /// <summary>
        /// 科目別集計予算書鏡を選択して
        /// 科目集計科目範囲一致条件バッファへ組替用バッファオブジェクトを返す
        /// </summary>
        private IList<DObjKamokuShukeiKamokuKagamiSeteiInf> makeKagamiBuffer(IEnumerable<UdtKamokuBrimenixKagamiInf> kagami)
        {
            // Same mapping as the other overload, including null flags becoming false, except that
            // TypeBetsuFlg keeps the record's TYPE_BETSU_FLG, nulls included. ToList runs the
            // projection right away.
            return kagami.Select(item => new DObjKamokuShukeiKamokuKagamiSeteiInf
            {
                ShukeiCodeKbn1 = item.SHUKEI_CD_KBN_1,
                ShukeiCodeKbn2 = item.SHUKEI_CD_KBN_2,
                ShukeiCodeKbn3 = item.SHUKEI_CD_KBN_3,
                ShukeiCodeKbn4 = item.SHUKEI_CD_KBN_4,
                ShukeiCodeKbn5 = item.SHUKEI_CD_KBN_5,
                ShukeiCodeKbn6 = item.SHUKEI_CD_KBN_6,
                ShukeiNm = item.SHUKEI_SAIKASO_NM,
                NaigaiShukeiFlg = item.NAIGAI_SHUKEI_FLG ?? false,
                ShiageKbnShukeiFlg = item.SHIAGE_SHUKEI_FLG ?? false,
                TypeBetsuFlg = item.TYPE_BETSU_FLG,
            }).ToList();
        }

        /// <summary>
        /// Copies one record's key fields into the save fields. When isKikakuRow is true,
        /// saveShiageKubun and saveTaniMeisho keep their earlier values, while the six codes,
        /// TYPE_BETSU_FLG, SEQ_NO, SAIMOKU, SAIMOKU_KIKAKU_JUN and NAIGAI_KBN_SHUKEI are still
        /// overwritten.
        /// </summary>
        private void saveKeyValues(UdtKamokuBetsuShukeiPrintInf info, bool isKikakuRow)
        {
            saveShukeiCode1 = info.SHUKEI_CD_KBN_1;
            saveShukeiCode2 = info.SHUKEI_CD_KBN_2;
            saveShukeiCode3 = info.SHUKEI_CD_KBN_3;
            saveShukeiCode4 = info.SHUKEI_CD_KBN_4;
            saveShukeiCode5 = info.SHUKEI_CD_KBN_5;
            saveShukeiCode6 = info.SHUKEI_CD_KBN_6;

            saveTypeBetsuFlg = info.TYPE_BETSU_FLG;
            saveSeqNo = info.SEQ_NO;
            saveSaimoku = info.SAIMOKU;
            saveSaimokuOrder = info.SAIMOKU_KIKAKU_JUN;
            // A null NAIGAI_KBN_SHUKEI is stored as 0, so null and 0 cannot be told apart after
            // saving. The same applies to SHIAGE_KBN_SHUKEI below.
            saveNaigaiKubun = info.NAIGAI_KBN_SHUKEI ?? 0;
            if (!isKikakuRow)
            {
                saveShiageKubun = info.SHIAGE_KBN_SHUKEI ?? 0;
                saveTaniMeisho = info.TANI_NM;
            }

            // Picks the code level named by kamokuCodeShukeiCodeNo. With kamokuCodeShukeiCodeNo =
            // 2 and SHUKEI_CD_KBN_2 = 150, saveKamokuCode becomes 150. With 0 or null, no case
            // matches and saveKamokuCode is not changed.
            switch (kamokuCodeShukeiCodeNo)
            {
                case 1:
                    saveKamokuCode = info.SHUKEI_CD_KBN_1;
                    break;
                case 2:
                    saveKamokuCode = info.SHUKEI_CD_KBN_2;
                    break;
                case 3:
                    saveKamokuCode = info.SHUKEI_CD_KBN_3;
                    break;
                case 4:
                    saveKamokuCode = info.SHUKEI_CD_KBN_4;
                    break;
                case 5:
                    saveKamokuCode = info.SHUKEI_CD_KBN_5;
                    break;
                case 6:
                    saveKamokuCode = info.SHUKEI_CD_KBN_6;
                    break;
            }
        }

        /// <summary>
        /// Adds an entry only when no existing entry matches on all nine fields, so a key seen many
        /// times is stored once. Both this method and containShukeiKeyBuffer need shukeiKeyBuffer
        /// to be non-null.
        /// </summary>
        private void appendShukeiKeyBuffer(UdtKamokuBetsuShukeiPrintInf info)
        {
            if (!containShukeiKeyBuffer(info))
            {
                shukeiKeyBuffer.Add(new DObjKamokuShukeiKeySeteiInf
                {
                    ShukeiCodeKbn1 = info.SHUKEI_CD_KBN_1,
                    ShukeiCodeKbn2 = info.SHUKEI_CD_KBN_2,
                    ShukeiCodeKbn3 = info.SHUKEI_CD_KBN_3,
                    ShukeiCodeKbn4 = info.SHUKEI_CD_KBN_4,
                    ShukeiCodeKbn5 = info.SHUKEI_CD_KBN_5,
                    ShukeiCodeKbn6 = info.SHUKEI_CD_KBN_6,
                    ShiageKbn = info.SHIAGE_KBN,
                    NaigaiKbn = info.NAIGAI_KBN,
                    TypeBetsuFlg = info.TYPE_BETSU_FLG,
                });
            }
        }

        private bool containShukeiKeyBuffer(UdtKamokuBetsuShukeiPrintInf info)
        {
            // Scans the whole buffer on every call. The nullable fields use lifted equality, so
            // two nulls count as equal, but null and 0 do not. For example, a record whose
            // TYPE_BETSU_FLG is null does not match a stored entry whose flag is false.
            return shukeiKeyBuffer
                .Where(x => x.ShukeiCodeKbn1 == info.SHUKEI_CD_KBN_1
                         && x.ShukeiCodeKbn2 == info.SHUKEI_CD_KBN_2
                         && x.ShukeiCodeKbn3 == info.SHUKEI_CD_KBN_3
                         && x.ShukeiCodeKbn4 == info.SHUKEI_CD_KBN_4
                         && x.ShukeiCodeKbn5 == info.SHUKEI_CD_KBN_5
                         && x.ShukeiCodeKbn6 == info.SHUKEI_CD_KBN_6
                         && x.ShiageKbn == info.SHIAGE_KBN
                         && x.NaigaiKbn == info.NAIGAI_KBN
                         && x.TypeBetsuFlg == info.TYPE_BETSU_FLG)
                .Any();
        }

        /// <summary>
        /// 科目集計明細データ一致出力バッファへ明細を追加する
        /// </summary>
        private void appendKamokuMatchBuffer(UdtKamokuBetsuShukeiPrintInf info, int? seqNo)
        {
            // SeqNo comes from the seqNo argument, not from info.SEQ_NO. ShiageNm and KikakuNm
            // each join the upper and lower name parts, both passed through trimEnd, with one
            // space between them, because PadLeft(1) on an empty string gives a single space. If
            // trimEnd returns "AB" and "CD", the stored name is "AB CD". FukusuKikaku is computed
            // against the full source list.
            kamokuMatchBuffer.Add(new DObjKamokuShukeiRecordSeteiInf
            {
                ShiageKbn = info.SHIAGE_KBN,
                NaigaiKbn = info.NAIGAI_KBN,
                ShiageListCode = info.SHIAGE_LIST_CD,
                BashoCodeKbn = info.BASHO_NM_CD_KBN,
                BashoNm = info.BASHO_NM,
                BuiCode = info.SHIAGE_LIST_BUI_CD,
                ShiageCodeKamoku = info.SHIAGE_NM_CD_KBN_KAMOKU,
                ShiageCodeShiage = info.SHIAGE_NM_CD_KBN_SHIAGE,
                ShiageNm = trimEnd(info.SHIAGE_NM_JODAN) + string.Empty.PadLeft(1) + trimEnd(info.SHIAGE_NM_GEDAN),
                KikakuCodeKamoku = info.KIKAKU_NM_CD_KBN_KAMOKU,
                KikakuCodeKikaku = info.KIKAKU_NM_CD_KBN_KIKAKU,
                KikakuNm = trimEnd(info.KIKAKU_NM_JODAN) + string.Empty.PadLeft(1) + trimEnd(info.KIKAKU_NM_GEDAN),
                TaniCode = info.TANI_CD,
                TateguKigo = info.TATEGU_KIGO_CD,
                TateguSunpoMae = info.TETEGU_SUNPO_MAE,
                TateguSunpoUshiro = info.TETEGU_SUNPO_ATO,
                BrimenixCode = info.BRIMENIX_CD,
                SeqNo = seqNo,
                FukusuKikaku = makeKamokuMatchBufferFukusuKikaku(kamokuBetsuShukeiListSrc, info, seqNo),
            });
        }
        #endregion 印刷処理メソッド
    }
}
