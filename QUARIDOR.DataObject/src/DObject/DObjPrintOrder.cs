/*
 * Pairs a report name string with a boolean selection flag as plain auto-properties.
 */
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.DObject
{
    public class DObjPrintOrder : KDataObjectBase
    {
        //帳票名
        public string ChohyoName { get; set; }

        //帳票選択フラグ
        public bool ChohyoSelFlg { get; set; }

    }
}
