/*
 * Declares contracts through which implementers receive calls from a parent: selected data tagged
 * with a MASTER_SHUBETSU value, a jump target, and requests to reload data.
 */
namespace K_FN_CLIENT.View {
    using SOLREMEX.Constant;
    using SOLREMEX.DataObject;
using static SOLREMEX.Constant.FnCommonConstant;

    public interface IReceivableFromParent {
        void SelectDataReceived(MASTER_SHUBETSU masterShubetsu, object selectData);
        void Jump(SOLREMEX.DataObject.UserDataType.UdtProofErrorInf proofErrorInf);
        /// <summary>
        ///  Updated Name Data
        /// </summary>
        void UpdateMeishoData();
    }

    /// <summary>
    /// Reload master data
    /// </summary>
    public interface IReceivableFromParentMaster {
        void ReloadFluctuationsMasterData();
    }

    public interface IReloadKamoku {
        /// <summary>
        /// kamokuCd is nullable, so callers may pass null, and each implementer decides how to
        /// handle it.
        /// </summary>
        void ReloadKamoku(int? kamokuCd);
    }
}
