/*
 * Loads either the finishing-name or the specification-name master records, chosen by screenCode,
 * and binds them to referGrid. It pads the loaded list with 100 blank rows. If loading yields
 * null, or screenCode matches neither screen, it shows an error box and returns false.
 */
#region using
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using BRATEFEN;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.Resource;
#endregion
namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S110_001_ShiageMeishoMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class S110_001_ShiageMeishoMaster : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        #region 仕上名称取得処理
        //V3.0.0対応 非同期対応
        /// <summary>
        /// 仕上名称マスタ情報取得を行います。
        /// </summary>
        private async Task<bool> GetShiageNmInf(int? kamokuCode = null, SOLREMEX.Constant.FnCommonConstant.MASTER_KETSUGO_KBN ketsugoKbn = FnCommonConstant.MASTER_KETSUGO_KBN.ALL)
        {
            // The ketsugoKbn argument is always overwritten, so the value depends only on
            // invokeType: ALL normally, IMPORT while invokeType is T_INVOKE_ING.
            ketsugoKbn = FnCommonConstant.MASTER_KETSUGO_KBN.ALL;
            if (invokeType == InvokeType.T_INVOKE_ING)
            {
                ketsugoKbn = FnCommonConstant.MASTER_KETSUGO_KBN.IMPORT;
            }

            // Stays false when screenCode matches neither screen, which also leads to the error
            // message below.
            bool ret = false;
            if (this.screenCode == ConstantsScreenCode.S110_001_ShiageMeishoMaster_Shiage)
            {
                #region 仕上名称取得処理
                // A null result counts as a failed load.
                this.udtMstShiageNmInf = await DataLoader.GetShiageNmInf(kamokuCode, this.queryBukenBase, ketsugoKbn);

                //仕上名称取得処理を行う
                ret = this.udtMstShiageNmInf != null;
                if (ret)
                {
                    // 画面初期化に合わせて、行を仮装的に作成。
                    for (int i = 0; i < 100; i++)
                    {
                        // Appends 100 empty records after the loaded ones, so 5 fetched rows give
                        // a grid of 105 rows.
                        udtMstShiageNmInf.Add(new UdtMstShiageNmInf());
                    }
                    this.referGrid.DataSource = this.udtMstShiageNmInf;
                    // kamokuCode is remembered only after a successful load and is left unchanged
                    // on failure.
                    this.kamokuCode = kamokuCode;
                }
                else
                {
                    // A fresh empty list clears any rows left from an earlier load.
                    this.referGrid.DataSource = new List<UdtMstShiageNmInf>();
                }
                #endregion
            }
            if (this.screenCode == ConstantsScreenCode.S110_001_ShiageMeishoMaster_Kikaku)
            {
                #region 規格名称取得処理
                this.udtMstKikakuNmInf = await DataLoader.GetKikakuNmInf(kamokuCode, this.queryBukenBase, ketsugoKbn);

                //規格名称取得処理を行う
                ret = this.udtMstKikakuNmInf != null;
                if (ret)
                {
                    // 画面初期化に合わせて、行を仮装的に作成。
                    for (int i = 0; i < 100; i++)
                    {
                        // Same padding as the finishing-name branch, here with 100 empty
                        // specification records.
                        udtMstKikakuNmInf.Add(new UdtMstKikakuNmInf());
                    }
                    this.referGrid.DataSource = this.udtMstKikakuNmInf;
                    this.kamokuCode = kamokuCode;
                }
                else
                {
                    this.referGrid.DataSource = new List<UdtMstKikakuNmInf>();
                }

                #endregion
            }
            if (!ret)
            {
                // The result is not used, since the box offers only OK.
                MessageBoxResult msgBoxResult = MessageBox.Show(this, Message.EZ999_008, this.Title,
                                    MessageBoxButton.OK, MessageBoxImage.Error);
            }
            return ret;
        }
        //V3.0.0対応 非同期対応 END
        #endregion
    }
}
