using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// RC用ViewModel基底クラス
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class RcVmBase : KViewModelBase
    {
    }
}
