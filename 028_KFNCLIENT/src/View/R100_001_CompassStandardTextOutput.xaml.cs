using System.Data;
using System.IO.Compression;
using System.Linq;
using System.Net.Http.Headers;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using System.Windows.Threading;
using DataTable = System.Data.DataTable;
using K_FN_CLIENT.ViewModel.Base;
using K_FN_CLIENT.ViewModel;
using K_FN_CLIENT.CommonData;
using K_FN_CLIENT.SERVICE1;
using K_FN_CLIENT.SERVICE2;
using K_FN_CLIENT.SERVICE3;
using K_FN_CLIENT.SERVICE4;
using K_FN_CLIENT.SERVICE5;
using K_FN_CLIENT.SERVICE6;
using K_FN_CLIENT.SERVICE7;
using K_FN_CLIENT.SERVICE8;
using K_FN_CLIENT.SERVICE9;
using K_FN_CLIENT.SERVICE10;
using BRATEFEN.Common;
using BRATEFEN.Common.MessageBox;
using BRATEFEN.UserControl;
using ZENRARIA.DataObject.UserDataType;
using ZENRARIA.KShunko.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.UserDataType.CompassStandardTextOutput;
using SOLREMEX.DataObject.UserDataType.JogaiArea;
using SOLREMEX.DataObject.UserDataType.UribiRyome;
using Microsoft.Win32;
using K_FN_CLIENT.Common.Const;
using K_FN_CLIENT.CSMainClient.Instruments;
using K_FN_CLIENT.SERVICE;
using ZENRARIA.DataObject.Base;
using ZENRARIA.KShunko;
using SOLREMEX.CalcClass;
using K_FN_CLIENT.Common;
using ZENRARIA.DataObject.UserDataType.XBRL;
using System.Security.Principal;
using SOLREMEX.KShunko.CommonData;
using SOLREMEX.KShunko.Common.ConstantValue;
using SOLREMEX.KShunko.Common.Calc;
using SOLREMEX.KShunko.DataObject;
using KShunko.SYMETEC;
using System.Media;
using K_FN_CLIENT.CommonData.FNJoho;
using SOLREMEX.KShunko.Entity.Entity3;
using K_FN_CLIENT.ViewModel.InstanceInterface;
using System.Windows.Forms;
using Infragistics.Calculations;
using Infragistics.Windows.Calculations;
using K_FN_CLIENT.CommonData.ExceptionProc;
using Control = System.Windows.Controls.Control;
using SOLREMEX.CommonData.Const;
using Application = System.Windows.Application;
using K_FN_CLIENT.Common.Control.WindowManager.ButtonManager;
using ZENRARIA.KShunko.Common.Const;
using BRATEFEN.CommonData;
using RALVELOR.UserControl;
using SOLREMEX.DataObject;
using K_FN_CLIENT.Common.Control.WindowManager;
using K_FN_CLIENT.CommonData.FinancialStatementManager;
using SOLREMEX.DataObject.Accounting;
using SOLREMEX.DataObject.KShunko;

namespace K_FN_CLIENT.View
{
    public partial class R100_001_CompassStandardTextOutput
    {
        /// <summary>
        /// 階層出力順取得
        /// </summary>
        /// <param name="kaisoCd"></param>
        /// <returns></returns>
        private int getOutputJun(int kaisoCd)
        {
            int? jun = null;

            switch(kaisoCd)
            {
               case(int)KaisoItemCD.KAISO_1:
                    jun = uchiwakeMeisaiList
                        .Where(a =>
                            a.KAISO_CD1 == kaisoCd &&
                            a.D2_KAISO1 == this.kaiso1Array[2] &&
                            a.D3_KAISO1 == this.kaiso1Array[3] &&
                            a.D4_KAISO1 == this.kaiso1Array[4] &&
                            a.D5_KAISO1 == this.kaiso1Array[5] &&
                            a.D6_KAISO1 == this.kaiso1Array[6] &&
                            a.D7_KAISO1 == this.kaiso1Array[7] &&
                            a.D8_KAISO1 == this.kaiso1Array[8] &&
                            a.D9_KAISO1 == this.kaiso1Array[9] &&
                            a.D10_KAISO1 == this.kaiso1Array[10] &&
                            a.D11_KAISO1 == this.kaiso1Array[11] &&
                            a.D12_KAISO1 == this.kaiso1Array[12]
                        )
                        .Max(a => a.KAISO_OUTPUT_JUN);
                    break;

                case (int)KaisoItemCD.KAISO_2:
                    jun = uchiwakeMeisaiList
                        .Where(a =>
                            a.KAISO_CD1 == kaisoCd &&
                            a.D1_KAISO1 == this.kaiso1Array[1] &&
                            a.D3_KAISO1 == this.kaiso1Array[3] &&
                            a.D4_KAISO1 == this.kaiso1Array[4] &&
                            a.D5_KAISO1 == this.kaiso1Array[5] &&
                            a.D6_KAISO1 == this.kaiso1Array[6] &&
                            a.D7_KAISO1 == this.kaiso1Array[7] &&
                            a.D8_KAISO1 == this.kaiso1Array[8] &&
                            a.D9_KAISO1 == this.kaiso1Array[9] &&
                            a.D10_KAISO1 == this.kaiso1Array[10] &&
                            a.D11_KAISO1 == this.kaiso1Array[11] &&
                            a.D12_KAISO1 == this.kaiso1Array[12]
                        )
                        .Max(a => a.KAISO_OUTPUT_JUN);
                    break;

                case (int)KaisoItemCD.KAISO_3:
                    jun = uchiwakeMeisaiList
                        .Where(a =>
                            a.KAISO_CD1 == kaisoCd &&
                            a.D1_KAISO1 == this.kaiso1Array[1] &&
                            a.D2_KAISO1 == this.kaiso1Array[2] &&
                            a.D4_KAISO1 == this.kaiso1Array[4] &&
                            a.D5_KAISO1 == this.kaiso1Array[5] &&
                            a.D6_KAISO1 == this.kaiso1Array[6] &&
                            a.D7_KAISO1 == this.kaiso1Array[7] &&
                            a.D8_KAISO1 == this.kaiso1Array[8] &&
                            a.D9_KAISO1 == this.kaiso1Array[9] &&
                            a.D10_KAISO1 == this.kaiso1Array[10] &&
                            a.D11_KAISO1 == this.kaiso1Array[11] &&
                            a.D12_KAISO1 == this.kaiso1Array[12]
                        )
                        .Max(a => a.KAISO_OUTPUT_JUN);
                    break;

                case (int)KaisoItemCD.KAISO_4:
                    jun = uchiwakeMeisaiList
                        .Where(a =>
                            a.KAISO_CD1 == kaisoCd &&
                            a.D1_KAISO1 == this.kaiso1Array[1] &&
                            a.D2_KAISO1 == this.kaiso1Array[2] &&
                            a.D3_KAISO1 == this.kaiso1Array[3] &&
                        //4
                            a.D5_KAISO1 == this.kaiso1Array[5] &&
                            a.D6_KAISO1 == this.kaiso1Array[6] &&
                            a.D7_KAISO1 == this.kaiso1Array[7] &&
                            a.D8_KAISO1 == this.kaiso1Array[8] &&
                            a.D9_KAISO1 == this.kaiso1Array[9] &&
                            a.D10_KAISO1 == this.kaiso1Array[10] &&
                            a.D11_KAISO1 == this.kaiso1Array[11] &&
                            a.D12_KAISO1 == this.kaiso1Array[12]
                        )
                        .Max(a => a.KAISO_OUTPUT_JUN);
                    break;

                case (int)KaisoItemCD.KAISO_5:
                    jun = uchiwakeMeisaiList
                        .Where(a =>
                            a.KAISO_CD1 == kaisoCd &&
                            a.D1_KAISO1 == this.kaiso1Array[1] &&
                            a.D2_KAISO1 == this.kaiso1Array[2] &&
                            a.D3_KAISO1 == this.kaiso1Array[3] &&
                            a.D4_KAISO1 == this.kaiso1Array[4] &&
                        //5
                            a.D6_KAISO1 == this.kaiso1Array[6] &&
                            a.D7_KAISO1 == this.kaiso1Array[7] &&
                            a.D8_KAISO1 == this.kaiso1Array[8] &&
                            a.D9_KAISO1 == this.kaiso1Array[9] &&
                            a.D10_KAISO1 == this.kaiso1Array[10] &&
                            a.D11_KAISO1 == this.kaiso1Array[11] &&
                            a.D12_KAISO1 == this.kaiso1Array[12]
                        )
                        .Max(a => a.KAISO_OUTPUT_JUN);
                    break;

                case (int)KaisoItemCD.KAISO_6:
                    jun = uchiwakeMeisaiList
                        .Where(a =>
                            a.KAISO_CD1 == kaisoCd &&
                            a.D1_KAISO1 == this.kaiso1Array[1] &&
                            a.D2_KAISO1 == this.kaiso1Array[2] &&
                            a.D3_KAISO1 == this.kaiso1Array[3] &&
                            a.D4_KAISO1 == this.kaiso1Array[4] &&
                            a.D5_KAISO1 == this.kaiso1Array[5] &&
                        //6
                            a.D7_KAISO1 == this.kaiso1Array[7] &&
                            a.D8_KAISO1 == this.kaiso1Array[8] &&
                            a.D9_KAISO1 == this.kaiso1Array[9] &&
                            a.D10_KAISO1 == this.kaiso1Array[10] &&
                            a.D11_KAISO1 == this.kaiso1Array[11] &&
                            a.D12_KAISO1 == this.kaiso1Array[12]
                        )
                        .Max(a => a.KAISO_OUTPUT_JUN);
                    break;

                case (int)KaisoItemCD.KAISO_7:
                    jun = uchiwakeMeisaiList
                        .Where(a =>
                            a.KAISO_CD1 == kaisoCd &&
                            a.D1_KAISO1 == this.kaiso1Array[1] &&
                            a.D2_KAISO1 == this.kaiso1Array[2] &&
                            a.D3_KAISO1 == this.kaiso1Array[3] &&
                            a.D4_KAISO1 == this.kaiso1Array[4] &&
                            a.D5_KAISO1 == this.kaiso1Array[5] &&
                            a.D6_KAISO1 == this.kaiso1Array[6] &&
                        //7
                            a.D8_KAISO1 == this.kaiso1Array[8] &&
                            a.D9_KAISO1 == this.kaiso1Array[9] &&
                            a.D10_KAISO1 == this.kaiso1Array[10] &&
                            a.D11_KAISO1 == this.kaiso1Array[11] &&
                            a.D12_KAISO1 == this.kaiso1Array[12]
                        )
                        .Max(a => a.KAISO_OUTPUT_JUN);
                    break;

                case (int)KaisoItemCD.KAISO_8:
                    jun = uchiwakeMeisaiList
                        .Where(a =>
                            a.KAISO_CD1 == kaisoCd &&
                            a.D1_KAISO1 == this.kaiso1Array[1] &&
                            a.D2_KAISO1 == this.kaiso1Array[2] &&
                            a.D3_KAISO1 == this.kaiso1Array[3] &&
                            a.D4_KAISO1 == this.kaiso1Array[4] &&
                            a.D5_KAISO1 == this.kaiso1Array[5] &&
                            a.D6_KAISO1 == this.kaiso1Array[6] &&
                            a.D7_KAISO1 == this.kaiso1Array[7] &&
                        //8
                            a.D9_KAISO1 == this.kaiso1Array[9] &&
                            a.D10_KAISO1 == this.kaiso1Array[10] &&
                            a.D11_KAISO1 == this.kaiso1Array[11] &&
                            a.D12_KAISO1 == this.kaiso1Array[12]
                        )
                        .Max(a => a.KAISO_OUTPUT_JUN);
                    break;

                case (int)KaisoItemCD.KAISO_9:
                    jun = uchiwakeMeisaiList
                        .Where(a =>
                            a.KAISO_CD1 == kaisoCd &&
                            a.D1_KAISO1 == this.kaiso1Array[1] &&
                            a.D2_KAISO1 == this.kaiso1Array[2] &&
                            a.D3_KAISO1 == this.kaiso1Array[3] &&
                            a.D4_KAISO1 == this.kaiso1Array[4] &&
                            a.D5_KAISO1 == this.kaiso1Array[5] &&
                            a.D6_KAISO1 == this.kaiso1Array[6] &&
                            a.D7_KAISO1 == this.kaiso1Array[7] &&
                            a.D8_KAISO1 == this.kaiso1Array[8] &&
                        //9
                            a.D10_KAISO1 == this.kaiso1Array[10] &&
                            a.D11_KAISO1 == this.kaiso1Array[11] &&
                            a.D12_KAISO1 == this.kaiso1Array[12]
                        )
                        .Max(a => a.KAISO_OUTPUT_JUN);
                    break;

                case (int)KaisoItemCD.KAISO_10:
                    jun = uchiwakeMeisaiList
                        .Where(a =>
                            a.KAISO_CD1 == kaisoCd &&
                            a.D1_KAISO1 == this.kaiso1Array[1] &&
                            a.D2_KAISO1 == this.kaiso1Array[2] &&
                            a.D3_KAISO1 == this.kaiso1Array[3] &&
                            a.D4_KAISO1 == this.kaiso1Array[4] &&
                            a.D5_KAISO1 == this.kaiso1Array[5] &&
                            a.D6_KAISO1 == this.kaiso1Array[6] &&
                            a.D7_KAISO1 == this.kaiso1Array[7] &&
                            a.D8_KAISO1 == this.kaiso1Array[8] &&
                            a.D9_KAISO1 == this.kaiso1Array[9] &&
                        //10
                            a.D11_KAISO1 == this.kaiso1Array[11] &&
                            a.D12_KAISO1 == this.kaiso1Array[12]
                        )
                        .Max(a => a.KAISO_OUTPUT_JUN);
                    break;

                case (int)KaisoItemCD.KAISO_11:
                    jun = uchiwakeMeisaiList
                        .Where(a =>
                            a.KAISO_CD1 == kaisoCd &&
                            a.D1_KAISO1 == this.kaiso1Array[1] &&
                            a.D2_KAISO1 == this.kaiso1Array[2] &&
                            a.D3_KAISO1 == this.kaiso1Array[3] &&
                            a.D4_KAISO1 == this.kaiso1Array[4] &&
                            a.D5_KAISO1 == this.kaiso1Array[5] &&
                            a.D6_KAISO1 == this.kaiso1Array[6] &&
                            a.D7_KAISO1 == this.kaiso1Array[7] &&
                            a.D8_KAISO1 == this.kaiso1Array[8] &&
                            a.D9_KAISO1 == this.kaiso1Array[9] &&
                            a.D10_KAISO1 == this.kaiso1Array[10] &&
                        //11
                            a.D12_KAISO1 == this.kaiso1Array[12]
                        )
                        .Max(a => a.KAISO_OUTPUT_JUN);
                    break;

                case (int)KaisoItemCD.KAISO_12:
                    jun = uchiwakeMeisaiList
                        .Where(a =>
                            a.KAISO_CD1 == kaisoCd &&
                            a.D1_KAISO1 == this.kaiso1Array[1] &&
                            a.D2_KAISO1 == this.kaiso1Array[2] &&
                            a.D3_KAISO1 == this.kaiso1Array[3] &&
                            a.D4_KAISO1 == this.kaiso1Array[4] &&
                            a.D5_KAISO1 == this.kaiso1Array[5] &&
                            a.D6_KAISO1 == this.kaiso1Array[6] &&
                            a.D7_KAISO1 == this.kaiso1Array[7] &&
                            a.D8_KAISO1 == this.kaiso1Array[8] &&
                            a.D9_KAISO1 == this.kaiso1Array[9] &&
                            a.D10_KAISO1 == this.kaiso1Array[10] &&
                            a.D11_KAISO1 == this.kaiso1Array[11]
                        //12
                        ).Max(a => a.KAISO_OUTPUT_JUN);
                    break;

            }

            return (jun == null ? 1 : jun.Value + 1);
        }
    }
}
