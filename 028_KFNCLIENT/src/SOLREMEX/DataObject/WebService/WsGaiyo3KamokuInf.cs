using System.Collections.Generic;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    // *******************************************************
    // 更新履歴
    // 　　[#727]D010_主な工事科目設定 外注費2項目設定をローカルからサーバーへ変更
    // *******************************************************
    public class WsGaiyo3KamokuInf: WsQueryBukenBase
    {

        //利益公共科目情報
        public IEnumerable<UdtGaiyo3KamokuInf> Gaiyo3KamokuInf { get; set; }

        //UDT共通オプション情報
        public UdtMstComOptionInf UdtMstComOptionInf { get; set; }

    }
}
