using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using IG_CLIENT_CUSTOM;
using SOLREMEX.Constant;
using ZENRARIA.Constant;
using ZENRARIA.Utility;
using Infragistics.Windows.DataPresenter;
using GrapeCity.Win.MultiRow;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using ZENRARIA.DataObject.ViewModel;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject;
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.Modeler;
using K_FN_CLIENT.Properties;
using SOLRADOR;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow,
        IReceivableFromParent,
        IReceivableFromParentMaster
    {
        #region 初期処理
        /// <summary>
        /// 画面表示時のバインド設定
        /// </summary>
        private async Task<bool> SetDataBind(bool setHeyaListDataFlg)
        {
            if (setHeyaListDataFlg)
            {
                //部屋リストデータグリッドデータ取得
                this.vmShiageLandania.LandaniaRoomList = await SOLREMEX.CalcProcess.CalcProcessUtil.GetShiageLandaniaRoomList(vmShiageLandania.EditMstShiageLandaniaRoom.ITEM_CODE);
            }

            this.heyaSizeInf.DataContext = this.vmShiageLandania.EditShiageLandaniaRoom;
            this.landaniaMeisaiData.DataContext = this.vmShiageLandania.LandaniaListData;
            this.vmShiageLandania.NaigaiKbnSave = this.vmShiageLandania.EditMstShiageLandaniaRoom.NAIGAI_KBN;

            if (this.vmShiageLandania.EditShiageLandaniaRoom.PillarInf != null && this.vmShiageLandania.EditShiageLandaniaRoom.PillarInf.SameTeiliInputFlg == false && this.vmShiageLandania.EditShiageLandaniaRoom.PillarInf.PillarTypeLeftTop == 15)
            {
                this.btnGenkei.Tag = "1";
                this.btnGenkei.Content = StringResources.EncoreMM;
            }

            this.btnkeiSansyo.Content = StringResources.KeiSansho;

            if (processMenu.VmMenu.IsGamenHeyaKeisanAri)
            {
                //計算実行
                List<VmCodeNamePair<int, List<L010_CAL_ERROR>>> heyaCalErrorList = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();

                //入隅の計調に入数①をセット
                foreach (var item in this.vmShiageLandania.LandaniaListData)
                {
                    if (item.KikakuInfo.RENDOU_KBN == ZENRARIA.Constant.CommonConstant.RENDOU_SANPO)
                    {
                        item.Meisai.IRISU = this.vmShiageLandania.LandaniaListData[item.Meisai.ShiageNarabiJun.GetValueOrDefault(-1) - 2].Meisai.IRISU_STANDARD;
                    }
                }

                await SOLREMEX.CheckCalc.ShiageLandania.CalcShiageMeisai(
                    this.vmShiageLandania.EditShiageLandaniaRoom,
                    this.vmShiageLandania.LandaniaListData,
                    this.vmShiageLandania.MemoryKigo,
                    heyaCalErrorList,
                    (int)this.vmShiageLandania.NaigaiKbnSave,
                    buiCategoryRangeInf,
                    shiageListBuiCodeCondition,
                    tateguFormulaSetting,
                    tateguQuantitySubtractMethod,
                    tateguCalcKbn,
                    teteguSunpoShosuKbn,
                    kobaiKeisuKetaSu,
                    vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates,
                    vmShiageLandania.EditShiageLandaniaRoom.Figure,
                    vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula,
                    vmShiageLandania.EditShiageLandaniaRoom.PillarShape,
                    vmShiageLandania.TateguHontaiInf,
                    vmShiageLandania.AutoEnzanList,
                    vmShiageLandania.MstComOptionInf
                    );

                //エラー文言
                setErrorWord();
            }

            // フォーカスデータ初期化          
            this.vmShiageLandania.FocusCell = 1;
            this.vmShiageLandania.FocusCol = 18;
            this.vmShiageLandania.FocusRow = 0;
            this.vmShiageLandania.LogicalFocus = G100_FOCUS_POSITION.DETAIL;

            if (this.vmShiageLandania.TateguFigureTypeSave == (this.vmShiageLandania.EditMstShiageLandaniaRoom as DObjMstShiageKikaku).TATEGU_GAIKEI_KBN)
            {//初期設定では常に右端（NONEタイプのみ対象）
                this.vmShiageLandania.TateguVariationOption = ZENRARIA.Constant.CommonConstant.TATEGU_VARIATION_TYPE.Right;
            }

            //部屋一覧　特殊寸法非表示
            this.dg_heyaIchiran_SP.Visibility = Visibility.Collapsed;
            this.dgb_heyaIchiran_SP.Visibility = Visibility.Collapsed;

            return true;
        }

        #endregion

        /// <summary>
        /// モードによって追加ボタンの処理を分ける
        /// （部屋一覧グリッドの部屋の追加、建具造作の部屋の追加）
        /// </summary>
        private async Task<bool> modeMoveAddRoom(bool heyaReset = false)
        {
            if (!storeShiageLandaniaRoomList())
            {
                return false;
            }
            
            //追加ボタンは↓下が初期表示
            //default mode
            await this.shiageLandaniaRoomAdd(0);

            if (heyaReset)
            {
                this.vmShiageLandania.LandaniaRoomList.Move(this.vmShiageLandania.LandaniaRoomList.Count - 1, 0);

                foreach (var itemRoomNarabiJun in this.vmShiageLandania.LandaniaRoomList)
                {
                    itemRoomNarabiJun.Room.NARABI_JUN += 1;
                }

                //先頭に追加した部屋番号を確実に部屋名称が空で追加されているようにしておく
                this.vmShiageLandania.LandaniaRoomList.First().Room.HEYA_NAME = String.Empty;

                //先頭に追加した部屋の番号(100の位がNULLになっている場合を除く)を１に書き換える
                if (this.vmShiageLandania.LandaniaRoomList.First().Room.HEYA_NO_SS100 == null)
                {
                    this.vmShiageLandania.LandaniaRoomList.First().Room.HEYA_NO = "1";
                }
                else
                {
                    this.vmShiageLandania.LandaniaRoomList.First().Room.HEYA_NO = "100";
                }

                SetAcitveRowResult rsSetView = this.heyaListGrid.View.SetActiveRow(0, 0, true);
                if (rsSetView.RecordChanged)
                {
                    this.heyaListGrid.FocusManager.MoveRecordVisible(rsSetView.NewRecord);
                }
                //フォーカスを移す
                this.setFocus(G100_FOCUS_POSITION.HEYA_LIST);

                //較差情報を部屋情報更新に含める
                (this.vmShiageLandania.EditMstShiageLandaniaRoom as DObjMstShiageKikaku).KOSA1 = (int?)this.headSubWindow.kosa1.SelectedValue;
                (this.vmShiageLandania.EditMstShiageLandaniaRoom as DObjMstShiageKikaku).KOSA2 = (int?)this.headSubWindow.kosa2.SelectedValue;
                (this.vmShiageLandania.EditMstShiageLandaniaRoom as DObjMstShiageKikaku).KOSA3 = (int?)this.headSubWindow.kosa3.SelectedValue;
                //新規部屋の扱い（較差調整処理等実行）
                if (this.vmShiageLandania.ShiageKikakuInf != null)
                {
                    (this.vmShiageLandania.ShiageKikakuInf.ROOM as DObjMstShiageKikaku).KOSA1 = (int?)this.headSubWindow.kosa1.SelectedValue;
                    (this.vmShiageLandania.ShiageKikakuInf.ROOM as DObjMstShiageKikaku).KOSA2 = (int?)this.headSubWindow.kosa2.SelectedValue;
                    (this.vmShiageLandania.ShiageKikakuInf.ROOM as DObjMstShiageKikaku).KOSA3 = (int?)this.headSubWindow.kosa3.SelectedValue;
                }
                
                this.isChanged = true;
            }
            else
            {
                //最後尾の部屋までスクロール
                this.heyaListData.BottomRow();
            }
            return true;
        }

        private void setErrorWord()
        {
            this.vmShiageLandania.LandaniaListData.Where(x => string.IsNullOrEmpty(x.GyoKeiCalcErrorString)).Select(x => x.GyoKeiCalcErrorString = this.vmShiageLandania.GyoKeiCalcErrorString).ToList();
            this.vmShiageLandania.LandaniaListData.Where(x => string.IsNullOrEmpty(x.MinusShiageKeiCalcErrorString)).Select(x => x.MinusShiageKeiCalcErrorString = this.vmShiageLandania.MinusShiageKeiCalcErrorString).ToList();
            this.vmShiageLandania.LandaniaListData.Where(x => string.IsNullOrEmpty(x.ShiageKeiCalcErrorString)).Select(x => x.ShiageKeiCalcErrorString = this.vmShiageLandania.ShiageKeiCalcErrorString).ToList();
        }
        
        /// <summary>
        /// 部屋を削除する
        /// </summary>
        private async Task<bool> shiageLandaniaRoomDelete()
        {
            //対象箇所が無い場合は、抜ける
            if (this.heyaListCtrl.SelectedRows.Count() <= 0)
            {
                return true;
            }
            //↓下から追加した場合、部屋一覧グリッドの一番最後の部屋名称列の行をアクティブにしておく
            if (processMenu.VmMenu.shiageModifyMethod == 0)
            {
                //先に変更前の部屋情報を格納しておく
                if (!this.storeShiageLandaniaRoomList())
                {
                    return false;
                }

                //対象行がデータ存在チェック行アクティブになっていたら、抜ける
                Record mtRec = this.data_heyaList.Records.Last();
                if (this.heyaListData.MultiRow.CurrentRow.Index == this.data_heyaList.Records.IndexOf(mtRec))
                {
                    return true;
                }

                List<Record> ownSelectRecordList = new List<Record>();
                List<VmShiageLandaniaViewContent> ownSelectHeyaList = new List<VmShiageLandaniaViewContent>();

                EnumerateRecords(this.data_heyaList.Records.OfType<GroupByRecord>(), ownSelectRecordList);

                //編集中セルを確定しておく
                this.heyaListData.MultiRow.CurrentCell.EndEdit();

                ownSelectRecordList.Where(rec => rec.IsSelected == true)
                    .Select(rec => ownSelectHeyaList.Add((VmShiageLandaniaViewContent)(rec as DataRecord).DataItem))
                    .ToArray();

                //追加部屋(部屋IDが空)を削除するため、処理をスキップする
                if (ownSelectHeyaList.Select(row => row.Room.ID).First() == null)
                {
                    this.heyaListData.MultiRow.EndEdit();

                    ownSelectHeyaList.Select(row => this.vmShiageLandania.LandaniaRoomList.Remove(row))
                            .ToArray();

                    //対象の隅を再附番する
                    this.vmShiageLandania.LandaniaRoomList.Select((row, index) => row.Room.NARABI_JUN = index + 1)
                            .ToArray();

                    // 階数ヘッダー部分もクリア
                    this.vmShiageLandania.FloorNameText = "";
                    this.vmShiageLandania.FloorMainTateguSlab = "";
                    this.vmShiageLandania.FloorDaimonTousrinSlab = "";
                    this.vmShiageLandania.FloorDaimonSashikomiSlab = "";
                    this.vmShiageLandania.FloorSasshikomiSlab = "";
                    this.vmShiageLandania.EditShiageLandaniaRoom.CommonKosaSet.KosaKaisu = "";
                    this.vmShiageLandania.EditShiageLandaniaRoom.CommonKosaSet.GeneraDimension = "";

                    //部屋一覧データ更新フラグ
                    vmShiageLandania.IsRoomListUpdated = true;

                    return true;
                }

                //↓の集計あり一位代表の個数を０
                VmKikakuSekisanList tmp = this.vmShiageLandania.EditShiageLandaniaRoom.MemorySekisanList
                    .SingleOrDefault(x => x.HEYA_NO == this.vmShiageLandania.EditShiageLandaniaRoom.Room.HEYA_NO &&
                                                      x.BUI_SHUKEI_KBN == 1 &&
                                                      x.ICHI_DAIHYO_KBN == true);
                if (tmp != null)
                {
                    //↓の集計あり一位代表の個数を０
                    SOLRADOR.KFnXamDataGrid grid = this.data_heyaList.FindAll(this.heyaListGrid.View)
                        .SingleOrDefault(dgrid => dgrid.Key == "SEKISAN_LIST_ITIDAI") as SOLRADOR.KFnXamDataGrid;
                    grid.ActiveDataItem = tmp;
                    grid.FocusCell[0] = 2;

                    //LandaniaRoomEditにも値をセットしておく
                    vmShiageLandania.EditShiageLandaniaRoom.ICHI_1_KOSU =
                        this.vmShiageLandania.EditShiageLandaniaRoom.MemorySekisanList
                            .Single(
                                 x => x.HEYA_NO == this.vmShiageLandania.EditShiageLandaniaRoom.Room.HEYA_NO &&
                                      x.BUI_SHUKEI_KBN == 1 &&
                                      x.ICHI_DAIHYO_KBN == true
                            )
                            .KOSU;
                }

                ownSelectHeyaList.Select(row => row.Room.DEL_KBN = 1)
                    .ToArray();

                //対象の部屋数をカウントして、合計を取った数分の配列を作る
                //削除フラグが立っていない数をカウントする（空データの行数を把握するため）
                int cntCal = this.vmShiageLandania.LandaniaRoomList.Where(x => x.Room.DEL_KBN != 1).Count();
                
                foreach (VmShiageLandaniaViewContent heya in ownSelectHeyaList)
                {
                    heya.Room.DEL_KBN = 1;

                    if (heya.Room.UPDATE_CD != "Z")
                    {
                        heya.Room.UPDATE_CD = "D";
                    }

                    //次の置き場(選択した部屋-1番目)まで移動し、配列番号を取得
                    int ownMoveRow = this.vmShiageLandania.LandaniaRoomList.IndexOf(heya) + 1;
                    //対象の置き場(今回はデータ空箇所)まで移動し、配列番号を取得(100件表示がOFFの場合は、終端だけ当てる)
                    int ownTargetRow = cntCal < 100 ? cntCal : this.vmShiageLandania.LandaniaRoomList.IndexOf(vmShiageLandania.BlankRoom);
                    //ownMoveRow～ownTargetRow までの隅を全部一個過去にずらす
                    for (int idx = ownMoveRow; idx <= ownTargetRow; idx++)
                    {
                        //対象行を左にずらす
                        this.vmShiageLandania.LandaniaRoomList.Move(idx, idx - 1);
                    }
                }

                //対象の隅を再附番する
                this.vmShiageLandania.LandaniaRoomList.Select((row, index) => row.Room.NARABI_JUN = index + 1)
                                .ToArray();

                await this.heyaListGrid.ReFillLayoutHeight();

                //対象部屋行削除後に再整理
                this.dg_heyaIchiran_SP.ReFillLayoutHeight();
                
                //部屋一覧データ更新フラグ
                vmShiageLandania.IsRoomListUpdated = true;
            }//建具造作から追加した場合、部屋一覧グリッドの建具造作列の最後の行をアクティブにしておく
            else if (processMenu.VmMenu.shiageModifyMethod == 1)
            {
                //先に変更前の部屋情報を格納しておく
                if (!this.storeShiageLandaniaRoomList())
                {
                    return false;
                }

                List<VmShiageLandaniaViewContent> ownSelectHeyaList = new List<VmShiageLandaniaViewContent>();

                //編集中セルを確定しておく
                this.heyaListData.MultiRow.CurrentCell.EndEdit();
                
                //先頭から一つずつ削除していくため対象隅の数をカウントする
                int ownDeleteHeyaCnt = this.heyaListData.SelectedRowCount;

                //表示上の並び順序から対象隅を算出する
                ownSelectHeyaList.AddRange(this.heyaListData.SelectedRows.Select(row => this.vmShiageLandania.LandaniaRoomList[row.Index - 1]));

                int currRowIndex = this.heyaListData.SelectedRows.First().Index - 1;

                //対象隅を全件削除してゆく
                for (int i = 0; i < ownDeleteHeyaCnt; i++)
                {
                    VmShiageLandaniaViewContent vmshiageRoomInf = this.vmShiageLandania.LandaniaRoomList[currRowIndex];

                    this.vmShiageLandania.LandaniaRoomList.RemoveAt(currRowIndex);

                    for (int j = 100; (((j - 100) / 25) - 1) <= 2; j += 25)
                    {
                        //コピー後の要素を削除する
                        (vmshiageRoomInf.LandaniaCommon[((j - 100) / 25)] as DObjShiageCommon).COM_TYPE = null;
                        (vmshiageRoomInf.LandaniaCommon[((j - 100) / 25)] as DObjShiageCommon).HASU_TYPE = null;
                        (vmshiageRoomInf.LandaniaCommon[((j - 100) / 25)] as DObjShiageCommon).GENKEI_TYPE = null;
                        (vmshiageRoomInf.LandaniaCommon[((j - 100) / 25)] as DObjShiageCommon).COM_SUNPO_TYPE = null;
                        (vmshiageRoomInf.LandaniaCommon[((j - 100) / 25)] as DObjShiageCommon).NUMBER_INPUT_TYPE = null;
                        (vmshiageRoomInf.LandaniaCommon[((j - 100) / 25)] as DObjShiageCommon).COM_KIGO1 = null;
                        (vmshiageRoomInf.LandaniaCommon[((j - 100) / 25)] as DObjShiageCommon).HASU_VALUE = null;
                        (vmshiageRoomInf.LandaniaCommon[((j - 100) / 25)] as DObjShiageCommon).COM_KIGO2 = null;
                        (vmshiageRoomInf.LandaniaCommon[((j - 100) / 25)] as DObjShiageCommon).COM_SUNPO = null;
                    }

                    //対象データを最後に追加する
                    this.vmShiageLandania.LandaniaRoomList.Insert(this.vmShiageLandania.LandaniaRoomList.Count, CommonUtility.ObjToObj< VmShiageLandaniaViewContent>(vmshiageRoomInf));
                }

                //対象の隅を再附番する
                this.vmShiageLandania.LandaniaRoomList.Select((row, index) => row.Room.NARABI_JUN = index + 1).ToArray();

                await this.heyaListGrid.ReFillLayoutHeight();
                await this.dg_heyaIchiran_SP.ReFillLayoutHeight();

                //部屋一覧データ更新フラグ
                vmShiageLandania.IsRoomListUpdated = true;

            }
            CommonUtility.ObjToObj<VmShiageRoomEdit , VmShiageRoomEditDesign>(this.vmShiageLandania.EditShiageLandaniaRoom, this.vmShiageLandania);
            CommonUtility.ObjToObj<VmShiageRoomEdit, VmShiageRoomEditDesign>(vmShiageLandania.EditShiageLandaniaRoom, vmShiageLandania.EditShiageLandaniaRoomRef);
            return true;
        }

        /// <summary>
        /// 部屋一覧グリッドの一つ前にブランクの部屋を追加する
        /// (ユーザーの意思で投入作業しようとしている場合（ブランクのみ処理）
        /// </summary>
        private async Task<bool> shiageLandaniaRoomListInsert(VmShiageLandaniaViewContent shiageLandaniaRoom)
        {
            //建具造作からの部屋の追加を可能にした事に伴い、選択している部屋より1つ前のデータを削除する
            //（ただし、左上から追加している場合は、今まで通りの挙動となるため1つ前ではなく、最後尾を削除する）
            if (processMenu.VmMenu.shiageModifyMethod == 0)
            {//部屋の追加
                if (heyaListData.SelectedRowCount == 0)
                {
                    // Indexの重複を削除
                    var distinctCell = heyaListData.SelectedCells.Select(cell => cell.RowIndex).Distinct();

                    // 編集中のセルがあれば編集を終了
                    if (heyaListData.MultiRow.IsCurrentCellInEditMode)
                    {
                        heyaListData.MultiRow.EndEdit();
                    }

                    // 行選択状態解除
                    foreach (int i in distinctCell)
                    {
                        ((Row)heyaListData.MultiRow.Rows[i]).Selected = true;
                    }
                }
            }
            //行の取得
            int ownColumnHeaderRow = this.heyaListData.MultiRow.Rows.GetFirstRow(MultiRowElementStates.Selected); //選択されている行
            if (ownColumnHeaderRow == -1)
            {
                return true;
            }

            //追加
            //選択行は行番号があるため、選択行を削除し、その後に追加する
            int count = this.heyaListData.MultiRow.SelectedRows.Count();
            int indexNarabiJun = 1;
            //削除用行を格納するリストを用意
            IList<VmShiageLandaniaViewContent> deleteList = new List<VmShiageLandaniaViewContent>();
            
            //リストに行を詰め終わったら削除する
            for (int intBuffBlankRowCnt = 0; intBuffBlankRowCnt < count; intBuffBlankRowCnt++)
            {
                if (heyaListData.MultiRow.CurrentRow.Index + count > this.data_heyaList.Records.Count - 1)
                {
                    //データグリッド幅拡張
                    await this.heyaListGrid.IncrementLayoutHeight();
                }

                VmShiageLandaniaViewContent cpyBlankLandaniaList = CommonUtility.DeepCopy<VmShiageLandaniaViewContent>(ShiageLandaniaModeler.CreateBlankRoom());
                
                if (shiageLandaniaRoom != null)
                {
                    if (shiageLandaniaRoom.Room.HEYA_NO != null)
                    {
                        this.heyaListData.MultiRow.SelectedCells[intBuffBlankRowCnt].Value = shiageLandaniaRoom.Room.HEYA_NO;
                    }
                    if (shiageLandaniaRoom.Room.HEYA_NAME != null)
                    {
                        this.heyaListData.MultiRow.SelectedCells[intBuffBlankRowCnt + 1].Value = shiageLandaniaRoom.Room.HEYA_NAME;
                    }

                    for (int j = 4; j <= 28; j += 4)
                    {
                        if (Convert.ToString(this.heyaListData.MultiRow.SelectedCells[intBuffBlankRowCnt + j].Value) == String.Empty)
                        {
                            //コピー後の要素を削除する
                            for (int k = 100; (((k - 100) / 25) - 1) <= 2; k += 25)
                            {
                                (shiageLandaniaRoom.LandaniaCommon[((k - 100) / 25)] as DObjShiageCommon).COM_TYPE = null;
                                (shiageLandaniaRoom.LandaniaCommon[((k - 100) / 25)] as DObjShiageCommon).HASU_TYPE = null;
                                (shiageLandaniaRoom.LandaniaCommon[((k - 100) / 25)] as DObjShiageCommon).GENKEI_TYPE = null;
                                (shiageLandaniaRoom.LandaniaCommon[((k - 100) / 25)] as DObjShiageCommon).COM_SUNPO_TYPE = null;
                                (shiageLandaniaRoom.LandaniaCommon[((k - 100) / 25)] as DObjShiageCommon).NUMBER_INPUT_TYPE = null;
                                (shiageLandaniaRoom.LandaniaCommon[((k - 100) / 25)] as DObjShiageCommon).COM_KIGO1 = null;
                                (shiageLandaniaRoom.LandaniaCommon[((k - 100) / 25)] as DObjShiageCommon).HASU_VALUE = null;
                                (shiageLandaniaRoom.LandaniaCommon[((k - 100) / 25)] as DObjShiageCommon).COM_KIGO2 = null;
                                (shiageLandaniaRoom.LandaniaCommon[((k - 100) / 25)] as DObjShiageCommon).COM_SUNPO = null;
                            }
                        }
                        else
                        {
                            for (int k = 100; ((k - 100) / 25) - 1 <= 2; k += 25)
                            {
                                (cpyBlankLandaniaList.LandaniaCommon[((k - 100) / 25)] as DObjShiageCommon).COM_TYPE = null;
                                (cpyBlankLandaniaList.LandaniaCommon[((k - 100) / 25)] as DObjShiageCommon).HASU_TYPE = null;
                                (cpyBlankLandaniaList.LandaniaCommon[((k - 100) / 25)] as DObjShiageCommon).GENKEI_TYPE = null;
                                (cpyBlankLandaniaList.LandaniaCommon[((k - 100) / 25)] as DObjShiageCommon).COM_SUNPO_TYPE = null;
                                (cpyBlankLandaniaList.LandaniaCommon[((k - 100) / 25)] as DObjShiageCommon).NUMBER_INPUT_TYPE = null;
                                (cpyBlankLandaniaList.LandaniaCommon[((k - 100) / 25)] as DObjShiageCommon).COM_KIGO1 = null;
                                (cpyBlankLandaniaList.LandaniaCommon[((k - 100) / 25)] as DObjShiageCommon).HASU_VALUE = null;
                                (cpyBlankLandaniaList.LandaniaCommon[((k - 100) / 25)] as DObjShiageCommon).COM_KIGO2 = null;
                                (cpyBlankLandaniaList.LandaniaCommon[((k - 100) / 25)] as DObjShiageCommon).COM_SUNPO = null;
                            }

                            ((DObjShiageCommon)cpyBlankLandaniaList.LandaniaCommon[((j - 100) / 25)]).COM_TYPE = ((DObjShiageCommon)shiageLandaniaRoom.LandaniaCommon[((j - 100) / 25)]).COM_TYPE;
                            ((DObjShiageCommon)cpyBlankLandaniaList.LandaniaCommon[((j - 100) / 25)]).HASU_TYPE = ((DObjShiageCommon)shiageLandaniaRoom.LandaniaCommon[((j - 100) / 25)]).HASU_TYPE;
                            ((DObjShiageCommon)cpyBlankLandaniaList.LandaniaCommon[((j - 100) / 25)]).GENKEI_TYPE = ((DObjShiageCommon)shiageLandaniaRoom.LandaniaCommon[((j - 100) / 25)]).GENKEI_TYPE;
                            ((DObjShiageCommon)cpyBlankLandaniaList.LandaniaCommon[((j - 100) / 25)]).COM_SUNPO_TYPE = ((DObjShiageCommon)shiageLandaniaRoom.LandaniaCommon[((j - 100) / 25)]).COM_SUNPO_TYPE;
                            ((DObjShiageCommon)cpyBlankLandaniaList.LandaniaCommon[((j - 100) / 25)]).NUMBER_INPUT_TYPE = ((DObjShiageCommon)shiageLandaniaRoom.LandaniaCommon[((j - 100) / 25)]).NUMBER_INPUT_TYPE;
                            ((DObjShiageCommon)cpyBlankLandaniaList.LandaniaCommon[((j - 100) / 25)]).COM_KIGO1 = ((DObjShiageCommon)shiageLandaniaRoom.LandaniaCommon[((j - 100) / 25)]).COM_KIGO1;
                            ((DObjShiageCommon)cpyBlankLandaniaList.LandaniaCommon[((j - 100) / 25)]).HASU_VALUE = ((DObjShiageCommon)shiageLandaniaRoom.LandaniaCommon[((j - 100) / 25)]).HASU_VALUE;
                            ((DObjShiageCommon)cpyBlankLandaniaList.LandaniaCommon[((j - 100) / 25)]).COM_KIGO2 = ((DObjShiageCommon)shiageLandaniaRoom.LandaniaCommon[((j - 100) / 25)]).COM_KIGO2;
                            ((DObjShiageCommon)cpyBlankLandaniaList.LandaniaCommon[((j - 100) / 25)]).COM_SUNPO = ((DObjShiageCommon)shiageLandaniaRoom.LandaniaCommon[((j - 100) / 25)]).COM_SUNPO;
                        }
                    }
                }

                //並順書き換え
                cpyBlankLandaniaList.Room.NARABI_JUN = indexNarabiJun++;
                //要素追加
                this.vmShiageLandania.LandaniaRoomList.Insert(int.Parse(Convert.ToString(this.heyaListData.MultiRow.SelectedCells[1].Value)) + intBuffBlankRowCnt, cpyBlankLandaniaList);

                deleteList.Add(this.vmShiageLandania.LandaniaRoomList[ownColumnHeaderRow + (count)]);
            }

            //選択部屋削除
            foreach (VmShiageLandaniaViewContent deleteHeya in deleteList)
            {
                this.vmShiageLandania.LandaniaRoomList.Remove(deleteHeya);
            }

            if (vmShiageLandania.LandaniaRoomList.Count(x => x.Room.UPDATE_CD != "D") > 100)
            {
                shiageLandaniaRoomListDelete(FnCommonConstant.DATA_EDIT_KEY_ASSIGN.BUI_CD, new HashSet<int>());
            }

            //部屋一覧データ更新フラグ
            vmShiageLandania.IsRoomListUpdated = true;

            return true;
        }

        /// <summary>
        /// 部屋一覧グリッドの一つ前にブランクの部屋を追加する
        /// (ユーザーの意思で投入作業しようとしている場合（ブランクのみ処理）
        /// </summary>
        private void shiageLandaniaRoomListInsertBlank()
        {
            if (heyaListData.SelectedRowCount == 0)
            {
                // Indexの重複を削除
                var distinctCell = heyaListData.SelectedCells.Select(cell => cell.RowIndex).Distinct();

                // 編集中のセルがあれば編集を終了
                if (heyaListData.MultiRow.IsCurrentCellInEditMode)
                {
                    heyaListData.MultiRow.EndEdit();
                }

                // 行選択状態解除
                foreach (int i in distinctCell)
                {
                    ((Row)heyaListData.MultiRow.Rows[i]).Selected = true;
                }
            }
            //行の取得
            int ownColumnHeaderRow = this.heyaListData.MultiRow.Rows.GetFirstRow(MultiRowElementStates.Selected); //選択されている行

            if (ownColumnHeaderRow == -1)
            {
                return;
            }

            //追加
            //選択行は行番号があるため、選択行を削除し、その後に追加する
            int count = this.heyaListData.MultiRow.SelectedRows.Count();

            IList<VmShiageRoomInf> blankLandaniaRoomList = new List<VmShiageRoomInf>();

            for (int i = 0; i < count; i++)
            {
                blankLandaniaRoomList.Add(CommonUtility.DeepCopy<VmShiageRoomInf>(ShiageLandaniaModeler.CreateBlankRoom()));
            }

            int indexNarabiJun = 1;

            foreach (VmShiageRoomInf blankLandaniaRoom in blankLandaniaRoomList)
            {
                this.vmShiageLandania.LandaniaRoomList.Insert(ownColumnHeaderRow++, blankLandaniaRoom);
            }

            foreach (VmShiageRoomInf blankLandaniaRoom in this.vmShiageLandania.LandaniaRoomList)
            {
                blankLandaniaRoom.Room.NARABI_JUN = indexNarabiJun++;
            }
        }

        /// <summary>
        /// 部屋一覧グリッドの最後尾にブランクの部屋を追加する
        /// </summary>
        private void shiageLandaniaRoomListAddBlank()
        {
            //データグリッドにブランクの部屋を格納しておく
            for (int i = 0; i < 50; i++)
            {
                this.vmShiageLandania.LandaniaRoomList.Insert(this.vmShiageLandania.LandaniaRoomList.Count, CommonUtility.DeepCopy<VmShiageRoomInf>(ShiageLandaniaModeler.CreateBlankRoom()));
            }
        }

        /// <summary>
        /// 詳細明細グリッドの対象データを退避する
        /// </summary>
        private List<VmShiageLandaniaInf> shiageLandaniaListCopy()
        {
            List<VmShiageLandaniaInf> selectBlankLandaniaList = new List<VmShiageLandaniaInf>();
            VmShiageLandaniaInf cpyBlankLandaniaList = new VmShiageLandaniaInf();

            if (this.landaniaMeisaiData.SelectedRowCount > 0)
            {
                foreach (var item in this.landaniaMeisaiData.MultiRow.CollectSelectionData<VmShiageLandaniaInf>())
                {
                    cpyBlankLandaniaList = CommonUtility.DeepCopy<VmShiageLandaniaInf>(item);
                    cpyBlankLandaniaList.MeisaiInfo.UPDATE_CD = "Z";
                    cpyBlankLandaniaList.ShiageInfo.UPDATE_CD = "Z";
                    cpyBlankLandaniaList.KikakuInfo.UPDATE_CD = "Z";
                    selectBlankLandaniaList.Add(cpyBlankLandaniaList);
                }
            }
            return selectBlankLandaniaList;
        }

        /// <summary>
        /// 詳細明細グリッドの対象データを削除する
        /// </summary>
        private void shiageLandaniaListDelete()
        {
            if (this.landaniaMeisaiData.SelectedRowCount > 0)
            {
                DObjShiageLandaniaRedoUndoItem undoData = new DObjShiageLandaniaRedoUndoItem();
                var ownSelectedRows = this.landaniaMeisaiData.CollectSelectionData<VmShiageLandaniaInf>();
                if (!ownSelectedRows.Any()) return;

                bool isShowShiageList = (ShiageListRef != null && ShiageListRef.Visibility == Visibility.Visible && ShiageListRef.Topmost == true);
                if (isShowShiageList)
                {
                    //処理を続行するためShiageListRef を背面にもどす
                    ShiageListRef.Topmost = false;
                }
                bool isShowShiageListFile = (ShiageListFile != null && ShiageListFile.Visibility == Visibility.Visible && ShiageListFile.Topmost == true);
                if (isShowShiageListFile)
                {
                    //処理を続行するためShiageListFile を背面にもどす
                    ShiageListFile.Topmost = false;
                }

                MessageBoxResult result = MessageBox.Show(this, Message.QD010_010, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question);

                if (isShowShiageList)
                {
                    //処理を終了したので ShiageListRef を最前面に戻す
                    ShiageListRef.Topmost = true;
                }
                if (isShowShiageListFile)
                {
                    //処理を終了したので ShiageListFile を最前面に戻す
                    ShiageListFile.Topmost = true;
                }
                if (result == MessageBoxResult.Yes)
                {
                    #region Undo_Redo(削除)
                    undoData = new DObjShiageLandaniaRedoUndoItem()
                    {
                        Operation = G100_OPERATION.DELETE,
                        Provider = G100_FOCUS_POSITION.DETAIL,
                        StartIndex = this.landaniaMeisaiData.SelectedRows.Select(x => x.Index).Min(),
                        LandaniaList = CommonUtility.DeepCopy<IEnumerable<VmShiageLandaniaInf>>(ownSelectedRows),
                    };
                    #endregion

                    //行削除
                    foreach (var item in this.landaniaMeisaiData.CollectSelectionData<VmShiageLandaniaInf>())
                    {
                        this.vmShiageLandania.LandaniaListData.Remove(item);
                    }

                    //詳細明細のブランク行が選択行分の行数足りない場合は、選択した行数までブランク行を追加する
                    //選択データをInsertする前に行うと数が合わず意図しない結果になるため、選択データをRemoveする直後に行う

                    int ownBlankLandaniaNum = this.vmShiageLandania.LandaniaListData.Count(x => ShiageLandaniaModeler.IsBlankLandaniaMergeInf(x, false, false));

                    for (int i = ownBlankLandaniaNum; i <= Settings.Default.SHIAGEHIROI_BLANK_LINES; i++)
                    {
                        this.vmShiageLandania.LandaniaListData.Add(ShiageLandaniaModeler.CreateBlankShiageLandaniaList());
                    }

                    //詳細明細を計算する
                    if (this.processMenu.VmMenu.IsGamenHeyaKeisanAri)
                    {
                        VmShiageRoomInf ownActiveLandaniaRow = this.heyaSizeInf.QueryActiveRecordData<VmShiageRoomInf>();

                        if (ownActiveLandaniaRow == null)
                        {
                            foreach (var itemRec in this.heyaSizeInf.Records)
                            {
                                var drec = itemRec as DataRecord;
                                if (drec != null)
                                {
                                    VmShiageRoomInf itemRoomInf = drec.DataItem as VmShiageRoomInf;
                                    if (itemRoomInf != null)
                                    {
                                        ownActiveLandaniaRow = itemRoomInf;
                                        break;
                                    }
                                }
                            }
                        }
                        //計算実行
                        List<VmCodeNamePair<int, List<L010_CAL_ERROR>>> heyaCalErrorList = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();

                        SOLREMEX.CheckCalc.ShiageLandania.CalcShiageMeisai(
                            ownActiveLandaniaRow,
                            this.vmShiageLandania.LandaniaListData,
                            this.vmShiageLandania.MemoryKigo,
                            heyaCalErrorList,
                            (int)this.vmShiageLandania.NaigaiKbnSave,
                            buiCategoryRangeInf,
                            shiageListBuiCodeCondition,
                            tateguFormulaSetting,
                            tateguQuantitySubtractMethod,
                            tateguCalcKbn,
                            teteguSunpoShosuKbn,
                            kobaiKeisuKetaSu,
                            vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates,
                            vmShiageLandania.EditShiageLandaniaRoom.Figure,
                            vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula,
                            vmShiageLandania.EditShiageLandaniaRoom.PillarShape,
                            vmShiageLandania.TateguHontaiInf,
                            vmShiageLandania.AutoEnzanList,
                            vmShiageLandania.MstComOptionInf
                            );
                        setErrorWord();
                    }
                    //削除後、先頭の行にフォーカスを移しておく
                    this.landaniaMeisaiData.MultiRow.CurrentCell = this.landaniaMeisaiData.MultiRow.GetTopCell();
                    this.landaniaMeisaiData.MultiRow.BeginEdit(true);

                    //削除後、付箋色を全件再設定する
                    this.landaniaMeisaiData.SetFusenColor(K_FN_CLIENT.WindowsForm.G100_001_LandaniaMeisaiDataGrid.G100_SET_FUSEN_COLOR_MODE.ALL_CALC, null);

                    //undo追加
                    shiageRedoUndoBuffer.UndoPushReserve(new DObjShiageLandaniaRedoUndoItem[] { undoData });

                    //undo追加(undo実行後にIsChange==falseになり、保存確認メッセージが表示されないよう、もう一個バッファを作り置き）
                    shiageRedoUndoBuffer.UndoPushCollect(new DObjShiageLandaniaRedoUndoItem[] { undoData });

                    //データ更新フラグをtrueにする
                    this.isChanged = true;
                }
            }
        }

        /// <summary>
        /// 詳細明細グリッドの対象データの一つ上にブランクの明細を追加する
        /// </summary>
        private void shiageLandaniaListInsertBlank()
        {
            if (this.landaniaMeisaiData.SelectedRowCount == 0)
            {
                // Indexの重複を削除
                var distinctCell = this.landaniaMeisaiData.SelectedCells.Select(cell => cell.RowIndex).Distinct();

                // 編集中のセルがあれば編集を終了
                if (this.landaniaMeisaiData.MultiRow.IsCurrentCellInEditMode)
                {
                    this.landaniaMeisaiData.MultiRow.EndEdit();
                }

                // 行選択状態解除
                foreach (int i in distinctCell)
                {
                    this.landaniaMeisaiData.MultiRow.Rows[i].Selected = true;
                }
            }
            //行の取得
            int ownColumnHeaderRow = this.landaniaMeisaiData.MultiRow.Rows.GetFirstRow(MultiRowElementStates.Selected); //選択されている行

            if (ownColumnHeaderRow == -1)
            {
                return;
            }
            //選択行分の繰り返し回数を取得
            int rowCount = this.landaniaMeisaiData.MultiRow.SelectedRows.Count();

            IList<VmShiageLandaniaInf> shiageLandaniaList = new List<VmShiageLandaniaInf>();

            for (int i = 0; i < rowCount; i++)
            {
                shiageLandaniaList.Add(CommonUtility.DeepCopy<VmShiageLandaniaInf>(ShiageLandaniaModeler.CreateBlankShiageLandaniaList()));
            }
            int blankcnt = ShiageLandaniaModeler.FilterAlivedLandaniaList(this.vmShiageLandania.LandaniaListData).Count();
            #region Undo_Redo(挿入)
            //選択行の最小インデックスを取得
            int startIndex = this.landaniaMeisaiData.SelectedRows.Select(x => x.Index).Min();
            //最後のデータ行のインデックスを取得
            int finalIndex = ShiageLandaniaModeler.QueryLastAlivedLandaniaRowIndex(this.vmShiageLandania.LandaniaListData, -1, false, false);

            IEnumerable<Row> ownTakeRow = this.landaniaMeisaiData.MultiRow.Rows.Skip(startIndex).Take(finalIndex - startIndex + 1);
            IList<VmShiageLandaniaInf> landaniaData = new List<VmShiageLandaniaInf>();
            foreach(var item in ownTakeRow)
            {
                landaniaData.Add(item.DataBoundItem as VmShiageLandaniaInf);
            }

            DObjShiageLandaniaRedoUndoItem undoData = new DObjShiageLandaniaRedoUndoItem()
            {
                Operation = G100_OPERATION.ADD,
                Provider = G100_FOCUS_POSITION.DETAIL,
                StartIndex = this.landaniaMeisaiData.SelectedRows.Select(x => x.Index).Min(),
                LandaniaList = CommonUtility.DeepCopy<IList<VmShiageLandaniaInf>>(landaniaData),
            };
            #endregion

            //詳細明細の対象データの一つ上にブランク行を挿入する
            int rowIndex = ownColumnHeaderRow; //選択されている行
            foreach (VmShiageLandaniaInf blankLandaniaList in shiageLandaniaList)
            {
                this.vmShiageLandania.LandaniaListData.Insert(rowIndex++, blankLandaniaList);
            }

            int lastIdx = ShiageLandaniaModeler.QueryLastAlivedLandaniaRowIndex(this.vmShiageLandania.LandaniaListData, -1, false, false);

            //ブランク行は記憶する必要なしであるから、実際データが入る箇所以降をundoのHiroiListキーに格納する
            ownTakeRow = this.landaniaMeisaiData.MultiRow.Rows.Skip(startIndex).Take(lastIdx - startIndex + 1);
            landaniaData = new List<VmShiageLandaniaInf>();

            foreach (var item in ownTakeRow)
            {
                landaniaData.Add(item.DataBoundItem as VmShiageLandaniaInf);
            }

            DObjShiageLandaniaRedoUndoItem cmnundoData = new DObjShiageLandaniaRedoUndoItem()
            {
                Operation = G100_OPERATION.ADD,
                Provider = G100_FOCUS_POSITION.DETAIL,
                StartIndex = startIndex,
                LandaniaList = CommonUtility.DeepCopy<IList<VmShiageLandaniaInf>>(landaniaData),
            };

            //undo追加
            shiageRedoUndoBuffer.UndoPushReserve(new DObjShiageLandaniaRedoUndoItem[] { undoData });

            //undo追加(undo実行後にIsChange==falseになり、保存確認メッセージが表示されないよう、もう一個バッファを作り置き）
            shiageRedoUndoBuffer.UndoPushCollect(new DObjShiageLandaniaRedoUndoItem[] { cmnundoData });
        }

        /// <summary>
        /// 詳細明細グリッドの最後尾にブランク行を追加する
        /// </summary>
        private void shiageLandaniaListAddBlank()
        {
            this.landaniaMeisaiData.MultiRow.CommitEdit();
            //データグリッドにブランク箇所を格納しておく
            for (int i = 0; i < 50; i++)
            {
                this.vmShiageLandania.LandaniaListData.Add(CommonUtility.DeepCopy<VmShiageLandaniaInf>(ShiageLandaniaModeler.CreateBlankShiageLandaniaList()));
            }
        }

        /// <summary>
        /// 指定した情報列を詳細明細に挿入、または上書きする
        /// </summary>
        /// <param name="shiageLandaniaList">対象の情報リスト</param>
        /// <param name="kbn">1.差込 2.上書き</param>
        /// <param name="rowIdxList">Undo、Redo用のインデックスを格納するリスト</param>
        private void shiageLandaniaListInsertReplacement(List<VmShiageLandaniaInf> shiageLandaniaList, int kbn, List<int> rowIdxList)
        {
            //野縁受け等、複数列挿入の場合はcopyIndexを都度インクリメントする必要がないためカウント変数を用意
            int indexCntr = 0;

            #region Undo_Redo(挿入)
            int currIndex = this.vmShiageLandania.LandaniaListData.IndexOf(
                (
                    this.landaniaMeisaiData.CollectSelectionData<VmShiageLandaniaInf>()
                    .FirstOrDefault()
                ));
            #endregion

            if (kbn == 1)
            {//差込

                foreach (VmShiageLandaniaInf item in shiageLandaniaList)
                {
                    //行挿入
                    this.vmShiageLandania.LandaniaListData.Insert(currIndex, item);

                    //undo代入用にindexをListに格納する
                    rowIdxList.Add(currIndex);

                    //行挿入数分カウントアップする
                    currIndex++;
                }
            }
            else if (kbn == 2)
            {//上書き

                //上書き箇所を取得する
                for (int intContainerCopyRowCnt = currIndex; intContainerCopyRowCnt < currIndex + shiageLandaniaList.Count; intContainerCopyRowCnt++)
                {
                    //対象行ごと入替え
                    this.vmShiageLandania.LandaniaListData[intContainerCopyRowCnt] = shiageLandaniaList[indexCntr];

                    //undo代入用にindexをListに格納する
                    rowIdxList.Add(intContainerCopyRowCnt);

                    //明細をインクリメントしていく
                    indexCntr++;
                }
            }
        }

        /// <summary>
        /// データ保存
        /// </summary>
        private async Task<bool> SaveInputData(bool isNaigaiHenko, bool isNarabiKae, bool isWindowClosing = false)
        {
            G100_OPERATION currentRedo = G100_OPERATION.NONE;
            if (shiageRedoUndoBuffer.RedoCount > 0)
            {
                currentRedo = shiageRedoUndoBuffer.RedoPop().FirstOrDefault().Operation;
            }
            
            if (!this.declareAddPillarsData())
            {
                return false;
            }
            
            //入力情報を格納する
            if (!this.collectActiveCell())
            {
                return false;
            }
            if (!this.storeShiageLandaniaRoomList())
            {
                return false;
            }

            //エンコマ等へのメモリ合わせを記録しておく（エンコマ部バー）
            await this.landaniaMeisaiData.StoreMemoryMM();

            //計算処理と保存
            string targetNaigaiKbn = this.vmShiageLandania.EditMstShiageLandaniaRoom.HEYA_KBN.ToString();

            List<VmCodeNamePair<int, List<L010_CAL_ERROR>>> heyaCalErrorList = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();
            //入数編集用komugiコードを用意しておく
            string iriSuHenKomugi = "473";
            if ((this.vmShiageLandania.EditMstShiageLandaniaRoom as DObjMstShiageKikaku).TATEGU_GAIKEI_KBN == 4)
            {
                //建具の場合は4573にしておく
                iriSuHenKomugi = "4573";
            }

            foreach (var item in this.vmShiageLandania.LandaniaListData)
            {
                if (item.KikakuInfo.RENDOU_KBN == 3 && item.Meisai.IRISU.ToString() != "0" && item.Meisai.IRISU.ToString() != null)
                {
                    var irisuRow = vmShiageLandania.LandaniaListData[(int)item.Meisai.ShiageNarabiJun - 2];

                    irisuRow.ShiageInfo.IRISU_TYPE = ShiageLandaniaModeler.QueryNyusuTypeFromPostComInf(item.ShiageInfo, iriSuHenKomugi);

                    //入隅の計調に入数をセット
                    item.Meisai.IRISU = irisuRow.Meisai.IRISU_STANDARD;
                }
            }

            //計算結果欄を計算する
            await SOLREMEX.CheckCalc.ShiageLandania.CalcShiageMeisai(
               this.vmShiageLandania.EditShiageLandaniaRoom,
               this.vmShiageLandania.LandaniaListData,
               this.vmShiageLandania.MemoryKigo,
               heyaCalErrorList,
               (int)this.vmShiageLandania.NaigaiKbnSave,
               buiCategoryRangeInf,
               shiageListBuiCodeCondition,
               tateguFormulaSetting,
               tateguQuantitySubtractMethod,
               tateguCalcKbn,
               teteguSunpoShosuKbn,
               kobaiKeisuKetaSu,
               vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates,
               vmShiageLandania.EditShiageLandaniaRoom.Figure,
               vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula,
               vmShiageLandania.EditShiageLandaniaRoom.PillarShape,
               vmShiageLandania.TateguHontaiInf,
               vmShiageLandania.AutoEnzanList,
               vmShiageLandania.MstComOptionInf
               );

            //計算パネルに計算結果をセットする
            this.vmShiageLandania.GyoKeiCalcErrorString = this.vmShiageLandania.LandaniaListData[this.heyaListData.ShowRowIndex].GyoKeiCalcErrorString;
            this.vmShiageLandania.MinusShiageKeiCalcErrorString = this.vmShiageLandania.LandaniaListData[this.heyaListData.ShowRowIndex].MinusShiageKeiCalcErrorString;
            this.vmShiageLandania.ShiageKeiCalcErrorString = this.vmShiageLandania.LandaniaListData[this.heyaListData.ShowRowIndex].ShiageKeiCalcErrorString;

            
            //更新以外を除外して、Undoに追加する
            DObjShiageLandaniaRedoUndoItem[] shiageLandaniaMeisai = this.shiageRedoUndoBuffer.UndoPop();
            this.shiageRedoUndoBuffer.UndoPush(new DObjShiageLandaniaRedoUndoItem[]{ shiageLandaniaMeisai.LastOrDefault()});

            //特殊寸法2を押下しての保存の場合、エンコマに対する記録は行わない判定フラグ
            bool isGenEncomaTreat = true;
            if (this.vmShiageLandania.EditShiageLandaniaRoom.PillarInf != null)
            {//柱等のデータがある場合のみ
                isGenEncomaTreat = this.vmShiageLandania.EditShiageLandaniaRoom.PillarInf.GenEncomaTreatFlg;
            }
            
            //一覧表示用の物件一覧情報インスタンスを宣言しておく
            this.vmShiageLandania.ShiageKikakuInf = await SOLREMEX.CalcProcess.CalcProcessUtil.GetDesignSiageKikakuInf(this.vmShiageLandania.EditShiageLandaniaRoom, this.vmShiageLandania.LandaniaListData.Where(x => x.Meisai.HEIGHT != 0));

            //更新以外を除外して、Undoに追加する
            shiageRedoUndoBuffer.UndoPushReserve(shiageLandaniaMeisai.Where(x => this.vmShiageLandania.ShiageKikakuInf.ROOM.UPDATE_CD == "Z" && x.Operation != G100_OPERATION.UPDATE).ToArray());

            //両隅入力時は存在する対象設定の片隅をコピーする、そうでない場合は存在する対象設定の片隅をコピーしない
            if (targetNaigaiKbn == "3")
            {
                await SOLRADOR.CalcProcessUtil.CopyFromShiageListToShiageLandaniaList(this.vmShiageLandania.ShiageKikakuInf, this.vmShiageLandania.LandaniaListData, this.vmShiageLandania.LandaniaRoomList, new string[] { "1", "2", "3" }, new string[] { "1", "2" }, isGenEncomaTreat);
            }
            else
            {
                await SOLRADOR.CalcProcessUtil.CopyFromShiageListToShiageLandaniaList(this.vmShiageLandania.ShiageKikakuInf, this.vmShiageLandania.LandaniaListData, this.vmShiageLandania.LandaniaRoomList, new string[] { "1", "2" }, new string[] { "1", "2" }, isGenEncomaTreat);
            }

            string ownSaveText = string.Empty;
            ownSaveText = this.vmShiageLandania.EditShiageLandaniaRoom.Room.HEYA_NO;

            string ownSaveHeyaName = string.Empty;
            ownSaveHeyaName = this.vmShiageLandania.EditShiageLandaniaRoom.Room.HEYA_NAME ?? "";
 
            //通し済みマークの更新(計画図心寸法FLGを省く)
            this.vmShiageLandania.ShiageKikakuInf.ROOM.TOORISUMI_KBN = await ShiageLandaniaModeler.EditToooriSumiFlgForShiageKikaku(
                this.vmShiageLandania.ShiageKikakuInf.ROOM as DObjMstShiageKikaku,
                this.vmShiageLandania.LandaniaListData,
                this.vmShiageLandania.LandaniaRoomList,
                ownSaveText,
                ownSaveHeyaName);
            
            //部屋情報の集計区分値の更新
            CommonUtility.ObjToObj<VmShiageRoomEdit, VmShiageRoomEditDesign>(vmShiageLandania.EditShiageLandaniaRoom, vmShiageLandania.EditShiageLandaniaRoomRef);
            VmShiageRoomInf ownActiveLandaniaRow = this.heyaSizeInf.QueryActiveRecordData<VmShiageRoomInf>();
            if (ownActiveLandaniaRow == null)
            {
                foreach (var itemRec in this.heyaSizeInf.Records)
                {
                    var drec = itemRec as DataRecord;
                    if (drec != null)
                    {
                        VmShiageRoomInf itemRoomInf = drec.DataItem as VmShiageRoomInf;
                        if (itemRoomInf != null)
                        {
                            ownActiveLandaniaRow = itemRoomInf;
                            break;
                        }
                    }
                }


            }
            
            //入力箇所を除外して対象行全てを更新しておく
            var heyaRoom = this.vmShiageLandania.LandaniaRoomList.Where(x => x.Room.DEL_KBN != 1).Where(y => (y as VmShiageLandaniaViewContent).Room.UPDATE_CD != "Z").FirstOrDefault(z => z.Room.HEYA_NO == ownSaveText);
            if (heyaRoom != null) 
            {
                (vmShiageLandania.LandaniaRoomList.Where(x => x.Room.DEL_KBN != 1).FirstOrDefault(y => (y as VmShiageLandaniaViewContent).Room.HEYA_NO == ownSaveText) as VmShiageLandaniaViewContent).Room.SHIAGE_TOORISUMI_KBN = ownActiveLandaniaRow.Room.SHIAGE_TOORISUMI_KBN;
                foreach (var heyaItem in this.vmShiageLandania.LandaniaRoomList.Where(x => x.Room.DEL_KBN != 1).Where(y => (y as VmShiageLandaniaViewContent).Room.UPDATE_CD != "Z" && (y as VmShiageLandaniaViewContent).Room.UPDATE_CD != "D" && (y as VmShiageLandaniaViewContent).Room.HEYA_NO != ownSaveText))
                {
                    var ownUpdItem = heyaItem.Room as DObjMstShiageKikaku;
                    bool ownUpdateFlg = false;
                    //KOSA1の値がNULLで1なら
                    if (ownActiveLandaniaRow.Room.KOSA1 != null && ownUpdItem.KOSA1 == null && ownActiveLandaniaRow.Room.KOSA1 == 1)
                    {
                        ownUpdItem.KOSA1 = ownActiveLandaniaRow.Room.KOSA1;
                        ownUpdateFlg = true;
                    }
                    if (ownActiveLandaniaRow.Room.KOSA2 != null && ownUpdItem.KOSA2 == null && ownActiveLandaniaRow.Room.KOSA2 == 1)
                    {
                        ownUpdItem.KOSA2 = ownActiveLandaniaRow.Room.KOSA2;
                        ownUpdateFlg = true;
                    }
                    if (ownActiveLandaniaRow.Room.KOSA3 != null && ownUpdItem.KOSA3 == null && ownActiveLandaniaRow.Room.KOSA3 == 1)
                    {
                        ownUpdItem.KOSA3 = ownActiveLandaniaRow.Room.KOSA3;
                        ownUpdateFlg = true;
                    }

                    if (ownUpdateFlg == true && ownUpdItem.UPDATE_CD == "N")
                    {
                        ownUpdItem.UPDATE_CD = "M";
                    }

                }
            }
            
            //部屋一覧データ更新フラグ
            vmShiageLandania.IsRoomListUpdated = true;

            if (!isWindowClosing)
            {
                await this.headSubWindow.OpenSubWindow();
            }

            if (SOLRADOR.CalcProcessUtil.isErrorWithShowMessage(SOLREMEX.CalcProcess.CalcProcessUtil.ConfirmDesign(this.vmShiageLandania.EditShiageLandaniaRoom, this.vmShiageLandania.LandaniaListData, this.vmShiageLandania.MemoryKigo, this)))
            {
                return false;
            }

            //特殊寸法２アンドゥー最後の１個をZ処理に修正
            if (currentRedo == G100_OPERATION.SPECIAL_DIM2)
            {
                //Update以外を除外して、前回へやUndoの部屋情報をを除外する
                this.shiageRedoUndoBuffer.UndoPopIf(x=>x.Operation != G100_OPERATION.UPDATE && x.Provider != G100_FOCUS_POSITION.NONE);
                //Update以外を除外して、前回へや情報Undoからもを除外した最後にundoした分を再追加する
                List<DObjShiageLandaniaRedoUndoItem> ownList = shiageLandaniaMeisai.Where(x => x.Operation != G100_OPERATION.UPDATE).ToList();

                //LandaniaListのZ以外をZに戻す
                for (int i = 0; i < ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Where(x => x.KikakuInfo.UPDATE_CD != "Z").Count(); i++)
                {
                    ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Select(k => k.KikakuInfo.UPDATE_CD = "Z").ToArray();
                    ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Select(k => k.ShiageInfo.UPDATE_CD = "Z").ToArray();
                    ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Select(k => k.MeisaiInfo.UPDATE_CD = "Z").ToArray();
                }
                //LandaniaListRoom扱いのBUI CD,NAとかも除外する, 2018/11/20
                if (ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Count(x => x.KikakuInfo.IS_BLANK_ENDL == null) == 0)
                {
                    ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Select(k => k.KikakuInfo.IS_BLANK_ENDL = null).ToArray();
                }
                if (ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Count(x => x.MeisaiInfo.BUI_CD != null) == 0)
                {
                    ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Select(k => k.MeisaiInfo.BUI_CD = null).ToArray();
                    ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Select(k => k.MeisaiInfo.BUI_NAME = null).ToArray();
                    ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Select(k => k.MeisaiInfo.SIYOU_BUI = null).ToArray();
                }
                if (ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Count(x => x.MeisaiInfo.CONTENTS_BUICD1 != null) == 0)
                {
                    ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Select(k => k.MeisaiInfo.CONTENTS_BUICD1 = null).ToArray();
                    ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Select(k => k.MeisaiInfo.CONTENTS_BUICD2 = null).ToArray();
                    ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Select(k => k.MeisaiInfo.CONTENTS_BUICD3 = null).ToArray();
                }
                if (ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Count(x => x.KikakuInfo.BUI_SHUKEI_CD1 != 0) == 0)
                {
                    ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Select(k => k.KikakuInfo.BUI_SHUKEI_CD1 = 0).ToArray();
                    ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Select(k => k.KikakuInfo.BUI_SHUKEI_CD2 = 0).ToArray();
                    ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Select(k => k.KikakuInfo.BUI_SHUKEI_CD3 = 0).ToArray();
                }
                if (ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Count(x => x.KikakuInfo.BUI_SHUKEI_KIGOU1 != null) == 0)
                {
                    ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Select(k => k.KikakuInfo.BUI_SHUKEI_KIGOU1 = null).ToArray();
                    ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Select(k => k.KikakuInfo.BUI_SHUKEI_KIGOU2 = null).ToArray();
                    ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Select(k => k.KikakuInfo.BUI_SHUKEI_KIGOU3 = null).ToArray();
                }
                if (ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Count(x => x.KikakuInfo.HEYA_NO != null) == 0)
                {
                    ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Select(k => k.KikakuInfo.HEYA_NO = null).ToArray();
                    ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Select(k => k.KikakuInfo.HEYA_NAME = null).ToArray();
                    ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Select(k => k.KikakuInfo.RENDOU_KBN = null).ToArray();
                    ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Select(k => k.KikakuInfo.SHIAGE_NAIGAI_KBN = null).ToArray();
                    ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Select(k => k.KikakuInfo.DAN_BETU_KBN = null).ToArray();
                    ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Select(k => k.KikakuInfo.LENGTH_TYPE = null).ToArray();
                    ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Select(k => k.KikakuInfo.TORISUMI_KBN = null).ToArray();
                    ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Select(k => k.KikakuInfo.TEISEI_KBN = null).ToArray();
                    ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Select(k => k.KikakuInfo.TORISUMI_DATE = null).ToArray();
                    ownList.LastOrDefault().LandaniaList.Cast<VmShiageLandaniaInf>().Select(k => k.KikakuInfo.NARABI_JUN = null).ToArray();
                }
                if (ownList.LastOrDefault().LandaniaList != null)
                {
                    this.shiageRedoUndoBuffer.UndoPush(new DObjShiageLandaniaRedoUndoItem[] { ownList.LastOrDefault() });
                }
            }
            else
            {
                currentRedo = G100_OPERATION.NONE;
            }

            //対象の行を選択中にしておく
            await SOLREMEX.CheckCalc.ShiageLandania.PreparationShiageMeisai(this.vmShiageLandania.EditShiageLandaniaRoom,
            this.vmShiageLandania.LandaniaListData,
            this.vmShiageLandania.MemoryKigo,
            currentRedo,
            true);

            //Undo追加処理
            throughShiageListRemoved();

            //全体を永久保存に座標を記録
            this.vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates = DRAROVO.BIM.Util.BimDrawUtil.DeepCopy(this.vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates);

            return true;
        }

        /// <summary>
        /// 建具造作画面 → 集計一覧での保存
        /// 解説：これまで編集した部屋の建具造作・見込み・見付（面内付加・字振り情報も含む）を
        ///       関連する集計情報に保存する処理
        /// </summary>
        private async Task<bool> SaveInputDataForListSansho()
        {
            //入力情報を格納する
            if (!this.collectActiveCell())
            {
                return false;
            }
            if (!this.storeShiageLandaniaRoomList())
            {
                return false;
            }

            //集計区分値の更新（ 計算結果欄を計算する ）
            List<VmCodeNamePair<int, List<L010_CAL_ERROR>>> heyaCalErrorList = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();

            //入数編集用komugiコードを用意しておく
            string iriSuHenKomugi = "473";
            if ((this.vmShiageLandania.EditMstShiageLandaniaRoom as DObjMstShiageKikaku).TATEGU_GAIKEI_KBN == 4)
            {
                //建具の場合は4573にしておく
                iriSuHenKomugi = "4573";
            }

            foreach (VmShiageLandaniaInf item in this.vmShiageLandania.LandaniaListData)
            {
                if (item.KikakuInfo.RENDOU_KBN == 3 && item.Meisai.IRISU.ToString() != "0" && item.Meisai.IRISU.ToString() != null)
                {
                    VmShiageLandaniaInf irisuRow = vmShiageLandania.LandaniaListData[(int)item.Meisai.ShiageNarabiJun - 2];

                    irisuRow.ShiageInfo.IRISU_TYPE = ShiageLandaniaModeler.QueryNyusuTypeFromPostComInf(item.ShiageInfo, iriSuHenKomugi);

                    //入隅に入数をセット
                    item.Meisai.IRISU = irisuRow.Meisai.IRISU_STANDARD;
                }
            }

            await SOLREMEX.CheckCalc.ShiageLandania.CalcShiageMeisai(
                this.vmShiageLandania.EditShiageLandaniaRoom,
                this.vmShiageLandania.LandaniaListData,
                this.vmShiageLandania.MemoryKigo,
                heyaCalErrorList,
                (int)this.vmShiageLandania.NaigaiKbnSave,
                buiCategoryRangeInf,
                shiageListBuiCodeCondition,
                tateguFormulaSetting,
                tateguQuantitySubtractMethod,
                tateguCalcKbn,
                teteguSunpoShosuKbn,
                kobaiKeisuKetaSu,
                vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates,
                vmShiageLandania.EditShiageLandaniaRoom.Figure,
                vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula,
                vmShiageLandania.EditShiageLandaniaRoom.PillarShape,
                vmShiageLandania.TateguHontaiInf,
                vmShiageLandania.AutoEnzanList,
                vmShiageLandania.MstComOptionInf
                );

            //ブランク行を追加
            this.shiageLandaniaListAddBlank();

            //保存 

            //エンコマ等へのメモリ合わせを記録しておく（エンコマ部バー）
            await this.landaniaMeisaiData.StoreMemoryMM();

            //一覧表示用の物件一覧情報インスタンスを宣言しておく
            this.vmShiageLandania.ShiageKikakuInf = await SOLREMEX.CalcProcess.CalcProcessUtil.GetDesignSiageKikakuInf(this.vmShiageLandania.EditShiageLandaniaRoom, this.vmShiageLandania.LandaniaListData.Where(x => x.Meisai.HEIGHT != 0));

            //両隅入力時は存在する対象設定の片隅をコピーする、そうでない場合は存在する対象設定の片隅をコピーしない
            //一意選択肢（建具は右,建具以外は左）
            int naigaiKbn = (this.vmShiageLandania.EditMstShiageLandaniaRoom as DObjMstShiageKikaku).TATEGU_GAIKEI_KBN == 4 ? 2 : 1;
            if (this.vmShiageLandania.EditMstShiageLandaniaRoom.NAIGAI_KBN.ToString() == "3")
            {//両隅の場合は１か２
                await SOLRADOR.CalcProcessUtil.CopyFromShiageListToShiageLandaniaList(this.vmShiageLandania.ShiageKikakuInf, this.vmShiageLandania.LandaniaListData, this.vmShiageLandania.LandaniaRoomList, new string[] { naigaiKbn.ToString() }, new string[] { naigaiKbn.ToString() });
            }
            else
            {//内外個別指定を行っている場合
                await SOLRADOR.CalcProcessUtil.CopyFromShiageListToShiageLandaniaList(this.vmShiageLandania.ShiageKikakuInf, this.vmShiageLandania.LandaniaListData, this.vmShiageLandania.LandaniaRoomList, new string[] { this.vmShiageLandania.EditMstShiageLandaniaRoom.NAIGAI_KBN.ToString() }, new string[] { naigaiKbn.ToString() });
            }


            string ownSaveText = this.vmShiageLandania.EditShiageLandaniaRoom.Room.HEYA_NO;
            string ownSaveHeyaName = this.vmShiageLandania.EditShiageLandaniaRoom.Room.HEYA_NAME ?? "";

            //通し済みマークの更新(計画図心寸法FLGを省く)
            this.vmShiageLandania.ShiageKikakuInf.ROOM.TOORISUMI_KBN = await ShiageLandaniaModeler.EditToooriSumiFlgForShiageKikaku(
                this.vmShiageLandania.ShiageKikakuInf.ROOM as DObjMstShiageKikaku,
                this.vmShiageLandania.LandaniaListData,
                this.vmShiageLandania.LandaniaRoomList,
                ownSaveText,
                ownSaveHeyaName);
            
            //部屋情報の集計区分値の更新
            CommonUtility.ObjToObj<VmShiageRoomEdit, VmShiageRoomEditDesign>(vmShiageLandania.EditShiageLandaniaRoom, vmShiageLandania.EditShiageLandaniaRoomRef);

            //集計区分　同じ部屋番号（値入力済み）の同じ値をコピー
            VmShiageRoomInf ownActiveLandaniaRow = this.heyaSizeInf.QueryActiveRecordData<VmShiageRoomInf>();
            if (ownActiveLandaniaRow == null)
            {
                foreach (var itemRec in this.heyaSizeInf.Records)
                {
                    var drec = itemRec as DataRecord;
                    if (drec != null && ownActiveLandaniaRow == null)
                    {
                        VmShiageRoomInf itemRoomInf = drec.DataItem as VmShiageRoomInf;
                        if (itemRoomInf != null)
                        {
                            CommonUtility.ObjToObj(ownActiveLandaniaRow, itemRoomInf);
                            ownActiveLandaniaRow = itemRoomInf;
                        }
                    }
                }
            }
            
            //部屋情報を更新しておく
            this.vmShiageLandania.LandaniaRoomList.Where(x => x.Room.DEL_KBN != 1)
                .Where(y => (y as VmShiageLandaniaViewContent).Room.UPDATE_CD != "Z")
                .Select(z => (z as VmShiageLandaniaViewContent).Room.SHIAGE_TOORISUMI_KBN = ownActiveLandaniaRow.Room.SHIAGE_TOORISUMI_KBN)
                .ToArray();
            foreach (var heyaItem in this.vmShiageLandania.LandaniaRoomList.Where(x => x.Room.DEL_KBN != 1).Where(y => (y as VmShiageLandaniaViewContent).Room.UPDATE_CD != "Z" && (y as VmShiageLandaniaViewContent).Room.UPDATE_CD != "D" && (y as VmShiageLandaniaViewContent).Room.HEYA_NO != ownSaveText))
            {
                var ownUpdItem = heyaItem.Room as DObjMstShiageKikaku;
                bool ownUpdateFlg = false;
                //KOSA1の値がNULLで1なら
                if (ownActiveLandaniaRow.Room.KOSA1 != null && ownUpdItem.KOSA1 == null && ownActiveLandaniaRow.Room.KOSA1 == 1)
                {
                    ownUpdItem.KOSA1 = ownActiveLandaniaRow.Room.KOSA1;
                    ownUpdateFlg = true;
                }
                if (ownActiveLandaniaRow.Room.KOSA2 != null && ownUpdItem.KOSA2 == null && ownActiveLandaniaRow.Room.KOSA2 == 1)
                {
                    ownUpdItem.KOSA2 = ownActiveLandaniaRow.Room.KOSA2;
                    ownUpdateFlg = true;
                }
                if (ownActiveLandaniaRow.Room.KOSA3 != null && ownUpdItem.KOSA3 == null && ownActiveLandaniaRow.Room.KOSA3 == 1)
                {
                    ownUpdItem.KOSA3 = ownActiveLandaniaRow.Room.KOSA3;
                    ownUpdateFlg = true;
                }

                if (ownUpdateFlg == true && ownUpdItem.UPDATE_CD == "N")
                {
                    ownUpdItem.UPDATE_CD = "M";
                }
            }
            return true;
        }

        /// <summary>
        /// 現在アクティブなセルを確定する
        /// </summary>
        /// <returns>セルの確定チェックに失敗時はfalseを返却する</returns>
        private bool collectActiveCell()
        {
            bool ret = true;
            bool? collectOK = null;

            switch (this.vmShiageLandania.LogicalFocus)
            {
                case G100_FOCUS_POSITION.HEYA_LIST:
                    collectOK = this.heyaListData.MultiRow.EndEdit();
                    break;
                case G100_FOCUS_POSITION.HEADER:
                    collectOK = this.heyaListGrid.CollectEditingCell();
                    break;
                case G100_FOCUS_POSITION.HEYA_SIZE:
                    collectOK = this.heyaSizeInf.CollectEditingCell();
                    break;
                case G100_FOCUS_POSITION.DETAIL:
                    collectOK = this.landaniaMeisaiData.MultiRow.EndEdit();
                    GrapeCity.Win.MultiRow.EditingActions.CommitRow.Execute(this.landaniaMeisaiData.MultiRow);
                    break;
            }

            if (collectOK.HasValue && collectOK.Value == false)
            {
                ret = false;
            }

            return ret;
        }
    }
}
