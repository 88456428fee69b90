/*
 * Marker base that DataObjectUtility's table and XML helpers require of their types.
 */
using System;
using System.Runtime.Serialization;

namespace ZENRARIA.DataObject.Base
{
    [Serializable()]
    [DataContract]
    public class KUserDataTypeBase : KViewModelBase
    {
    }
}
