using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// 部位係数対象表示用ViewModel
    /// </summary>
    [DataContract()]
    public class VmBuiKeiTgt : RcVmBase
    {
    }
}
