/*
 * Writes the edited row at the grid cursor to the server as hontai, kikaku and mawari records,
 * then refreshes the row's key and runs input checks. The method first decides what may be
 * written: whether hontai and mawari editing are allowed, which mawari merges are still alive, and
 * the HONTAI_EDIT_MEASURE_TYPE that Modeler reports for the row. From that it builds a
 * DObjTateguHontaiDataSet, clears the redo/undo buffers, and returns early for reference mode,
 * empty data or unchanged rows in edit-all mode. Otherwise it calls writeTateguData and updates
 * shared window state (currentHontaiKey, tateguHontaiInsertWrited, containsError) through
 * replaceAfterWrited. It ends with proof checks whose errors are shown through
 * L010_010_WriteErrorInf.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using System.ComponentModel;
using System.Threading.Tasks;

using IG_CLIENT_CUSTOM;

using DObj = SOLREMEX.DataObject.DObject;
using Udt = SOLREMEX.DataObject.UserDataType;
using Vm = SOLREMEX.DataObject.ViewModel;
using Ws = SOLREMEX.DataObject.WebService;
using Modeler = SOLREMEX.Modeler.TateguLandaniaModeler;
using HONTAI_EDIT_MEASURE_TYPE = SOLREMEX.Modeler.TateguLandaniaModeler.HONTAI_EDIT_MEASURE_TYPE;
using CheckCalcTategu = SOLREMEX.CheckCalc.Tategu;

namespace K_FN_CLIENT.View
{
    using Constant = SOLREMEX.Constant.FnCommonConstant;

    /// <summary>
    /// F010_001_TateguLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_001_TateguLandania : KXamRibbonWindow, IReceivableFromParent
    {
        #region AwaitableAction
        
        /// <summary>
        /// 建具本体行の編集内容を登録する
        /// </summary>
        private async Task<WRITE_EIDT_DATA_RESULT> writeTateguDataFromHontai(
            int? record,
            WRITE_EDIT_DATA_REASON reason,
            List<Vm.VmTateguHontaiMergeInf> squarePastes = null)
        {
            // Cleared on every call so the flag is true only when this call sent and wrote a newly
            // inserted hontai record; the REFORM/INSERT branch near the end sets it.
            this.tateguHontaiInsertWrited = false;
            if (!this.vmTateguLandania.AllowEditHontai
                && !this.vmTateguLandania.AllowEditMawari)
            {
                // With neither hontai nor mawari editable nothing is built or sent, but the
                // redo/undo buffers are still cleared before ZERO_DATA is returned.
                this.resetRedoUndoBuffer();
                return WRITE_EIDT_DATA_RESULT.ZERO_DATA;
            }

            //カーソルのある1行の建具本体・図寸・間割を更新
            var hontaiMerge = this.tateguHontaiGrid.MultiRow.Rows[(int)record].DataBoundItem as Vm.VmTateguHontaiMergeInf;
            // A bound item that is null or of another type ends the call here, before the
            // redo/undo buffers are cleared.
            if (hontaiMerge == null)
            {
                return WRITE_EIDT_DATA_RESULT.NOT_FOUND_DATA;
            }

            //間割Merge適用可能性
            //条件:間割系項目が編集可能な時のみ
            IList<Vm.VmTateguMawariMergeInf> mawariMerges;
            // Mawari merges are used only when mawari editing is allowed; rows marked deleted are
            // dropped first, and if Modeler reports the remaining set as not decomposable, an
            // empty list is used so the hontai can still be written without mawari.
            if (this.vmTateguLandania.AllowEditMawari)
            {
                //同一データの削除行を除いて処理で利用
                mawariMerges =
                    Modeler
                    .FilterAlivedMawariMerge
                    (this.vmTateguLandania.MawariData)
                    .ToList();
                if (!Modeler.IsDecomposableMawariMerge(mawariMerges))
                {
                    mawariMerges = new List<Vm.VmTateguMawariMergeInf>();
                }
            }
            else
            {
                mawariMerges = new List<Vm.VmTateguMawariMergeInf>();
            }

            //建具本体Merge適用可能性
            //条件:建具本体が編集可能、間割がロックされていない
            HONTAI_EDIT_MEASURE_TYPE measureType;
            DObj.DObjTateguHontaiDataSet dataSet;
            // A row whose mawari is locked counts as a non-editable hontai, so it takes the
            // mawari-only branch below and also skips the hontai check near the end.
            bool canEditHontai = this.vmTateguLandania.AllowEditHontai
                && !this.isMawariLocked(hontaiMerge);
            if (canEditHontai)
            {
                measureType
                    = Modeler
                    .QueryHontaiEditMeasureType
                        (hontaiMerge,
                         mawariMerges,
                         this.vmTateguLandania.IsEditModeAll);
                // EXCEPT ends the call before the redo/undo buffers are cleared, like the
                // NOT_FOUND_DATA exit above.
                if (measureType == HONTAI_EDIT_MEASURE_TYPE.EXCEPT)
                {
                    return WRITE_EIDT_DATA_RESULT.INVALID_HONTAI;
                }
                switch (measureType)
                {
                    // ZERO_DATA builds a data set holding an empty mawari data set and skips every
                    // adjustment below; later it only reaches writeTateguData when the reason is
                    // ON_HONTAI_SQUARE.
                    case HONTAI_EDIT_MEASURE_TYPE.ZERO_DATA:
                        dataSet = new DObj.DObjTateguHontaiDataSet();
                        dataSet.MawariDataSet = new DObj.DObjTateguMawariDataSet();
                        break;
                    default:
                        // Called before AdjustMawariMerge and ConvertHontaiInfToKey, so both of
                        // those calls receive this row's HontaiInfo after the adjustment.
                        Modeler.AdjustHontaiInfo(
                            hontaiMerge.HontaiInfo,
                            this.commonOptionInfo.COM_TAT_HONTAI_KMK_CD_KBN);
                        mawariMerges = Modeler.AdjustMawariMerge(
                            mawariMerges,
                            this.vmTateguLandania.MawariBunruiList,
                            hontaiMerge.HontaiInfo);
                        var hontaiKeyValue = Modeler.ConvertHontaiInfToKey(hontaiMerge.HontaiInfo);

                        switch (measureType)
                        {
                            case HONTAI_EDIT_MEASURE_TYPE.UPDATE:
                            case HONTAI_EDIT_MEASURE_TYPE.NO_CHANGE:
                                // For UPDATE and NO_CHANGE, when a request result exists but
                                // either list is missing, both lists are refilled from
                                // allMawariData, keeping only records with this row's hontai
                                // number and ordering them by mawari number and kikaku number. The
                                // OrderBy queries stay deferred and run when enumerated.
                                if (this.requestMawariResult != null
                                    && (this.requestMawariResult.MawariKikakuList == null
                                        || this.requestMawariResult.MawariList == null))
                                {
                                    this.requestMawariResult.MawariList =
                                        this.allMawariData.MawariList
                                        .Where(a => a.TATEGU_HONTAI_NO == hontaiKeyValue.TATEGU_HONTAI_NO)
                                        .OrderBy(a => a.TATEGU_MAWARI_NO);
                                    this.requestMawariResult.MawariKikakuList =
                                        this.allMawariData.MawariKikakuList
                                        .Where(a => a.TATEGU_HONTAI_NO == hontaiKeyValue.TATEGU_HONTAI_NO)
                                        .OrderBy(a => a.KIKAKU_NO);
                                }
                                break;
                            // For INSERT, any stored mawari lists are dropped so
                            // HontaiMergeToWriteData cannot rebuild the new row's mawari from what
                            // was read earlier.
                            case HONTAI_EDIT_MEASURE_TYPE.INSERT:
                                //追加なのに間割がDBに存在していると
                                //DBから読み出した間割を復元してしまうので
                                //EditDataをクリアする
                                if (this.requestMawariResult != null)
                                {
                                    this.requestMawariResult.MawariKikakuList = null;
                                    this.requestMawariResult.MawariList = null;
                                }
                                if (mawariMerges.Count() == 0)
                                {
                                    //DBにないデータなので
                                    //空Mergeリストを渡す
                                    mawariMerges =
                                        new List<Vm.VmTateguMawariMergeInf>();
                                }
                                break;
                        }

                        // The build uses the possibly adjusted mawari merges and the request
                        // result prepared above; a null result returns FAIL_DATA_MAKE before the
                        // redo/undo buffers are cleared.
                        dataSet = Modeler.HontaiMergeToWriteData(
                            measureType,
                            hontaiMerge,
                            mawariMerges,
                            this.requestMawariResult,
                            this.vmTateguLandania.IsEditModeAll);

                        if (dataSet == null)
                        {
                            return WRITE_EIDT_DATA_RESULT.FAIL_DATA_MAKE;
                        }

                        // Only in single-row mode: a row with no input values marks every mawari
                        // and mawari kikaku record "D", so the write removes them.
                        if (!this.vmTateguLandania.IsEditModeAll
                            && Modeler.IsNoInputValueHontaiMergeInf(hontaiMerge)
                        )
                        {
                            //入力のない行は間割を削除にする
                            foreach (var mawariData in dataSet.MawariDataSet.MawariData)
                            {
                                mawariData.UPDATE_CD = "D";
                            }
                            foreach (var mawariKikakuData in dataSet.MawariDataSet.KikakuData)
                            {
                                mawariKikakuData.UPDATE_CD = "D";
                            }
                        }

                        //新規作成の本体だけ担当者名を設定する
                        Udt.UdtTateguHontaiInf tateguHontai
                            = dataSet.HontaiData
                            .Where(a => a.UPDATE_CD == "I")
                            .FirstOrDefault();
                        // Only the first record marked "I" gets USER_NM from the login user name;
                        // records marked for update are sent with the name they already hold.
                        if (tateguHontai != null)
                        {
                            tateguHontai.USER_NM = this.vmTateguLandania.LoginUserName;
                        }
                        break;
                }
            }
            else
            {
                //本体が更新不可なら間割更新だけ
                measureType = HONTAI_EDIT_MEASURE_TYPE.NO_CHANGE;

                // Hontai and hontai kikaku lists are sent empty, and only mawari records are
                // built; when both mawari lists come back empty, measureType becomes ZERO_DATA, so
                // the call normally stops below without writing.
                mawariMerges = Modeler.AdjustMawariMerge(
                            mawariMerges,
                            this.vmTateguLandania.MawariBunruiList,
                            hontaiMerge.HontaiInfo);
                dataSet = new DObj.DObjTateguHontaiDataSet();
                dataSet.HontaiData = new List<Udt.UdtTateguHontaiInf>();
                dataSet.KikakuData = new List<Udt.UdtTateguHontaiKikakuInf>();
                dataSet.MawariDataSet =
                    Modeler.MawariMergeToWriteData(
                        mawariMerges, hontaiMerge.HontaiInfo,
                        this.requestMawariResult,
                        this.vmTateguLandania.IsEditModeAll);
                if (!dataSet.MawariDataSet.MawariData.Any()
                    && !dataSet.MawariDataSet.KikakuData.Any())
                {
                    measureType = HONTAI_EDIT_MEASURE_TYPE.ZERO_DATA;
                }
            }

            //リドゥとアンドゥのバッファをクリアしておく
            this.resetRedoUndoBuffer();

            // Reference-mode clients still build the data and clear the buffers but send nothing.
            if (DObj.DObjDBConnectionInfo.IsReferenceModeClient)
            {
                //参照モードの時は何もしない
                return WRITE_EIDT_DATA_RESULT.ZERO_DATA;
            }

            //図寸貼り付け以外の空データは更新しなくて良い
            if (measureType == HONTAI_EDIT_MEASURE_TYPE.ZERO_DATA
                && reason != WRITE_EDIT_DATA_REASON.ON_HONTAI_SQUARE)
            {
                // Empty data is written only for a square paste. For example, ZERO_DATA with
                // ON_CURRENT_SAVE returns here, while ZERO_DATA with ON_HONTAI_SQUARE goes on so
                // squarePastes reaches writeTateguData.
                return WRITE_EIDT_DATA_RESULT.ZERO_DATA;
            }

            if (
                this.vmTateguLandania.IsEditModeAll
                && measureType == HONTAI_EDIT_MEASURE_TYPE.NO_CHANGE)
            {
                // In edit-all mode an unchanged row is treated as done without a write, even when
                // it came from the mawari-only branch.
                return WRITE_EIDT_DATA_RESULT.SUCCESS;
            }

            //本体キーが変わっていたら
            //登録データの本体番号を書き換える
            if (this.vmTateguLandania.IsEditModeAll
                && this.closeIkatsuHensyu
                && hontaiMerge.HontaiCopy != null)
            {
                // True when TYPE_CD differs from the copy, or when BRIMENIX_CD_S differs while
                // exactly one of BRIMENIX_CD_S and TYPE_CD is non-empty. For example, TYPE_CD ""
                // with BRIMENIX_CD_S "B1" against a copy holding "B0" is true; TYPE_CD "T" with
                // BRIMENIX_CD_S "B1" against a copy holding "T" and "B0" is false.
                if ((string.IsNullOrEmpty(hontaiMerge.HontaiInfo.BRIMENIX_CD_S)
                    && !string.IsNullOrEmpty(hontaiMerge.HontaiInfo.TYPE_CD)
                    && hontaiMerge.HontaiInfo.BRIMENIX_CD_S != hontaiMerge.HontaiCopy.BRIMENIX_CD_S)
                    || hontaiMerge.HontaiInfo.TYPE_CD != hontaiMerge.HontaiCopy.TYPE_CD
                    || (!string.IsNullOrEmpty(hontaiMerge.HontaiInfo.BRIMENIX_CD_S)
                        && string.IsNullOrEmpty(hontaiMerge.HontaiInfo.TYPE_CD)
                        && hontaiMerge.HontaiInfo.BRIMENIX_CD_S != hontaiMerge.HontaiCopy.BRIMENIX_CD_S)
                    || hontaiMerge.HontaiInfo.TYPE_CD != hontaiMerge.HontaiCopy.TYPE_CD)
                {
                    // Only records marked "I" take the row's hontaiNo; records marked for update
                    // keep the number they were built with.
                    foreach (var hontai in dataSet.HontaiData)
                    {
                        if (hontai.UPDATE_CD == "I")
                        {
                            hontai.TATEGU_HONTAI_NO = hontaiMerge.hontaiNo;
                        }
                    }
                    foreach (var hontaiKikaku in dataSet.KikakuData)
                    {
                        if (hontaiKikaku.UPDATE_CD == "I")
                        {
                            hontaiKikaku.TATEGU_HONTAI_NO = hontaiMerge.hontaiNo;
                        }
                    }
                }
            }

            // A null result means the write failed; FAIL_WRITE is then returned with no key or row
            // refresh.
            Ws.WsQueryTateguWriteResult result
                = await this.writeTateguData(
                            dataSet.HontaiData,
                            dataSet.KikakuData,
                            dataSet.MawariDataSet.MawariData,
                            dataSet.MawariDataSet.KikakuData,
                            null,
                            squarePastes,
                            this.processMenu.VmMenu.IsGakushuMasterTorokuAri, //学習マスタ登録あり
                            true);

            if (result == null)
            {
                return WRITE_EIDT_DATA_RESULT.FAIL_WRITE;
            }

            // This is reached only for a square paste, which is written above and then returns
            // without replacing the row or its key.
            if (measureType == HONTAI_EDIT_MEASURE_TYPE.ZERO_DATA)
            {
                return WRITE_EIDT_DATA_RESULT.ZERO_DATA;
            }

            //追加登録の時は登録後の本体キーで置き換える
            if (measureType == HONTAI_EDIT_MEASURE_TYPE.REFORM
                || measureType == HONTAI_EDIT_MEASURE_TYPE.INSERT)
            {
                // The key is cleared first, so if no insert record was sent it stays null and the
                // row is not replaced.
                var insertData
                    = dataSet.HontaiData
                        .Where(a => a.UPDATE_CD == "I")
                        .FirstOrDefault();

                this.currentHontaiKey = null;
                if (insertData != null)
                {
                    //本体登録を行ったときのみ
                    this.tateguHontaiInsertWrited = true;

                    // The inserted record and kikaku list are taken from the server result rather
                    // than from dataSet, so the key and row replacement use the values returned by
                    // the write.
                    insertData
                        = result.HontaiList
                        .Where(a => a.UPDATE_CD == "I")
                        .FirstOrDefault();
                    this.currentHontaiKey =
                        Modeler.ConvertHontaiInfToKey(insertData);
                    var hontaiKikakuList
                        = result.HontaiKikakuList
                        .Where(a => a.UPDATE_CD == "I")
                        .ToList();
                    // Mawari is always reported as present for an insert, and the mawari merges'
                    // CalcResult values are passed in the same order as mawariMerges.
                    this.replaceAfterWrited(
                            hontaiMerge,
                            this.currentHontaiKey,
                            insertData,
                            hontaiKikakuList,
                            true,
                            result,
                            mawariMerges
                            .Select(a => a.CalcResult)
                            .ToList()
                        );
                }
            }
            else
            {
                // UPDATE takes its key from the record sent for update, and NO_CHANGE takes it
                // from the on-screen HontaiInfo; any other type leaves currentHontaiKey as it was
                // before this call.
                Udt.UdtTateguHontaiInf updateData
                    = dataSet.HontaiData
                        .Where(a => a.UPDATE_CD == Constant.RESULT_CODE_UPDATE)
                        .FirstOrDefault();
                if (measureType == HONTAI_EDIT_MEASURE_TYPE.UPDATE)
                {
                    this.currentHontaiKey =
                        Modeler.ConvertHontaiInfToKey(updateData);
                }
                else if (measureType == HONTAI_EDIT_MEASURE_TYPE.NO_CHANGE)
                {
                    this.currentHontaiKey =
                        Modeler.ConvertHontaiInfToKey(hontaiMerge.HontaiInfo);
                }

                // The sent update record is swapped for the server's returned update record only
                // when one was sent; otherwise it stays null.
                if (updateData != null)
                {
                    updateData
                        = result.HontaiList
                        .Where(a => a.UPDATE_CD == Constant.RESULT_CODE_UPDATE)
                        .FirstOrDefault();
                }

                if (this.currentHontaiKey != null)
                {
                    var hontaiKikakuList
                        = result.HontaiKikakuList
                        .Where(a => a.UPDATE_CD == Constant.RESULT_CODE_UPDATE)
                        .ToList();

                    //本体の更新が無く規格だけ更新された時は
                    //画面の本体情報を使う
                    if (updateData == null && hontaiKikakuList.Count > 0)
                    {
                        updateData = hontaiMerge.HontaiInfo;
                    }

                    //間割の有無を調べる
                    bool haveMawari =
                        dataSet.MawariDataSet.MawariData.Any()
                        || dataSet.MawariDataSet.KikakuData.Any();

                    this.replaceAfterWrited(
                        hontaiMerge,
                        this.currentHontaiKey,
                        updateData,
                        hontaiKikakuList,
                        haveMawari,
                        result,
                        mawariMerges
                        .Select(a => a.CalcResult)
                        .ToList()
                    );
                }
            }

            //現在行保存・図寸貼り付けの時はエラーチェックしない
            if (reason == WRITE_EDIT_DATA_REASON.ON_CURRENT_SAVE
                || reason == WRITE_EDIT_DATA_REASON.ON_HONTAI_SQUARE)
            {
                return WRITE_EIDT_DATA_RESULT.SUCCESS;
            }

            //全行編集モードの時はここではチェックしない
            if (this.vmTateguLandania.IsEditModeAll)
            {
                return WRITE_EIDT_DATA_RESULT.SUCCESS;
            }

            //編集した行をチェックする
            List<Vm.VmTateguHontaiMergeInf> checkedTateguHontai = new List<Vm.VmTateguHontaiMergeInf>();
            checkedTateguHontai.Add(hontaiMerge);

            IList<Udt.UdtProofErrorInf> checkTategu = new List<Udt.UdtProofErrorInf>();

            // The hontai check runs only for an editable, unlocked hontai; ON_REPEAT checks every
            // row in HontaiData, and any other reason checks just this row.
            if (canEditHontai)
            {
                bool isTateguDuplicationCheck =
                    //重複チェック実施条件
                    this.processMenu.VmMenu.IsTateguDuplicationCheckAri
                    && this.vmTateguLandania.IsEditModeAll;

                bool isCalcOption = this.calcOptionKaibetsuShukei;
                checkTategu
                    = CheckCalcTategu.CheckTateguHontai(isTateguDuplicationCheck,
                                      isCalcOption,
                                      reason == WRITE_EDIT_DATA_REASON.ON_REPEAT
                                          ? this.vmTateguLandania.HontaiData
                                          : checkedTateguHontai,
                                      this.floorInfo,
                                      this.commonOptionInfo,
                                      this.gaiyo3TypeInfo,
                                      this.calcOptionSunpoShosuKbn,
                                      null);
            }

            IList<Udt.UdtProofErrorInf> checkMawari = new List<Udt.UdtProofErrorInf>();

            //入力のあるデータで間割が編集可能な時のみ
            if (!Modeler.IsNoInputValueHontaiMergeInf(hontaiMerge)
                && this.vmTateguLandania.AllowEditMawari)
            {
                //建具形状の関連間割をチェックする
                checkMawari
                    = CheckCalcTategu.CheckTateguMawari
                        (checkedTateguHontai,
                            this.vmTateguLandania.MawariData,
                            this.vmTateguLandania.TaniList);
            }

            List<Udt.UdtProofErrorInf> checkError = checkTategu.Concat(checkMawari).ToList();

            // Reset before the errors are shown, so it reflects only this call's checks; the data
            // has already been written whatever the check finds.
            this.containsError = false;

            //チェックエラーを表示
            if (await L010_010_WriteErrorInf.WriteErrorInf
                        (checkError,
                         this.processMenu.VmMenu.IsGamenCheckAri,
                         this.processMenu,
                         Constant.SHOW_ERROR_LIST_LANDANIA_TYPE.TATEGU))
            {
                // WriteErrorInf returning true marks the window as holding errors and returns
                // VIEW_PROOF_ERROR instead of SUCCESS.
                this.containsError = true;
                return WRITE_EIDT_DATA_RESULT.VIEW_PROOF_ERROR;
            }

            return WRITE_EIDT_DATA_RESULT.SUCCESS;
        }

        #endregion

    }
}
