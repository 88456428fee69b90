using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// コンボボックス項目情報
    /// </summary>
    [DataContract()]
    public class VmComboBoxInfo : RcVmBase
    {
    }
}
