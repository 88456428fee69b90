/*
 * Loads building data from an IFC file once, during construction, and then serves it through
 * read-only getters. The constructor goes ahead only when all four judge strings in the settings
 * are non-null. It then creates the CAD builder, stores the IFC path, ini folder and settings, and
 * calls readIfcFile with both paths. Every later read goes through the shared fields _building,
 * _gridAry, _application and _fileSchema. Each element kind is offered as a count method plus an
 * indexed getter on one storey, meant to be used as a loop from 0 to count minus 1. Counts return
 * 0 and getters return null when an array is null or the element index is outside it, but the
 * storey index is never range-checked.
 */
using AxCADBuilderLib;

namespace ZENSARA
{
    public partial class Elements
    {
        private const string BLANK = "";
        private const string ARC_BLANK = "";
        private const double MAX_COORD = 100000.0;

        /// <summary>
        /// Holds the settings passed to the constructor; it is assigned only when the
        /// four-judge-string check passes, so it stays null if that check fails.
        /// </summary>
        private ReadIfcDataSetting _readIfcDataSetting = null;

        /// <summary>
        /// GetApplicationData returns _application as it stands; none of these four header fields
        /// is assigned by the constructor's own statements.
        /// </summary>
        private ProjectData _project = null;
        private ApplicationData _application = null;
        private PersonData _person = null;
        /// <summary>
        /// Root of all per-storey data: every storey count and getter below reads
        /// _building.BuildingStoreyAry. While this is null, GetBuildingStoreyCount returns 0, but
        /// the other storey methods dereference it and throw NullReferenceException.
        /// </summary>
        private Building _building = null;
        /// <summary>
        /// A null array here means no grids; GetGridCount reports that as 0 and GetGrid returns
        /// null for every index.
        /// </summary>
        private Grid[] _gridAry = null;

        /// <summary>
        /// These three strings start empty, so GetFileSchema returns an empty string until
        /// _fileSchema is assigned; the path fields stay empty if the constructor's check fails.
        /// </summary>
        private string _ifcFullPath = "";
        private string _fileSchema = "";
        private string _iniFolderPath = "";

        /// <summary>
        /// Set from calcCB on a new calcCADBuilder instance in the constructor; it stays null when
        /// the constructor's check fails.
        /// </summary>
        private AxCADBuilder _cadBuilder = null;
        private bool spaceBoundaryExist = false;

        /// <summary>
        /// Takes the IFC file path, the ini folder path and the reading settings, which must not be
        /// null because the first statement reads its properties and would throw
        /// NullReferenceException.
        /// </summary>
        public Elements(string ifcFullPath, string iniFolderPath, ReadIfcDataSetting readIfcDataSetting)
        {
            // All four judge strings must be non-null or the whole body is skipped. No exception
            // or flag tells the caller; every field keeps its initializer (null, "" or false) and
            // no file is read. For example, with JudgeStringParapet null, GetBuildingStoreyCount
            // and GetGridCount both return 0, while GetSpaceCount(0) throws
            // NullReferenceException.
            if (readIfcDataSetting.JudgeStringFootingLine != null
                && readIfcDataSetting.JudgeStringFootingFloor != null
                && readIfcDataSetting.JudgeStringFootingPile != null
                && readIfcDataSetting.JudgeStringParapet != null)
            {
                // The builder is assigned before readIfcFile is called, so _cadBuilder is already
                // set for the whole of that call.
                calcCADBuilder calccb = new calcCADBuilder();
                _cadBuilder = calccb.calcCB;

                // The path and settings fields are also filled before reading starts, so during
                // readIfcFile they already match the constructor arguments.
                _ifcFullPath = ifcFullPath;
                _readIfcDataSetting = readIfcDataSetting;
                _iniFolderPath = iniFolderPath;

                // This call is the constructor's last step and runs to completion before the
                // constructor returns. No try block surrounds it, so any exception it throws
                // propagates out of the new Elements(...) expression.
                readIfcFile(ifcFullPath, iniFolderPath);
            }
        }

        //共通データ取得
        //==========================================================
        /// <summary>
        /// アプリケーション情報データの取得
        /// </summary>
        /// <returns>アプリケーション情報の取得</returns>
        public ApplicationData GetApplicationData()
        { return _application; }

        /// <summary>
        /// ファイルスキーマの取得
        /// </summary>
        /// <returns>ファイルスキーマ</returns>
        public string GetFileSchema()
        { return _fileSchema; }

        //建物、階情報
        /// <summary>
        /// 階数の取得
        /// </summary>
        /// <returns>階数の数値取得</returns>
        public int GetBuildingStoreyCount()
        {
            // Checks both _building and its storey array, so this is the one storey method that
            // returns 0 instead of throwing when no building was loaded. Use its result as the
            // upper bound for indexStorey in every per-storey method.
            if (_building != null && _building.BuildingStoreyAry != null)
            {
                return _building.BuildingStoreyAry.Length;
            }
            return 0;
        }

        /// <summary>
        /// 階データの取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <returns>階毎のデータ取得</returns>
        public BuildingStorey GetBuildingStorey(int indexStorey)
        {
            // Only the storey array and the index are checked here, not _building itself, so a
            // building must be loaded. Valid indexes run from 0 to Length-1: with 4 storeys, index
            // 3 returns the last entry, while 4 or -1 returns null.
            if (_building.BuildingStoreyAry != null && indexStorey > -1 && indexStorey < _building.BuildingStoreyAry.Length)
            {
                return _building.BuildingStoreyAry[indexStorey];
            }
            return null;
        }

        //グリッドの情報
        /// <summary>
        /// グリッドの数値取得
        /// </summary>
        /// <returns>グリッドの数値データ</returns>
        public int GetGridCount()
        {
            // A null grid array counts as zero, so a loop bounded by this count runs no times and
            // never calls GetGrid.
            if (_gridAry != null)
            {
                return _gridAry.Length;
            }
            return 0;
        }

        /// <summary>
        /// グリッドデータの取得
        /// </summary>
        /// <param name="index">グリッド数分のデータ</param>
        /// <returns>グリッドのデータ取得</returns>
        public Grid GetGrid(int index)
        {
            // Same range rule as the storey getter: with 5 grids, indexes 0 to 4 return entries,
            // and 5 or -1 returns null. A null result can also mean the array slot itself holds
            // null.
            if (_gridAry != null && index > -1 && index < _gridAry.Length)
            {
                return _gridAry[index];
            }
            return null;
        }

        //==========================================================

        //部屋の情報
        /// <summary>
        /// ステージ、部屋の取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <returns>部屋の数値データ</returns>
        public int GetSpaceCount(int indexStorey)
        {
            // From here on, every count and getter indexes BuildingStoreyAry[indexStorey] directly
            // without a range check. indexStorey must therefore lie from 0 to
            // GetBuildingStoreyCount()-1; outside that range C# throws IndexOutOfRangeException
            // instead of returning 0 or null. A valid storey with a null SpaceAry counts as 0
            // spaces.
            if (_building.BuildingStoreyAry[indexStorey].SpaceAry != null)
            {
                return _building.BuildingStoreyAry[indexStorey].SpaceAry.Length;
            }
            return 0;
        }

        /// <summary>
        /// 部屋データの取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <param name="index">部屋数分のデータ</param>
        /// <returns>部屋のデータ取得</returns>
        public Space GetSpace(int indexStorey, int index)
        {
            // Only the element index is range-checked. With 3 spaces on the storey, index 0 to 2
            // returns an element, and 3 or -1 returns null. The storey entry is looked up again on
            // each access rather than cached, so the call always reads the current array.
            if (_building.BuildingStoreyAry[indexStorey].SpaceAry != null && index > -1 && index < _building.BuildingStoreyAry[indexStorey].SpaceAry.Length)
            {
                return _building.BuildingStoreyAry[indexStorey].SpaceAry[index];
            }
            return null;
        }

        //==========================================================

        //躯体の情報

        //杭、直接基礎の取得
        /// <summary>
        /// 杭、直接基礎の数値データの取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <returns>杭、直接基礎の数値データ</returns>
        public int GetFootingCount(int indexStorey)
        {
            // Returns only FootingAry's length; the line, floor and pile arrays further down each
            // have their own count method.
            if (_building.BuildingStoreyAry[indexStorey].FootingAry != null)
            {
                return _building.BuildingStoreyAry[indexStorey].FootingAry.Length;
            }
            return 0;
        }

        /// <summary>
        /// 杭、直接基礎のデータ取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <param name="index">杭、直接基礎分のデータ</param>
        /// <returns>杭、直接基礎のデータ取得</returns>
        public Footing GetFooting(int indexStorey, int index)
        {
            // Uses the same checks as the other getters: storey index unchecked, footing index
            // from 0 to Length-1, and null for a null array or an index outside the range.
            if (_building.BuildingStoreyAry[indexStorey].FootingAry != null && index > -1 && index < _building.BuildingStoreyAry[indexStorey].FootingAry.Length)
            {
                return _building.BuildingStoreyAry[indexStorey].FootingAry[index];
            }
            return null;
        }

        //基礎梁の取得
        /// <summary>
        /// 基礎梁の数値データ取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <returns>基礎梁の数値データ</returns>
        public int GetFootingLineCount(int indexStorey)
        {
            // Returns the length of FootingLineAry on the storey, or 0 when that array is null.
            if (_building.BuildingStoreyAry[indexStorey].FootingLineAry != null)
            {
                return _building.BuildingStoreyAry[indexStorey].FootingLineAry.Length;
            }
            return 0;
        }

        /// <summary>
        /// 基礎梁のデータ取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <param name="index">基礎梁分のデータ</param>
        /// <returns>基礎梁のデータ取得</returns>
        public Footing GetFootingLine(int indexStorey, int index)
        {
            // Returns type Footing, the same type as the general, floor and pile footing getters.
            // Callers tell the kinds apart only by which getter they called, not by the object's
            // type.
            if (_building.BuildingStoreyAry[indexStorey].FootingLineAry != null && index > -1 && index < _building.BuildingStoreyAry[indexStorey].FootingLineAry.Length)
            {
                return _building.BuildingStoreyAry[indexStorey].FootingLineAry[index];
            }
            return null;
        }

        //基礎スラブの取得
        /// <summary>
        /// 基礎スラブの数値データ取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <returns>基礎スラブの数値データ</returns>
        public int GetFootingFloorCount(int indexStorey)
        {
            // Returns the length of FootingFloorAry, or 0 when that array is null; pair it with
            // GetFootingFloor on the same storey index.
            if (_building.BuildingStoreyAry[indexStorey].FootingFloorAry != null)
            {
                return _building.BuildingStoreyAry[indexStorey].FootingFloorAry.Length;
            }
            return 0;
        }

        /// <summary>
        /// 基礎スラブのデータ取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <param name="index">基礎スラブ分のデータ</param>
        /// <returns>基礎スラブのデータ取得</returns>
        public Footing GetFootingFloor(int indexStorey, int index)
        {
            // Out-of-range indexes such as -1 or Length return null rather than throwing; only the
            // storey index can throw here.
            if (_building.BuildingStoreyAry[indexStorey].FootingFloorAry != null && index > -1 && index < _building.BuildingStoreyAry[indexStorey].FootingFloorAry.Length)
            {
                return _building.BuildingStoreyAry[indexStorey].FootingFloorAry[index];
            }
            return null;
        }

        //杭の取得
        /// <summary>
        /// 杭の数値データの取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <returns>杭の数値データ</returns>
        public int GetFootingPileCount(int indexStorey)
        {
            // Returns the length of FootingPileAry, or 0 when that array is null, so a storey
            // without piles gives an empty loop.
            if (_building.BuildingStoreyAry[indexStorey].FootingPileAry != null)
            {
                return _building.BuildingStoreyAry[indexStorey].FootingPileAry.Length;
            }
            return 0;
        }

        /// <summary>
        /// 杭のデータ取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <param name="index">杭分のデータ</param>
        /// <returns>杭のデータ取得</returns>
        public Footing GetFootingPile(int indexStorey, int index)
        {
            // Returns a Footing from FootingPileAry, using the same range rule: with 2 piles,
            // indexes 0 and 1 return entries and 2 returns null.
            if (_building.BuildingStoreyAry[indexStorey].FootingPileAry != null && index > -1 && index < _building.BuildingStoreyAry[indexStorey].FootingPileAry.Length)
            {
                return _building.BuildingStoreyAry[indexStorey].FootingPileAry[index];
            }
            return null;
        }


        //柱の情報
        //==========================================================

        //柱の取得
        /// <summary>
        /// 柱の数値データの取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <returns>柱の数値データ</returns>
        public int GetColumnCount(int indexStorey)
        {
            // Returns the length of ColumnAry on the given storey, or 0 when it is null; the
            // storey index is still unchecked.
            if (_building.BuildingStoreyAry[indexStorey].ColumnAry != null)
            {
                return _building.BuildingStoreyAry[indexStorey].ColumnAry.Length;
            }
            return 0;
        }

        /// <summary>
        /// 柱のデータ取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <param name="index">柱分のデータ</param>
        /// <returns>柱のデータ取得</returns>
        public Column GetColumn(int indexStorey, int index)
        {
            // Returns the column at the index, or null for a null array or an index outside 0 to
            // Length-1.
            if (_building.BuildingStoreyAry[indexStorey].ColumnAry != null && index > -1 && index < _building.BuildingStoreyAry[indexStorey].ColumnAry.Length)
            {
                return _building.BuildingStoreyAry[indexStorey].ColumnAry[index];
            }
            return null;
        }

        //==========================================================

        //梁の情報

        //梁の取得
        /// <summary>
        /// 梁の数値データ取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <returns>梁の数値データ</returns>
        public int GetBeamCount(int indexStorey)
        {
            // Returns the length of BeamAry, or 0 when it is null; beam openings are counted
            // separately by GetBeamOpeningCount.
            if (_building.BuildingStoreyAry[indexStorey].BeamAry != null)
            {
                return _building.BuildingStoreyAry[indexStorey].BeamAry.Length;
            }
            return 0;
        }

        /// <summary>
        /// 梁のデータ取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <param name="index">梁分のデータ</param>
        /// <returns>梁のデータ取得</returns>
        public Beam GetBeam(int indexStorey, int index)
        {
            // Follows the same pattern: null for a null BeamAry or an out-of-range beam index, and
            // an exception for an out-of-range storey.
            if (_building.BuildingStoreyAry[indexStorey].BeamAry != null && index > -1 && index < _building.BuildingStoreyAry[indexStorey].BeamAry.Length)
            {
                return _building.BuildingStoreyAry[indexStorey].BeamAry[index];
            }
            return null;
        }


        //壁の情報
        //==========================================================
        //壁の取得
        /// <summary>
        /// 壁の数値データ取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <returns>壁の数値データ</returns>
        public int GetWallCount(int indexStorey)
        {
            // Returns the length of WallAry only; partitions, though they are also Wall objects,
            // live in PertitionAry and are counted by GetPertitionCount.
            if (_building.BuildingStoreyAry[indexStorey].WallAry != null)
            {
                return _building.BuildingStoreyAry[indexStorey].WallAry.Length;
            }
            return 0;
        }

        /// <summary>
        /// 壁のデータ取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <param name="index">壁分のデータ</param>
        /// <returns>壁のデータ取得</returns>
        public Wall GetWall(int indexStorey, int index)
        {
            // Returns the wall at the index, or null for a null array or an index outside 0 to
            // Length-1.
            if (_building.BuildingStoreyAry[indexStorey].WallAry != null && index > -1 && index < _building.BuildingStoreyAry[indexStorey].WallAry.Length)
            {
                return _building.BuildingStoreyAry[indexStorey].WallAry[index];
            }
            return null;
        }
        //パラペットの情報
        //==========================================================
        //パラペットの取得
        /// <summary>
        /// パラペットの数値データの取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <returns>パラペットの数値データ</returns>
        public int GetParapetCount(int indexStorey)
        {
            // Returns the length of ParapetAry, or 0 when it is null; use it as the loop bound for
            // GetParapet on the same storey.
            if (_building.BuildingStoreyAry[indexStorey].ParapetAry != null)
            {
                return _building.BuildingStoreyAry[indexStorey].ParapetAry.Length;
            }
            return 0;
        }

        /// <summary>
        /// パラペットのデータの取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <param name="index">パラペット分のデータ</param>
        /// <returns>パラペットのデータ取得</returns>
        public Parapet GetParapet(int indexStorey, int index)
        {
            // With 1 parapet, index 0 returns it and index 1 returns null; the storey index must
            // still be valid or the array access throws.
            if (_building.BuildingStoreyAry[indexStorey].ParapetAry != null && index > -1 && index < _building.BuildingStoreyAry[indexStorey].ParapetAry.Length)
            {
                return _building.BuildingStoreyAry[indexStorey].ParapetAry[index];
            }
            return null;
        }

        //パーティションの情報
        //==========================================================
        //パーティションの取得
        /// <summary>
        /// パーティションの数値データ取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <returns>パーティションの数値データ</returns>
        public int GetPertitionCount(int indexStorey)
        {
            // Returns the length of PertitionAry, or 0 when it is null.
            if (_building.BuildingStoreyAry[indexStorey].PertitionAry != null)
            {
                return _building.BuildingStoreyAry[indexStorey].PertitionAry.Length;
            }
            return 0;
        }

        /// <summary>
        /// パーティションのデータ取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <param name="index">パーティション分のデータ</param>
        /// <returns>パーティションのデータ取得</returns>
        public Wall GetPertition(int indexStorey, int index)
        {
            // PertitionAry holds Wall objects, so this returns the same type as GetWall. A
            // partition and a wall differ only in which array they come from.
            if (_building.BuildingStoreyAry[indexStorey].PertitionAry != null && index > -1 && index < _building.BuildingStoreyAry[indexStorey].PertitionAry.Length)
            {
                return _building.BuildingStoreyAry[indexStorey].PertitionAry[index];
            }
            return null;
        }

        //床の情報
        //==========================================================
        //床の取得
        /// <summary>
        /// 床の数値データ取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <returns>床の数値データ</returns>
        public int GetSlabCount(int indexStorey)
        {
            // Returns the length of SlabAry, or 0 when it is null; slab openings have their own
            // count method below.
            if (_building.BuildingStoreyAry[indexStorey].SlabAry != null)
            {
                return _building.BuildingStoreyAry[indexStorey].SlabAry.Length;
            }
            return 0;
        }

        /// <summary>
        /// 床のデータ取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <param name="index">床分のデータ</param>
        /// <returns>床のデータ取得</returns>
        public Slab GetSlab(int indexStorey, int index)
        {
            // Returns the slab at the index, or null for a null array or an index outside 0 to
            // Length-1.
            if (_building.BuildingStoreyAry[indexStorey].SlabAry != null && index > -1 && index < _building.BuildingStoreyAry[indexStorey].SlabAry.Length)
            {
                return _building.BuildingStoreyAry[indexStorey].SlabAry[index];
            }
            return null;
        }


        //==========================================================
        //階段の取得
        /// <summary>
        /// 階段の数値データ取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <returns>階段の数値データ</returns>
        public int GetStairCount(int indexStorey)
        {
            // Returns the length of StairAry, or 0 when it is null.
            if (_building.BuildingStoreyAry[indexStorey].StairAry != null)
            {
                return _building.BuildingStoreyAry[indexStorey].StairAry.Length;
            }
            return 0;
        }

        /// <summary>
        /// 階段のデータ取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <param name="index">階段分のデータ</param>
        /// <returns>階段のデータ取得</returns>
        public Stair GetStair(int indexStorey, int index)
        {
            // Returns the stair at the index under the same null and range rules as the other
            // per-storey getters.
            if (_building.BuildingStoreyAry[indexStorey].StairAry != null && index > -1 && index < _building.BuildingStoreyAry[indexStorey].StairAry.Length)
            {
                return _building.BuildingStoreyAry[indexStorey].StairAry[index];
            }
            return null;
        }
        //==========================================================
        //梁開口の取得
        /// <summary>
        /// 梁開口の数値データ取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <returns>梁開口の数値データ</returns>
        public int GetBeamOpeningCount(int indexStorey)
        {
            // Returns the length of BeamOpeningAry, or 0 when it is null.
            if (_building.BuildingStoreyAry[indexStorey].BeamOpeningAry != null)
            {
                return _building.BuildingStoreyAry[indexStorey].BeamOpeningAry.Length;
            }
            return 0;
        }

        /// <summary>
        /// 梁開口のデータ取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <param name="index">梁開口分のデータ</param>
        /// <returns>梁開口のデータ取得</returns>
        public Opening GetBeamOpening(int indexStorey, int index)
        {
            // The beam, wall and slab opening getters all return Opening, so the source element
            // kind comes only from which of the three methods was called.
            if (_building.BuildingStoreyAry[indexStorey].BeamOpeningAry != null && index > -1 && index < _building.BuildingStoreyAry[indexStorey].BeamOpeningAry.Length)
            {
                return _building.BuildingStoreyAry[indexStorey].BeamOpeningAry[index];
            }
            return null;
        }

        //==========================================================
        //壁開口の取得
        /// <summary>
        /// 壁開口の数値データ取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <returns>壁開口の数値データ</returns>
        public int GetWallOpeningCount(int indexStorey)
        {
            // Returns the length of WallOpeningAry, or 0 when it is null; doors and windows are
            // counted by their own methods, not here.
            if (_building.BuildingStoreyAry[indexStorey].WallOpeningAry != null)
            {
                return _building.BuildingStoreyAry[indexStorey].WallOpeningAry.Length;
            }
            return 0;
        }

        /// <summary>
        /// 壁開口のデータ取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <param name="index">壁開口分のデータ</param>
        /// <returns>壁開口のデータ取得</returns>
        public Opening GetWallOpening(int indexStorey, int index)
        {
            // Returns the wall opening at the index, or null for a null array or an index outside
            // 0 to Length-1.
            if (_building.BuildingStoreyAry[indexStorey].WallOpeningAry != null && index > -1 && index < _building.BuildingStoreyAry[indexStorey].WallOpeningAry.Length)
            {
                return _building.BuildingStoreyAry[indexStorey].WallOpeningAry[index];
            }
            return null;
        }

        //==========================================================
        //床開口の取得
        /// <summary>
        /// 床開口の数値データ取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <returns>床開口の数値データ</returns>
        public int GetSlabOpeningCount(int indexStorey)
        {
            // Returns the length of SlabOpeningAry, or 0 when it is null.
            if (_building.BuildingStoreyAry[indexStorey].SlabOpeningAry != null)
            {
                return _building.BuildingStoreyAry[indexStorey].SlabOpeningAry.Length;
            }
            return 0;
        }

        /// <summary>
        /// 床開口のデータ取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <param name="index">床開口分のデータ</param>
        /// <returns>床開口のデータ取得</returns>
        public Opening GetSlabOpening(int indexStorey, int index)
        {
            // Returns the slab opening at the index; as everywhere, an invalid storey index throws
            // instead of returning null.
            if (_building.BuildingStoreyAry[indexStorey].SlabOpeningAry != null && index > -1 && index < _building.BuildingStoreyAry[indexStorey].SlabOpeningAry.Length)
            {
                return _building.BuildingStoreyAry[indexStorey].SlabOpeningAry[index];
            }
            return null;
        }

        //==========================================================
        //扉の取得
        /// <summary>
        /// 扉の数値データ取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <returns>扉の数値データ</returns>
        public int GetDoorCount(int indexStorey)
        {
            // Returns the length of DoorAry, or 0 when it is null.
            if (_building.BuildingStoreyAry[indexStorey].DoorAry != null)
            {
                return _building.BuildingStoreyAry[indexStorey].DoorAry.Length;
            }
            return 0;
        }

        /// <summary>
        /// 扉のデータ取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <param name="index">扉分のデータ</param>
        /// <returns>扉のデータ取得</returns>
        public Door GetDoor(int indexStorey, int index)
        {
            // Returns the door at the index, or null for a null array or an index outside 0 to
            // Length-1.
            if (_building.BuildingStoreyAry[indexStorey].DoorAry != null && index > -1 && index < _building.BuildingStoreyAry[indexStorey].DoorAry.Length)
            {
                return _building.BuildingStoreyAry[indexStorey].DoorAry[index];
            }
            return null;
        }

        //窓の取得
        /// <summary>
        /// 窓の数値データ取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <returns>窓の数値データ</returns>
        public int GetWindowCount(int indexStorey)
        {
            // Returns the length of WindowAry, or 0 when it is null; pair it with GetWindow on the
            // same storey index.
            if (_building.BuildingStoreyAry[indexStorey].WindowAry != null)
            {
                return _building.BuildingStoreyAry[indexStorey].WindowAry.Length;
            }
            return 0;
        }

        /// <summary>
        /// 窓のデータ取得
        /// </summary>
        /// <param name="indexStorey">階数分のデータ</param>
        /// <param name="index">窓分のデータ</param>
        /// <returns>窓のデータ取得</returns>
        public Window GetWindow(int indexStorey, int index)
        {
            // Follows the same rule as the rest: with 6 windows, indexes 0 to 5 return entries, 6
            // or -1 returns null, and an out-of-range indexStorey throws IndexOutOfRangeException.
            if (_building.BuildingStoreyAry[indexStorey].WindowAry != null && index > -1 && index < _building.BuildingStoreyAry[indexStorey].WindowAry.Length)
            {
                return _building.BuildingStoreyAry[indexStorey].WindowAry[index];
            }
            return null;
        }

    }
}
