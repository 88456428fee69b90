/*
 * Part of the window that talks to the F010_TateguLandania web service and saves the active edit.
 * Each service helper builds a request from the shared DObjClientUserInfo singleton (DB
 * connection, user name, selected buken name) plus its arguments. It posts the request through
 * KHttpClient and converts the returned status into a per-endpoint enum.
 * atLeaveValidationStartAsync validates the active record according to the logical focus, then
 * writes it with writeEditData. When the write does not succeed, atEditDataWriteFail repositions
 * the grids, sets the error flags and shows a message. Controls are disabled with
 * switchEnabled(false) while the write runs and re-enabled afterwards.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using static SOLREMEX.Constant.ServiceStatusConstant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using BRATEFEN.Utility;
using Point = System.Drawing.Point;

namespace K_FN_CLIENT.View {
    /// <summary>
    /// F010_001_TateguLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_001_TateguLandania : KXamRibbonWindow, IReceivableFromParent {
        #region CURRENT,TAKE
        /// <summary>
        /// Sends every row collection in one write request. On SUCCESS it returns the deserialized
        /// result; any other status returns null without a message, so callers must handle null.
        /// </summary>
        private async Task<WsQueryTateguWriteResult> _atWriteTateguDataImplAsync(
            IEnumerable<UdtTateguHontaiInf> hontai,
            IEnumerable<UdtTateguHontaiKikakuInf> hontaiKikaku,
            IEnumerable<UdtTateguMawariInf> mawari,
            IEnumerable<UdtTateguMawariKikakuInf> mawariKikaku,
            IEnumerable<UdtTateguHontaiNarabiJunInf> hontaiNarabi,
            IEnumerable<VmTateguHontaiMergeInf> hontaiSquare,
            bool isLearning,
            bool needWroteResult
        ) {
            DObjClientUserInfo dObjClientUserInfo = DObjClientUserInfo.Instance;
            // CheckParams is sent only when hontaiSquare is non-null. It is built from the
            // window's current menu flag, calc options, floor list and option info, so those
            // fields must already be loaded.
            var obj = new WsQueryTateguWrite() {
                DBConnection = dObjClientUserInfo.DBConnection,
                SystemUserName = dObjClientUserInfo.SystemUserInfo.USER_NM,
                BukenName = dObjClientUserInfo.SelectedBuken.BUKEN_NM,
                Hontai = hontai,
                HontaiKikaku = hontaiKikaku,
                Mawari = mawari,
                MawariKikaku = mawariKikaku,
                HontaiNarabi = hontaiNarabi,
                HontaiSquare = hontaiSquare,
                CheckParams = hontaiSquare is null
                ? null
                : new WsQueryTateguWriteParams {
                    RunDuplicationCheck = this.processMenu.VmMenu.IsTateguDuplicationCheckAri,
                    HasKaibetuSummary = this.calcOptionKaibetsuShukei,
                    FloorList = this.floorInfo,
                    ComOptionInf = this.commonOptionInfo,
                    Gaiyo3TypeInf = this.gaiyo3TypeInfo,
                },
                IsLearning = isLearning,
                NeedWroteResult = needWroteResult,
                SunpoShosuKbn = this.calcOptionSunpoShosuKbn
            };

            // The URI is the service path only; SendAbsoluteRequestAsync is given no base address
            // here.
            var response = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryTateguWrite>(
                requestUri: "F010_TateguLandania.svc/WriteTateguData",
                obj: obj
            );
            var status = ServiceUtility.GetStatus(
                response: response
            );
            // Unknown or error statuses fall to default, so only an explicit SUCCESS yields data.
            switch (status.ToEnum<F010_WRITE_TATEGU_DATA>()) {
                case F010_WRITE_TATEGU_DATA.SUCCESS:
                    return ServiceUtility.GetResponseObject<WsQueryTateguWriteResult>(response);
                default:
                    return null;
            };
        }
        #endregion

        #region UPDATE
        /// <summary>
        /// Sets one sticky-note colour on every row identified by updateKeys. A null value is sent
        /// unchanged as FusenColor.
        /// </summary>
        private async Task<bool> _atUpdateFusenHontaiColorImplAsync(
            IEnumerable<UdtTateguHontaiKeyInf> updateKeys,
            int? value
        ) {
            DObjClientUserInfo dObjClientUserInfo = DObjClientUserInfo.Instance;
            var obj = new WsUpdateTateguLandaniaHontaiFusen() {
                DBConnection = dObjClientUserInfo.DBConnection,
                SystemUserName = dObjClientUserInfo.SystemUserInfo.USER_NM,
                BukenName = dObjClientUserInfo.SelectedBuken.BUKEN_NM,
                FusenColor = value,
                Key = updateKeys,
            };

            var response = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsUpdateTateguLandaniaHontaiFusen>(
                requestUri: "F010_TateguLandania.svc/UpdateTateguLandaniaHontaiFusen",
                obj: obj
            );
            var status = ServiceUtility.GetStatus(
                response: response
            );
            // On failure the user sees warning EF010_006 and the method returns false. Only
            // SUCCESS returns true.
            switch (status.ToEnum<F010_UPDATE_TATEGU_LANDANIA_HONTAI_FUSEN>()) {
                case F010_UPDATE_TATEGU_LANDANIA_HONTAI_FUSEN.SUCCESS:
                    break;

                default:
                    this.showMessageBox($"{Message.EF010_006}", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
            };

            return true;
        }

        /// <summary>
        /// Sends the clear keys with tateguKickKubun, which goes out as TateguKidoKubun, to the
        /// saimoku clear endpoint.
        /// </summary>
        private async Task<bool> _atUpdateDeleteTateguHontaiSaimokuImplAsync(
            IEnumerable<UdtTateguSaimokuClearKeyInf> clears,
            int tateguKickKubun
        ) {
            DObjClientUserInfo dObjClientUserInfo = DObjClientUserInfo.Instance;
            var obj = new WsSaimokuClearInf() {
                DBConnection = dObjClientUserInfo.DBConnection,
                SystemUserName = dObjClientUserInfo.SystemUserInfo.USER_NM,
                BukenName = dObjClientUserInfo.SelectedBuken.BUKEN_NM,
                TateguKidoKubun = tateguKickKubun,
                SaimokuClearInfo = clears,
            };

            var response = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsSaimokuClearInf>(
                requestUri: "F010_TateguLandania.svc/ClearTateguSaimoku",
                obj: obj
            );
            var status = ServiceUtility.GetStatus(
                response: response
            );
            switch (status.ToEnum<F010_CLEAR_TATEGU_SAIMOKU>()) {
                case F010_CLEAR_TATEGU_SAIMOKU.SUCCESS:
                    break;

                default:
                    // Any non-SUCCESS status shows warning EF010_003 and returns false.
                    this.showMessageBox($"{Message.EF010_003}", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
            };

            return true;
        }
        #endregion

        #region PRIVATE
        /// <summary>
        /// Turns a failed writeEditData result into UI recovery. ZERO_DATA counts as success and
        /// returns true. VIEW_PROOF_ERROR repositions the grids silently and returns false. Every
        /// other result shows a message and returns false.
        /// </summary>
        private async Task<bool> atEditDataWriteFail(
            int? record,
            WRITE_EIDT_DATA_RESULT result
        ) {
            if (result == WRITE_EIDT_DATA_RESULT.ZERO_DATA) {
                this.switchEnabled(true);
                return true;
            }

            if (result == WRITE_EIDT_DATA_RESULT.VIEW_PROOF_ERROR) {
                this.clearActiveSeclect(this.tateguHontaiGrid.MultiRow);
                // record must be non-null here, since record.Value is read. The current cell index
                // is kept so focus returns to the same column of that row.
                RowCellPosition = new CellPosition(record.Value, this.tateguHontaiGrid.MultiRow.CurrentCell.CellIndex);
                this.tateguHontaiGrid.RefreshDataSource(false);
                this.tateguMawariGrid.SetDataSource(false);
                this.switchEnabled(true);
                return false;
            }

            string message = Resource.Message.EF010_002;
            var image = MessageBoxImage.Warning;

            // Both flags are cleared on every call, so only the current result can set them again.
            this.isEmptyHontaiData = false;
            this.isInvalidMawariData = false;
            // INVALID_MAWARI uses an informational icon and refocuses the mawari grid instead of
            // the hontai grid.
            if (result == WRITE_EIDT_DATA_RESULT.INVALID_MAWARI) {
                message = Resource.Message.IF010_006;
                image = MessageBoxImage.Asterisk;
                this.isInvalidMawariData = true;
                // NOTE: アクティブセルが不正になるので、最初のセクションで回避
                if (this.tateguMawariGrid.MultiRow.RowCount > 0) {
                    // Selection is moved only when the mawari grid has rows, to avoid an invalid
                    // active cell.
                    int? activeIndex = this.tateguMawariGrid.MultiRow.Rows[0].Index;
                    if (activeIndex != null) {
                        this.clearActiveSeclect(this.tateguMawariGrid.MultiRow);
                        RowCellPosition = new CellPosition(record.Value, this.tateguMawariGrid.MultiRow.CurrentCell.CellIndex);
                        this.tateguMawariGrid.SetDataSource(false);
                    }
                }
            }
            else {
                // NOT_FOUND_DATA switches to message EF010_007. Any result not matched below keeps
                // the default EF010_002 warning.
                if (result == WRITE_EIDT_DATA_RESULT.NOT_FOUND_DATA) {
                    message = Resource.Message.EF010_007;
                    image = MessageBoxImage.Warning;
                }

                // INVALID_HONTAI also sets isEmptyHontaiData and shows IF010_025 as information.
                if (result == WRITE_EIDT_DATA_RESULT.INVALID_HONTAI) {
                    this.isEmptyHontaiData = true;
                    message = Resource.Message.IF010_025;
                    image = MessageBoxImage.Asterisk;
                }

                this.clearActiveSeclect(this.tateguHontaiGrid.MultiRow);
                RowCellPosition = new CellPosition(record.Value, this.tateguHontaiGrid.MultiRow.CurrentCell.CellIndex);
                this.tateguHontaiGrid.RefreshDataSource(false);
            }

            // Queued at SystemIdle so the grid refreshes above are processed before controls are
            // re-enabled and the modal message appears.
            await this.Dispatcher.BeginInvoke(new Action(() => {
                this.switchEnabled(true);
                this.showMessageBox(message, MessageBoxButton.OK, image);
            }), System.Windows.Threading.DispatcherPriority.SystemIdle);

            return false;
        }

        /// <summary>
        /// Validates and saves the active hontai record before focus leaves it. Returns true only
        /// when the write succeeds, or when the fail handler reports ZERO_DATA.
        /// </summary>
        private async Task<bool> atLeaveValidationStartAsync(
        ) {
            // With no active record nothing is validated or written.
            var record = this.getActiveRecord(this.tateguHontaiGrid.MultiRow);
            if (record == null) {
                return false;
            }

            // RowEnter is detached while hontai validation and its error handling run, and it is
            // reattached on both exit paths so it fires normally afterwards.
            this.tateguHontaiGrid.MultiRow.RowEnter -= tateguHontaiGrid.MultiRow_RowEnter;
            if (this.vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.HONTAI && this.vmTateguLandania.AllowEditHontai) {
                Cell currentCell = null;
                var hontaiResult = this.validationHontaiData(record, ref currentCell, false);
                if (hontaiResult != VALIDATE_HONTAI_RESULT.NO_ERROR) {
                    this.atHontaiValidateError(hontaiResult, currentCell);
                    this.tateguHontaiGrid.MultiRow.RowEnter += tateguHontaiGrid.MultiRow_RowEnter;
                    return false;
                }
            }
            this.tateguHontaiGrid.MultiRow.RowEnter += tateguHontaiGrid.MultiRow_RowEnter;

            // Mawari rows are validated only when the logical focus is on mawari and editing is
            // allowed. This check runs with RowEnter attached.
            if (this.vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.MAWARI && this.vmTateguLandania.AllowEditMawari) {
                Cell currentCell = null;
                var mawariResult = this.validationMawariData(record, ref currentCell);
                if (mawariResult != VALIDATE_MAWARI_RESULT.NO_ERROR) {
                    this.atMawariValidateError(mawariResult, currentCell);
                    return false;
                }
            }

            // The finally block re-enables controls even when the write throws.
            // atEditDataWriteFail also queues its own re-enable on the dispatcher, so that call
            // runs again later.
            try {
                this.switchEnabled(false);
                var writeResult = await this.writeEditData(record, WRITE_EDIT_DATA_REASON.ON_CURRENT_SAVE, null);
                if (writeResult != WRITE_EIDT_DATA_RESULT.SUCCESS) {
                    // The fail handler's result is returned directly. For example, ZERO_DATA makes
                    // this method return true although nothing was written.
                    return await this.atEditDataWriteFail(record, writeResult);
                }
                return true;
            }
            finally {
                this.switchEnabled(true);
            }
        }
        #endregion
    }
}
