/*
 * Holds the state for the earthwork 伏図 screen: the selectable slab entries, the earthwork options,
 * the list of 伏図, the takeoff name and the 伏図 currently selected. Every property stores into a
 * private field and calls OnPropertyChanged with its name only when the value differs, and each is
 * a DataMember for DataContractSerializer.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;//追加

using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// 土工事_伏図　用ビューモデル
    /// </summary>
    [DataContract()]
    public class VmDokojiFusezu : RcVmBase
    {
        /// <summary>
        /// This is an IEnumerable, so only assigning a different instance notifies; changes made
        /// inside the current sequence go unreported by this setter.
        /// </summary>
        private IEnumerable<UdtJigyoBuiSlab> _JigyoDomaKigoSel;
        [DataMember()]
        public IEnumerable<UdtJigyoBuiSlab> JigyoDomaKigoSel
        {
            get { return _JigyoDomaKigoSel; }
            set
            {
                if (value != _JigyoDomaKigoSel)
                {
                    _JigyoDomaKigoSel = value;
                    OnPropertyChanged("JigyoDomaKigoSel");
                }
            }
        }

        /// <summary>
        /// 土工事オプション
        /// </summary>
        private UdtDokojiOption _DokojiOption;   
        [DataMember()]
        public UdtDokojiOption DokojiOption
        {
            get { return _DokojiOption; }
            set
            {
                if (value != _DokojiOption)
                {
                    _DokojiOption = value;
                    OnPropertyChanged("DokojiOption");
                }
            }
        }
   
        /// <summary>
        /// 伏図一覧
        /// </summary> 
        private IEnumerable<UdtFusezuKanri> _FusezuIchiran;
        /// <summary>
        /// SelectedFusezu below is held independently of this list, so replacing the list neither
        /// clears the selection nor checks that it is still in the list.
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtFusezuKanri> FusezuIchiran
        {
            get { return _FusezuIchiran; }
            set
            {
                if (value != _FusezuIchiran)
                {
                    _FusezuIchiran = value;
                    OnPropertyChanged("FusezuIchiran");                    
                }
            }
        }

        /// <summary>
        /// 拾い名称
        /// </summary>
        private string _LandaniaNm;   
        [DataMember()]
        public string LandaniaNm
        {
            get { return _LandaniaNm; }
            set
            {
                if (value != _LandaniaNm)
                {
                    _LandaniaNm = value;
                    OnPropertyChanged("LandaniaNm");
                }
            }
        }

        /// <summary>
        /// 選択中伏図情報
        /// </summary>
        private UdtFusezuKanri _SelectedFusezu;
        /// <summary>
        /// This is compared by UdtFusezuKanri's != operator, so choosing the already selected 伏図
        /// again raises no notification.
        /// </summary>
        [DataMember()]
        public UdtFusezuKanri SelectedFusezu
        {
            get { return _SelectedFusezu; }
            set
            {
                if (value != _SelectedFusezu)
                {
                    _SelectedFusezu = value;
                    OnPropertyChanged("SelectedFusezu");
                }
            }
        }
    }
}
