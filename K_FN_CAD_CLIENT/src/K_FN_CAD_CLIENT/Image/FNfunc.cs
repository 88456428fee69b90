using System;
using System.Collections.Generic;

/* 説　明：図面ファイル単位の処理 (画面を出さずに図面を読み、IFC出力・表題の取得を行う)
 */

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 図面ファイルの IFC 出力
    /// </summary>
    public static class FNfunc
    {
        /// <summary>
        /// 図面ファイル 1 枚を IFC ファイルへ出力する
        /// </summary>
        /// <returns>0:正常 1:図面を読めない 2:出力失敗</returns>
        public static int IfcSave2(string drawFile, string floorName, string outFile)
        {
            DrawObjController ctrl = WinAppCAD.CadBuilderOcx.Open(drawFile);
            if (ctrl == null)
            {
                return 1;
            }
            // 図面の IFC 基準線グループ (#IB_) ごとの階・通り芯 (名前を付けて保存と同じ探し方、階ごとに 1 つ)
            List<IFCFloorInfo> floors = new List<IFCFloorInfo>();
            ctrl.ClearElementMask();
            ctrl.SetElementMask(1, 1, new int[] { 16 });
            ctrl.SetElementMask(2, 1, new int[] { 165 });
            DrawElements elms = ctrl.MaskedElements();
            string group = "";
            for (int i = 0; i < elms.Count; i++)
            {
                elms[i].GetGroupData(ref group);
                IFCFloorInfo floor = new IFCFloorInfo() { cFileName = System.IO.Path.GetFileNameWithoutExtension(drawFile), cFilePath = drawFile };
                if (group.IndexOf("#IB_") >= 0
                    && CommonFunc.GetIFCBaseUAData(ctrl, group, ref floor.nFloor, ref floor.dFloorHeight, ref floor.CBs, ref floor.dBaseX, ref floor.dBaseY, ref floor.cFloorName)
                    && !floors.Exists(f => f.nFloor == floor.nFloor))
                {
                    floor.cFloorName = floorName.Length > 0 ? floorName : floor.cFloorName;
                    floors.Add(floor);
                }
            }
            if (floors.Count == 0)
            {
                return 2;
            }
            floors.Sort((a, b) => a.nFloor.CompareTo(b.nFloor));
            ConverterIFC converter = new ConverterIFC(ctrl);
            converter.IfcFloorAry = floors.ToArray();
            converter.FrmStatus = new frmStatus();
            return converter.Output(outFile) ? 0 : 2;
        }
    }

    /// <summary>
    /// 画面を出さない CAD コントロール
    /// </summary>
    public static class WinAppCAD
    {
        public static class CadBuilderOcx
        {
            /// <summary>
            /// 図面ファイルを読み込んだ作図制御を返す (読めなければ null)
            /// </summary>
            public static DrawObjController Open(string drawFile)
            {
                if (!CommonFunc.IsExistFile(drawFile))
                {
                    return null;
                }
                AxCADBuilderLib.AxCADBuilder ocx = new AxCADBuilderLib.AxCADBuilder();
                ((System.ComponentModel.ISupportInitialize)ocx).BeginInit();
                ((System.ComponentModel.ISupportInitialize)ocx).EndInit();
                ocx.CreateControl();
                DrawObjController ctrl = new DrawObjController();
                ctrl.DrawCtrl = ocx;
                return ctrl.LoadFile(drawFile) ? ctrl : null;
            }

            /// <summary>
            /// 図面の表題欄の値を返す ("キー:値" の文字列要素。なければ "")
            /// </summary>
            public static string RetTitleText(string drawFile, string key)
            {
                DrawObjController ctrl = Open(drawFile);
                if (ctrl == null)
                {
                    return "";
                }
                DrawElements elms = ctrl.DrawElements();
                for (int i = 0; elms != null && i < elms.Count; i++)
                {
                    DrawElement elm = elms[i];
                    if (elm == null || elm.Type != ELEMENT.TYPE_TEXTSTRING) continue;
                    int n = 0;
                    string text = "";
                    elm.GetTextStringData(ref n, 0, new double[0], new double[0], ref text);
                    if (text.StartsWith(key + ":"))
                    {
                        return text.Substring(key.Length + 1).Trim();
                    }
                }
                return "";
            }
        }
    }
}
