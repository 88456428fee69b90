/*
 * Carries BuiCodeKbn, ShiageCode, a UdtShotZahyoInf coordinate object and the TateguKigo list of
 * VmStringValue entries. Scalar setters notify only on a real change. The constructor fills the
 * list with ten entries, so callers can index 0 to 9 without adding items first.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.ViewModel
{
    [DataContract]
    public class VmShotTateguKigoInf : KViewModelBase
    {
        #region Varibales

        private Int32? _BuiCodeKbn;

        private String _ShiageCode;

        private UdtShotZahyoInf _ShotCoordinates;

        #endregion
        #region Constructor

        public VmShotTateguKigoInf()
        {
            // Ten entries are prebuilt, each with a null Value. DataContractSerializer does not
            // run constructors, so a deserialized object holds only the entries that were
            // serialized.
            this.TateguKigo = new List<VmStringValue>();
            for (int i = 0; i < 10; i++)
            {
                this.TateguKigo.Add(new VmStringValue() { Value = null });
            }
        }
        #endregion
        #region Properties

        [DataMember]
        public Int32? BuiCodeKbn
        {
            get { return _BuiCodeKbn; }
            set 
            {
                if (_BuiCodeKbn != value)
                {
                    _BuiCodeKbn = value;
                    OnPropertyChanged("BuiCodeKbn");
                }
            }
        }
        [DataMember]
        public String ShiageCode
        {
            get { return _ShiageCode; }
            set
            {
                if (_ShiageCode != value)
                {
                    _ShiageCode = value;
                    OnPropertyChanged("ShiageCode");
                }
            }
        }
        /// <summary>
        /// Unlike the other properties, this raises no notification when the list is replaced.
        /// Edits show up only through each entry's own Value notification.
        /// </summary>
        [DataMember]
        public IList<VmStringValue> TateguKigo { get; set; }

        [DataMember]
        public UdtShotZahyoInf ShotCoordinates
        {
            get { return _ShotCoordinates; }
            set 
            {
                if (_ShotCoordinates != value)
                {
                    _ShotCoordinates = value;
                    OnPropertyChanged("ShotCoordinates");
                }
            }
        }

        #endregion
    }
}
