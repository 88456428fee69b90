namespace GALBELOR.DataObject
{
    public class BuzaiShiyo : Base.DataObjectBase
    {
        public BuzaiShiyo(int itemNumber)
        {
            _itemNumber = itemNumber;
        }

        public override void setDataObj(string[] value)
        {
            var elementCount = 0;
            /// <summary>
            /// 部材仕様-棟区分
            /// </summary>
            touKbn = value[elementCount++];
            /// <summary>
            /// 部材仕様-部材コード
            /// </summary>
            buzaiCd = value[elementCount++];
            /// <summary>
            /// 部材仕様-補助明細コード
            /// </summary>
            hojoMeisaiCd = value[elementCount++];
            /// <summary>
            /// 部材仕様-建築資材コード
            /// </summary>
            kentikuShizaiCd = value[elementCount++];
            /// <summary>
            /// 部材仕様-品名1
            /// </summary>
            hinmei1 = value[elementCount++];
            /// <summary>
            /// 部材仕様-品名2
            /// </summary>
            hinmei2 = value[elementCount++];
            /// <summary>
            /// 部材仕様-規格仕様1
            /// </summary>
            kikakuShiyo1 = value[elementCount++];
            /// <summary>
            /// 部材仕様-規格仕様2
            /// </summary>
            kikakuShiyo2 = value[elementCount++];
            /// <summary>
            /// 部材仕様-設計記号
            /// </summary>
            sekkeiKigo = value[elementCount++];
            /// <summary>
            /// 部材仕様-数量単位
            /// </summary>
            suryoTani = value[elementCount++];
            /// <summary>
            /// 部材仕様-単価
            /// </summary>
            tanka = value[elementCount++];
            /// <summary>
            /// 部材仕様-備考1
            /// </summary>
            biko1 = value[elementCount++];
            /// <summary>
            /// 部材仕様-備考2
            /// </summary>
            biko2 = value[elementCount++];
            /// <summary>
            /// 部材仕様-工種科目コード
            /// </summary>
            koshuKamokuCd = value[elementCount++];
            /// <summary>
            /// 部材仕様-工種科目名称
            /// </summary>
            koshuKamokuNm = value[elementCount++];
            /// <summary>
            /// 部材仕様-細目コード
            /// </summary>
            saimokuCd = value[elementCount++];
            /// <summary>
            /// 部材仕様-細目名称
            /// </summary>
            saimokuNm = value[elementCount++];
            /// <summary>
            /// 部材仕様-IFC固有番号
            /// </summary>
            ifcIdentifier = value[elementCount++];
        }

        /// <summary>
        /// 棟区分
        /// </summary>
        public string touKbn { get; set; }
        /// <summary>
        /// 部材コード
        /// </summary>
        public string buzaiCd { get; set; }
        /// <summary>
        /// 補助明細コード
        /// </summary>
        public string hojoMeisaiCd { get; set; }
        /// <summary>
        /// 建築資材コード
        /// </summary>
        public string kentikuShizaiCd { get; set; }
        /// <summary>
        /// 品名1
        /// </summary>
        public string hinmei1 { get; set; }
        /// <summary>
        /// 品名2
        /// </summary>
        public string hinmei2 { get; set; }
        /// <summary>
        /// 規格仕様1
        /// </summary>
        public string kikakuShiyo1 { get; set; }
        /// <summary>
        /// 規格仕様2
        /// </summary>
        public string kikakuShiyo2 { get; set; }
        /// <summary>
        /// 設計記号
        /// </summary>
        public string sekkeiKigo { get; set; }
        /// <summary>
        /// 数量単位
        /// </summary>
        public string suryoTani { get; set; }
        /// <summary>
        /// 単価
        /// </summary>
        public string tanka { get; set; }
        /// <summary>
        /// 備考1
        /// </summary>
        public string biko1 { get; set; }
        /// <summary>
        /// 備考2
        /// </summary>
        public string biko2 { get; set; }
        /// <summary>
        /// 工種科目コード
        /// </summary>
        public string koshuKamokuCd { get; set; }
        /// <summary>
        /// 工種科目名称
        /// </summary>
        public string koshuKamokuNm { get; set; }
        /// <summary>
        /// 細目コード
        /// </summary>
        public string saimokuCd { get; set; }
        /// <summary>
        /// 細目名称
        /// </summary>
        public string saimokuNm { get; set; }
        /// <summary>
        /// IFC固有番号
        /// </summary>
        public string ifcIdentifier { get; set; }
    }
}
