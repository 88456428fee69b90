using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Forms;
using ZENRARIA.BindingDataVIewModelBase;
using DRAROVO.Utility;
using BRATEFEN.LIB;
using SOLREMEX.DataObject;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.UserDataType;
using K_FN_CLIENT.ViewModel;
using SOLREMEX.Utility;
using System.Linq.Expressions;
using SOLREMEX.DataObject.MasterDataType;
using KBIM_COMMON_LIB.DataObject;
using K_FN_CLIENT.CheckError;
using SYMETEC_CADBINDER;
using RALVELOR.Class.Custom;
using BRATEFEN.Window;
using DRAROVO.Process;
using DRAROVO.Utility.Excel;
using DRAROVO.Utility.Excel.Enum;
using DRAROVO.Utility.Excel.Info.SubInfo;
using KBIM_IMPORT_IN_LIB;
using DRAROVO.Utility.PDF;
using DRAROVO.Utility.PDF.Enum;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 建具集計表印刷
    /// </summary>
    public partial class P010_007_PrintTateguShukei
    {
        private enum needOutHontaiParam
        {
            kigoChange,
            newPage,
            sameKigo
        }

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
