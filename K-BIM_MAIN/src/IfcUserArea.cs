/*
 * Packs IFC values into CAD Builder user areas and reads them back: one area for the drawing (the
 * CB pair) and one per group element (the Sp pair). Each method walks a running byte offset from
 * 0. A string advances it by its Shift_JIS byte count plus one, a short by 2 and a double by 8.
 * Each reader therefore has to visit fields in exactly the order its writer does. GetSpartInf
 * first reads a space's user area, then uses its Type to take coordinates from the group's drawing
 * elements. Every public method catches any exception, prints the message and returns false.
 */
using System;
using System.Collections.Generic;
using System.Text;
using CADBuilderLib;
using ZENSARA;
using AxCADBuilderLib;

//****************************************************************************
// ＩＦＣのユーザーエリア取得、設定クラス
//****************************************************************************

namespace TELVOVIO
{
  /// <summary>
  /// IFC ユーザーエリア クラス
  /// </summary>
  internal class IfcUserArea
  {
    /// <summary>
    /// Layout: the count at offset 0, then one record per building (name, height, ID, type), then
    /// the version string and software code. For a single building named "A": the name is at 2, the
    /// height at 4, the ID at 12, the type at 14, and the version string at 16.
    /// </summary>
    public bool GetUserAreaCB(AxCADBuilder cb, IfcUserAreaDataCB data)
    {
      int start = 0;	//開始位置
      try
      {
        // BuildingCount is set before the arrays are built. If a later read throws, data ends up
        // with the new count but its old arrays.
        data.BuildingCount = cb.GetUserAreaInt((short)start);
        start += 2;

        string[] Name = new string[data.BuildingCount];
        double[] Hight = new double[data.BuildingCount];
        short[] IDNO = new short[data.BuildingCount];
        short[] TypeNO = new short[data.BuildingCount];

        for (int i = 0; i < data.BuildingCount; i++)
        {
          Name[i] = cb.GetUserAreaStr((short)start);
          // The extra byte beyond the Shift_JIS length matches the +1 step in SetUserAreaCB, so a
          // string's encoded size has to agree on both sides.
          start += LenB(Name[i]) + 1;

          Hight[i] = cb.GetUserAreaDouble((short)start);
          start += 8;

          IDNO[i] = cb.GetUserAreaInt((short)start);
          start += 2;
          TypeNO[i] = cb.GetUserAreaInt((short)start);
          start += 2;
        }
        // The arrays are assigned only after every record is read, so a failure inside the loop
        // leaves the previous arrays in place.
        data.BuildingNames = Name;
        data.BuildingHights = Hight;
        data.BuildingID = IDNO;
        data.BuildingType = TypeNO;

        //私語追加-------------------------->> ここから
        //バージョン情報 2
        data.IfcVer = cb.GetUserAreaStr((short)start);
        // The version fields follow the last record, so their offset depends on the byte length of
        // every building name.
        start += LenB(data.IfcVer) + 1;
        data.IfcSoft = (short)cb.GetUserAreaInt((short)start);
        start += 2;
        //私語追加--------------------------<< ここまで

        return (true);
      }
      catch (System.Exception e)
      {
        Console.WriteLine(e.Message);
        return (false);
      }
    }

    /// <summary>
    /// Writes the layout GetUserAreaCB reads, in the same order. Each array must have at least
    /// BuildingCount elements. Otherwise an IndexOutOfRangeException returns false after the
    /// earlier fields are already written.
    /// </summary>
    public bool SetUserAreaCB(AxCADBuilder cb, IfcUserAreaDataCB data)
    {
      int start = 0;	//開始位置
      try
      {
        //開始位置
        cb.SetUserAreaInt((short)start, data.BuildingCount);
        start += 2;

        for (int i = 0; i < data.BuildingCount; i++)
        {
          cb.SetUserAreaStr((short)start, data.BuildingNames[i]);
          start += LenB(data.BuildingNames[i]) + 1;

          cb.SetUserAreaDouble((short)start, data.BuildingHights[i]);
          start += 8;

          cb.SetUserAreaInt((short)start, data.BuildingID[i]);
          start += 2;
          cb.SetUserAreaInt((short)start, data.BuildingType[i]);
          start += 2;
        }
        //私語追加------------------------>> ここから
        //バージョン情報 2
        cb.SetUserAreaStr((short)start, data.IfcVer);
        // A null or empty IfcVer still advances by one byte, because LenB returns 0 for it.
        start += LenB(data.IfcVer) + 1;
        cb.SetUserAreaInt((short)start, data.IfcSoft);
        start += 2;
        //私語追加------------------------<< ここまで

        return (true);
      }
      catch (System.Exception e)
      {
        Console.WriteLine(e.Message);
        return (false);
      }
    }

    //空間のユーザーエリア取得
    public bool GetUserAreaSp(AxCADBuilder cb, string group, IfcUserAreaDataSp data)
    {
      // Field order: ID (Value, IfcTypeName), Name (Value, IfcTypeName), Type, BuildingNo, Thick
      // (Value, IfcTypeName), Hight1 and Hight2 (ID, Name, Value, IfcTypeName each), IfcXY (ID,
      // Name, IfcTypeName), four PutPos doubles, two offset doubles, then any extra property
      // groups.
      int start = 0;	//開始位置
      try
      {
        DrawElement tmp;

        tmp = (DrawElement)cb.GroupElement(group);
        data.ID.Value = tmp.GetUserAreaStr((short)start);
        start += LenB(data.ID.Value) + 1;
        data.ID.IfcTypeName = tmp.GetUserAreaStr((short)start);
        start += LenB(data.ID.IfcTypeName) + 1;
        data.Name.Value = tmp.GetUserAreaStr((short)start);
        start += LenB(data.Name.Value) + 1;
        data.Name.IfcTypeName = tmp.GetUserAreaStr((short)start);
        start += LenB(data.Name.IfcTypeName) + 1;
        // Type and BuildingNo take 2 bytes each, between the Name strings and the Thick strings.
        data.Type = tmp.GetUserAreaInt((short)start);
        start += 2;
        data.BuildingNo = tmp.GetUserAreaInt((short)start);
        start += 2;
        data.Thick.Value = tmp.GetUserAreaStr((short)start);
        start += LenB(data.Thick.Value) + 1;
        data.Thick.IfcTypeName = tmp.GetUserAreaStr((short)start);
        start += LenB(data.Thick.IfcTypeName) + 1;

        //私語追加-------ここから
        data.Hight1.ID = tmp.GetUserAreaStr((short)start);
        start += LenB(data.Hight1.ID) + 1;
        data.Hight1.Name = tmp.GetUserAreaStr((short)start);
        start += LenB(data.Hight1.Name) + 1;
        data.Hight1.Value = tmp.GetUserAreaStr((short)start);
        start += LenB(data.Hight1.Value) + 1;
        data.Hight1.IfcTypeName = tmp.GetUserAreaStr((short)start);
        start += LenB(data.Hight1.IfcTypeName) + 1;

        data.Hight2.ID = tmp.GetUserAreaStr((short)start);
        start += LenB(data.Hight2.ID) + 1;
        data.Hight2.Name = tmp.GetUserAreaStr((short)start);
        start += LenB(data.Hight2.Name) + 1;
        data.Hight2.Value = tmp.GetUserAreaStr((short)start);
        start += LenB(data.Hight2.Value) + 1;
        data.Hight2.IfcTypeName = tmp.GetUserAreaStr((short)start);
        start += LenB(data.Hight2.IfcTypeName) + 1;

        // IfcXY skips Value, unlike Hight1 and Hight2, so it takes three strings rather than four.
        data.IfcXY.ID = tmp.GetUserAreaStr((short)start);
        start += LenB(data.IfcXY.ID) + 1;
        data.IfcXY.Name = tmp.GetUserAreaStr((short)start);
        start += LenB(data.IfcXY.Name) + 1;
        data.IfcXY.IfcTypeName = tmp.GetUserAreaStr((short)start);
        start += LenB(data.IfcXY.IfcTypeName) + 1;

        data.PutPosSX = tmp.GetUserAreaDouble((short)start);
        start += 8;
        data.PutPosSY = tmp.GetUserAreaDouble((short)start);
        start += 8;
        data.PutPosEX = tmp.GetUserAreaDouble((short)start);
        start += 8;
        data.PutPosEY = tmp.GetUserAreaDouble((short)start);
        start += 8;

        data.SNodeOffsetZ = tmp.GetUserAreaDouble((short)start);
        start += 8;
        data.ENodeOffsetZ = tmp.GetUserAreaDouble((short)start);
        start += 8;

        //余りの長さが残っていれば追加属性
        List<PropertyString> spPropertys = new List<PropertyString>();
        // Each pass reads one four-string group and stops when the offset reaches the element's
        // user area size. Any bytes past the fixed fields are therefore parsed as property groups.
        while (start < tmp.GetUserAreaSize())
        {
          PropertyString spProperty = new PropertyString();
          spProperty.ID = tmp.GetUserAreaStr((short)start);
          start += LenB(spProperty.ID) + 1;
          spProperty.Name = tmp.GetUserAreaStr((short)start);
          start += LenB(spProperty.Name) + 1;
          spProperty.Value = tmp.GetUserAreaStr((short)start);
          start += LenB(spProperty.Value) + 1;
          spProperty.IfcTypeName = tmp.GetUserAreaStr((short)start);
          start += LenB(spProperty.IfcTypeName) + 1;
          spPropertys.Add(spProperty);
        }
        // Each group is copied into a new PropertyString, so the array shares no objects with the
        // temporary list.
        data.SpProperty = new PropertyString[spPropertys.Count];
        short count = 0;
        foreach (PropertyString spProperty in spPropertys)
        {
          data.SpProperty[count] = new PropertyString();
          data.SpProperty[count].ID = spProperty.ID;
          data.SpProperty[count].Name = spProperty.Name;
          data.SpProperty[count].Value = spProperty.Value;
          data.SpProperty[count].IfcTypeName = spProperty.IfcTypeName;
          ++count;
        }

        //私語追加-------ここまで
        return (true);
      }
      catch (System.Exception e)
      {
        Console.WriteLine(e.Message);
        return (false);
      }
    }

    //空間のユーザーエリア設定
    public bool SetUserAreaSp(AxCADBuilder cb, string group, IfcUserAreaDataSp data)
    {
      // Mirrors GetUserAreaSp field by field. Changing the order or the size of any step here
      // without the same change there misaligns every later field on read.
      int start = 0;	//開始位置
      try
      {
        DrawElement tmp;

        tmp = (DrawElement)cb.GroupElement(group);

        tmp.SetUserAreaStr((short)start, data.ID.Value);
        start += LenB(data.ID.Value) + 1;
        tmp.SetUserAreaStr((short)start, data.ID.IfcTypeName);
        start += LenB(data.ID.IfcTypeName) + 1;
        tmp.SetUserAreaStr((short)start, data.Name.Value);
        start += LenB(data.Name.Value) + 1;
        tmp.SetUserAreaStr((short)start, data.Name.IfcTypeName);
        start += LenB(data.Name.IfcTypeName) + 1;
        tmp.SetUserAreaInt((short)start, data.Type);
        start += 2;
        tmp.SetUserAreaInt((short)start, data.BuildingNo);
        start += 2;
        tmp.SetUserAreaStr((short)start, data.Thick.Value);
        start += LenB(data.Thick.Value) + 1;
        tmp.SetUserAreaStr((short)start, data.Thick.IfcTypeName);
        start += LenB(data.Thick.IfcTypeName) + 1;

        //私語追加-------ここから
        tmp.SetUserAreaStr((short)start, data.Hight1.ID);
        start += LenB(data.Hight1.ID) + 1;
        tmp.SetUserAreaStr((short)start, data.Hight1.Name);
        start += LenB(data.Hight1.Name) + 1;
        tmp.SetUserAreaStr((short)start, data.Hight1.Value);
        start += LenB(data.Hight1.Value) + 1;
        tmp.SetUserAreaStr((short)start, data.Hight1.IfcTypeName);
        start += LenB(data.Hight1.IfcTypeName) + 1;

        tmp.SetUserAreaStr((short)start, data.Hight2.ID);
        start += LenB(data.Hight2.ID) + 1;
        tmp.SetUserAreaStr((short)start, data.Hight2.Name);
        start += LenB(data.Hight2.Name) + 1;
        tmp.SetUserAreaStr((short)start, data.Hight2.Value);
        start += LenB(data.Hight2.Value) + 1;
        tmp.SetUserAreaStr((short)start, data.Hight2.IfcTypeName);
        start += LenB(data.Hight2.IfcTypeName) + 1;

        tmp.SetUserAreaStr((short)start, data.IfcXY.ID);
        start += LenB(data.IfcXY.ID) + 1;
        tmp.SetUserAreaStr((short)start, data.IfcXY.Name);
        start += LenB(data.IfcXY.Name) + 1;
        tmp.SetUserAreaStr((short)start, data.IfcXY.IfcTypeName);
        start += LenB(data.IfcXY.IfcTypeName) + 1;

        tmp.SetUserAreaDouble((short)start, data.PutPosSX);
        start += 8;
        tmp.SetUserAreaDouble((short)start, data.PutPosSY);
        start += 8;
        tmp.SetUserAreaDouble((short)start, data.PutPosEX);
        start += 8;
        tmp.SetUserAreaDouble((short)start, data.PutPosEY);
        start += 8;

        tmp.SetUserAreaDouble((short)start, data.SNodeOffsetZ);
        start += 8;
        tmp.SetUserAreaDouble((short)start, data.ENodeOffsetZ);
        start += 8;

        // The tag gets the same Type value that is stored in the user area.
        tmp.SetTag((short)data.Type);

        //次データ
        if (null != data.SpProperty)
        {
          foreach (PropertyString wSpProperty in data.SpProperty)
          {
            // Groups with a null or empty ID are not written, so such entries are lost on the next
            // GetUserAreaSp.
            if (wSpProperty.ID != null && wSpProperty.ID != "")
            {
              tmp.SetUserAreaStr((short)start, wSpProperty.ID);
              start += LenB(wSpProperty.ID) + 1;
              tmp.SetUserAreaStr((short)start, wSpProperty.Name);
              start += LenB(wSpProperty.Name) + 1;
              tmp.SetUserAreaStr((short)start, wSpProperty.Value);
              start += LenB(wSpProperty.Value) + 1;
              tmp.SetUserAreaStr((short)start, wSpProperty.IfcTypeName);
              start += LenB(wSpProperty.IfcTypeName) + 1;
            }
          }

        }

        //私語追加-------ここまで

        return (true);
      }
      catch (System.Exception e)
      {
        Console.WriteLine(e.Message);
        return (false);
      }
    }

    /// <summary>
    /// Fills spaceData from the user area, then sets PutX/PutY from the group's elements according
    /// to spaceData.Type. It returns false if the user area read fails. It returns true for a Type
    /// outside both case lists, leaving PutX/PutY as they were.
    /// </summary>
    public bool GetSpartInf(AxCADBuilder cb, string group, IfcSpData spaceData)
    {
      short dwerr = 0;
      double[] dx1 = new double[11];
      double[] dy1 = new double[11];
      // GetTextStringData takes the coordinate buffers as ref object, so they are held as object
      // and cast back to double[] afterwards.
      object dx = new double[11];
      object dy = new double[11];

      string name = "";

      try
      {
        /* ------------------------ */
        /* ユーザーエリアを取得する */
        /* ------------------------ */
        if (!GetUserAreaSp(cb, group, spaceData))
        {
          return (false);
        }


        DrawElements elms;
        DrawElement tmpElm;

        /* ----------------------------------- */
        /* 空間エレメントｔｙｐｅ=エンティティ */
        /* ----------------------------------- */
        elms = (DrawElements)cb.GroupElements(group);

        switch (spaceData.Type)
        {
          case 1: /* 間仕切　空間 */
          case 3: /* 間仕切　空間（円）*/
          case 7: /* 太陽光発電　空間 */
          case 14: /* 行き先灯 */
          case 18: /* その他機器　空間 */
            // Only the first TEXTSTRING element is used. If the group has none, dx and dy are
            // still the zero-filled arrays, so PutX[0] and PutY[0] become 0.
            for (int i = 0; i < elms.Count; i++)
            {
              tmpElm = (DrawElement)elms[i];
              if (tmpElm.Type == (short)Const.CB.TYPE.TEXTSTRING)
              {
                /* 文字列情報データを取得する */
                tmpElm.GetTextStringData(ref dwerr, 10, ref dx, ref dy, ref name);
                break;
              }
            }
            // The cast reflects whatever object GetTextStringData left in dx and dy. If that is
            // not a double[], the cast throws and the method returns false.
            dx1 = (double[])dx;
            dy1 = (double[])dy;

            //始終点
            spaceData.PutX[0] = dx1[0];
            spaceData.PutY[0] = dy1[0];
            break;
          case 2:  /* 間仕切り空間（スプリット）*/
          case 4:  /* 天井・壁・配線　空間 */
          case 5:  /* 配線トレイ　空間 */
          case 12: /* 壁付け型非常照明 空間 */
          case 13: /* 吊り下げ型非常照明 空間 */
            // The first LINE element ends the search. An ARC does not, so a later arc overwrites
            // earlier ones and a later line overrides them all. With neither present, both points
            // come out as 0.
            for (int i = 0; i < elms.Count; i++)
            {
              tmpElm = (DrawElement)elms[i];
              if (tmpElm.Type == (short)Const.CB.TYPE.LINE)
              {
                /* 線情報データを取得する */
                tmpElm.GetLineData(ref dx1[0], ref dy1[0], ref dx1[1], ref dy1[1]);
                break;
              }
              else if (tmpElm.Type == (short)Const.CB.TYPE.ARC)
              {
                double[] work = new double[5];
                tmpElm.GetArcData(ref work[0], ref work[1], ref work[2], ref work[3], ref work[4]);
                // The two GetAngPos calls share work[0], work[1] and work[2] and differ only in
                // work[3] versus work[4], giving the first and second points.
                cb.GetAngPos(work[0], work[1], work[3], work[2], ref dx1[0], ref dy1[0]);
                cb.GetAngPos(work[0], work[1], work[4], work[2], ref dx1[1], ref dy1[1]);
              }
            }
            spaceData.PutX[0] = dx1[0];
            spaceData.PutY[0] = dy1[0];
            spaceData.PutX[1] = dx1[1];
            spaceData.PutY[1] = dy1[1];
            break;

        }
        return true;
      }
      catch (System.Exception e)
      {
        Console.WriteLine(e.Message);
        return (false);
      }
    }

    /// <summary>
    /// StringのBByte数を算出
    /// </summary>
    /// <param name="stTarget">Byte数算出対象文字列</param>
    /// <returns>Byte数</returns>
    private static int LenB(string stTarget)
    {
      if (string.IsNullOrEmpty(stTarget))
      {
        return 0;
      }

      //バイト数を取得
      int byteCnt = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(stTarget);

      return byteCnt;
    }

  }
}
