using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Forms;
using SOLREMEX.DataObject;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Utility;
using System.Linq.Expressions;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 建具集計表印刷
    /// </summary>
    public partial class P010_007_PrintTateguShukei
    {

        private enum KEI_TYPE
        {
            // 全印刷
            ALL,
            // 小計印刷
            SHOKEI,
            // 中計印刷
            CHUKEI,
            // 合計印刷
            GOUKEI,
        }

        //枠線の位置
        private enum BORDER_POS
        {
            TOP,
            BOTTOM,
            LEFT,
            RIGHT
        }

        //材料区分
        private enum ZAIRYOKUBUN
        {
            TOSO = 1,
            GARASU = 2,
            MORUTARU = 3,
            KOKING = 4,
            KANAMONO = 5,
            NAISO = 6,
            SONOTA = 9,
        }

        private async void test()
        {
            defaultShiageName = await DataLoader.GetComOptionInf(null);
            if (defaultShiageName == null)
                return;
        }
    }
}
