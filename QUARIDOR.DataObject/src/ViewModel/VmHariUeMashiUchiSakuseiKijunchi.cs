/*
 * Wraps a single UdtHariUeMashiuchiSakuseiKijunchi record for the
 * HariUeMashiUchiSakuseiKijunchiInput screen as one serializable [DataMember] property.
 */
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// 梁上増し打ち作成基準値入力(HariUeMashiUchiSakuseiKijunchiInput)ビューモデル
    /// </summary>
    [DataContract()]
    public class VmHariUeMashiUchiSakuseiKijunchi : RcVmBase
    {
        /// <summary>
        /// HariUeMashiuchiSakuseiKijunchi
        /// </summary>
        private UdtHariUeMashiuchiSakuseiKijunchi _HariUeMashiuchiSakuseiKijunchi;
        /// <summary>
        /// HARI_UE_MASHIUCHI_SAKUSEI_KIJUNCHI
        /// </summary>
        [DataMember]
        public UdtHariUeMashiuchiSakuseiKijunchi HariUeMashiuchiSakuseiKijunchi
        {
            get { return _HariUeMashiuchiSakuseiKijunchi; }
            set
            {
                // Reference comparison: edits to fields of the same record object raise no
                // notification here; only assigning another instance does.
                if (value != _HariUeMashiuchiSakuseiKijunchi)
                {
                    _HariUeMashiuchiSakuseiKijunchi = value;
                    OnPropertyChanged("HariUeMashiuchiSakuseiKijunchi");
                }
            }
        }
    }
}
