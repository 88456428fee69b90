/*
 * Carries two calculation-option entries of type UdtMstCalcOptionInf, TateguGlassSuryo and
 * GaibuBugakariMenseki, each exposed with a change-notifying setter for binding. A setter replaces
 * the whole entry and raises OnPropertyChanged only when != reports a difference; edits made to
 * members inside an entry do not pass through these setters.
 */
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.ViewModel
{
    public class VmCalOptionBuibetsuShiryo : KViewModelBase
    {
        // --------------------
        // Member
        // --------------------
        private UdtMstCalcOptionInf _TateguGlassSuryo;
        private UdtMstCalcOptionInf _GaibuBugakariMenseki;

        // --------------------
        // Property
        // --------------------
        [DataMember]
        public UdtMstCalcOptionInf TateguGlassSuryo
        {
            get { return _TateguGlassSuryo; }
            set
            {
                // Whether this != compares identity or contents depends on how UdtMstCalcOptionInf
                // defines equality.
                if (_TateguGlassSuryo != value)
                {
                    _TateguGlassSuryo = value;
                    OnPropertyChanged("TateguGlassSuryo");
                }
            }
        }

        [DataMember]
        public UdtMstCalcOptionInf GaibuBugakariMenseki
        {
            get { return _GaibuBugakariMenseki; }
            set
            {
                if (_GaibuBugakariMenseki != value)
                {
                    _GaibuBugakariMenseki = value;
                    OnPropertyChanged("GaibuBugakariMenseki");
                }
            }
        }
    }
}
