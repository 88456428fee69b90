/*
 * Carries the drawing-level values that IfcUserArea.GetUserAreaCB fills and SetUserAreaCB writes.
 * These are a building count, four parallel per-building arrays read and written at indexes 0 to
 * count-1, a version string and an output-software code. The count and the arrays are separate
 * fields, and nothing here keeps them in step. SetUserAreaCB indexes every array up to
 * BuildingCount, so the arrays must be at least that long.
 */
namespace TELVOVIO
{
  /// <summary>
  /// IFC ユーザーエリア データクラス
  /// </summary>
  internal class IfcUserAreaDataCB
  {
    /// <summary>
    /// The read code sets this before reading any records, and every loop in both the read and
    /// write code is bounded by it.
    /// </summary>
    private short _count;		//建物数管理
    private string[] _name;	//名称
    private double[] _hight;	//地盤レベル
    /// <summary>
    /// The per-building ID and type are stored as 2-byte values right after each 8-byte height.
    /// </summary>
    private short[] _id;		//ＩＦＣＩＤ
    private short[] _type;	//ＩＦＣタイプ
    private string _ifcVer;	//ＩＦＣバージョン情報
    private short _ifcSoft;	//ＩＦＣ出力ソフト

    public string IfcVer
    {
      get
      {
        return _ifcVer;
      }
      set
      {
        _ifcVer = value;
      }
    }

    /// <summary>
    /// Written as a 2-byte integer immediately after the version string, as the last field of the
    /// drawing's user area.
    /// </summary>
    public short IfcSoft
    {
      get
      {
        return _ifcSoft;
      }
      set
      {
        _ifcSoft = value;
      }
    }

    public short BuildingCount
    {
      get
      {
        return _count;
      }
      set
      {
        _count = value;
      }
    }
    public string[] BuildingNames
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
    public double[] BuildingHights
    {
      get
      {
        return _hight;
      }
      set
      {
        _hight = value;
      }
    }
    public short[] BuildingType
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
    public short[] BuildingID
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
  }
}
