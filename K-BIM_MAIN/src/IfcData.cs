/*
 * Holds the per-space values that IfcUserArea.GetUserAreaSp reads from a group element's user area
 * and SetUserAreaSp writes back, in a fixed field order. IfcSpData adds two-slot PutX/PutY arrays
 * that GetSpartInf fills with points taken from the group's text, line or arc elements. The
 * PropertyString fields start as new instances because the read code assigns into their members
 * (data.ID.Value = ...), so a null set through a property makes the next read throw and return
 * false. SpProperty starts null, and the writer skips it in that case.
 */
using System;

namespace TELVOVIO
{
  /// <summary>
  /// IfcSpace デフォルトデータオブジェクト
  /// </summary>
  internal class IfcUserAreaDataSp
  {
    //----< ＩＦＣ関連 >-------------------

    private ZENSARA.PropertyString _ifcXY = new ZENSARA.PropertyString();

    private ZENSARA.PropertyString _id = new ZENSARA.PropertyString();

    /// <summary>
    /// Only the ID, Name and IfcTypeName members of this entry go through the user area. Value is
    /// never read or written there.
    /// </summary>
    public ZENSARA.PropertyString IfcXY
    {
      get
      {
        return _ifcXY;
      }
      set
      {
        _ifcXY = value;
      }
    }
    /// <summary>
    /// Only Value and IfcTypeName of this entry are stored, as two strings at the start of the user
    /// area.
    /// </summary>
    public ZENSARA.PropertyString ID
    {
      get
      {
        return _id;
      }
      set
      {
        _id = value;
      }
    }

    /// <summary>
    /// Stored as 2 bytes after Name and also written as the element tag by SetUserAreaSp.
    /// GetSpartInf switches on it: 1, 3, 7, 14 and 18 take a text point, and 2, 4, 5, 12 and 13
    /// take line or arc end points.
    /// </summary>
    short _type;

    //----< IFC標準 >-------------------
    private ZENSARA.PropertyString _name = new ZENSARA.PropertyString();

    private ZENSARA.PropertyString _thick = new ZENSARA.PropertyString();

    short _buildingNo; 

    //私語追加: 2013/07/31 -------------------------->> ここから
    private ZENSARA.PropertyString _hight1 = new ZENSARA.PropertyString();

    private ZENSARA.PropertyString _hight2 = new ZENSARA.PropertyString();

    /// <summary>
    /// This and ENodeOffsetZ are the last fixed fields, each taking 8 bytes after the four PutPos
    /// doubles.
    /// </summary>
    double dSNodeOffsetZ;

    double dENodeOffsetZ;

    /// <summary>
    /// The four PutPos values are stored as consecutive 8-byte doubles in S-X, S-Y, E-X, E-Y order,
    /// right after the IfcXY strings.
    /// </summary>
    double dPutPosSX;

    double dPutPosSY;

    double dPutPosEX;

    double dPutPosEY;

    /// <summary>
    /// Trailing four-string groups (ID, Name, Value, IfcTypeName). After a successful GetUserAreaSp
    /// this is a fresh array, of length zero if no bytes remain, never null.
    /// </summary>
    ZENSARA.PropertyString[] _spProperty;
    //私語追加: 2013/07/31 --------------------------<< ここまで

    public ZENSARA.PropertyString Name
    {
      get
      {
        return _name;
      }
      set
      {
        _name = value;
      }
    }
    public short Type
    {
      get
      {
        return _type;
      }
      set
      {
        _type = value;
      }
    }

    public ZENSARA.PropertyString Thick
    {
      get
      {
        return _thick;
      }
      set
      {
        _thick = value;
      }
    }

    public short BuildingNo
    {
      get
      {
        return _buildingNo;
      }
      set
      {
        _buildingNo = value;
      }
    }

    public ZENSARA.PropertyString Hight1
    {
      get
      {
        return _hight1;
      }
      set
      {
        _hight1 = value;
      }
    }
    public ZENSARA.PropertyString Hight2
    {
      get
      {
        return _hight2;
      }
      set
      {
        _hight2 = value;
      }
    }
    public ZENSARA.PropertyString[] SpProperty
    {
      get
      {
        return _spProperty;
      }
      set
      {
        _spProperty = value;
      }
    }
    public double SNodeOffsetZ
    {
      get { return (dSNodeOffsetZ); }
      set { dSNodeOffsetZ = value; }
    }

    public double ENodeOffsetZ
    {
      get { return (dENodeOffsetZ); }
      set { dENodeOffsetZ = value; }
    }

    public double PutPosSX
    {
      get { return (dPutPosSX); }
      set { dPutPosSX = value; }
    }

    public double PutPosSY
    {
      get { return (dPutPosSY); }
      set { dPutPosSY = value; }
    }

    public double PutPosEX
    {
      get { return (dPutPosEX); }
      set { dPutPosEX = value; }
    }

    public double PutPosEY
    {
      get { return (dPutPosEY); }
      set { dPutPosEY = value; }
    }
  }

  internal class IfcSpData : IfcUserAreaDataSp
  {
    /// <summary>
    /// Index 0 holds the start point and index 1 the end point. Text-type spaces fill only index 0,
    /// and types outside GetSpartInf's cases leave both untouched.
    /// </summary>
    private double[] _putX = new double[2];
    private double[] _putY = new double[2];

    public double[] PutX
    {
      get
      {
        return _putX;
      }
      set
      {
        _putX = value;
      }
    }
    public double[] PutY
    {
      get
      {
        return _putY;
      }
      set
      {
        _putY = value;
      }
    }
  }
}
