/*
 * Reads grid-line setup data packed into a group element's user area, gathers the line and arc
 * members of a group element into polyline coordinate arrays, appends text to a Shift-JIS log
 * file, and enumerates objects deserialized from an XML list file. GetIFCBaseUAData walks the user
 * area with one running offset, so each read depends on every earlier field having the expected
 * length. GetGroupElmPolyPos goes from a group element to its group name, then to its member
 * elements, and passes the kept element numbers to ConvertPolyPosFromRoomElm.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using ZENRARIA.DataObject.Base;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 共通関数クラス
    /// </summary>
    internal static partial class CommonFunc
    {
        /// <summary>
        /// Returns false when the group is not found; Floor and FloorHeight are then 0 and CBsLine
        /// is null, but BaseX, BaseY and FloorName keep the caller's values. Field order in the
        /// user area: floor int, floor level double, X count, X mark string, X name/span pairs, the
        /// same for Y, origin X and Y doubles, two start offset ints, floor name string.
        /// </summary>
        public static bool GetIFCBaseUAData
        (
            DrawObjController DrawObjCtrl,  //C# in  KS3DCtrlOperator.DrawObjCtrl
            string GroupName,               //C# in  Group名
            ref int Floor,						//C#    out  UserArea:建て方
            ref double FloorHeight,				//C#    out  UserArea:床レベル
            ref IBsLine.CBaseLine CBsLine, //C#    out  通り芯情報
            ref double BaseX,					//C#    out  原点X座標
            ref double BaseY,					//C#    out  原点Y座標
            ref string FloorName				//C#    out  階名
        )
        {
            bool RetStatus = false;
            int StPos = 0;
            double dLength = 0.0;
            string cText = "";
            Floor = 0;
            FloorHeight = 0.0;
            CBsLine = null;
            // Element numbers of 0 or less are treated as "group not found".
            int nGroupElmNo = ObjectGroup.GetGroupElmNo(DrawObjCtrl, GroupName);
            if (nGroupElmNo > 0)
            {
                CBsLine = new IBsLine.CBaseLine();
                CBsLine.cXname = new List<string>();
                CBsLine.cYname = new List<string>();
                CBsLine.dSpanX = new List<double>();
                CBsLine.dSpanY = new List<double>();
                DrawElement element = DrawObjCtrl.DrawElement(nGroupElmNo);
                Floor = element.GetUserAreaInt(StPos);      /*建て方情報取得*/
                StPos += (int)ELM_DATA.SIZE_WORD;
                FloorHeight = element.GetUserAreaDouble(StPos); /*床レベル*/
                StPos += (int)ELM_DATA.SIZE_DOUBLE;
                CBsLine.nXnum = element.GetUserAreaInt(StPos);  /*通り芯本数:X方向取得*/
                StPos += (int)ELM_DATA.SIZE_WORD;
                CBsLine.cXMark = element.GetUserAreaStr(StPos); /*"X"の文字列をスルー*/
                // A string takes its length times SIZE_WORD plus one; for example, a two-character
                // name moves StPos forward by 2*SIZE_WORD+1.
                StPos += (CBsLine.cXMark.Length * (int)ELM_DATA.SIZE_WORD) + 1;
                // The stored count drives the loop, so 0 gives empty lists. Each name is followed
                // by its span, so cXname[i] and dSpanX[i] refer to the same grid line.
                for (int i = 0; i < CBsLine.nXnum; i++)
                {
                    cText = element.GetUserAreaStr(StPos);/*①値を取り出し...*/
                    CBsLine.cXname.Add(cText);
                    StPos += (cText.Length * (int)ELM_DATA.SIZE_WORD) + 1;
                    dLength = element.GetUserAreaDouble(StPos);/*②値を取り出し...*/
                    CBsLine.dSpanX.Add(dLength);      /*X方向通り芯間隔取得*/
                    StPos += (int)ELM_DATA.SIZE_DOUBLE;
                }
                CBsLine.nYnum = element.GetUserAreaInt(StPos);  /*通り芯本数:Y方向取得*/
                StPos += (int)ELM_DATA.SIZE_WORD;
                CBsLine.cYMark = element.GetUserAreaStr(StPos);/*"Y"の文字列をスルー*/
                StPos += (CBsLine.cYMark.Length * (int)ELM_DATA.SIZE_WORD) + 1;
                for (int i = 0; i < CBsLine.nYnum; i++)
                {
                    cText = element.GetUserAreaStr(StPos);/*①値を取り出し...*/
                    CBsLine.cYname.Add(cText);
                    StPos += (cText.Length * (int)ELM_DATA.SIZE_WORD) + 1;
                    dLength = element.GetUserAreaDouble(StPos);/*②値を取り出し...*/
                    CBsLine.dSpanY.Add(dLength);      /*Y方向通り芯間隔取得*/
                    StPos += (int)ELM_DATA.SIZE_DOUBLE;
                }
                // The origin is read only after both direction blocks, so a wrong count or string
                // length above shifts every later value.
                BaseX = element.GetUserAreaDouble(StPos);  /*原点X座標*/
                StPos += (int)ELM_DATA.SIZE_DOUBLE;
                BaseY = element.GetUserAreaDouble(StPos);  /*原点Y座標*/
                StPos += (int)ELM_DATA.SIZE_DOUBLE;
                CBsLine.nXSNo = element.GetUserAreaInt(StPos);    /*始点オフセット番号X*/
                StPos += (int)ELM_DATA.SIZE_WORD;
                CBsLine.nYSNo = element.GetUserAreaInt(StPos);    /*始点オフセット番号Y*/
                StPos += (int)ELM_DATA.SIZE_WORD;
                FloorName = element.GetUserAreaStr(StPos);        /*階名*/
                StPos += (FloorName.Length * (int)ELM_DATA.SIZE_WORD) + 1;
                element = null;
                RetStatus = true;
            }
            return (RetStatus);
        }

        /// <summary>
        /// Returns false with all three arrays null if the element is not a group, its name is
        /// empty, or it has no line or arc members. Otherwise the result and the arrays come from
        /// ConvertPolyPosFromRoomElm, called with a final argument of 0.
        /// </summary>
        public static bool GetGroupElmPolyPos
        (
            DrawObjController DrawObjCtrl, //C# in  KS3DCtrlOperator.DrawObjCtrl
            int GroupElmNo,                //C# in  [指示線]GroupElmNo
            ref double[] PolyX,            //C#    out  X座標情報
            ref double[] PolyY,            //C#    out  Y座標情報
            ref int[] ArcFlg               //C#    out  円弧情報
        )
        {
            bool RetStatus = false;
            ArcFlg = null;
            PolyX = null;
            PolyY = null;
            /*要素番号から要素データを取得*/
            DrawElement element = DrawObjCtrl.DrawElement(GroupElmNo);
            if (element.Type == ELEMENT.TYPE_GROUP)
            {
                /*グループ名称取得*/
                string GroupName = "";
                element.GetGroupData(ref GroupName);
                if (GroupName.Length > 0)
                {
                    int nTmpCount = 0;
                    int[] nTmpElmNoAry = null;
                    var ElmNoAry = new List<int>();
                    ObjectGroup.GetGroupElm(DrawObjCtrl, GroupName, ref nTmpCount, ref nTmpElmNoAry);
                    // Keeps only line and arc members, in the order GetGroupElm returns them;
                    // members of any other type are skipped.
                    for (int i = 0; i < nTmpCount; i++)
                    {
                        element = DrawObjCtrl.DrawElement(nTmpElmNoAry[i]);
                        if (element.Type == ELEMENT.TYPE_LINE || element.Type == ELEMENT.TYPE_ARC)
                        {
                            ElmNoAry.Add(element.ElmNo);
                        }
                        element = null;
                    }
                    if (ElmNoAry.Count > 0)
                    {
                        RetStatus = ConvertPolyPosFromRoomElm(DrawObjCtrl, ElmNoAry.ToArray(), ref ArcFlg, ref PolyX, ref PolyY, 0);
                    }
                }
            }
            element = null;
            return (RetStatus);
        }

        /// <summary>
        /// With no LogPath, every segment of the executing assembly's path except the last, the
        /// file name, is rejoined with backslashes and "SystemLog.txt" is added, so [C:, App,
        /// x.dll] becomes "C:\App\SystemLog.txt".
        /// </summary>
        public static void LogOutput(string Contents, string LogPath = "", bool ExistDelete = false)
        {
            if (LogPath.Length == 0)
            {
                //文字列を\(バックスラッシュ)ごとに分割する
                string[] astPath;
                astPath = CommonFunc.PathSplit(Assembly.GetExecutingAssembly().Location.ToString());
                int i;
                for (i = 0; i < astPath.Length; i++)
                {
                    if (i < astPath.Length - 1)
                    {
                        if (LogPath.Length > 0)
                        {
                            LogPath = LogPath + '\\';
                        }
                        LogPath = LogPath + astPath[i];
                    }
                }
                if (LogPath.Length > 0)
                {
                    LogPath = LogPath + "\\SystemLog.txt";
                }
            }

            // Deleting first makes this call start a fresh log instead of appending; File.Delete
            // does not fail when the file is absent.
            if (ExistDelete)
            {
                //ファイル削除
                File.Delete(LogPath);
            }

            //ログファイルに書き込む
            Encoding enc = Encoding.GetEncoding("Shift-JIS");
            // Opens in append mode, so each call adds Contents plus CRLF to the end of the file in
            // Shift-JIS.
            StreamWriter writer = new StreamWriter(LogPath, true, enc);

            /*LOG＿ファイルに出力*/
            writer.Write(Contents + "\r\n");
            writer.Close();	/*ファイルのクローズ*/
        }

        private static List<int> m_nBaseLineColorAry = new List<int>();
        private static List<int> m_nNewLineColorAry = new List<int>();
        private static List<int> m_nTmpBaseColorAry = new List<int>();

        /// <summary>
        /// xmlファイルから、オブジェクトを順次取得するイテレータ
        /// </summary>
        /// <typeparam name="Type"></typeparam>
        /// <param name="xmlFileName"></param>
        /// <returns></returns>
        public static IEnumerable<Type> EnumTxtSettedOKList<Type>(string xmlFileName)
            where Type : KUserDataTypeBase
        {
            // The iterator is deferred, so the file is opened and the whole List<Type> is
            // deserialized only on the first MoveNext. Items are then yielded one at a time from
            // the in-memory list, and Type must derive from KUserDataTypeBase.
            System.Xml.Serialization.XmlSerializer objSlzr
            = new System.Xml.Serialization.XmlSerializer(typeof(List<Type>));
            // The using block keeps the file open until enumeration finishes or the enumerator is
            // disposed; stopping a foreach early still closes it through the using block.
            using (var streamReader = new StreamReader(xmlFileName,
                                    new System.Text.UTF8Encoding(false)))
            {
                var list = (List<Type>)objSlzr.Deserialize(streamReader);
                for (int i = 0; i < list.Count; i++)
                {
                    yield return list[i];
                }
                streamReader.Close();
            }
        }

    }
}
