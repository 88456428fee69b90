/*
 * Builds the row and column header layout of the bukenList spread grid for comparing construction
 * amounts. Ten fixed rows at the top carry property attributes and are frozen with the first four
 * columns. One further row per work item of the first selected entry is labelled below them.
 * SelectedBukenList must hold at least one entry, since First() is read twice.
 */
using GrapeCity.Windows.SpreadGrid;
using IG_CLIENT_CUSTOM;
using K_BH_CLIENT.Resource;
using K_BH_CLIENT.Utility;
using TELMETIA.DataObject.UserDataType;
using ZENRARIA.Utility;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace K_BH_CLIENT.View
{
    /// <summary>C020_001_KojiKingakuHikaku.xaml の相互作用ロジック</summary>
    public partial class C020_001_KojiKingakuHikaku : KXamRibbonWindow
    {
        /// <summary>複数工事金額比較20171227</summary>
        private void createSpreadHeader()
        {
            //フリーズ設定
            bukenList.FrozenColumnCount = 4;                                                    //列固定の固定
            bukenList.FrozenRowCount = 10;                                                      //行固定の固定

            // Clearing the columns first means a rebuild never keeps columns from an earlier
            // layout.
            bukenList.ColumnCount = 0;                                                          //列数のリセット
            bukenList.ColumnHeader.RowCount = 1;                                                //列ヘッダーのヘッダー行数を設定する

            // The total is the number of ROW_INF values plus the work items of the first selected
            // entry; with, say, five items, the grid has five rows more than the enum count.
            bukenList.RowCount = Enum.GetValues(typeof(ROW_INF)).Cast<ROW_INF>().Count() +  SelectedBukenList.First().Item2.Count;       //行数
            
            //CornerHeader
            bukenList.CornerHeader[0, 0].Text = string.Format(Display.TXT_BUKEN_CODE, Display.TXT_BUKEN); //「物件 コード」と表示
            // The corner cell spans columnHeaderCount columns, so that field must be set before
            // this method runs.
            bukenList.CornerHeader[0, 0].ColumnSpan = columnHeaderCount;
            bukenList.CornerHeader[0, 0].RowSpan = 1;
            //RowHeader
            bukenList.RowHeader[0, 0].Text = string.Format(Display.TXT_BUKEN_CODE, Display.TXT_BUKEN);　 //「物件 コード」と表示
            bukenList.RowHeader[1, 0].Text = Display.TXT_KOJI_NM;                                        //「工事名」と表示
            bukenList.RowHeader[2, 0].Text = Display.TXT_KENSETSUCHI;                                    //「建設地」と表示
            bukenList.RowHeader[3, 0].Text = Display.TXT_YOUTO;                                          //「用途」と表示
            bukenList.RowHeader[4, 0].Text = Display.TXT_SHIKICHI_MENSEKI;                               //「敷地面積」と表示
            bukenList.RowHeader[5, 0].Text = Display.TXT_NOBEYUKA_MENSEKI;                               //「延床面積」と表示
            bukenList.RowHeader[6, 0].Text = Display.TXT_CHIJO_BRIMENIX_SU;                                   //「地上 階数」と表示
            bukenList.RowHeader[7, 0].Text = Display.TXT_CHIKA_KAISU;                                    //「地下 階数」と表示
            bukenList.RowHeader[8, 0].Text = Display.TXT_KOJI_KOMOKU;                                    //「工事 項目」と表示
            bukenList.RowHeader[9, 0].Text = Display.TXT_GOUKEI;                                         //「合計」と表示

            // Thin lines above and below the work-item caption set it apart from the attribute
            // rows and the total row.
            bukenList.RowHeader[8, 0].BorderTop = new BorderLine(Colors.Black, BorderLineStyle.Thin);  //工事項目の上ボーター設定
            bukenList.RowHeader[8, 0].BorderBottom = new BorderLine(Colors.Black, BorderLineStyle.Thin);  //工事項目の下ボーター設定
            // Indexes 0 to 9 cover the ten fixed rows frozen above, so all of them get the same
            // alignment and right border.
            for (int i = 0; i <= 9; i++)
            {
                bukenList.RowHeader[i, 0].HorizontalAlignment = CellHorizontalAlignment.Left;   //水平方向の配置：左寄せ
                bukenList.RowHeader[i, 0].BorderRight = new BorderLine(Colors.Black, BorderLineStyle.Thin);  //物件タイトルの右ボーター設定
            }

            bukenList.RowHeader[9, 0].Text = Display.TXT_GOUKEI;                       //「合計」を表示

            #region 工事項目タイトル設定
            // Work-item rows start at index 10, directly under the ten frozen rows.
            int iRow = 10;
            // Only the first entry's Item2 list supplies the titles.
            foreach (UdtKojiKomoku komokuInf in SelectedBukenList.First().Item2)
            {
                // KAISO_NO 1 shows KAISO_NM1 and 2 shows KAISO_NM2; any other value, such as 3 or
                // 0, falls through to KAISO_NM3.
                bukenList.RowHeader[iRow,0].Text = komokuInf.KAISO_NO ==1 ? komokuInf.KAISO_NM1 : komokuInf.KAISO_NO == 2 ? komokuInf.KAISO_NM2 : komokuInf.KAISO_NM3; //工事項目タイトル
                bukenList.RowHeader[iRow, 0].HorizontalAlignment = CellHorizontalAlignment.Left; //水平方向の配置：左寄せ
                bukenList.RowHeader[iRow, 0].BorderRight = new BorderLine(Colors.Black, BorderLineStyle.Thin);    //物件コードの右ボーター設定

                iRow++;
            }
            #endregion
        }
    }
}
