/*
 * Pairs the string TANI_CD with a nullable short LOSS_ROTSU, each exposed as a serialized property
 * that calls OnPropertyChanged only when its value changes.
 */
using System;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// [UT]mst.v8_loss_ritsu_inf
    /// </summary>
    [DataContract]
    public class UdtMstV8LossRitsuInf : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region Fields
        private string _TANI_CD;
        /// <summary>
        /// Nullable&lt;short&gt; holds -32768 to 32767 or null; null stays distinct from 0, so
        /// switching between them counts as a change.
        /// </summary>
        private Nullable<short> _LOSS_ROTSU;
        #endregion

        [DataMember]
        public string TANI_CD
        {
            get
			{
				return _TANI_CD;
			}
            set
			{
				if (_TANI_CD != value)
				{
					_TANI_CD = value;
					OnPropertyChanged("TANI_CD");
				}
			}
        }

        [DataMember]
        public Nullable<short> LOSS_ROTSU
        {
            get
			{
				return _LOSS_ROTSU;
			}
            set
			{
				if (_LOSS_ROTSU != value)
				{
					_LOSS_ROTSU = value;
					OnPropertyChanged("LOSS_ROTSU");
				}
			}
        }

    }
}
