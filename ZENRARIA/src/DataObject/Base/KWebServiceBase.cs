/*
 * Empty serializable data-contract type that adds nothing to KDataObjectBase.
 */
using System;

namespace ZENRARIA.DataObject.Base
{
    [Serializable()]
    [System.Runtime.Serialization.DataContract]
    public class KWebServiceBase : KDataObjectBase
    {

    }
}
