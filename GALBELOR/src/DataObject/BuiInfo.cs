namespace GALBELOR.DataObject
{
    public class BuiInfo : Base.DataObjectBase
    {

        public BuiInfo(int itemNumber)
        {
            _itemNumber = itemNumber;
        }

        public override void setDataObj(string[] value)
        {
            var elementCount = 0;
            /// <summary>
            /// 部位情報-棟区分
            /// </summary>
            touKbn = value[elementCount++];
            /// <summary>
            /// 部位情報-部屋情報No
            /// </summary>
            heyaInfoNo = value[elementCount++];
            /// <summary>
            /// 部位情報-部位情報No
            /// </summary>
            buiInfoNo = value[elementCount++];
            /// <summary>
            /// 部位情報-座標構成No
            /// </summary>
            zahyoKoseNo = value[elementCount++];
            /// <summary>
            /// 部位情報-部位区分
            /// </summary>
            buiKbn = value[elementCount++];
            /// <summary>
            /// 部位情報-部位名称
            /// </summary>
            buiNm = value[elementCount++];
            /// <summary>
            /// 部位情報-形状
            /// </summary>
            keijo = value[elementCount++];
            /// <summary>
            /// 部位情報-仕上下地リストNo
            /// </summary>
            siageShitaziListNo = value[elementCount++];
            /// <summary>
            /// 部位情報-天井出寸
            /// </summary>
            tenjoShutyo = value[elementCount++];
            /// <summary>
            /// 部位情報-壁床付長さ
            /// </summary>
            kabeyukatukiLength = value[elementCount++];
            /// <summary>
            /// 部位情報-面積
            /// </summary>
            menseki = value[elementCount++];
            /// <summary>
            /// 部位情報-幅木自動指示
            /// </summary>
            habakiZidoKbn = value[elementCount++];
            /// <summary>
            /// 部位情報-幅木仕上下地リストNo
            /// </summary>
            habakiSiageShitaziListNo = value[elementCount++];
            /// <summary>
            /// 部位情報-廻縁自動指示
            /// </summary>
            mawaributiZidoKbn = value[elementCount++];
            /// <summary>
            /// 部位情報-廻縁仕上下地リストNo
            /// </summary>
            mawaributiSiageShitaziListNo = value[elementCount++];
            /// <summary>
            /// 部位情報-数量
            /// </summary>
            suryo = value[elementCount++];
            /// <summary>
            /// 部位情報-面積計算式
            /// </summary>
            mensekiKeisanshiki = value[elementCount++];
            /// <summary>
            /// 部位情報-発生元
            /// </summary>
            hasseimoto = value[elementCount++];
            /// <summary>
            /// 部位情報-構造体記号
            /// </summary>
            kozotaiKigo = value[elementCount++];
            /// <summary>
            /// 部位情報-IFC固有番号
            /// </summary>
            ifcIdentifier = value[elementCount++];
        }


        /// <summary>
        /// 棟区分
        /// </summary>
        public string touKbn { get; set; }

        /// <summary>
        /// 部屋情報No
        /// </summary>
        public string heyaInfoNo { get; set; }

        /// <summary>
        /// 部位情報No
        /// </summary>
        public string buiInfoNo { get; set; }
        /// <summary>
        /// 座標構成No
        /// </summary>
        public string zahyoKoseNo { get; set; }
        /// <summary>
        /// 部位区分
        /// </summary>
        public string buiKbn { get; set; }
        /// <summary>
        /// 部位名称
        /// </summary>
        public string buiNm { get; set; }
        /// <summary>
        /// 形状
        /// </summary>
        public string keijo { get; set; }
        /// <summary>
        /// 仕上下地リストNo
        /// </summary>
        public string siageShitaziListNo { get; set; }
        /// <summary>
        /// 天井出寸
        /// </summary>
        public string tenjoShutyo { get; set; }
        /// <summary>
        /// 壁床付長さ
        /// </summary>
        public string kabeyukatukiLength { get; set; }
        /// <summary>
        /// 面積
        /// </summary>
        public string menseki { get; set; }
        /// <summary>
        /// 幅木自動指示
        /// </summary>
        public string habakiZidoKbn { get; set; }
        /// <summary>
        /// 幅木仕上下地リストNo
        /// </summary>
        public string habakiSiageShitaziListNo { get; set; }
        /// <summary>
        /// 廻縁自動指示
        /// </summary>
        public string mawaributiZidoKbn { get; set; }
        /// <summary>
        /// 廻縁仕上下地リストNo
        /// </summary>
        public string mawaributiSiageShitaziListNo { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public string suryo { get; set; }
        /// <summary>
        /// 面積計算式
        /// </summary>
        public string mensekiKeisanshiki { get; set; }
        /// <summary>
        /// 発生元
        /// </summary>
        public string hasseimoto { get; set; }
        /// <summary>
        /// 構造体記号
        /// </summary>
        public string kozotaiKigo { get; set; }
        /// <summary>
        /// IFC固有番号
        /// </summary>
        public string ifcIdentifier { get; set; }
    }
}
