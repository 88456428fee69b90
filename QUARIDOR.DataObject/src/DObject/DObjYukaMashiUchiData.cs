/*
 * Bundles one UdtZatsuToriInfo with a list of UdtZatsuLandania; both are auto-properties that stay
 * null until a caller assigns them.
 */
using ZENRARIA.DataObject.Base;
using QUARIDOR.DataObject.UserDataType;
using System.Collections.Generic;

namespace QUARIDOR.DataObject.DObject
{
    public class DObjYukaMashiUchiData : KDataObjectBase
    {
        //雑取情報
        public UdtZatsuToriInfo ZatsuToriInfo { get; set; }
        //雑ヒロイ情報
        public List<UdtZatsuLandania> ZatsuLandaniaList { get; set; }
    }
}
