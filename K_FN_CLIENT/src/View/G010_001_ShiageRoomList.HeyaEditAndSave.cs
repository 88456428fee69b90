/*
 * Reads room and part data back from the clipboard, deletes, inserts and pastes rows in the
 * editable room list, and prepares, checks and saves that list. Clipboard data is tagged by window
 * class and data type and read back with DataContractSerializer. It is returned as a list or, for
 * plain text, as a TSV grid. Row edits work on vmShiageRoomList.EditingRoomListInf through the
 * active grid record's index, and inserts and deletes renumber NARABI_JUN from zero. Saving first
 * runs treatRoomList to normalize floor and type codes, then registers the list, then runs
 * CheckShiageHeyaInf; getErrorList fills in error details from mstErrorList before they are shown.
 */
namespace K_FN_CLIENT.View
{
    using IG_CLIENT_CUSTOM;
    using Infragistics.Calculations.Engine;
    using Infragistics.Windows.DataPresenter;
    using Infragistics.Windows.Editors;
    using K_FN_CLIENT.Resource;
    using K_FN_CLIENT.Utility;
    using SOLRADOR;
    using SOLRADOR.ValueEditor;
    using SOLREMEX.CheckCalc;
    using SOLREMEX.Constant;
    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.ViewModel;
    using SOLREMEX.Modeler;
    using RALVELOR;
    using ZENRARIA.Constant;
    using ZENRARIA.DataObject;
    using ZENRARIA.Utility;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Input;
    using System.Xml;

    /// <summary>
    /// G010_001_ShiageRoomList.xaml の相互作用ロジック
    /// </summary>
    public partial class G010_001_ShiageRoomList : KXamRibbonWindow, IReceivableFromParent
    {
        #region 入力制御

        #region クリップボードコピペ

        /// <summary>
        /// クリップボード読み取り
        /// </summary>
        /// <param name="queryType">取得対象データ型</param>
        /// <returns>コピペ対象データ</returns>
        private object parseClipboard(CLIPBOARD_QUERY_TYPE queryType)
        {
            // The return type depends on queryType: a List of room contents, a List of part infos,
            // whatever ConvertToTsvGrid builds, or null. Callers must cast to match the type they
            // asked for. Null covers both an empty clipboard and a failed read.
            switch (queryType)
            {
                // 【貼付先】部屋一覧
                case CLIPBOARD_QUERY_TYPE.HEYA_LIST:
                    // 部屋情報クリップボードデータを取得
                    IEnumerable<VmShiageLandaniaViewContent> shiageLandania = this.loadClipboard<VmShiageLandaniaViewContent>();
                    if (shiageLandania != null)
                    {
                        // ToList turns the deserialized sequence into a list the caller can index,
                        // separate from the serializer result.
                        return shiageLandania.ToList();
                    }
                    return null;

                // 【貼付先】部位一覧
                case CLIPBOARD_QUERY_TYPE.LANDANIA_LIST:
                    // 部位情報クリップボードデータを取得
                    IEnumerable<VmShiageLandaniaInf> landania = this.loadClipboard<VmShiageLandaniaInf>();
                    if (landania != null)
                    {
                        return landania.ToList();
                    }
                    return null;

                // Plain text is parsed only when it is non-empty. IsNullOrEmpty does not trim, so
                // whitespace-only text still reaches the TSV converter.
                case CLIPBOARD_QUERY_TYPE.RAWTEXT_TSV:
                    // 文字列情報を取得
                    string rawTxt = this.loadClipboard();
                    // 空でなければ（コピー失敗時はNull）
                    if (!string.IsNullOrEmpty(rawTxt))
                    {
                        return TateguLandaniaModeler.ConvertToTsvGrid(rawTxt);
                    }
                    return null;
                // Unknown query types return null, the same as an empty clipboard.
                default:
                    return null;
            }
        }

        /// <summary>
        /// クリップボードから特定の型のデータを読み込む
        /// </summary>
        /// <typeparam name="TDataObject">データの型</typeparam>
        /// <returns>データ一式</returns>
        private IEnumerable<TDataObject> loadClipboard<TDataObject>() where TDataObject : class
        {
            // Every failure ends in the catch and returns null, whether the clipboard cannot be
            // opened or the XML is malformed. The caller therefore cannot tell an error from an
            // absent format.
            try
            {
                // The tag must match the one used when the data was put on the clipboard. Reading
                // only works for data written by this same window class for the same element type.
                string tagName = this.dataTaggingClipboard(typeof(TDataObject));
                if (Clipboard.ContainsData(tagName))
                {
                    // The payload is expected to be serialized XML held as a byte array. Any other
                    // payload under this tag fails the cast and returns null.
                    byte[] objParent = Clipboard.GetData(tagName) as byte[];
                    if (objParent != null)
                    {
                        IEnumerable<TDataObject> getObj = null;
                        using (MemoryStream ms = new MemoryStream(objParent))
                        {
                            // The root contract is IEnumerable of the element type, with the
                            // element type registered as a known type. If the writer used an
                            // incompatible contract, ReadObject throws and the method returns
                            // null.
                            DataContractSerializer ser = new DataContractSerializer(
                                    typeof(IEnumerable<TDataObject>),
                                    new Type[] { typeof(TDataObject) });
                            using (XmlReader reader = XmlReader.Create(ms))
                            {
                                // A root that deserializes to something other than the sequence
                                // type gives null through the as-cast instead of an exception.
                                getObj = ser.ReadObject(reader) as IEnumerable<TDataObject>;
                                reader.Close();
                            }
                        }
                        return getObj;
                    }
                }
                // When no data is stored under the tag, null is returned, just as on failure.
                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// クリップボードから無形式の文字列情報を取得する
        /// </summary>
        /// <returns>クリップボードから取得した文字列情報</returns>
        private string loadClipboard()
        {
            try
            {
                // GetText is called only when a text format exists. Null means there is no text,
                // which parseClipboard checks for.
                if (Clipboard.ContainsText())
                {
                    return Clipboard.GetText();
                }

                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// クリップボードに保持するデータの型を考慮したタグを生成する
        /// </summary>
        /// <param name="dataType">データタイプ型</param>
        /// <returns>生成したタグ</returns>
        private string dataTaggingClipboard(Type dataType)
        {
            // Example: for VmShiageLandaniaInf on this window the tag is
            // "K_FN_CLIENT.View.G010_001_ShiageRoomList:VmShiageLandaniaInf". Only the short type
            // name is used, so element types with the same name in different namespaces share a
            // tag.
            return this.GetType().FullName + ":" + dataType.Name;
        }
        #endregion

        #region 部屋の操作・制御

        /// <summary>
        /// 部屋のデータを削除する
        /// </summary>
        /// <returns>表示可否</returns>
        private async Task<bool> deleteHeyaList()
        {
            // データレコードを取得し、無ければ抜ける
            DataRecord record = this.heyaListData.ActiveRecord as DataRecord;
            // With no active data record there is nothing to delete, and the method still returns
            // true.
            if (record == null)
            {
                return true;
            }

            // 必要なフィールドが空でなければ、
            // 行自体にデータが入っているのでデータ破棄の確認をする
            if (this.isNotEmptyRecord(this.heyaListData.QueryActiveRecordData<VmShiageRoomInf>().Room))
            {
                // レコード破棄確認
                if (MessageBox.Show(this, Display.TXT_DELETE, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    // Only a row holding some input asks for confirmation; a blank row is removed
                    // at once. If the user declines, the row stays and the method still returns
                    // true.
                    return true;
                }
            }

            // 選択中の行削除
            this.vmShiageRoomList.EditingRoomListInf.RemoveAt(record.Index);

            // 並び順を修正させる
            int sortNumber = 0;
            // The row was removed at record.Index, which relies on the grid record index matching
            // the row's position in EditingRoomListInf. Renumbering then sets NARABI_JUN back to
            // each row's list position. Example: with rows 0 to 4 and row 2 deleted, the former
            // rows 3 and 4 become 2 and 3.
            foreach (VmShiageRoomInf room in this.vmShiageRoomList.EditingRoomListInf)
            {
                // 枝番号を調整する
                room.Room.NARABI_JUN = sortNumber;
                sortNumber++;
            }
            // Returns true whether a row was deleted, the user declined, or nothing was active.
            return true;
        }

        /// <summary>
        /// 部屋をコピー貼付けする
        /// </summary>
        /// <param name="item">コピー対象の部屋</param>
        /// <returns>表示可否</returns>
        private async Task<bool> insertCopyHeyaList(VmShiageLandaniaViewContent item)
        {
            // 指定した行の位置に追加する
            // コピー対象行が選択行でない場合は確認ポップを出す
            DataRecord dataRecord = this.heyaListData.ActiveRecord as DataRecord;
            // overwriteFlag chooses between the two paste modes below. It becomes true only in the
            // branch where the user confirmed pasting over a filled target row; otherwise copies
            // are written from the active row downward.
            bool overwriteFlag = false;

            // 既存の部屋
            VmShiageRoomInf existRoom = null;

            // コピー貼付け先となるデータ行が離れている場合
            if (dataRecord.Index != this.heyaListData.ActiveRecord.Index)
            {
                // コピー貼付け先の部屋
                existRoom = this.heyaListData.QueryActiveRecordData<VmShiageRoomInf>();
                // existRoom is the active row's data. The overwrite prompt appears only when that
                // row already holds input according to isNotEmptyRecord.
                if (isNotEmptyRecord(existRoom.Room))
                {
                    // 問題なければ処理終了
                    if (MessageBox.Show(this, Display.NM_BTN_ROOM_COPY_PASTE, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                    {
                        // Declining the overwrite prompt ends the paste with no change.
                        return true;
                    }

                    // 選択中の行がデータにて埋まってれば上書きかに使うフラグ
                    overwriteFlag = true;
                }
            }

            // 指定の部屋をコピー元の部屋に差し替え
            IEnumerable<UdtShiageHeyaInf> copiedRooms = item.RoomBase
                .Select(x => CommonUtility.DeepCopy(x as UdtShiageHeyaInf));

            // 既存部屋があれば
            if (overwriteFlag)
            {
                // 既存部屋を差し替え
                foreach (UdtShiageHeyaInf copyRoom in copiedRooms)
                {
                    // 既存部屋が内外圏を満たしているか検査
                    // （0：エラーなし、1：警告のみ、2：エラーあり）
                    IEnumerable<UdtProofErrorInf> overRoomErrors = this.getErrorList(ShiageLandania.CheckShiageHeyaInf(
                             true,
                             this.comOptionInf.COM_BRIMENIX_SHIJI_FLG.Value,
                             this.vmShiageRoomList.NaigaiKbn,
                             this.vmShiageRoomList.FloorList.Skip(1),
                             new[] { existRoom },
                             this.vmShiageRoomList.TypeList,
                             false,
                             null));
                    // Turns the check result into a level: no errors gives 0, any error with
                    // ERROR_LEVEL "E" gives 2, and anything else gives 1. Example: two warnings
                    // and no "E" give 1, so this copy is still written; a single "E" gives 2, and
                    // the copy is skipped. The check runs on existRoom, not on the copied room.
                    int overRoomCheckResult = !overRoomErrors.Any() ? 0 : overRoomErrors.Any(x => x.ERROR_LEVEL == "E") ? 2 : 1;

                    // 入力容認
                    if (overRoomCheckResult == 0
                    // 警告付きで容認
                    || overRoomCheckResult == 1)
                    {

                        // 規定寸法XYをコピーに入れる
                        copyRoom.MAX_SUNPO_X = existRoom.Room.MAX_SUNPO_X;
                        // The copy takes over the existing row's maximum dimensions, so the paste
                        // replaces the contents but keeps the target's size.
                        copyRoom.MAX_SUNPO_Y = existRoom.Room.MAX_SUNPO_Y;
                        // Only an explicit false for AllowEdit skips copying the adjustment sizes;
                        // null counts as editable.
                        if (this.xZogenSunpoHeyaList.AllowEdit != false)
                        {
                            // 入力可能なら控除寸法XYもコピーする
                            copyRoom.ZOGEN_SUNPO_X = existRoom.Room.ZOGEN_SUNPO_X;
                            copyRoom.ZOGEN_SUNPO_Y = existRoom.Room.ZOGEN_SUNPO_Y;
                        }

                        // 同一の部屋を捜索
                        VmShiageRoomInf foundRoom = this.vmShiageRoomList.EditingRoomListInf
                            .FirstOrDefault(x =>
                                this.isEqualRoom(this.createKeyInf(existRoom.Room), x.Room));

                        // 元の幅木データを上書きする
                        if (foundRoom != null)
                        {
                            // The target is found by key (SHIAGE_HEYA_NO plus TYPE_BETSU_FLG), not
                            // by index. The first matching row is replaced; if no row matches, the
                            // copy is dropped without notice.
                            foundRoom.Room = copyRoom;
                        }
                    }
                }
            }
            else
            {
                // 選択行数が指定の行が超える場合追加
                int rowCount = dataRecord.Index - this.heyaListData.ActiveRecord.Index;

                // 差分行数追加
                for (int i = 0; i < rowCount; i++)
                {
                    // Each insertBlankLine call adds a blank row at the active index and
                    // renumbers, pushing later rows down.
                    this.insertBlankLine();
                }

                // 部屋の情報を入れる
                int tempRowIndex = this.heyaListData.ActiveRecord.Index;

                // データ数だけ繰り返す
                foreach (UdtShiageHeyaInf copyRoom in copiedRooms)
                {
                    // この時、該当位置に部屋がなければ行を増やす処理を入れる
                    while (tempRowIndex >= this.vmShiageRoomList.EditingRoomListInf.Count)
                    {
                        // reloadRoomListが行われ、レコードの数が増減する可能性がある
                        this.insertBlankLine();
                    }
                    // 該当位置の既存の行にデータを代入
                    this.vmShiageRoomList.EditingRoomListInf[tempRowIndex].Room = copyRoom;
                    // copiedRooms is a lazy Select, so enumerating it deep-copies every room from
                    // item.RoomBase. Each pasted row therefore gets its own object, not shared
                    // with the clipboard item. Copies go into consecutive rows from the active row
                    // and overwrite what those rows hold. When the index passes the end of the
                    // list, blank rows are inserted until it exists.
                    tempRowIndex++;
                }
            }
            // Returns true whether rooms were pasted, the user declined, or copies were skipped
            // because of errors.
            return true;
        }

        /// <summary>
        /// 空データ行挿入
        /// </summary>
        private void insertBlankLine()
        {
            DataRecord selectedRecord = this.heyaListData.ActiveRecord as DataRecord;
            if (selectedRecord == null)
            {
                // Without an active data record nothing is inserted, and NARABI_JUN is left
                // unchanged.
                return;
            }

            // 枝番号を調整する
            int sortNumber = 0;

            // 既存の部屋たちを一段置いて新規部屋たちを迎える
            VmShiageRoomInf blankDataBox = CommonUtility.DeepCopy(ShiageLandaniaModeler.CreateBlankRoom());
            // Inserting at the active index puts the blank above the active row and pushes that
            // row and all later ones down by one. The blank is a deep copy of CreateBlankRoom, so
            // no two rows share an object.
            this.vmShiageRoomList.EditingRoomListInf.Insert(selectedRecord.Index, blankDataBox);
            foreach (VmShiageRoomInf room in this.vmShiageRoomList.EditingRoomListInf)
            {
                // 枝番号を調整する
                room.Room.NARABI_JUN = sortNumber;
                // Example: a blank inserted at index 3 gets NARABI_JUN 3, and the former row 3
                // becomes 4.
                sortNumber++;
            }
        }

        /// <summary>
        /// 入力用に空欄を追加する
        /// </summary>
        private void addBlank()
        {
            // データを追加しながら編集内容を保持させる
            for (int i = 0; i < 50; i++)
            {
                // Appends 50 blank rows at the end without renumbering, so each keeps whatever
                // NARABI_JUN CreateBlankRoom gives it. Each row is a separate deep copy.
                this.vmShiageRoomList.EditingRoomListInf
                    .Add(CommonUtility.DeepCopy(ShiageLandaniaModeler.CreateBlankRoom()));
            }
        }
        #endregion

        #region ウィンドウ関連の制御

        /// <summary>
        /// ウィンドウ終了可否判定
        /// </summary>
        /// <returns>ウィンドウ終了可否</returns>
        private async Task<bool> canCloseWindow()
        {
            // 変更があったか判定して、あれば終了処理に進む
            if (!await this.updateEditCheck())
            {
                // The window may close only when updateEditCheck returns true; its result is
                // passed straight through.
                return false;
            }

            return true;
        }
        #endregion

        #region 保管

        #region 部屋一覧を保管する

        /// <summary>
        /// 入力データ保存
        /// </summary>
        /// <returns>表示可否</returns>
        private async Task<bool> saveInputData()
        {
            // 保存前空間整理
            this.treatRoomList();

            // 保管の是非を判定するフラグ
            bool registratedFlag = false;

            // 部位一覧を保管する
            registratedFlag = await this.registRoomList();

            // 何も登録がなければ終了
            // 登録をしない限りは、処理を抜けさせる
            // 基本というかほぼ確実に登録はあるので、登録がない場合はなにか間違ってる
            if (!registratedFlag)
            {
                // If registRoomList returns false, the save stops before any check and the caller
                // gets false. On every other path the method returns true, whatever the check
                // finds.
                return false;
            }

            // This stays false in the else branch, so updateEditCheck below runs only when
            // verificateRoomList passes.
            bool errorCheckResult = false;

            // 得た仕上げ区分の値が、保証または無視の時、エラー検出処理をさせる
            int? currentShiageType = this.getShiageKbn();
            // getShiageKbn may return null, which matches neither constant and takes the else
            // branch.
            if (currentShiageType == (int)FnCommonConstant.SHIAGE_KBN.HOSHO
            || currentShiageType == (int)FnCommonConstant.SHIAGE_KBN.MUSHI)
            // 集計区分が2の時、計算チェックを実施しない
            // 正確にはチェックしたか判定できない
            {
                // 再度Verify処理を行う
                errorCheckResult = this.verificateRoomList();
            }
            else
            {
                // The else branch runs the same room check but only shows a fixed warning when
                // errors exist. It does not open the error window or stop the save.
                VmShiageRoomList vmShiageRoomList = this.vmShiageRoomList;
                var error = ShiageLandania.CheckShiageHeyaInf(
                    true,
                    this.comOptionInf.COM_BRIMENIX_SHIJI_FLG.Value,
                    vmShiageRoomList.NaigaiKbn,
                    vmShiageRoomList.FloorList.Skip(1),
                    vmShiageRoomList.EditingRoomListInf,
                    vmShiageRoomList.TypeList,
                    false,
                    null
                );

                // getErrorList drops results without an error code and fills in level and text
                // from the error master.
                var errors = this.getErrorList(error);
                if (errors.Any())
                    MessageBox.Show(this, "計算チェックに同じ内容のエラーが見つかっています。", this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
            }

            // 部位保管と計算チェックに通れば小計集計する
            if (errorCheckResult)
            {
                // 部位単位の集計、保管処理を行う
                await this.updateEditCheck();
            }
            return true;
        }
        #endregion

        #region 編集内容保管判定

        #endregion

        #region 構造物横幅一覧ほかを部屋一式から更新する

        #endregion

        #region 部屋データ判定

        /// <summary>
        /// 寸法関連の値に変更があるか判定する
        /// </summary>
        /// <param name="x1">比較元の部屋</param>
        /// <param name="x2">比較先の部屋</param>
        /// <returns>変更有無</returns>
        private bool isChangedSunpo(UdtShiageHeyaInf x1, UdtShiageHeyaInf x2)
        {
            // Compares seven fields in order and returns true at the first difference. Other
            // fields, such as names or notes, are ignored. Null differs from any value, and two
            // nulls are equal.
            if (x1.MAX_SUNPO_X != x2.MAX_SUNPO_X)
            {
                return true;
            }
            if (x1.MAX_SUNPO_Y != x2.MAX_SUNPO_Y)
            {
                return true;
            }
            if (x1.ZOGEN_SUNPO_X != x2.ZOGEN_SUNPO_X)
            {
                return true;
            }
            if (x1.ZOGEN_SUNPO_Y != x2.ZOGEN_SUNPO_Y)
            {
                return true;
            }
            if (x1.TENJO != x2.TENJO)
            {
                return true;
            }
            if (x1.HABAKI != x2.HABAKI)
            {
                return true;
            }
            if (x1.GAIBU_KEIJO_TYPE != x2.GAIBU_KEIJO_TYPE)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 部屋キーと部屋が同一か判定する
        /// </summary>
        /// <param name="r1">部屋キー</param>
        /// <param name="r2">部屋</param>
        /// <returns>同一か</returns>
        private bool isEqualRoom(UdtShiageHeyaKeyInf r1, UdtShiageHeyaInf r2)
        {
            // A room is identified by its room number and its type flag together. Two rows with
            // the same number are different rooms when one is per-type and the other is per-floor.
            return r1.SHIAGE_HEYA_NO == r2.SHIAGE_HEYA_NO
                && r1.TYPE_BETSU_FLG == r2.TYPE_BETSU_FLG;
        }

        /// <summary>
        /// 部屋同士が同一か判定する
        /// </summary>
        /// <param name="r1">部屋1</param>
        /// <param name="r2">部屋2</param>
        /// <returns>同一か</returns>
        private bool isEqualRoom(UdtShiageHeyaInf r1, UdtShiageHeyaInf r2)
        {
            // Uses the same rule as the key overload, so a key built by createKeyInf matches the
            // room it came from.
            return r1.SHIAGE_HEYA_NO == r2.SHIAGE_HEYA_NO
                && r1.TYPE_BETSU_FLG == r2.TYPE_BETSU_FLG;
        }

        /// <summary>
        /// 部屋からキー情報を生成する
        /// </summary>
        /// <param name="p">部屋</param>
        /// <returns>キー情報</returns>
        private UdtShiageHeyaKeyInf createKeyInf(UdtShiageHeyaInf p)
        {
            // Copies only the two identity fields, so the key still matches after other fields of
            // the room are edited.
            return new UdtShiageHeyaKeyInf
            {
                TYPE_BETSU_FLG = p.TYPE_BETSU_FLG,
                SHIAGE_HEYA_NO = p.SHIAGE_HEYA_NO,
            };
        }

        /// <summary>
        /// 階コード・タイプコードに変更があるか判定する
        /// </summary>
        /// <param name="r1">比較元の部屋</param>
        /// <param name="r2">比較先の部屋</param>
        /// <returns>変更有無</returns>
        private bool isChangedBrimenixCd(UdtShiageHeyaInf r1, UdtShiageHeyaInf r2)
        {
            // 階別の場合は階コードを比較する
            if (r1.TYPE_BETSU_FLG == false)
            {
                // When the flag is false the room is per-floor, and a change in either the start
                // or the end floor code counts.
                return r1.BRIMENIX_CD_S != r2.BRIMENIX_CD_S || r1.BRIMENIX_CD_E != r2.BRIMENIX_CD_E;
            }
            // For any flag value other than false, only the type code is compared.
            return r1.TYPE_CD != r2.TYPE_CD;
        }

        /// <summary>
        /// 部屋に入力値があるか判定する
        /// </summary>
        /// <param name="room">部屋</param>
        /// <returns>入力値があればTrue</returns>
        private bool isNotEmptyRecord(UdtShiageHeyaInf room)
        {
            // 内部の場合は階・タイプも判定する
            if (this.vmShiageRoomList.NaigaiKbn == 2)
            {
                // Floor and type codes count as input only for code 2. For codes 1 and 3,
                // treatRoomList writes a fixed text into BRIMENIX_CD_S, so that field is not
                // treated as user input there.
                if (this.existValue(room.BRIMENIX_CD_S))
                {
                    return true;
                }
                if (this.existValue(room.BRIMENIX_CD_E))
                {
                    return true;
                }
                if (this.existValue(room.TYPE_CD))
                {
                    return true;
                }
            }
            // The first filled field returns true. A row counts as empty only when every listed
            // field is null, or blank text.
            if (this.existValue(room.HEYA_NO))
            {
                return true;
            }
            if (this.existValue(room.HEYA_NM))
            {
                return true;
            }
            if (this.existValue(room.KASHO))
            {
                return true;
            }
            if (this.existValue(room.GAIBU_KEIJO_TYPE))
            {
                return true;
            }
            if (this.existValue(room.MAX_SUNPO_X))
            {
                return true;
            }
            if (this.existValue(room.MAX_SUNPO_Y))
            {
                return true;
            }
            if (this.existValue(room.ZOGEN_SUNPO_X))
            {
                return true;
            }
            if (this.existValue(room.ZOGEN_SUNPO_Y))
            {
                return true;
            }
            if (this.existValue(room.TENJO))
            {
                return true;
            }
            if (this.existValue(room.HABAKI))
            {
                return true;
            }
            if (this.existValue(room.BASHO_NM))
            {
                return true;
            }
            if (this.existValue(room.BIKO))
            {
                return true;
            }
            if (this.existValue(room.TANTOSHA_NM))
            {
                return true;
            }
            if (this.existValue(room.USER_NM))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 値が存在するか判定する
        /// </summary>
        /// <param name="element">文字列</param>
        /// <returns>存在有無</returns>
        private bool existValue(string element)
        {
            // Whitespace-only text counts as no value, so a row holding only spaces is treated as
            // empty.
            return !string.IsNullOrWhiteSpace(element);
        }

        /// <summary>
        /// 値が存在するか判定する
        /// </summary>
        /// <param name="element">整数</param>
        /// <returns>存在有無</returns>
        private bool existValue(int? element)
        {
            // Any value, including 0, counts as present; only null counts as empty.
            return element.HasValue;
        }

        /// <summary>
        /// 値が存在するか判定する
        /// </summary>
        /// <param name="element">数値</param>
        /// <returns>存在有無</returns>
        private bool existValue(decimal? element)
        {
            // Same rule as the int overload: 0 is a value and null is not.
            return element.HasValue;
        }
        #endregion

        #region 保管前処理

        /// <summary>
        /// 部屋一覧の計算チェックを行い、エラーがあればエラー画面に表示する
        /// </summary>
        /// <returns>エラーがなければTrue</returns>
        private bool verificateRoomList()
        {
            // Checks the whole editing list against the floors (skipping the first FloorList
            // entry) and the types, for the current inside/outside code.
            IEnumerable<UdtProofErrorInf> error = ShiageLandania.CheckShiageHeyaInf(
                true,
                this.comOptionInf.COM_BRIMENIX_SHIJI_FLG.Value,
                this.vmShiageRoomList.NaigaiKbn,
                this.vmShiageRoomList.FloorList.Skip(1),
                this.vmShiageRoomList.EditingRoomListInf,
                this.vmShiageRoomList.TypeList,
                false,
                null);

            IEnumerable<UdtProofErrorInf> errors = this.getErrorList(error);
            // With no errors, any open error window is closed and the field cleared, so the next
            // failing check opens a new one.
            if (!errors.Any())
            {
                // エラーがなければエラー画面を閉じる
                if (this.buiBetsuShukeiErrorDisplay != null)
                {
                    this.buiBetsuShukeiErrorDisplay.Quit();
                    this.buiBetsuShukeiErrorDisplay = null;
                    return true;
                }
            }
            else
            {
                // エラー画面が開いていれば内容を差し替え、なければ開く
                if (this.buiBetsuShukeiErrorDisplay != null)
                {
                    // An open error window is shown again, brought to the front and given the new
                    // list, so only one error window exists at a time.
                    this.buiBetsuShukeiErrorDisplay.Visibility = Visibility.Visible;
                    this.buiBetsuShukeiErrorDisplay.Activate();
                    this.buiBetsuShukeiErrorDisplay.SetData(errors);
                }
                else
                {
                    // The new window is stored in the field so later checks can refresh or close
                    // it.
                    this.buiBetsuShukeiErrorDisplay = M010_005_BuibetsuShukeiErrorDisplay.Execute(this, errors, this.EntryChekList);
                }
                // Errors of any level, warnings included, make the result false.
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保存前に部屋一覧の階・タイプ情報を整える
        /// </summary>
        private void treatRoomList()
        {
            // Runs before saving and changes each row in place.
            foreach (VmShiageRoomInf room in this.vmShiageRoomList.EditingRoomListInf)
            {
                // Example: code 1 sets the start code to TXT_GAIBU_BRIMENIX and clears the end
                // code; code 3 does the same with TXT_ZATSU_BRIMENIX.
                if (this.vmShiageRoomList.NaigaiKbn == 1)
                {
                    // 外部
                    room.Room.BRIMENIX_CD_S = Display.TXT_GAIBU_BRIMENIX;
                    room.Room.BRIMENIX_CD_E = null;
                }
                else if (this.vmShiageRoomList.NaigaiKbn == 3)
                {
                    // 雑
                    room.Room.BRIMENIX_CD_S = Display.TXT_ZATSU_BRIMENIX;
                    room.Room.BRIMENIX_CD_E = null;
                }
                else
                {
                    // For any other code, blank or whitespace floor codes become null, so empty
                    // text is not saved.
                    if (string.IsNullOrWhiteSpace(room.Room.BRIMENIX_CD_S))
                    {
                        room.Room.BRIMENIX_CD_S = null;
                    }
                    if (string.IsNullOrWhiteSpace(room.Room.BRIMENIX_CD_E))
                    {
                        room.Room.BRIMENIX_CD_E = null;
                    }
                }

                // タイプ指定があればタイプ別とする
                if (!string.IsNullOrWhiteSpace(room.Room.TYPE_CD))
                {
                    // This step runs after the floor-code step, so a type code always wins. The
                    // flag is set and both floor codes are cleared, including the fixed text set
                    // for codes 1 and 3.
                    room.Room.TYPE_BETSU_FLG = true;
                    room.Room.BRIMENIX_CD_S = null;
                    room.Room.BRIMENIX_CD_E = null;
                }

                // Rows whose UPDATE_CD is "Z" lose their sort number.
                if (room.Room.UPDATE_CD == "Z")
                {
                    room.Room.NARABI_JUN = null;
                }
            }
        }

        /// <summary>
        /// 仕上げ区分を取得する
        /// </summary>
        /// <returns>仕上げ区分</returns>
        private int? getShiageKbn()
        {
            // An explicit shiageKbn other than null or 0 is used as is; 0 counts as unset.
            if (this.shiageKbn.HasValue && this.shiageKbn.Value != 0)
            {
                return this.shiageKbn;
            }

            // Otherwise the default comes from the option settings for the inside/outside code,
            // but shiageKbnShukeiKbn 2 gives null. Example: shiageKbn 0, naigaiKbn 2 and
            // shiageKbnShukeiKbn 1 return COM_SHIAGE_DEF_NAIBU.
            switch (this.naigaiKbn)
            {
                case 1:
                    if (this.shiageKbnShukeiKbn == 2)
                    {
                        return null;
                    }
                    return this.comOptionInf.COM_SHIAGE_DEF_GAIBU;
                case 2:
                    if (this.shiageKbnShukeiKbn == 2)
                    {
                        return null;
                    }
                    return this.comOptionInf.COM_SHIAGE_DEF_NAIBU;
                case 3:
                    if (this.shiageKbnShukeiKbn == 2)
                    {
                        return null;
                    }
                    return this.comOptionInf.COM_SHIAGE_DEF_ZATSU;
            }
            // Codes other than 1, 2 and 3 return null.
            return null;
        }
        #endregion
        #endregion

        #region マスタ選択

        /// <summary>
        /// 選択中のセルから参照するマスタ種別を判定する
        /// </summary>
        /// <returns>マスタ種別</returns>
        private FnCommonConstant.MASTER_SHUBETSU judgeMasterSanho()
        {
            // When whole records are selected no master applies, even if a name cell is active.
            if (this.heyaListData.SelectedItems.Records.Count > 0)
            {
                return FnCommonConstant.MASTER_SHUBETSU.NONE;
            }

            if (this.heyaListData.ActiveCell != null)
            {
                // Only the room-name and place-name fields map to a master; any other cell gives
                // NONE.
                Field field = this.heyaListData.ActiveCell.Field;
                if (field == this.heyaNmHeyaList)
                {
                    return FnCommonConstant.MASTER_SHUBETSU.HEYA_NM;
                }
                if (field == this.bashoNmHeyaList)
                {
                    return FnCommonConstant.MASTER_SHUBETSU.BASHO_NM;
                }
            }
            return FnCommonConstant.MASTER_SHUBETSU.NONE;
        }

        /// <summary>
        /// 階コードを整形する
        /// </summary>
        /// <param name="brimenixCd">階コード</param>
        /// <returns>整形後の階コード</returns>
        private string getBrimenixCD(object brimenixCd)
        {
            // The direct cast throws if the value is not a string; null passes through.
            string brimenixCode = (string)brimenixCd;
            string trimmed = ItemEditorUtility.TrimBrimenixCode(brimenixCode);
            // A null from trimming becomes empty, so a null input returns an empty string.
            if (trimmed == null)
            {
                trimmed = string.Empty;
            }
            // In every case the result equals the trimmed value, with null turned into empty.
            if (brimenixCode != trimmed)
            {
                return trimmed;
            }
            return brimenixCode;
        }

        /// <summary>
        /// マスタ画面で選択されたデータを受け取る
        /// </summary>
        /// <param name="masterShubetsu">マスタ種別</param>
        /// <param name="selectData">選択データ</param>
        public void SelectDataReceived(FnCommonConstant.MASTER_SHUBETSU masterShubetsu, object selectData)
        {
            // 選択中のセルと種別が異なれば受け取らない
            if (this.judgeMasterSanho() != masterShubetsu)
            {
                // Data for a different master than the active cell expects is ignored, so a
                // selection cannot land in the wrong column.
                return;
            }

            // The active row's data is read before editing ends, and the assignments below go to
            // that object.
            VmShiageRoomInf room = this.heyaListData.QueryActiveRecordData<VmShiageRoomInf>();

            // 入力中なら入力内容を破棄して編集を終える
            bool isEditing = this.heyaListData.ActiveCell != null && this.heyaListData.ActiveCell.IsInEditMode;
            if (isEditing)
            {
                // Ending the edit and discarding it first stops the editor from writing its
                // pending text over the values set below.
                this.heyaListData.ExecuteCommand(DataPresenterCommands.EndEditModeAndDiscardChanges);
            }

            switch (masterShubetsu)
            {
                case FnCommonConstant.MASTER_SHUBETSU.HEYA_NM:
                    UdtMstHeyaNmInf heyaNm = selectData as UdtMstHeyaNmInf;
                    if (heyaNm == null)
                    {
                        return;
                    }
                    // With the code option on, the room number is also taken from the master's
                    // code.
                    if (this.comOptionInf.COM_HEYA_NM_CD_FLG == true)
                    {
                        room.Room.HEYA_NO = heyaNm.HEYA_NM_CD_KBN;
                    }
                    // The name and its code are set together.
                    room.Room.HEYA_NM = heyaNm.HEYA_NM;
                    room.Room.HEYA_NM_CD_KBN = heyaNm.HEYA_NM_CD_KBN;
                    return;
                case FnCommonConstant.MASTER_SHUBETSU.BASHO_NM:
                    UdtMstBashoNmInf bashoNm = selectData as UdtMstBashoNmInf;
                    if (bashoNm == null)
                    {
                        return;
                    }
                    room.Room.BASHO_NM = bashoNm.BASHO_NM;
                    room.Room.BASHO_NM_CD_KBN = bashoNm.BASHO_NM_CD_KBN;
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// エラー箇所へ移動する
        /// </summary>
        /// <param name="proofErrorInf">エラー情報</param>
        public void Jump(UdtProofErrorInf proofErrorInf)
        {
        }

        /// <summary>
        /// 名称データを更新する
        /// </summary>
        public void UpdateMeishoData()
        {
        }

        /// <summary>
        /// エラー一覧にエラーマスタの内容を付与する
        /// </summary>
        /// <param name="error">チェック結果</param>
        /// <returns>エラー一覧</returns>
        private IEnumerable<UdtProofErrorInf> getErrorList(IEnumerable<UdtProofErrorInf> error)
        {
            // Results without an error code are dropped. Each remaining item is changed in place:
            // level, text and target come from the first master entry with the same code. ToArray
            // runs this once, so later Any calls do not repeat the lookup or the changes.
            return error
                .Where(x => !string.IsNullOrEmpty(x.ERROR_CD))
                .Select(x =>
                {
                    UdtMstErrInf mstError = this.mstErrorList.FirstOrDefault(e => e.ERROR_CD == x.ERROR_CD);
                    x.ERROR_LEVEL = mstError.ERROR_LEVEL;
                    x.ERROR_NAIYO = mstError.ERROR_NAIYO;
                    x.ERROR_TAISHO = mstError.ERROR_TAISHO;
                    return x;
                })
                .ToArray();
        }
        #endregion

        #region キー入力動作


        /// <summary>
        /// データの検索セルの入力可否を判定する
        /// </summary>
        /// <param name="grid">グリッド</param>
        /// <param name="assign">モード</param>
        /// <param name="source">入力要素</param>
        private bool isMovableKeyAssign(XamDataGrid grid, FnCommonConstant.MOVE_CELL_KEY_ASSIGN assign, object source)
        {
            // データグリッド上に入力中のセルがあるか
            if (grid.ActiveCell != null && grid.ActiveCell.IsInEditMode)
            {
                // 入力状況がTABモードか
                switch (assign)
                {
                    // When a cell is in edit mode, only Tab and Shift+Tab may move; every other
                    // key assign returns false.
                    case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.TAB:
                    case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.SHIFT_TAB:
                        // イベント引数が格納してあるか
                        if (source != null)
                        {
                            // 下記2つの判定を行うためにパレントを引張り出す
                            CellValuePresenter parent = Infragistics.Windows.Utilities.GetAncestorFromType(source as DependencyObject, typeof(CellValuePresenter), false, grid) as CellValuePresenter;
                            // Tab is blocked while a single- or multi-column combo dropdown in the
                            // cell is open, so the key acts on the list instead of moving to the
                            // next cell.
                            if (parent != null)
                            {
                                // ドロップダウンの操作中だったら次のセル操作させないように
                                KFnSingleColumnComboEditor singleCombo = parent.Editor as KFnSingleColumnComboEditor;
                                KFnMultiColumnComboEditor multiCombo = parent.Editor as KFnMultiColumnComboEditor;
                                if ((singleCombo != null && singleCombo.IsDropDownOpen) ||
                                    (multiCombo != null && multiCombo.IsDropDownOpen))
                                {
                                    return false;
                                }
                            }
                        }
                        break;
                    default:
                        // 条件に該当しない入力モードだったら禁止
                        return false;
                }
            }
            // With no cell in edit mode, any key assign may move.
            return true;
        }
        #endregion
        #endregion
    }
}
