using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using RALVELOR;
using BRATEFEN;
using ZENRARIA;
using TORLEFEN;
using GALBELOR;
using K_FN_CLIENT;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX;
using SOLREMEX.CheckCalc;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_001_TateguLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_001_TateguLandania : KXamRibbonWindow
                                               ,IReceivableFromParent
    {
        private async Task<UdtTateguHontaiInf> readTateguHontaiInf(UdtTateguHontaiKeyInf key)
        {
            var pram = new SearchTateguHontaiKeyInf()
            {
                TATEKEN_NO =        vmTateguLandania.ProjectId.Value,
                TATEGU_HONTAI_NO =  key.TATEGU_HONTAI_NO,
            };

            var cargo = new cTnKFN0000Card(Tn_KFN0110.KEY.READ
                                          ,Tn_KFN0110.CMD.READ);
            cargo.setCardHeader((int)Tn_KFN0110.IX.FLAG1
                               ,(int)Tn_KFN0110.IX.FLAG2);
            string[] seek =
            {
                 nameof(GetDataReadData.TATEKEN_NO)
                ,nameof(GetDataReadData.TATEGU_HONTAI_NO)
            };

            cargo.setINFO(Proxy.getXmlBase().GetPropertyValue(pram
                                                             ,seek)
                         ,(int)Tn_KFN0110.IXCMD.SEEK
                         ,(int)Tn_KFN0110.IXSIZE.SEEK1
                         ,(int)Tn_KFN0110.IXLEN.SEEK
                         ,seek.Length
                         ,this.globalInf.user);

            var response = await Proxy.getInstance()
                                      .ExcuteAsync(new cKintoneRequest(cargo));
            if (response.Result != eKintoneResult.SUCCESS)
            {
                return new UdtTateguHontaiInf();
            }

            var outData = response.OutData as cTnKFN0000Card;
            if (outData.infSTS == (int)enumKintoneResult.STS_OK)
            {
                if (outData.dinData.Length <= 0)
                {
                    // 0件データ読み込みエラー
                    return new UdtTateguHontaiInf();
                }
            }
            IList<UdtTateguHontaiInf> hontaiInf = null;
            if (0 < outData.dinData.Length &&
                outData.dinData.ContainsKey(nameof(UdtTateguHontaiInf) + "s"))
            {
                hontaiInf = outData.dinData[nameof(UdtTateguHontaiInf) + "s"].getTo<UdtTateguHontaiInf>();
            }
            if (hontaiInf == null || hontaiInf.Count == 0)
            {
                return new UdtTateguHontaiInf();
            }
            return hontaiInf[0];
        }

        /// <summary>
        /// 情報が編集データとして読み込みに失敗した後の画面の表示状態を以前の状態と同じように
        /// 表示の状態を戻して、ユーザーの編集情報が残っているようにする。
        /// </summary>
        /// <returns></returns>
        private async Task<bool> atEditDataReadFail()
        {
            vmTateguLandania.HontaiList = null;
            vmTateguLandania.HontaiData = null;

            vmTateguLandania.MawariList = null;
            vmTateguLandania.MawariData = null;

            vmTateguLandania.InspectionResultListBuffer = null;
            vmTateguLandania.InspectionResultList = null;


            refleshHontaiSide();

            IList<KeikakuHontaiNoMerge> hontais = SOLREMEX
                .DataObject
                .UserDataType
                .UdtTateguHontaiListInf
                .copyTo(
                    vmTateguLandania.CopyObject.HontaiList,
                    () => new UdtTateguHontaiInf(),
                    x =>
                        {
                            var ret = new KeikakuHontaiNoMerge()
                            {
                                SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf = x
                            };
                            return ret;
                        }
                );

            vmTateguLandania.HontaiCopy = hontais
                .Select(x =>
                    new UdtTateguHontaiInf()
                    {
                        UPDATE_CD =             x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.UPDATE_CD,
                        TYPE_BETSU_FLG =        x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.TYPE_BETSU_FLG,
                        TATEGU_HONTAI_NO =      x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.TATEGU_HONTAI_NO,

                        TATEGU_KIGO_CD =        x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.TATEGU_KIGO_CD,
                        TAT_KGO_HIN_CD =        x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.TAT_KGO_HIN_CD,

                        BRIMENIX_CD_S =              x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.BRIMENIX_CD_S,
                        BRIMENIX_CD_E =              x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.BRIMENIX_CD_E,
                        TYPE_CD =               x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.TYPE_CD,
                        TAT_SHUBETSU_CD =       x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.TAT_SHUBETSU_CD,
                        UA_CD =                 x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.UA_CD,
                        KASAN_CD =              x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.KASAN_CD,
                        BUNKATSU_CD =           x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.BUNKATSU_CD,
                        GAZO_CD =               x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.GAZO_CD,
                        CHUUKI =                x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.CHUUKI,


                        TAT_CYUKAN =                    x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.TAT_CYUKAN,
                        TAT_CYUKAN_GAZO_CD_1 =          x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.TAT_CYUKAN_GAZO_CD_1,
                        TAT_CYUKAN_GAZO_CD_2 =          x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.TAT_CYUKAN_GAZO_CD_2,
                        TAT_CYUKAN_MARK_CD_1 =          x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.TAT_CYUKAN_MARK_CD_1,
                        TAT_CYUKAN_MARK_CD_2 =          x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.TAT_CYUKAN_MARK_CD_2,
                        TAT_CYUKAN_CHUI_UMU_FLG_1 =     x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.TAT_CYUKAN_CHUI_UMU_FLG_1,
                        TAT_CYUKAN_CHUI_UMU_FLG_2 =     x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.TAT_CYUKAN_CHUI_UMU_FLG_2,


                        COMPARE_COLUMN_1 =      x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.COMPARE_COLUMN_1,
                        COMPARE_COLUMN_2 =      x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.COMPARE_COLUMN_2,
                        COMPARE_COLUMN_3 =      x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.COMPARE_COLUMN_3,
                        COMPARE_COLUMN_4 =      x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.COMPARE_COLUMN_4,
                        COMPARE_COLUMN_5 =      x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.COMPARE_COLUMN_5,
                        COMPARE_COLUMN_6 =      x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.COMPARE_COLUMN_6,
                        COMPARE_COLUMN_7 =      x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.COMPARE_COLUMN_7,
                        COMPARE_COLUMN_8 =      x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.COMPARE_COLUMN_8,
                        COMPARE_COLUMN_9 =      x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.COMPARE_COLUMN_9,
                        COMPARE_COLUMN_10 =     x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.COMPARE_COLUMN_10,

                        REGIST_MEMO =           x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.REGIST_MEMO,
                        SHIKIISUU_HONGUU =      x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.SHIKIISUU_HONGUU,
                        SHIKIISUU_GWAKU =       x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.SHIKIISUU_GWAKU,

                        INS_ID =                x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.INS_ID,
                        INS_NM =                x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.INS_NM,

                        UPD_ID =                x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.UPD_ID,
                        UPD_NM =                x.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf.UPD_NM
                    }
                )
                .ToList();

            vmTateguLandania.HontaiData = hontais.Select(x => (hontai: x, blank: false))
                    .Concat(ZENRARIA.Utility.CommonUtility.FillByDefault(hontais, 10)
                                                                   .Select(x => (hontai: x
                                                                                ,blank:  true)))
                    .Select(x =>
                        new VmTateguHontaiMergeInf
                        {
                            HontaiInfo =    x.hontai.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf,
                            HontaiCopy =    x.hontai.SOLREMEX_DataObject_UserDataType_UdtTateguHontaiInf,
                            KikakuCare =    x.hontai.KikakuCare,
                            KikakuList =    x.hontai.KikakuList,
                            resultData =    x.hontai.resultData
                        }
                        .SideEffect(y => {
                            if (x.blank)
                            {
                                y.resultData = SOLREMEX
                                    .CheckCalc
                                    .Tategu
                                    .EvalTategu_RowItemK(y
                                                        ,commonOptionInfo);
                            }
                        }).SideEffect(y =>
                            {
                                if (x.blank)
                                {
                                    y.setNameOfReset(tateguHontaiGrid.template.DetailMergeComponent);
                                }
                            })
                    );

            // 警告、エラー情報を1行目に表示する
            vmTateguLandania.HontaiErrorInfo = vmTateguLandania.HontaiData
                                                         .SelectMany(x => x.resultData.ViewHandler)
                                                         .Where(x => x.Dest.Item1 == DGYOHANI_D.KOJO)
                                                         .ToList();

            // 最後に、1行目への値設定処理を行う
            vmTateguLandania.HontaiData
                    .Where(x => x.resultData.isCalc)
                    .Select(x => x.resultData.ViewHandler)
                    .ForEach(x => x.ForEach(y =>
                        {
                            if (y.Dest.Item1 == SOLREMEX.ViewEnum.DGYOHANI_D.KOJO)
                            {
                                var cells = tateguHontaiGrid.MultiRow.Template.GetCellCollection(y.Dest.Item2);
                                if (cells.Count == 1)
                                {
                                    var mergeData = tateguHontaiGrid.MultiRow.Template.Row[0].DataBoundItem as VmTateguHontaiMergeInf;

                                    if (mergeData != null)
                                    {
                                        var cell = cells[0];
                                        mergeData[cell.Name] = y.Value;
                                    }
                                }
                            }
                        }
                    ));

            vmTateguLandania.MawariList = SOLREMEX
                .DataObject
                .ViewModel
                .VmTateguMawariMergeInfList
                .copyTo(vmTateguLandania.CopyObject.MawariList);


            var maker = DesignedMawari.copyToEx(copyToVmTateguMawariMergeInfList
                                                    .copyToEx(
                                                        vmTateguLandania.MawariList.ToList()
                                                                  ));

            var mawariDatas = maker().ToList();
            var blankMaker = DesignedMawari.fillBlank(greateTateguMawariMergeInfList,
                                                tateguMawariGrid.rowSize);
            vmTateguLandania.MawariData = mawariDatas
                .SideEffectA(
                    x => TateguUtility.assortInputMode(x.Select(y => y.MawariInfo),
                                                       x.Select(y => y.MawariCopy),
                                                        vmTateguLandania.HontaiData.Select(z => z.HontaiInfo)
                                                       ))
                .Concat(blankMaker())
                .Select(x =>
                    new VmTateguMawariMergeInf()
                    {
                        MawariInfo =        x.MawariInfo,
                        MawariInfoCopy =    x.MawariInfo,
                        KikakuInfo =        x.KikakuInfo,
                        KikakuInfoCopy =    x.KikakuInfo,
                        CalcResult =        x.CalcResult
                    }
                )
                .SideEffect(x => {
                    foreach (var y in x)
                    {
                        y.setNameOfReset(tateguMawariGrid.template.DetailMergeComponent);
                    }
                });

            vmTateguLandania.InspectionResultListBuffer = SOLREMEX
                .DataObject
                .ViewModel
                .InspectionResultCtlModelList
                .copyTo(vmTateguLandania.CopyObject.InspectionResultList);

            vmTateguLandania.InspectionResultList = DesignedInspection.copyTo(vmTateguLandania.InspectionResultListBuffer);

            CommonProcess.addBlankInspectionResultInfToInspectionResultCtlModelList(vmTateguLandania.InspectionResultList,
                                                                                    vmTateguLandania.TateguListContentData);

            SOLREMEX
                .Modeler
                .TateguMawariModeler
                .BindingInsideByFillingBlankForMawari(vmTateguLandania.MawariData,
                                                      vmTateguLandania.HontaiData,
                                                      vmTateguLandania.InspectionResultList,
                                                      vmTateguLandania.TateguListContentData);

            return true;
        }

        private async Task<bool> reloadAfterCoProcess()
        {
            // 建具本体表示データを再作成する
            return await this.refreshTateguHontaiData();
        }

        private async Task<bool> clearRowLock()
        {
            // 現在の建具本体の行ロックを解除する(アンロックのみ実施)
            if (this.currentHontaiKey == null)
            {
                return true;
            }
            var result = await this.readMawariData((int)ROW_LOCK_MODE.ONLY_UNLOCK,
                new List<UdtTateguHontaiKeyInf> { this.currentHontaiKey }, new List<UdtTateguHontaiKeyInf>(), false);
            return result != null;
        }

        /// <summary>
        /// 編集中の方が在ればそこに紐づいているであろう方の編集内容も添付する
        /// </summary>
        /// <param name="checkHontaiData"></param>
        /// <returns></returns>
        private async Task<bool> readMawariEditingLinkedHontai(IList<UdtTateguHontaiInf> checkHontaiData)
        {
            return await this.checkEdittingTategu(checkHontaiData);
        }

        private async Task<IList<VmTateguLandaniaViewContent>> readHontaiRowCopyData()
        {
            IList<VmTateguLandaniaViewContent> aggregate = new List<VmTateguLandaniaViewContent>();

            // 複写分を透過的に
            IEnumerable<VmTateguHontaiMergeInf> wouldBeCopy, selectionData;
            if (Settings.Default.Language_No == 1)
            {
                selectionData = tateguHontaiGrid.MultiRow
                                                .CollectSelectionData<VmTateguHontaiMergeInf>();

                if (isColumnSelected(1))
                {
                    // 図番解析処理
                    // エクセルから拾ってきた二次元表から１つの行を構成単位とみた解析処理を行う
                    //
                    // 読み取り位置について
                    // 先頭の列から順に
                    // 図面フォルダのエクセルシートのA列、B列、C列、D列、I列、K列の限定列を
                    // 横方向に探索して行き、行方向に走査する
                    // ここで能動的に読み取りを行うのはこの探索であり、この振る舞いは中立で特性はない。
                    // 読み込むべき位置の取り決めがここで為されている。

                    wouldBeCopy =
                            await paste_forTateguHontai(
                                    selectionData.Select(x =>
                                        x.SideEffect(y =>
                                            {
                                                y.TATEGU_KIGO_CD = "";
                                                y.HontaiInfo.BRIMENIX_CD_S = "";
                                                y.HontaiInfo.BRIMENIX_CD_E = "";
                                                y.HontaiInfo.TYPE_CD = "";
                                                y.HontaiInfo.TAT_SHUBETSU_CD = "";
                                                y.HontaiInfo.UA_CD = "";
                                                y.HontaiInfo.KASAN_CD = "";
                                                y.HontaiInfo.BUNKATSU_CD = "";
                                                y.HontaiInfo.GAZO_CD = "";
                                                y.HontaiInfo.CHUUKI = "";
                                            }))
                                        .ToList(),
                                    TA_KIKANSI_NAME
                                );
                }
                else if (isColumnSelected(3))
                {
                    // 型番を図番に変換する
                    wouldBeCopy = await convertMikakuninKataban();
                }
                else if (isColumnSelected(8))
                {
                    wouldBeCopy = await convertFDatabyStandard(selectionData);
                }
                else
                {
                    wouldBeCopy = selectionData;
                }
            }
            else
            {
                // 図番解析処理
                // エクセルから拾ってきた二次元表から１つの行を構成単位とみた解析処理を行う
                //
                // 読み取り位置について
                // 先頭の列から順に
                // 図面フォルダのエクセルシートのA列、B列、C列、D列、I列、K列の限定列を
                // 横方向に探索して行き、行方向に走査する
                // ここで能動的に読み取りを行うのはこの探索であり、この振る舞いは中立で特性はない。
                // 読み込むべき位置の取り決めがここで為されている。

                wouldBeCopy =
                    await paste_forTateguHontai(
                            tateguHontaiGrid.MultiRow
                                        .CollectSelectionData<VmTateguHontaiMergeInf>().Select(x =>
                                            x.SideEffect(y => 
                                                {
                                                    y.TATEGU_KIGO_CD = "";
                                                    y.HontaiInfo.BRIMENIX_CD_S = "";
                                                    y.HontaiInfo.BRIMENIX_CD_E = "";
                                                    y.HontaiInfo.TYPE_CD = "";
                                                    y.HontaiInfo.TAT_SHUBETSU_CD = "";
                                                    y.HontaiInfo.UA_CD = "";
                                                    y.HontaiInfo.KASAN_CD = "";
                                                    y.HontaiInfo.BUNKATSU_CD = "";
                                                    y.HontaiInfo.GAZO_CD = "";
                                                    y.HontaiInfo.CHUUKI = "";
                                                }))
                                        .ToList(),
                            TA_KIKANSI_NAME
                        );
            }

            aggregate.Add(new VmTateguLandaniaViewContent()
            {
                HontaiEditData = wouldBeCopy.Select(x =>
                            new VmTateguHontaiMergeInf()
                            {
                                HontaiInfo = ZENRARIA.Utility.CommonUtility.DeepCopy(x.HontaiInfo),

                                KikakuList = null,
                                KikakuCare = x.KikakuCare,

                                HontaiCopy = null,
                            }.SideEffect(y => y.KikakuList
                                               .SOLREMEX_DataObject_UserDataType_UdtTateguMawariKikakuListInf
                                               .extend(0)))
                        .ToList(),
            });

            return aggregate;
        }

        private IList<VmTateguMawariMergeInf> readMawariRowCopyData()
        {
            var wouldBeCopy = new List<VmTateguMawariMergeInf>();
            var selectionData = tateguMawariGrid.MultiRow
                                                .CollectSelectionData<VmTateguMawariMergeInf>();

            foreach (var mergeTo in selectionData)
            {
                var mergeData = new VmTateguMawariMergeInf
                                {
                                    MawariInfo = new UdtTateguMawariInf(),
                                    KikakuInfo = new UdtTateguMawariKikakuInf()
                                };

                mergeData.MawariInfo = ZENRARIA.Utility.CommonUtility.DeepCopy(mergeTo.MawariInfo);
                mergeData.KikakuInfo = ZENRARIA.Utility.CommonUtility.DeepCopy(mergeTo.KikakuInfo);
                wouldBeCopy.Add(mergeData);
            }

            foreach (var mergeData in wouldBeCopy)
            {
                mergeData.MawariInfo.UPDATE_CD = "Z";
                mergeData.MawariInfo.TYPE_BETSU_FLG = false;

                mergeData.MawariInfo.TATEGU_HONTAI_NO = null;
                mergeData.MawariInfo.TATEGU_MAWARI_EDA_NO = null;

                mergeData.KikakuInfo.UPDATE_CD = "Z";
                mergeData.KikakuInfo.TYPE_BETSU_FLG = false;

                mergeData.KikakuInfo.TATEGU_HONTAI_NO = null;
                mergeData.KikakuInfo.TATEGU_MAWARI_EDA_NO = null;

                mergeData.KikakuInfoCopy = null;
                mergeData.MawariInfoCopy = null;

                mergeData.CalcResult = null;
            }

            return wouldBeCopy;
        }

        /// <summary>
        /// 本体のバリデーション処理
        /// </summary>
        /// <param name="record">バリデーション処理対象レコード</param>
        /// <param name="moveToCell">エラー時にフォーカスを移すセル</param>
        /// <param name="tateguDuplicationCheckAri">重複チェックを行うかどうか</param>
        /// <returns></returns>
        public VALIDATE_HONTAI_RESULT validationHontaiData(int? record, ref Cell moveToCell, bool tateguDuplicationCheckAri)
        {
            if (!record.HasValue)
            {
                return VALIDATE_HONTAI_RESULT.NOT_FOUND_DATA;
            }

            var hontai = tateguHontaiGrid.MultiRow.Rows[record.Value]
                                         .DataBoundItem as VmTateguHontaiMergeInf;

            if (hontai == null)
            {
                return VALIDATE_HONTAI_RESULT.NOT_FOUND_DATA;
            }

            var isEndEdited = tateguHontaiGrid.MultiRow.EndEdit();

            if (!(isEndEdited)) // 編集処理が成功終了したかどうか
            {
                moveToCell = tateguHontaiGrid.CurrentCell;

                return VALIDATE_HONTAI_RESULT.END_EDIT_FAIL;
            }

            if (isMawariLocked(hontai)) // ロック中はバリデーション処理を行わない
            {
                return VALIDATE_HONTAI_RESULT.NO_ERROR;
            }

            var selectIsCollapse = new Func<IList<Cell>, string>(fields =>
                {
                    foreach (var cell in fields)
                    {
                        if (!(cell.IsCollapsed))
                        {
                            return cell.Name;
                        }
                    }
                    return null;
                });

            var cellExtractionByName = new Func<string, Cell>(field =>
                {
                    var cell = null as Cell;

                    if (field != null)
                    {
                        cell = ((Section)tateguHontaiGrid.MultiRow.Rows[record.Value])
                                        .Cells.Where(x => x.Name == field)
                                        .FirstOrDefault();
                    }

                    if (cell == null)
                    {
                        cell = queryAlivedCells(tateguHontaiGrid.MultiRow.Rows[record.Value],
                                                ((Section)tateguHontaiGrid.CurrentRow).Cells)
                                        .FirstOrDefault();
                    }

                    return cell;
                });

            if (vmTateguLandania.IsEditModeAll && isModeTransition_toNormalMode)
            {
                var nCELA = tateguHontaiGrid.CurrentCell
                                            .RowIndex;
                var tateguHontaiGridLastCell = tateguHontaiGrid.getTateguHontaiGridLastCell();

                if (counter < tateguHontaiGridLastCell.RowIndex &&
                    System.String.IsNullOrEmpty(hontai.HontaiInfo
                                                      .TATEGU_KIGO_CD))
                {
                    var paramList = ((Section)tateguHontaiGrid.CurrentRow).Cells.Where(a => a.Name ==
                                            tateguHontaiGrid.template
                                                .TateguKigoColumnName)
                                           .ToList();

                    var field = selectIsCollapse(paramList);

                    moveToCell = cellExtractionByName(field);

                    return VALIDATE_HONTAI_RESULT.TATEGU_KIGO_EMPTY;
                }
            }

            if (!(TateguLandaniaModeler.IsNoInputValueHontaiMergeInf(hontai)))
            {
                if (System.String.IsNullOrEmpty(hontai.HontaiInfo.TATEGU_KIGO_CD))
                {
                    var paramList = ((Section)tateguHontaiGrid.CurrentRow).Cells.Where(a => a.Name ==
                                            tateguHontaiGrid.template
                                                .TateguKigoColumnName)
                                            .ToList();

                    var field = selectIsCollapse(paramList);

                    moveToCell = cellExtractionByName(field);

                    return VALIDATE_HONTAI_RESULT.TATEGU_KIGO_EMPTY;
                }
                else if (hontai.HontaiInfo.TATEGU_KIGO_CD.Length == 2)
                {
                    var small = hontai.HontaiInfo.TATEGU_KIGO_CD.ToCharArray();

                    if ((('a' <= small[0]) && (small[0] <= 'z'))
                       && (('a' <= small[1]) && (small[1] <= 'z')))
                    {
                        var paramList = ((Section)tateguHontaiGrid.CurrentRow).Cells.Where(a => a.Name ==
                                                tateguHontaiGrid.template
                                                    .TateguKigoColumnName)
                                                .ToList();

                        var field = selectIsCollapse(paramList);

                        moveToCell = cellExtractionByName(field);

                        return VALIDATE_HONTAI_RESULT
                                .TATEGU_KIGO_SMALL_AA2ZZ;
                    }
                }

                if (!System.String.IsNullOrEmpty(hontai.HontaiInfo.BRIMENIX_CD_S) &&
                    !System.String.IsNullOrEmpty(hontai.HontaiInfo.TYPE_CD))
                {
                    var paramList = ((Section)tateguHontaiGrid.CurrentRow).Cells.Where(a => a.Name ==
                                            tateguHontaiGrid.template
                                                .TateguBrimenixColumnName ||
                                                a.Name == tateguHontaiGrid.template
                                                           .TateguTypeColumnName)
                                            .ToList();

                    var field = selectIsCollapse(paramList);

                    moveToCell = cellExtractionByName(field);

                    return VALIDATE_HONTAI_RESULT.BRIMENIX_TYPE_DOUBLE;
                }


                if (tateguDuplicationCheckAri)
                {
                    IList<VmTateguHontaiMergeInf> aggregate = vmTateguLandania.HontaiData
                                    .Where(x => !TateguLandaniaModeler.IsBlankHontaiMergeInf(x))
                                    .ToList();

                    aggregate = aggregate.Where(x => !ReferenceEquals(x, hontai))
                                    .ToList();

                    var check = new VmTateguHontaiMergeInf()
                    {
                        HontaiInfo =        ZENRARIA.Utility.CommonUtility.DeepCopy(hontai.HontaiInfo),
                        HontaiCopy =        hontai.HontaiCopy,
                        KikakuCare =        hontai.KikakuCare,
                        KikakuList =        hontai.KikakuList,
                        CalcResult =        hontai.CalcResult
                    };

                    TateguLandaniaModeler
                        .AdjustHontaiInfo(check.HontaiInfo,
                                          commonOptionInfo.COM_TAT_HONTAI_KMK_CD_KBN);

                    aggregate.Add(check);
                    if (vmTateguLandania.IsEditModeAll &&
                        SOLREMEX.CheckCalc.Tategu.CheckTateguKigoChofuku(aggregate,
                                                                                commonOptionInfo)
                                            .Any(x => ReferenceEquals(x, check)))
                    {
                        var paramList = ((Section)tateguHontaiGrid.CurrentRow).Cells.Where(a => a.Name ==
                                                tateguHontaiGrid.template
                                                    .TateguKigoColumnName ||
                                                    a.Name == tateguHontaiGrid.template
                                                                .TateguBrimenixColumnName ||
                                                    a.Name == tateguHontaiGrid.template
                                                                .TateguTypeColumnName)
                                                .ToList();

                        var field = selectIsCollapse(paramList);

                        moveToCell = cellExtractionByName(field);

                        return VALIDATE_HONTAI_RESULT.DUPLICATE_DATA;
                    }
                }
            }

            return VALIDATE_HONTAI_RESULT.NO_ERROR;
        }

        public void atHontaiValidateError(VALIDATE_HONTAI_RESULT result, Cell moveToCell)
        {
            var message = null as string;
            var icon = MessageBoxImage.Asterisk;

            switch (result)
            {
                case VALIDATE_HONTAI_RESULT.NOT_FOUND_DATA:
                    message = Resource.Message.EF010_007;
                    icon = MessageBoxImage.Exclamation;
                    break;

                case VALIDATE_HONTAI_RESULT.END_EDIT_FAIL:
                    message = Resource.Message.EF010_008;
                    icon = MessageBoxImage.Exclamation;
                    break;

                case VALIDATE_HONTAI_RESULT.TATEGU_KIGO_EMPTY:
                    message = Resource.Message.IF010_004;
                    break;

                case VALIDATE_HONTAI_RESULT.TATEGU_KIGO_SMALL_AA2ZZ:
                    message = Resource.Message.IF010_029;
                    break;

                case VALIDATE_HONTAI_RESULT.BRIMENIX_TYPE_DOUBLE:
                    message = Resource.Message.IF010_005;
                    break;

                case VALIDATE_HONTAI_RESULT.DUPLICATE_DATA:
                    message = Resource.Message.IF010_007;
                    break;
                default:
                    break;
            }

            if (moveToCell != null)
            {
                tateguHontaiGrid.MultiRow.CurrentCell = moveToCell;
            }

            logicalFocusChanged = false;

            if (vmTateguLandania.LogicalFocus ==
                F010_LOGICAL_FOCUS.HONTAI_GRID)
            {
                focusToXamDataGrid(tateguHontaiGrid.MultiRow);
            }

            if (message != null)
            {
                showMessageBox(message,
                               MessageBoxButton.OK,
                               icon);
            }

            if (moveToCell != null)
            {
                tateguHontaiGrid.MultiRow
                                .BeginEdit(true);
            }
        }

        private void atHontaiValidateError2(VALIDATE_HONTAI_RESULT result, Cell moveToCell)
        {
            if (moveToCell != null)
            {
                tateguHontaiGrid.MultiRow.CurrentCell = moveToCell;
            }

            logicalFocusChanged = false;

            if (vmTateguLandania.LogicalFocus ==
                F010_LOGICAL_FOCUS.HONTAI_GRID)
            {
                focusToXamDataGrid(tateguHontaiGrid.MultiRow);
            }

            if (moveToCell != null)
            {
                tateguHontaiGrid.MultiRow
                                .BeginEdit(true);
            }
        }

        public void atHontaiValidateErrorMessage(int result, Cell moveToCell)
        {
            var message = null as string;
            var icon = MessageBoxImage.Asterisk;

            switch ((VALIDATE_HONTAI_RESULT)result)
            {
                case VALIDATE_HONTAI_RESULT.NOT_FOUND_DATA:
                    message = Resource.Message.EF010_007;
                    icon = MessageBoxImage.Exclamation;
                    break;

                case VALIDATE_HONTAI_RESULT.END_EDIT_FAIL:
                    message = Resource.Message.EF010_008;
                    icon = MessageBoxImage.Exclamation;
                    break;

                case VALIDATE_HONTAI_RESULT.TATEGU_KIGO_EMPTY:
                    message = Resource.Message.IF010_004;
                    break;

                case VALIDATE_HONTAI_RESULT.TATEGU_KIGO_SMALL_AA2ZZ:
                    message = Resource.Message.IF010_029;
                    break;

                case VALIDATE_HONTAI_RESULT.BRIMENIX_TYPE_DOUBLE:
                    message = Resource.Message.IF010_005;
                    break;

                case VALIDATE_HONTAI_RESULT.DUPLICATE_DATA:
                    message = Resource.Message.IF010_007;
                    break;

                default:
                    break;
            }

            if (moveToCell != null)
            {
                tateguHontaiGrid.MultiRow.CurrentCell = moveToCell;
            }

            logicalFocusChanged = false;

            if (vmTateguLandania.LogicalFocus ==
                F010_LOGICAL_FOCUS.HONTAI_GRID)
            {
                focusToXamDataGrid(tateguHontaiGrid.MultiRow);
            }

            if (message != null)
            {
                showMessageBox(message,
                               MessageBoxButton.OK,
                               icon);
            }

            if (moveToCell != null)
            {
                tateguHontaiGrid.MultiRow
                                .BeginEdit(true);
            }
        }

        /// <summary>
        /// 本体グリッドから[はい]/[いいえ]の確認ダイアログを表示する
        /// </summary>
        /// <returns>MessageBoxResult</returns>
        public MessageBoxResult ShowMessageBoxFromHontaiGrid(string message,
                                                             MessageBoxImage icon)
        {
            return showMessageBox(message,
                                  MessageBoxButton.YesNo,
                                  icon);
        }

    }
}
