using SOLREMEX.Constant;
using SOLREMEX.ViewEnum;
using Xunit;

namespace SOLREMEX.Tests
{
    /// <summary>
    /// 画面どうし・サーバとの間で数値として渡る区分：一つの意味の名前は一つの値になり、読む側が比べる値を書く側が返す
    /// </summary>
    public class ExclusionAndReportCodeTests
    {
        // 排他制御（Z010_ExclusionUtility.svc/ExclusionControl）：ロックと解除はどの画面の呼び名でも同じ値で送られ、
        // 返り値は C010/D010/R510 の数値 1（他ユーザ使用中）・2（他処理使用中）・3（エラー）と同じ名前で読まれる
        [Fact]
        public void LockRequestsAndRepliesAgreeAcrossScreens()
        {
            // B020 LOCK、C010 Lock/UnLock、B010 ADD/DELETE、R510 OPEN/CLOSE、R540 READ/READ_CANCEL、W110 ON/OFF
            Assert.All(new[] { FnCommonConstant.LOCK_KBN.Lock, FnCommonConstant.LOCK_KBN.ADD, FnCommonConstant.LOCK_KBN.OPEN, FnCommonConstant.LOCK_KBN.READ, FnCommonConstant.LOCK_KBN.ON },
                k => Assert.Equal(FnCommonConstant.LOCK_KBN.LOCK, k));
            Assert.All(new[] { FnCommonConstant.LOCK_KBN.UnLock, FnCommonConstant.LOCK_KBN.DELETE, FnCommonConstant.LOCK_KBN.CLOSE, FnCommonConstant.LOCK_KBN.READ_CANCEL, FnCommonConstant.LOCK_KBN.OFF },
                k => Assert.Equal(FnCommonConstant.LOCK_KBN.UNLOCK, k));
            Assert.NotEqual(FnCommonConstant.LOCK_KBN.LOCK, FnCommonConstant.LOCK_KBN.UNLOCK);
            // 画面ごとの呼び名：開くとき D010 SHOSAISEKKEI、E010 SHIAGE、M010 SHUSEI、N010 Shukei、S180 CONTROL、R550 EDIT、G100 SAKUSEI・A、D010_002 集計科目設定、J010 FLOOR_FINISH、R520 KAKUTEI_IRAI_TORIKOMI、S500 SREACH（P010_001 KAIKEI）、
            // B010 の物件 SHARED、F010_003 TATEGU_KIGO_EXCLUSION_KBN、O010 客先保存用ファイル読込中のロック、確認して解除する R550_001/R560 CHECK・B111 None・G100 UpLoadW_Query
            // 閉じるとき D010 IKKATSU_TORIKOMI、E010 _2、M010 SHUKEI、G100 B（排他のみ開放）、J010 SHIAGE_SHINKI、R520 KAKUTEI_IRAI_TORIKOMI_SEIJO、S110_004/W070 UPDATE、
            // S180 TATEGU_KANREN、F010_006 CATEGORY_LOCK、O010 客先保存用ファイル書込中のロック、G100 UpLoad_Bukken_Data、Z130 ALLOW
            Assert.All(new[] { FnCommonConstant.LOCK_KBN.SHOSAISEKKEI, FnCommonConstant.LOCK_KBN.SHIAGE, FnCommonConstant.LOCK_KBN.SHUSEI, FnCommonConstant.LOCK_KBN.Shukei, FnCommonConstant.LOCK_KBN.CONTROL, FnCommonConstant.LOCK_KBN.EDIT, FnCommonConstant.LOCK_KBN.SAKUSEI, FnCommonConstant.LOCK_KBN.A,
                FnCommonConstant.LOCK_KBN.集計科目設定, FnCommonConstant.LOCK_KBN.FLOOR_FINISH, FnCommonConstant.LOCK_KBN.KAKUTEI_IRAI_TORIKOMI, FnCommonConstant.LOCK_KBN.SREACH, FnCommonConstant.LOCK_KBN.KAIKEI,
                FnCommonConstant.LOCK_KBN.SHARED, FnCommonConstant.LOCK_KBN.TATEGU_KIGO_EXCLUSION_KBN, FnCommonConstant.LOCK_KBN.客先保存用ファイル読込中のロック, FnCommonConstant.LOCK_KBN.CHECK, FnCommonConstant.LOCK_KBN.None, FnCommonConstant.LOCK_KBN.UpLoadW_Query },
                k => Assert.Equal(FnCommonConstant.LOCK_KBN.LOCK, k));
            Assert.All(new[] { FnCommonConstant.LOCK_KBN.IKKATSU_TORIKOMI, FnCommonConstant.LOCK_KBN._2, FnCommonConstant.LOCK_KBN.SHUKEI, FnCommonConstant.LOCK_KBN.B,
                FnCommonConstant.LOCK_KBN.SHIAGE_SHINKI, FnCommonConstant.LOCK_KBN.KAKUTEI_IRAI_TORIKOMI_SEIJO, FnCommonConstant.LOCK_KBN.UPDATE,
                FnCommonConstant.LOCK_KBN.TATEGU_KANREN, FnCommonConstant.LOCK_KBN.CATEGORY_LOCK, FnCommonConstant.LOCK_KBN.客先保存用ファイル書込中のロック, FnCommonConstant.LOCK_KBN.UpLoad_Bukken_Data, FnCommonConstant.LOCK_KBN.ALLOW },
                k => Assert.Equal(FnCommonConstant.LOCK_KBN.UNLOCK, k));
            // G100 は部屋一覧の排他を LIST で取り、閉じるとき EXCLU_SEI_G100_LIST で解除する
            Assert.Equal(FnCommonConstant.EXCUSION_KBN.LIST, FnCommonConstant.EXCUSION_KBN.EXCLU_SEI_G100_LIST);

            // B020 / W050 / S110_004 / Q010 と R550_001 が読む返り値
            Assert.Equal(new[] { 1, 2, 3 }, new[] { (int)FnCommonConstant.HAITA_STATUS.EXISTED_BY_HERE, (int)FnCommonConstant.HAITA_STATUS.EXISTED_BY_OTHER, (int)FnCommonConstant.HAITA_STATUS.ERROR });
            Assert.Equal(new[] { 1, 2, 3 }, new[] { (int)FnCommonConstant.HAITA_STATUS.CAN_NOT, (int)FnCommonConstant.HAITA_STATUS.OTHER_PERSON, (int)FnCommonConstant.HAITA_STATUS.LOCKED });
            Assert.Equal(0, (int)FnCommonConstant.HAITA_STATUS.CAN_USE);
            Assert.Equal(new[] { 1, 2, 3 }, new[] { (int)FnCommonConstant.EXCLUSION_ERROR_STATUS.OTHER_U_R, (int)FnCommonConstant.EXCLUSION_ERROR_STATUS.OTHER_E, (int)FnCommonConstant.EXCLUSION_ERROR_STATUS.IS_OTHER });
            // S500・W110・B120・R550_002・W070・R100 が同じ返り値を読む名前
            Assert.Equal(new[] { 1, 2, 3 }, new[] { FnCommonConstant.EXCUSION_STATUS.ADD, FnCommonConstant.EXCUSION_STATUS.UPDATE, FnCommonConstant.EXCUSION_STATUS.EXECUTION_NOW });
            Assert.Equal(new[] { 1, 2, 3 }, new[] { FnCommonConstant.EXCUSION_STATUS.CONTROLLING, FnCommonConstant.EXCUSION_STATUS.TERMINATING, FnCommonConstant.EXCUSION_STATUS.ERROR });
            Assert.Equal(new[] { 1, 2, 3 }, new[] { FnCommonConstant.EXCUSION_STATUS.AN_USER_IS_USING_TARGET, FnCommonConstant.EXCUSION_STATUS.ALREADY_DELETED, FnCommonConstant.EXCUSION_STATUS.MAXIMUN });
            Assert.Equal(new[] { 1, 2, 3 }, new[] { FnCommonConstant.EXCUSION_STATUS.Haita, FnCommonConstant.EXCUSION_STATUS.Mitori, FnCommonConstant.EXCUSION_STATUS.NonLocked });
            Assert.Equal(new[] { 0, 1, 2, 3 }, new[] { FnCommonConstant.EXCULUSION_STATUS.NO_EXCULUSION, FnCommonConstant.EXCULUSION_STATUS.OTHER_LOCK, FnCommonConstant.EXCULUSION_STATUS.SAME_USER, FnCommonConstant.EXCULUSION_STATUS.EXCLUSION_ERROR });
            Assert.Equal(new[] { 1, 2, 3 }, new[] { (int)FnCommonConstant.EXCUSION_STATUS_KBN.BUKEN_IN_USE, (int)FnCommonConstant.EXCUSION_STATUS_KBN.BUKEN_MODOSHI_IN_USE, (int)FnCommonConstant.EXCUSION_STATUS_KBN.OTHERS });
            // R540 は返り値を READ（1）・READ_CANCEL（2）・NONE（3：ロックテーブルなし）と比べる
            Assert.Equal(new[] { 1, 2, 3 }, new[] { (int)FnCommonConstant.LOCK_KBN.READ, (int)FnCommonConstant.LOCK_KBN.READ_CANCEL, (int)FnCommonConstant.LOCK_KBN.NONE });
        }

        // 帳票作成結果：P010_026 の OK で S110_002 がブックを保存し（> 0 は出力なし）、エラーは < 0（S110_002/S150）・-1（P010_001）。
        // P010_001 が出力なしの帳票として数える Normal は、データ0件の帳票（P010_011 の ABORT、P010_016 の CANCEL_RETURN、P010_002 の EOF）の結果
        [Fact]
        public void ReportResultsSortIntoSavedErrorAndNothingPrinted()
        {
            Assert.All(new[] { RESULT_KBN.OK, RESULT_KBN.SUCCESS, RESULT_KBN.NORMAL, RESULT_KBN.RESULT_OK, RESULT_KBN.NOMAL }, r => Assert.Equal(0, (int)r));
            Assert.All(new[] { RESULT_KBN.ERROR, RESULT_KBN.Error, RESULT_KBN.NG, RESULT_KBN.FAILURE, RESULT_KBN.EXCEPTION, RESULT_KBN.RESULT_NG }, r => Assert.Equal(-1, (int)r));
            Assert.All(new[] { RESULT_KBN.CANCEL, RESULT_KBN.USER_CANCEL, RESULT_KBN.NODATA, RESULT_KBN.NONE, RESULT_KBN.KENSAKU_KEKKA_NASHI }, r => Assert.True(r > 0));
            Assert.All(new[] { RESULT_KBN.Normal, RESULT_KBN.ABORT, RESULT_KBN.CANCEL_RETURN, RESULT_KBN.EOF, RESULT_KBN.NO_DATA }, r => Assert.Equal(RESULT_KBN.NODATA, r));
        }

        // 帳票の区分と読込結果：P010_011 の print() は科目別集計表の区分を渡し、仕上リストの読込（S150）は規格の読込と同じ x-status をエラーとし、
        // P010_002 は列の比較状態を 0（元・先）・1（元）・2（先）の数値で読み、行の比較（tateDiffCheck）は行を読む switch の
        // BOTH・MOTO・SAKI を返す（元・先とも出力済みはどれでもない）
        [Fact]
        public void ReportKindsAndStatusesAreTheNumbersTheReportsRead()
        {
            Assert.Equal(KAMOKU_SHUKEI_PROGRAM_KBN.KAMOKU_SHUKEI, KAMOKU_SHUKEI_PROGRAM_KBN.KAMOKU_SHUKEI_KICHO);
            Assert.Equal((int)ServiceStatusConstant.P010_PRINT_CSV_READ_SHIAGE_LIST_KIKAKU.ERROR, (int)P010_PRINT_CSV_READ_SHIAGE_LIST.ERROR);
            Assert.Equal(new[] { 0, 1, 2 }, new[] { (int)HIKAKU_STATUS.NONE, (int)HIKAKU_STATUS.MOTO, (int)HIKAKU_STATUS.SAKI });
            Assert.Equal(new[] { HIKAKU_STATUS.BOTH, HIKAKU_STATUS.MOTO, HIKAKU_STATUS.SAKI }, new[] { HIKAKU_STATUS.NON, HIKAKU_STATUS.NAME_CHANGE_PULL, HIKAKU_STATUS.NAME_CHANGE_RETURN });
            Assert.DoesNotContain(HIKAKU_STATUS.MOTO_SAKI_SYMMETRY, new[] { HIKAKU_STATUS.BOTH, HIKAKU_STATUS.MOTO, HIKAKU_STATUS.SAKI, HIKAKU_STATUS.NONE });
        }

        // B010 のシステムマスタ圧縮保存・読込（通常／FNSS）は S500 が分岐する4つの区分に届く
        [Fact]
        public void CompressedSystemSaveAndReadReachTheSystemMasterModes()
        {
            Assert.Equal(FnCommonConstant.S_SHORI_KBN.EXPORT, FnCommonConstant.S_SHORI_KBN.ASHUKU_HOZON_SYSTEM);
            Assert.Equal(FnCommonConstant.S_SHORI_KBN.IMPORT, FnCommonConstant.S_SHORI_KBN.ASHUKU_READ_SYSTEM);
            Assert.Equal(FnCommonConstant.S_SHORI_KBN.FNSS_KESHIKI, FnCommonConstant.S_SHORI_KBN.ASHUKU_HOZON_FNSS_SYSTEM);
            Assert.Equal(FnCommonConstant.S_SHORI_KBN.FNSS_IMPORT, FnCommonConstant.S_SHORI_KBN.ASHUKU_READ_FNSS_SYSTEM);
        }

        // E010 の仕上リスト：閉じる前に保存する呼び出し（okProc の _0/_1/_2）は部位切替で保存する TOP/INPUT/MODAL と同じで、
        // プロセスメニュー（OUTSIDE）と G100 の参照（ShiageLandania = SHIAGE_REF）は編集モードの MODAL、M010 の入力（INPUT）は保存する _1 に届く
        [Fact]
        public void FinishListCallKindsThatSaveOnCloseAreTheOnesThatSaveOnPartChange()
        {
            Assert.Equal(new[] { FnCommonConstant.CALL_KBN.TOP, FnCommonConstant.CALL_KBN.INPUT, FnCommonConstant.CALL_KBN.MODAL },
                new[] { FnCommonConstant.CALL_KBN._0, FnCommonConstant.CALL_KBN._1, FnCommonConstant.CALL_KBN._2 });
            Assert.Equal(FnCommonConstant.CALL_KBN.MODAL, FnCommonConstant.CALL_KBN.OUTSIDE);
            Assert.Equal(FnCommonConstant.CALL_KBN._2, FnCommonConstant.CALL_KBN.ShiageLandania);
        }
    }
}
