/*
 * Fills the name collection for the master kind held in masterShubetu, loading it through
 * DataLoader with a query object that carries the user's database connection and user name. Each
 * branch stores its result in a class field and returns false when the load yields null. Otherwise
 * it appends 50 empty rows after the loaded ones. The NAIGAI branch appends no rows, and the
 * NAIGAI_SHIAGE_KBN branch merges two loads into one collection. The method returns true once the
 * matching branch completes, or when no branch matches.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using IG_CLIENT_CUSTOM;

namespace K_FN_CLIENT.View
{
    public partial class Z040_001_MeishoMaster : KXamRibbonWindow
    {
        /// <summary>
        /// Returns false as soon as any load it needs yields null, and the field assigned by that
        /// load then holds null. Each kind is tested with a separate if rather than else-if, so
        /// which branches run depends only on which constants equal masterShubetu.
        /// </summary>
        private async Task<bool> 名称取得()
        {
            // One query object is shared by every load below, so both properties must be set
            // before the first await uses it.
            var tmpQueryBukenBase = new WsQueryBukenBase();
            tmpQueryBukenBase.DBConnection = this.userInfo.DBConnection;
            tmpQueryBukenBase.SystemUserName = this.userInfo.SystemUserInfo.USER_NM;
            if (masterShubetu == SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.SHUMOKU)
            {
                shumokuNmInf = await DataLoader.GetShumokuNmInf(tmpQueryBukenBase, SOLREMEX.Constant.FnCommonConstant.MASTER_KETSUGO_KBN.DSの値);
                if (shumokuNmInf == null)
                {
                    return false;
                }
                // Blank rows go after the loaded rows. With 12 loaded rows the collection ends
                // with 62 items, the last 50 holding default values.
                for (int i = 0; i < 50; i++)
                {
                    shumokuNmInf.Add(new UdtMstShumokuNmInf());
                }

            }
            if (masterShubetu == SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.KAMOKU)
            {
                kamokuNmInf = await DataLoader.GetKamokuNmInf(tmpQueryBukenBase, SOLREMEX.Constant.FnCommonConstant.MASTER_KETSUGO_KBN.DSの値);
                if (kamokuNmInf == null)
                {
                    return false;
                }
                // The blank rows copy SHUMOKU_CD_KBN from the first loaded row. If the load
                // returned an empty collection, the null-conditional gives null and every blank
                // row gets null.
                var shumokuCdKbn = kamokuNmInf.FirstOrDefault()?.SHUMOKU_CD_KBN;
                for (int i = 0; i < 50; i++)
                {
                    kamokuNmInf.Add(new UdtMstKamokuNmInf { SHUMOKU_CD_KBN = shumokuCdKbn });
                }

            }
            if (masterShubetu == SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.BUI)
            {
                buiNmInf = await DataLoader.GetBuiNmInf(tmpQueryBukenBase, SOLREMEX.Constant.FnCommonConstant.MASTER_KETSUGO_KBN.DSの値);
                if (buiNmInf == null)
                {
                    return false;
                }
                for (int i = 0; i < 50; i++)
                {
                    buiNmInf.Add(new UdtMstBuiNmInf());
                }

            }
            if (masterShubetu == SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.SHUKEI)
            {
                shukeiNmInf = await DataLoader.GetShukeiNmInf(tmpQueryBukenBase, SOLREMEX.Constant.FnCommonConstant.MASTER_KETSUGO_KBN.DSの値);
                if (shukeiNmInf == null)
                {
                    return false;
                }
                for (int i = 0; i < 50; i++)
                {
                    shukeiNmInf.Add(new UdtMstShukeiNmInf());
                }

            }
            if (masterShubetu == SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.HEYA_TYPE)
            {
                heyaTypeNmInf = await DataLoader.GetHeyaTypeNmInf(tmpQueryBukenBase, SOLREMEX.Constant.FnCommonConstant.MASTER_KETSUGO_KBN.DSの値);
                if (heyaTypeNmInf == null)
                {
                    return false;
                }
                for (int i = 0; i < 50; i++)
                {
                    heyaTypeNmInf.Add(new UdtMstHeyaTypeNmInf());
                }

            }
            if (masterShubetu == SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.HEYA)
            {
                heyaNmInf = await DataLoader.GetHeyaNmInf(tmpQueryBukenBase, SOLREMEX.Constant.FnCommonConstant.MASTER_KETSUGO_KBN.DSの値);
                if (heyaNmInf == null)
                {
                    return false;
                }
                for (int i = 0; i < 50; i++)
                {
                    heyaNmInf.Add(new UdtMstHeyaNmInf());
                }

            }
            if (masterShubetu == SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.BASHO)
            {
                bashoNmInf = await DataLoader.GetBashoNmInf(tmpQueryBukenBase, SOLREMEX.Constant.FnCommonConstant.MASTER_KETSUGO_KBN.DSの値);
                if (bashoNmInf == null)
                {
                    return false;
                }
                for (int i = 0; i < 50; i++)
                {
                    bashoNmInf.Add(new UdtMstBashoNmInf());
                }

            }
            if (masterShubetu == SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.SHIAGE_KBN)
            {
                shiageKbnNmInf = await DataLoader.GetShiageKbnNmInf(tmpQueryBukenBase, SOLREMEX.Constant.FnCommonConstant.MASTER_KETSUGO_KBN.DSの値);
                if (shiageKbnNmInf == null)
                {
                    return false;
                }
                for (int i = 0; i < 50; i++)
                {
                    shiageKbnNmInf.Add(new UdtMstShiageKbnNmInf());
                }

            }
            // Unlike the other kinds, no blank rows are appended here, so naigaiNmInf holds only
            // what was loaded.
            if (masterShubetu == SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.NAIGAI)
            {
                naigaiNmInf = await DataLoader.GetNaigaiNmInf(tmpQueryBukenBase, SOLREMEX.Constant.FnCommonConstant.MASTER_KETSUGO_KBN.DSの値);
                if (naigaiNmInf == null)
                {
                    return false;
                }
            }
            if (masterShubetu == SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.NAIGAI_SHIAGE_KBN)
            {
                // A new empty collection replaces any earlier one before loading. If a load below
                // yields null, naigaiShiageKbnInf is left empty rather than holding old rows.
                naigaiShiageKbnInf = new ObservableCollection<DObjNaigaiShiageKbnInf>();
                naigaiNmInf = await DataLoader.GetNaigaiNmInf(tmpQueryBukenBase, SOLREMEX.Constant.FnCommonConstant.MASTER_KETSUGO_KBN.DSの値);
                if (naigaiNmInf == null)
                {
                    return false;
                }
                // This load runs only after the NAIGAI load succeeded. Both raw results also stay
                // in their own fields, naigaiNmInf and shiageKbnNmInf, next to the merged
                // collection.
                shiageKbnNmInf = await DataLoader.GetShiageKbnNmInf(tmpQueryBukenBase, SOLREMEX.Constant.FnCommonConstant.MASTER_KETSUGO_KBN.DSの値);
                if (shiageKbnNmInf == null)
                {
                    return false;
                }


                // NAIGAI rows are added first, then SHIAGE_KBN rows, both mapped onto one shape:
                // the kind value goes to NAIGAI_SHIAGE_CD_KBN and the name to NAIGAI_SHIAGE_NM.
                // UPDATE_CD and MEISHO_CD_ID are carried over unchanged. Reading .Value throws if
                // a loaded row's kind is null.
                foreach (var item in naigaiNmInf)
                {
                    naigaiShiageKbnInf.Add(new DObjNaigaiShiageKbnInf()
                    {
                        UPDATE_CD = item.UPDATE_CD,
                        NAIGAI_SHIAGE_CD_KBN = item.NAIGAI_KBN.Value,
                        NAIGAI_SHIAGE_NM = item.NAIGAI_NM,
                        MEISHO_CD_ID = item.MEISHO_CD_ID
                    });
                }
                foreach (var item in shiageKbnNmInf)
                {
                    naigaiShiageKbnInf.Add(new DObjNaigaiShiageKbnInf()
                    {
                        UPDATE_CD = item.UPDATE_CD,
                        NAIGAI_SHIAGE_CD_KBN = item.SHIAGE_KBN.Value,
                        NAIGAI_SHIAGE_NM = item.SHIAGE_KBN_NM,
                        MEISHO_CD_ID = item.MEISHO_CD_ID
                    });
                }

                // With 3 NAIGAI rows and 4 SHIAGE_KBN rows, the merged collection holds 7 mapped
                // rows followed by 50 blank ones, 57 in all.
                for (var i = 0; i < 50; i++)
                {
                    naigaiShiageKbnInf.Add(new DObjNaigaiShiageKbnInf());
                }
            }
            // True is also returned when masterShubetu matches none of the tested kinds, in which
            // case no field is changed.
            return true;
        }
    }
}
