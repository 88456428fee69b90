/*
 * Holds one shared instance of fixed picker lists for the client's view models: door and window
 * shapes, baseboard and window-or-door flags, length and sealing shapes, opening-reinforcement
 * shapes, paint-range shapes, elevation paint pictures, exterior plan shapes, area-total patterns
 * and finishing shapes. Each public property builds its list on first read, keeps it in a private
 * field and hands back that same list object on every later read. Entries pair a code with an
 * image path, and some add display text, a formula string in W, H, A and B, or hidden placeholders
 * that hold a grid slot. Most image paths are application-relative "/Image/..." strings. The
 * elevation pictures instead point to a folder on disk built from the install drive and settings.
 * The formulas are only stored here; nothing in this class evaluates them.
 */
using System.Collections.Generic;
using System.Linq;
using SOLREMEX.DataObject.ViewModel;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.DObject;
using System.Linq.Expressions;
using System.Windows;
using System.Collections.ObjectModel;
using System.IO;

namespace K_FN_CLIENT.Utility
{
    /// <summary>
    /// ViewModel用のコントロール内容を保持する
    /// </summary>
    public class ViewStorage
    {
        /// <summary>
        /// シングルトンクラス生成
        /// </summary>
        private static ViewStorage _Instance = new ViewStorage();

        /// <summary>
        /// シングルトンへのアクセス用
        /// </summary>
        public static ViewStorage Instance { get { return ViewStorage._Instance; } }

        #region 建具形状と図の内容


        #region 建具形状 - 広い絵


        /// <summary> 建具形状広い絵 </summary>
        IList<VmMappedImage<int?>> _TateguKeijoLandania = null;
        /// <summary> 建具形状広い絵 </summary>
        public IList<VmMappedImage<int?>> TateguKeijoLandania
        {
            // Lazy getter: the list is created once per process, on the first read of this
            // property.
            get
            {
                // A null field means the list has not been built yet. Once assigned it is never
                // cleared, so callers that add to or remove from the returned list change it for
                // every later reader.
                if (this._TateguKeijoLandania == null)
                {
                    // Small pictures and large pictures share file names and differ only in
                    // folder, so both paths are built from the same suffix.
                    string 図フォルダ虚空名 = "/Image/建具形状/";
                    string 図フォルダ虚空名_大 = "/Image/建具形状/大きな絵/";
                    // Codes 1 to 13 map to "row_column" file names in groups of four: 1-4 become
                    // 1_1 to 1_4, 5-8 become 2_1 to 2_4, 9-12 become 3_1 to 3_4, and 13 becomes
                    // 4_1. The first entry has a null code and empty text but still has the 0_1
                    // picture and the plain "W*H" formula. For example, with W=2, H=3, A=1 and
                    // B=0.5, "W*H-A*B" gives 6-0.5=5.5, and code 13's "W*W*3.14" gives 12.56.
                    this._TateguKeijoLandania = new List<VmMappedImage<int?>>()
                    {
                        new VmMappedImage<int?>(){ Code = null, Text = string.Empty, Image = 図フォルダ虚空名 + "0_1.gif", BigImage = 図フォルダ虚空名_大 + "0_1.gif", CalcFormula = "W*H" }
                        ,new VmMappedImage<int?>(){ Code = 1, Text = "1", Image = 図フォルダ虚空名 + "1_1.gif", BigImage = 図フォルダ虚空名_大 + "1_1.gif", CalcFormula = "W*H-A*B"}
                        ,new VmMappedImage<int?>(){ Code = 2, Text = "2", Image = 図フォルダ虚空名 + "1_2.gif", BigImage = 図フォルダ虚空名_大 + "1_2.gif", CalcFormula = "W*H-A*B"}
                        ,new VmMappedImage<int?>(){ Code = 3, Text = "3", Image = 図フォルダ虚空名 + "1_3.gif", BigImage = 図フォルダ虚空名_大 + "1_3.gif", CalcFormula = "W*H-A*B"}
                        ,new VmMappedImage<int?>(){ Code = 4, Text = "4", Image = 図フォルダ虚空名 + "1_4.gif", BigImage = 図フォルダ虚空名_大 + "1_4.gif", CalcFormula = "W*H-A*B"}
                        ,new VmMappedImage<int?>(){ Code = 5, Text = "5", Image = 図フォルダ虚空名 + "2_1.gif", BigImage = 図フォルダ虚空名_大 + "2_1.gif", CalcFormula = "W*H-A*B"}
                        ,new VmMappedImage<int?>(){ Code = 6, Text = "6", Image = 図フォルダ虚空名 + "2_2.gif", BigImage = 図フォルダ虚空名_大 + "2_2.gif", CalcFormula = "W*H-A*B"}
                        ,new VmMappedImage<int?>(){ Code = 7, Text = "7", Image = 図フォルダ虚空名 + "2_3.gif", BigImage = 図フォルダ虚空名_大 + "2_3.gif", CalcFormula = "W*H-A*B"}
                        ,new VmMappedImage<int?>(){ Code = 8, Text = "8", Image = 図フォルダ虚空名 + "2_4.gif", BigImage = 図フォルダ虚空名_大 + "2_4.gif", CalcFormula = "W*H-A*B"}
                        ,new VmMappedImage<int?>(){ Code = 9, Text = "9", Image = 図フォルダ虚空名 + "3_1.gif", BigImage = 図フォルダ虚空名_大 + "3_1.gif", CalcFormula = "W*(H-B)+A*B"}
                        ,new VmMappedImage<int?>(){ Code = 10, Text = "10", Image = 図フォルダ虚空名 + "3_2.gif", BigImage = 図フォルダ虚空名_大 + "3_2.gif", CalcFormula = "(W-A)*H+A*B"}
                        ,new VmMappedImage<int?>(){ Code = 11, Text = "11", Image = 図フォルダ虚空名 + "3_3.gif", BigImage = 図フォルダ虚空名_大 + "3_3.gif", CalcFormula = "W*(H-B)+A*B"}
                        ,new VmMappedImage<int?>(){ Code = 12, Text = "12", Image = 図フォルダ虚空名 + "3_4.gif", BigImage = 図フォルダ虚空名_大 + "3_4.gif", CalcFormula = "(W-A)*H+A*B"}
                        ,new VmMappedImage<int?>(){ Code = 13, Text = "13", Image = 図フォルダ虚空名 + "4_1.gif", BigImage = 図フォルダ虚空名_大 + "4_1.gif", CalcFormula = "W*W*3.14"}
                    };
                }
                // Returns the cached list itself, not a copy.
                return this._TateguKeijoLandania;
            }
        }


        #endregion

        #region 建具形状 - 建具形状マスタ


        /// <summary> 建具形状マスタ </summary>
        IList<VmMappedImage<int>> _TateguKeijoMaster = null;
        /// <summary> 建具形状マスタ </summary>
        public IList<VmMappedImage<int>> TateguKeijoMaster
        {
            // Same lazy, build-once pattern as the wide-picture list, but with non-nullable codes.
            get
            {
                // Built only while the field is still null; afterwards every read shares this one
                // list.
                if (this._TateguKeijoMaster == null)
                {
                    // The same two image folders as the wide-picture list, so the same picture
                    // files are reused.
                    string 図フォルダ虚空名 = "/Image/建具形状/";
                    string 図フォルダ虚空名_大 = "/Image/建具形状/大きな絵/";
                    // Holds the same shapes and formulas as the wide-picture list, but the first
                    // code is 0 instead of null. The order is odd codes first (0, 1, 3, 5, 7, 9,
                    // 11, 13) and then even codes (2 to 12). List position therefore differs from
                    // code: index 2 holds code 3 and index 8 holds code 2. Look entries up by
                    // Code, never by index.
                    this._TateguKeijoMaster = new List<VmMappedImage<int>>()
                    {
                        new VmMappedImage<int>(){ Code = 0, Text = string.Empty, Image = 図フォルダ虚空名 + "0_1.gif", BigImage = 図フォルダ虚空名_大 + "0_1.gif", CalcFormula = "W*H" }
                        ,new VmMappedImage<int>(){ Code = 1, Text = "1", Image = 図フォルダ虚空名 + "1_1.gif", BigImage = 図フォルダ虚空名_大 + "1_1.gif", CalcFormula = "W*H-A*B"}
                        ,new VmMappedImage<int>(){ Code = 3, Text = "3", Image = 図フォルダ虚空名 + "1_3.gif", BigImage = 図フォルダ虚空名_大 + "1_3.gif", CalcFormula = "W*H-A*B"}
                        ,new VmMappedImage<int>(){ Code = 5, Text = "5", Image = 図フォルダ虚空名 + "2_1.gif", BigImage = 図フォルダ虚空名_大 + "2_1.gif", CalcFormula = "W*H-A*B"}
                        ,new VmMappedImage<int>(){ Code = 7, Text = "7", Image = 図フォルダ虚空名 + "2_3.gif", BigImage = 図フォルダ虚空名_大 + "2_3.gif", CalcFormula = "W*H-A*B"}
                        ,new VmMappedImage<int>(){ Code = 9, Text = "9", Image = 図フォルダ虚空名 + "3_1.gif", BigImage = 図フォルダ虚空名_大 + "3_1.gif", CalcFormula = "W*(H-B)+A*B"}
                        ,new VmMappedImage<int>(){ Code = 11, Text = "11", Image = 図フォルダ虚空名 + "3_3.gif", BigImage = 図フォルダ虚空名_大 + "3_3.gif", CalcFormula = "W*(H-B)+A*B"}
                        ,new VmMappedImage<int>(){ Code = 13, Text = "13", Image = 図フォルダ虚空名 + "4_1.gif", BigImage = 図フォルダ虚空名_大 + "4_1.gif", CalcFormula = "W*W*3.14"}
                        ,new VmMappedImage<int>(){ Code = 2, Text = "2", Image = 図フォルダ虚空名 + "1_2.gif", BigImage = 図フォルダ虚空名_大 + "1_2.gif", CalcFormula = "W*H-A*B"}
                        ,new VmMappedImage<int>(){ Code = 4, Text = "4", Image = 図フォルダ虚空名 + "1_4.gif", BigImage = 図フォルダ虚空名_大 + "1_4.gif", CalcFormula = "W*H-A*B"}
                        ,new VmMappedImage<int>(){ Code = 6, Text = "6", Image = 図フォルダ虚空名 + "2_2.gif", BigImage = 図フォルダ虚空名_大 + "2_2.gif", CalcFormula = "W*H-A*B"}
                        ,new VmMappedImage<int>(){ Code = 8, Text = "8", Image = 図フォルダ虚空名 + "2_4.gif", BigImage = 図フォルダ虚空名_大 + "2_4.gif", CalcFormula = "W*H-A*B"}
                        ,new VmMappedImage<int>(){ Code = 10, Text = "10", Image = 図フォルダ虚空名 + "3_2.gif", BigImage = 図フォルダ虚空名_大 + "3_2.gif", CalcFormula = "(W-A)*H+A*B"}
                        ,new VmMappedImage<int>(){ Code = 12, Text = "12", Image = 図フォルダ虚空名 + "3_4.gif", BigImage = 図フォルダ虚空名_大 + "3_4.gif", CalcFormula = "(W-A)*H+A*B"}
                    };
                }
                // Returns the shared cached list.
                return this._TateguKeijoMaster;
            }
        }

        #endregion

        #region 建具形状 - 巾木欠除


        /// <summary> 巾木欠除ステータスリスト </summary>	
        IList<VmMappedImage<bool>> _HabakiKetsujo = null;
        /// <summary> 巾木欠除ステータスリスト </summary>
        public IList<VmMappedImage<bool>> HabakiKetsujo
        {
            // Two-entry list keyed by a bool. It carries no text or formula, only a picture for
            // each state.
            get
            {
                // Built once on first read and then reused.
                if (this._HabakiKetsujo == null)
                {
                    string 図フォルダ虚空名 = "/Image/巾木/";
                    // False comes first and true second, so the list index equals 0 for false and
                    // 1 for true.
                    this._HabakiKetsujo = new List<VmMappedImage<bool>>()
                    {
                        new VmMappedImage<bool>(){ Code = false, Image = 図フォルダ虚空名 + "巾木無し.gif"}
                        ,new VmMappedImage<bool>(){ Code = true, Image = 図フォルダ虚空名 + "巾木有り.gif"}
                    };
                }
                // Returns the cached two-entry list.
                return this._HabakiKetsujo;
            }
        }


        #endregion

        #region 建具形状 - 窓扉


        /// <summary> 窓扉ステータスリスト </summary>	
        IList<VmMappedImage<bool>> _MadoTobira = null;
        /// <summary> 窓扉ステータスリスト </summary>
        public IList<VmMappedImage<bool>> MadoTobira
        {
            // Another bool-keyed pair, built lazily like the others.
            get
            {
                // Built once; later reads return the same list.
                if (this._MadoTobira == null)
                {
                    // Reads from the same baseboard image folder as the previous list, not from a
                    // separate folder.
                    string 図フォルダ虚空名 = "/Image/巾木/";
                    // False maps to the window picture and true to the door picture, at indexes 0
                    // and 1.
                    this._MadoTobira = new List<VmMappedImage<bool>>()
                    {
                        new VmMappedImage<bool>(){ Code = false, Image = 図フォルダ虚空名 + "窓.gif"}
                        ,new VmMappedImage<bool>(){ Code = true, Image = 図フォルダ虚空名 + "扉.gif"}
                    };
                }
                // Returns the cached pair.
                return this._MadoTobira;
            }
        }


        #endregion

        #region 建具形状 - 長さ形状


        /// <summary> 長さ形状 </summary>	
        IList<VmMappedImage<int>> _NagasaKeijo = null;
        /// <summary> 長さ形状 </summary>
        public IList<VmMappedImage<int>> NagasaKeijo
        {
            // Length-shape picker whose codes 0 to 8 match their list positions.
            get
            {
                // Lazily built once per process.
                if (this._NagasaKeijo == null)
                {
                    string 図フォルダ虚空名 = "/Image/長さ形状/";
                    // Each code uses the letter picture at the same position, 0 to A.gif through 8
                    // to I.gif, and stores a length formula in W and H. For example, with W=2 and
                    // H=3, code 0 "(W+H)*2" gives 10, code 2 "W*2+H" gives 7, and code 8 "W*3+H*2"
                    // gives 12.
                    this._NagasaKeijo = new List<VmMappedImage<int>>()
                    {
                        new VmMappedImage<int>(){ Code = 0, Image = 図フォルダ虚空名 + "A.gif", CalcFormula = "(W+H)*2" }
                        ,new VmMappedImage<int>(){ Code = 1, Image = 図フォルダ虚空名 + "B.gif", CalcFormula = "W+H*2" }
                        ,new VmMappedImage<int>(){ Code = 2, Image = 図フォルダ虚空名 + "C.gif", CalcFormula = "W*2+H" }
                        ,new VmMappedImage<int>(){ Code = 3, Image = 図フォルダ虚空名 + "D.gif", CalcFormula = "W+H" }
                        ,new VmMappedImage<int>(){ Code = 4, Image = 図フォルダ虚空名 + "E.gif", CalcFormula = "H*2" }
                        ,new VmMappedImage<int>(){ Code = 5, Image = 図フォルダ虚空名 + "F.gif", CalcFormula = "W*2" }
                        ,new VmMappedImage<int>(){ Code = 6, Image = 図フォルダ虚空名 + "G.gif", CalcFormula = "H" }
                        ,new VmMappedImage<int>(){ Code = 7, Image = 図フォルダ虚空名 + "H.gif", CalcFormula = "W" }
                        ,new VmMappedImage<int>(){ Code = 8, Image = 図フォルダ虚空名 + "I.gif", CalcFormula = "W*3+H*2" }
                    };
                }
                // Returns the shared cached list.
                return this._NagasaKeijo;
            }
        }


        #endregion

        #region 建具形状 - ガラスシーリング


        /// <summary> ガラスシーリング </summary>	
        IList<VmMappedImage<int>> _GlassSealing = null;
        /// <summary> ガラスシーリング </summary>
        public IList<VmMappedImage<int>> GlassSealing
        {
            // Glass-sealing picker padded so that each code matches its list index.
            get
            {
                // Built on first read only.
                if (this._GlassSealing == null)
                {
                    string 図フォルダ虚空名 = "/Image/ガラスシーリング/";
                    // Placeholder entry with code -1, no image, an empty formula and no focus.
                    // Hidden in WPF keeps the slot's layout space, unlike Collapsed, so later
                    // pictures keep their grid positions.
                    VmMappedImage<int> 非表示用 = new VmMappedImage<int>()
                    {
                        Code = -1, Focusable = false, Visibility = Visibility.Hidden, CalcFormula = string.Empty
                    };
                    // The same placeholder object is added twice, at indexes 1 and 2, so codes 0
                    // and 3 to 8 each sit at their own index. Codes 1 and 2 never appear, so
                    // searching for them finds nothing. Changing a property on either placeholder
                    // slot changes both, because they are one instance. Example: with W=2 and H=3,
                    // code 5 "4*W+4*H" gives 20.
                    this._GlassSealing = new List<VmMappedImage<int>>()
                    {
                        new VmMappedImage<int>(){ Code = 0, Image = 図フォルダ虚空名 + "A.gif", CalcFormula = "2*W+2*H" }
                        ,非表示用, 非表示用
                        ,new VmMappedImage<int>(){ Code = 3, Image = 図フォルダ虚空名 + "B.gif", CalcFormula = "4*W+2*H" }
                        ,new VmMappedImage<int>(){ Code = 4, Image = 図フォルダ虚空名 + "C.gif", CalcFormula = "2*W+4*H" }
                        ,new VmMappedImage<int>(){ Code = 5, Image = 図フォルダ虚空名 + "D.gif", CalcFormula = "4*W+4*H" }
                        ,new VmMappedImage<int>(){ Code = 6, Image = 図フォルダ虚空名 + "E.gif", CalcFormula = "2*W+6*H" }
                        ,new VmMappedImage<int>(){ Code = 7, Image = 図フォルダ虚空名 + "F.gif", CalcFormula = "6*W+2*H" }
                        ,new VmMappedImage<int>(){ Code = 8, Image = 図フォルダ虚空名 + "G.gif", CalcFormula = "6*W+6*H" }
                    };
                }
                // Returns the cached list, including both placeholder references.
                return this._GlassSealing;
            }
        }


        #endregion

        #region 建具形状 - 建具開口補強


        /// <summary> 建具開口補強 </summary>	
        IList<VmMappedImage<int?>> _TateguKaikoHokyo = null;
        /// <summary> 建具開口補強 </summary>
        public IList<VmMappedImage<int?>> TateguKaikoHokyo
        {
            // Opening-reinforcement picker. The exposed type is IList, but the object behind it is
            // an ObservableCollection, so a bound control sees later changes to it.
            get
            {
                // Lazily created once; afterwards the same collection is returned.
                if (this._TateguKaikoHokyo == null)
                {
                    // File names follow "group_variant.gif", where group is the code divided by
                    // 100 and variant is the code modulo 100. For example, code 1004 gives
                    // "10_4.gif" and code 502 gives "5_2.gif".
                    string 図フォルダ虚空名 = "/Image/建具開口補強/";
                    // Group 0 has variants 0 to 9, groups 1 to 12 have variants 0 to 5, and group
                    // 13 has only 0 to 2. Variants 0 and 1 add 0.8 and 0.4 to W, or to W-A, A or
                    // 2*W depending on the group. Several formulas keep a "{0}" composite-format
                    // slot, which this class leaves untouched. Example: code 502 "(W+2*H+A+2*B)"
                    // with W=2, H=3, A=1 and B=0.5 gives 2+6+1+1=10.
                    this._TateguKaikoHokyo = new ObservableCollection<VmMappedImage<int?>>()
                    {
                        new VmMappedImage<int?>(){ Code = 0, Image = 図フォルダ虚空名 + "0_0.gif", CalcFormula = "(W+0.8)" }
                        ,new VmMappedImage<int?>(){ Code = 1, Image = 図フォルダ虚空名 + "0_1.gif", CalcFormula = "(W+0.4)" }
                        ,new VmMappedImage<int?>(){ Code = 2, Image = 図フォルダ虚空名 + "0_2.gif", CalcFormula = "(W+2*H)" }
                        ,new VmMappedImage<int?>(){ Code = 3, Image = 図フォルダ虚空名 + "0_3.gif", CalcFormula = "(2*(W+H))" }
                        ,new VmMappedImage<int?>(){ Code = 4, Image = 図フォルダ虚空名 + "0_4.gif", CalcFormula = "(W+2*{0})" }
                        ,new VmMappedImage<int?>(){ Code = 5, Image = 図フォルダ虚空名 + "0_5.gif", CalcFormula = "(2*(W+{0}))" }
                        ,new VmMappedImage<int?>(){ Code = 6, Image = 図フォルダ虚空名 + "0_6.gif", CalcFormula = "(2*W+H)" }
                        ,new VmMappedImage<int?>(){ Code = 7, Image = 図フォルダ虚空名 + "0_7.gif", CalcFormula = "(W+H)" }
                        ,new VmMappedImage<int?>(){ Code = 8, Image = 図フォルダ虚空名 + "0_8.gif", CalcFormula = "(W+{0})" }
                        ,new VmMappedImage<int?>(){ Code = 9, Image = 図フォルダ虚空名 + "0_9.gif", CalcFormula = "(2*W+{0})" }
                        ,new VmMappedImage<int?>(){ Code = 100, Image = 図フォルダ虚空名 + "1_0.gif", CalcFormula = "(W+0.8)" }
                        ,new VmMappedImage<int?>(){ Code = 101, Image = 図フォルダ虚空名 + "1_1.gif", CalcFormula = "(W+0.4)" }
                        ,new VmMappedImage<int?>(){ Code = 102, Image = 図フォルダ虚空名 + "1_2.gif", CalcFormula = "(W+2*H+A)" }
                        ,new VmMappedImage<int?>(){ Code = 103, Image = 図フォルダ虚空名 + "1_3.gif", CalcFormula = "(2*(W+H))" }
                        ,new VmMappedImage<int?>(){ Code = 104, Image = 図フォルダ虚空名 + "1_4.gif", CalcFormula = "(W+2*{0}+A+B)" }
                        ,new VmMappedImage<int?>(){ Code = 105, Image = 図フォルダ虚空名 + "1_5.gif", CalcFormula = "(2*(W+{0})+B)" }
                        ,new VmMappedImage<int?>(){ Code = 200, Image = 図フォルダ虚空名 + "2_0.gif", CalcFormula = "((W-A)+0.8)" }
                        ,new VmMappedImage<int?>(){ Code = 201, Image = 図フォルダ虚空名 + "2_1.gif", CalcFormula = "((W-A)+0.4)" }
                        ,new VmMappedImage<int?>(){ Code = 202, Image = 図フォルダ虚空名 + "2_2.gif", CalcFormula = "(W+2*H)" }
                        ,new VmMappedImage<int?>(){ Code = 203, Image = 図フォルダ虚空名 + "2_3.gif", CalcFormula = "(2*(W+H))" }
                        ,new VmMappedImage<int?>(){ Code = 204, Image = 図フォルダ虚空名 + "2_4.gif", CalcFormula = "(W+2*{0}+B)" }
                        ,new VmMappedImage<int?>(){ Code = 205, Image = 図フォルダ虚空名 + "2_5.gif", CalcFormula = "(2*(W+{0})+B)" }
                        ,new VmMappedImage<int?>(){ Code = 300, Image = 図フォルダ虚空名 + "3_0.gif", CalcFormula = "((W-A)+0.8)" }
                        ,new VmMappedImage<int?>(){ Code = 301, Image = 図フォルダ虚空名 + "3_1.gif", CalcFormula = "((W-A)+0.4)" }
                        ,new VmMappedImage<int?>(){ Code = 302, Image = 図フォルダ虚空名 + "3_2.gif", CalcFormula = "(W+2*H)" }
                        ,new VmMappedImage<int?>(){ Code = 303, Image = 図フォルダ虚空名 + "3_3.gif", CalcFormula = "(2*(W+H))" }
                        ,new VmMappedImage<int?>(){ Code = 304, Image = 図フォルダ虚空名 + "3_4.gif", CalcFormula = "(W+2*{0}+B)" }
                        ,new VmMappedImage<int?>(){ Code = 305, Image = 図フォルダ虚空名 + "3_5.gif", CalcFormula = "(2*(W+{0})+B)" }
                        ,new VmMappedImage<int?>(){ Code = 400, Image = 図フォルダ虚空名 + "4_0.gif", CalcFormula = "(W+0.8)" }
                        ,new VmMappedImage<int?>(){ Code = 401, Image = 図フォルダ虚空名 + "4_1.gif", CalcFormula = "(W+0.4)" }
                        ,new VmMappedImage<int?>(){ Code = 402, Image = 図フォルダ虚空名 + "4_2.gif", CalcFormula = "(W+2*H+A)" }
                        ,new VmMappedImage<int?>(){ Code = 403, Image = 図フォルダ虚空名 + "4_3.gif", CalcFormula = "(2*(W+H))" }
                        ,new VmMappedImage<int?>(){ Code = 404, Image = 図フォルダ虚空名 + "4_4.gif", CalcFormula = "(W+2*{0}+A+B)" }
                        ,new VmMappedImage<int?>(){ Code = 405, Image = 図フォルダ虚空名 + "4_5.gif", CalcFormula = "(2*(W+{0})+B)" }
                        ,new VmMappedImage<int?>(){ Code = 500, Image = 図フォルダ虚空名 + "5_0.gif", CalcFormula = "(W+0.8)" }
                        ,new VmMappedImage<int?>(){ Code = 501, Image = 図フォルダ虚空名 + "5_1.gif", CalcFormula = "(W+0.4)" }
                        ,new VmMappedImage<int?>(){ Code = 502, Image = 図フォルダ虚空名 + "5_2.gif", CalcFormula = "(W+2*H+A+2*B)" }
                        ,new VmMappedImage<int?>(){ Code = 503, Image = 図フォルダ虚空名 + "5_3.gif", CalcFormula = "(2*(W+H)+2*B)" }
                        ,new VmMappedImage<int?>(){ Code = 504, Image = 図フォルダ虚空名 + "5_4.gif", CalcFormula = "(W+2*{0}+A+2*B)" }
                        ,new VmMappedImage<int?>(){ Code = 505, Image = 図フォルダ虚空名 + "5_5.gif", CalcFormula = "(2*(W+{0})+2*B)" }
                        ,new VmMappedImage<int?>(){ Code = 600, Image = 図フォルダ虚空名 + "6_0.gif", CalcFormula = "(W+0.8)" }
                        ,new VmMappedImage<int?>(){ Code = 601, Image = 図フォルダ虚空名 + "6_1.gif", CalcFormula = "(W+0.4)" }
                        ,new VmMappedImage<int?>(){ Code = 602, Image = 図フォルダ虚空名 + "6_2.gif", CalcFormula = "(W+2*H+2*A)" }
                        ,new VmMappedImage<int?>(){ Code = 603, Image = 図フォルダ虚空名 + "6_3.gif", CalcFormula = "(2*(W+H)+2*A)" }
                        ,new VmMappedImage<int?>(){ Code = 604, Image = 図フォルダ虚空名 + "6_4.gif", CalcFormula = "(W+2*{0}+2*A+B)" }
                        ,new VmMappedImage<int?>(){ Code = 605, Image = 図フォルダ虚空名 + "6_5.gif", CalcFormula = "(2*(W+{0})+2*A+B)" }
                        ,new VmMappedImage<int?>(){ Code = 700, Image = 図フォルダ虚空名 + "7_0.gif", CalcFormula = "((W-A)+0.8)" }
                        ,new VmMappedImage<int?>(){ Code = 701, Image = 図フォルダ虚空名 + "7_1.gif", CalcFormula = "((W-A)+0.4)" }
                        ,new VmMappedImage<int?>(){ Code = 702, Image = 図フォルダ虚空名 + "7_2.gif", CalcFormula = "(W+2*H+2*B)" }
                        ,new VmMappedImage<int?>(){ Code = 703, Image = 図フォルダ虚空名 + "7_3.gif", CalcFormula = "(2*(W+H)+2*B)" }
                        ,new VmMappedImage<int?>(){ Code = 704, Image = 図フォルダ虚空名 + "7_4.gif", CalcFormula = "(W+2*{0}+2*B)" }
                        ,new VmMappedImage<int?>(){ Code = 705, Image = 図フォルダ虚空名 + "7_5.gif", CalcFormula = "(2*(W+{0})+2*B)" }
                        ,new VmMappedImage<int?>(){ Code = 800, Image = 図フォルダ虚空名 + "8_0.gif", CalcFormula = "(W+0.8)" }
                        ,new VmMappedImage<int?>(){ Code = 801, Image = 図フォルダ虚空名 + "8_1.gif", CalcFormula = "(W+0.4)" }
                        ,new VmMappedImage<int?>(){ Code = 802, Image = 図フォルダ虚空名 + "8_2.gif", CalcFormula = "(W+2*H+2*A)" }
                        ,new VmMappedImage<int?>(){ Code = 803, Image = 図フォルダ虚空名 + "8_3.gif", CalcFormula = "(2*(W+H)+2*A)" }
                        ,new VmMappedImage<int?>(){ Code = 804, Image = 図フォルダ虚空名 + "8_4.gif", CalcFormula = "(W+2*{0}+2*A+B)" }
                        ,new VmMappedImage<int?>(){ Code = 805, Image = 図フォルダ虚空名 + "8_5.gif", CalcFormula = "(2*(W+{0})+2*A+B)" }
                        ,new VmMappedImage<int?>(){ Code = 900, Image = 図フォルダ虚空名 + "9_0.gif", CalcFormula = "(W+0.8)" }
                        ,new VmMappedImage<int?>(){ Code = 901, Image = 図フォルダ虚空名 + "9_1.gif", CalcFormula = "(W+0.4)" }
                        ,new VmMappedImage<int?>(){ Code = 902, Image = 図フォルダ虚空名 + "9_2.gif", CalcFormula = "(W+2*H+(W-A))" }
                        ,new VmMappedImage<int?>(){ Code = 903, Image = 図フォルダ虚空名 + "9_3.gif", CalcFormula = "(2*(W+H))" }
                        ,new VmMappedImage<int?>(){ Code = 904, Image = 図フォルダ虚空名 + "9_4.gif", CalcFormula = "(W+2*{0}+(W-A)+2*B)" }
                        ,new VmMappedImage<int?>(){ Code = 905, Image = 図フォルダ虚空名 + "9_5.gif", CalcFormula = "(2*(W+{0})+2*B)" }
                        ,new VmMappedImage<int?>(){ Code = 1000, Image = 図フォルダ虚空名 + "10_0.gif", CalcFormula = "((W-A)+0.8)" }
                        ,new VmMappedImage<int?>(){ Code = 1001, Image = 図フォルダ虚空名 + "10_1.gif", CalcFormula = "((W-A)+0.4)" }
                        ,new VmMappedImage<int?>(){ Code = 1002, Image = 図フォルダ虚空名 + "10_2.gif", CalcFormula = "(W+2*H+A)" }
                        ,new VmMappedImage<int?>(){ Code = 1003, Image = 図フォルダ虚空名 + "10_3.gif", CalcFormula = "(2*(W+H))" }
                        ,new VmMappedImage<int?>(){ Code = 1004, Image = 図フォルダ虚空名 + "10_4.gif", CalcFormula = "(W+2*{0}+A+(H-B))" }
                        ,new VmMappedImage<int?>(){ Code = 1005, Image = 図フォルダ虚空名 + "10_5.gif", CalcFormula = "(2*(W+{0})+(H-B))" }
                        ,new VmMappedImage<int?>(){ Code = 1100, Image = 図フォルダ虚空名 + "11_0.gif", CalcFormula = "(A+0.8)" }
                        ,new VmMappedImage<int?>(){ Code = 1101, Image = 図フォルダ虚空名 + "11_1.gif", CalcFormula = "(A+0.4)" }
                        ,new VmMappedImage<int?>(){ Code = 1102, Image = 図フォルダ虚空名 + "11_2.gif", CalcFormula = "(W+2*H)" }
                        ,new VmMappedImage<int?>(){ Code = 1103, Image = 図フォルダ虚空名 + "11_3.gif", CalcFormula = "(2*(W+H))" }
                        ,new VmMappedImage<int?>(){ Code = 1104, Image = 図フォルダ虚空名 + "11_4.gif", CalcFormula = "(W+2*{0}+2*B)" }
                        ,new VmMappedImage<int?>(){ Code = 1105, Image = 図フォルダ虚空名 + "11_5.gif", CalcFormula = "(2*(W+{0})+2*B)" }
                        ,new VmMappedImage<int?>(){ Code = 1200, Image = 図フォルダ虚空名 + "12_0.gif", CalcFormula = "((W-A)+0.8)" }
                        ,new VmMappedImage<int?>(){ Code = 1201, Image = 図フォルダ虚空名 + "12_1.gif", CalcFormula = "((W-A)+0.4)" }
                        ,new VmMappedImage<int?>(){ Code = 1202, Image = 図フォルダ虚空名 + "12_2.gif", CalcFormula = "(W+2*H+A)" }
                        ,new VmMappedImage<int?>(){ Code = 1203, Image = 図フォルダ虚空名 + "12_3.gif", CalcFormula = "(2*(W+H))" }
                        ,new VmMappedImage<int?>(){ Code = 1204, Image = 図フォルダ虚空名 + "12_4.gif", CalcFormula = "(W+2*{0}+A+(H-B))" }
                        ,new VmMappedImage<int?>(){ Code = 1205, Image = 図フォルダ虚空名 + "12_5.gif", CalcFormula = "(2*(W+{0})+(H-B))" }
                        ,new VmMappedImage<int?>(){ Code = 1300, Image = 図フォルダ虚空名 + "13_0.gif", CalcFormula = "(2*W+0.8)" }
                        ,new VmMappedImage<int?>(){ Code = 1301, Image = 図フォルダ虚空名 + "13_1.gif", CalcFormula = "(2*W+0.4)" }
                        ,new VmMappedImage<int?>(){ Code = 1302, Image = 図フォルダ虚空名 + "13_2.gif", CalcFormula = "(8*W)" }
                    };
                }

                // Returns the cached observable collection.
                return this._TateguKaikoHokyo;
            }
        }

        #endregion

        #region 建具形状 - 木材塗装範囲形状


        /// <summary> 木材塗装範囲形状 </summary>	
        IList<VmMappedImage<string>> _MokuzaiTosoHaniKeijo = null;
        /// <summary> 木材塗装範囲形状 </summary>
        public IList<VmMappedImage<string>> MokuzaiTosoHaniKeijo
        {
            // Paint-range picker keyed by letter strings, with display text taken from the Display
            // resources.
            get
            {
                // Created once on first read.
                if (this._MokuzaiTosoHaniKeijo == null)
                {
                    // Reuses the length-shape letter pictures, so A to H here show the same images
                    // as length codes 0 to 7.
                    string 図フォルダ虚空名 = "/Image/長さ形状/";
                    // Letters A to H take positions 0 to 7. The ninth slot, where an "I" picture
                    // would go, is a hidden placeholder with code "-1" and no focus. The last
                    // entry has an empty-string code and the J.gif picture. Lookups by Code must
                    // tell the "-1" placeholder apart from that final entry.
                    this._MokuzaiTosoHaniKeijo = new ObservableCollection<VmMappedImage<string>>()
                    {
                        new VmMappedImage<string>(){ Code = "A", Text = Display.TXT_TOSO_HANI_A, Image = 図フォルダ虚空名 + "A.gif" }
                        ,new VmMappedImage<string>(){ Code = "B", Text = Display.TXT_TOSO_HANI_B, Image = 図フォルダ虚空名 + "B.gif" }
                        ,new VmMappedImage<string>(){ Code = "C", Text = Display.TXT_TOSO_HANI_C, Image = 図フォルダ虚空名 + "C.gif" }
                        ,new VmMappedImage<string>(){ Code = "D", Text = Display.TXT_TOSO_HANI_D, Image = 図フォルダ虚空名 + "D.gif" }
                        ,new VmMappedImage<string>(){ Code = "E", Text = Display.TXT_TOSO_HANI_E, Image = 図フォルダ虚空名 + "E.gif" }
                        ,new VmMappedImage<string>(){ Code = "F", Text = Display.TXT_TOSO_HANI_F, Image = 図フォルダ虚空名 + "F.gif" }
                        ,new VmMappedImage<string>(){ Code = "G", Text = Display.TXT_TOSO_HANI_G, Image = 図フォルダ虚空名 + "G.gif" }
                        ,new VmMappedImage<string>(){ Code = "H", Text = Display.TXT_TOSO_HANI_H, Image = 図フォルダ虚空名 + "H.gif" }
                        ,new VmMappedImage<string>(){ Code = "-1", Focusable = false, Visibility = Visibility.Hidden}
                        ,new VmMappedImage<string>(){ Code = "", Image = 図フォルダ虚空名 + "J.gif" }
                    };
                }
                // Returns the cached collection.
                return this._MokuzaiTosoHaniKeijo;
            }
        }


        #endregion

        #region 建具形状 - 姿図塗装係数表


        /// <summary> 姿図塗装係数表 </summary>	
        IList<VmMappedImage<int?>> _SugatazuTosoKeisuhyo = null;
        /// <summary> 姿図塗装係数表 </summary>
        public IList<VmMappedImage<int?>> SugatazuTosoKeisuhyo
        {
            // Elevation paint-coefficient pictures, loaded from files on disk rather than from
            // application-relative paths.
            get
            {
                // The folder path is read from user info and settings at first access only.
                // Changes to the install drive or settings after that are not picked up, because
                // the built list is kept.
                if (this._SugatazuTosoKeisuhyo == null)
                {
                    // Path pieces are listed in order from the drive down to the master folder and
                    // then joined in one Path.Combine call.
                    IList<string> パス結合文字列 = new List<string>();
                    パス結合文字列.Add(DObjClientUserInfo.Instance.ClientInstallDrive);
                    パス結合文字列.Add(K_FN_CLIENT.Properties.Settings.Default.CLIENT_ROOT_FOLDER);
                    パス結合文字列.Add(K_FN_CLIENT.Properties.Settings.Default.CLIENT_SUB_FOLDER);
                    パス結合文字列.Add(Folder.GIF_TATEGU);
                    パス結合文字列.Add(Folder.SUGATAZU_MASTER);
                    // Path.Combine inserts separators between the pieces. If a later piece is
                    // itself rooted, every piece before it is dropped.
                    string 建具形状のパス = System.IO.Path.Combine(パス結合文字列.ToArray());
                    // Codes 1 to 30 each use the same number as their text and as their file name,
                    // for example code 17 gives text "17" and "...\17.gif". No entry has a null
                    // code, although the type allows one.
                    this._SugatazuTosoKeisuhyo = new ObservableCollection<VmMappedImage<int?>>()
                    {
                        new VmMappedImage<int?>(){ Code = 1, Text = "1", Image = Path.Combine(建具形状のパス, "1.gif") }
                        ,new VmMappedImage<int?>(){ Code = 2, Text = "2", Image = Path.Combine(建具形状のパス, "2.gif") }
                        ,new VmMappedImage<int?>(){ Code = 3, Text = "3", Image = Path.Combine(建具形状のパス, "3.gif") }
                        ,new VmMappedImage<int?>(){ Code = 4, Text = "4", Image = Path.Combine(建具形状のパス, "4.gif") }
                        ,new VmMappedImage<int?>(){ Code = 5, Text = "5", Image = Path.Combine(建具形状のパス, "5.gif") }
                        ,new VmMappedImage<int?>(){ Code = 6, Text = "6", Image = Path.Combine(建具形状のパス, "6.gif") }
                        ,new VmMappedImage<int?>(){ Code = 7, Text = "7", Image = Path.Combine(建具形状のパス, "7.gif") }
                        ,new VmMappedImage<int?>(){ Code = 8, Text = "8", Image = Path.Combine(建具形状のパス, "8.gif") }
                        ,new VmMappedImage<int?>(){ Code = 9, Text = "9", Image = Path.Combine(建具形状のパス, "9.gif") }
                        ,new VmMappedImage<int?>(){ Code = 10, Text = "10", Image = Path.Combine(建具形状のパス, "10.gif") }
                        ,new VmMappedImage<int?>(){ Code = 11, Text = "11", Image = Path.Combine(建具形状のパス, "11.gif") }
                        ,new VmMappedImage<int?>(){ Code = 12, Text = "12", Image = Path.Combine(建具形状のパス, "12.gif") }
                        ,new VmMappedImage<int?>(){ Code = 13, Text = "13", Image = Path.Combine(建具形状のパス, "13.gif") }
                        ,new VmMappedImage<int?>(){ Code = 14, Text = "14", Image = Path.Combine(建具形状のパス, "14.gif") }
                        ,new VmMappedImage<int?>(){ Code = 15, Text = "15", Image = Path.Combine(建具形状のパス, "15.gif") }
                        ,new VmMappedImage<int?>(){ Code = 16, Text = "16", Image = Path.Combine(建具形状のパス, "16.gif") }
                        ,new VmMappedImage<int?>(){ Code = 17, Text = "17", Image = Path.Combine(建具形状のパス, "17.gif") }
                        ,new VmMappedImage<int?>(){ Code = 18, Text = "18", Image = Path.Combine(建具形状のパス, "18.gif") }
                        ,new VmMappedImage<int?>(){ Code = 19, Text = "19", Image = Path.Combine(建具形状のパス, "19.gif") }
                        ,new VmMappedImage<int?>(){ Code = 20, Text = "20", Image = Path.Combine(建具形状のパス, "20.gif") }
                        ,new VmMappedImage<int?>(){ Code = 21, Text = "21", Image = Path.Combine(建具形状のパス, "21.gif") }
                        ,new VmMappedImage<int?>(){ Code = 22, Text = "22", Image = Path.Combine(建具形状のパス, "22.gif") }
                        ,new VmMappedImage<int?>(){ Code = 23, Text = "23", Image = Path.Combine(建具形状のパス, "23.gif") }
                        ,new VmMappedImage<int?>(){ Code = 24, Text = "24", Image = Path.Combine(建具形状のパス, "24.gif") }
                        ,new VmMappedImage<int?>(){ Code = 25, Text = "25", Image = Path.Combine(建具形状のパス, "25.gif") }
                        ,new VmMappedImage<int?>(){ Code = 26, Text = "26", Image = Path.Combine(建具形状のパス, "26.gif") }
                        ,new VmMappedImage<int?>(){ Code = 27, Text = "27", Image = Path.Combine(建具形状のパス, "27.gif") }
                        ,new VmMappedImage<int?>(){ Code = 28, Text = "28", Image = Path.Combine(建具形状のパス, "28.gif") }
                        ,new VmMappedImage<int?>(){ Code = 29, Text = "29", Image = Path.Combine(建具形状のパス, "29.gif") }
                        ,new VmMappedImage<int?>(){ Code = 30, Text = "30", Image = Path.Combine(建具形状のパス, "30.gif") }
                    };
                }
                // Returns the cached collection with the fixed disk paths.
                return this._SugatazuTosoKeisuhyo;
            }
        }


        #endregion
        #endregion

        #region 外部形状の平面形状

        /// <summary> 外部形状 </summary>
        IList<VmMappedImage<int?>> _GaibuHeyaKeijoType = null;
        /// <summary> 外部形状 </summary>
        public IList<VmMappedImage<int?>> GaibuHeyaKeijoType
        {
            // Exterior plan-shape picker with a leading blank choice.
            get
            {
                // Built once on first read and then shared.
                if (this._GaibuHeyaKeijoType == null)
                {
                    string 画像フォルダ = @"/Image/外部形状/";
                    // The first entry has a null code and text only, no image, so it acts as the
                    // empty choice. The remaining codes run 4 to 10 and use two-digit zero-padded
                    // bitmap names, for example code 7 gives "07.bmp". Codes 1 to 3 are absent.
                    this._GaibuHeyaKeijoType = new ObservableCollection<VmMappedImage<int?>>()
                    {
                        new VmMappedImage<int?>(){ Code = null, Text = Display.TXT_GAIBU_HEYA_HEIJO_0}
                        ,new VmMappedImage<int?>(){ Code = 4, Text = Display.TXT_GAIBU_HEYA_HEIJO_4, Image = 画像フォルダ + @"04.bmp" }
                        ,new VmMappedImage<int?>(){ Code = 5, Text = Display.TXT_GAIBU_HEYA_HEIJO_5, Image = 画像フォルダ + @"05.bmp" }
                        ,new VmMappedImage<int?>(){ Code = 6, Text = Display.TXT_GAIBU_HEYA_HEIJO_6, Image = 画像フォルダ + @"06.bmp" }
                        ,new VmMappedImage<int?>(){ Code = 7, Text = Display.TXT_GAIBU_HEYA_HEIJO_7, Image = 画像フォルダ + @"07.bmp" }
                        ,new VmMappedImage<int?>(){ Code = 8, Text = Display.TXT_GAIBU_HEYA_HEIJO_8, Image = 画像フォルダ + @"08.bmp" }
                        ,new VmMappedImage<int?>(){ Code = 9, Text = Display.TXT_GAIBU_HEYA_HEIJO_9, Image = 画像フォルダ + @"09.bmp" }
                        ,new VmMappedImage<int?>(){ Code = 10, Text = Display.TXT_GAIBU_HEYA_HEIJO_10, Image = 画像フォルダ + @"10.bmp" }
                    };
                }
                // Returns the cached collection.
                return this._GaibuHeyaKeijoType;
            }
        }

        #endregion

        #region 部位図部屋情報の平米集計

        /// <summary> 部位図部屋情報の平米集計 </summary>
        private IList<VmMappedImage<int?>> _BuiHeyaShukei = null;
        /// <summary> 部位図部屋情報の平米集計 </summary>
        public IList<VmMappedImage<int?>> BuiHeyaShukei
        {
            // Area-total pattern picker with twelve numbered entries.
            get
            {
                // Lazily built once per process.
                if (this._BuiHeyaShukei == null)
                {
                    string 画像集計＿画像フォルダ = "/Image/パターン/";
                    string 画像集計＿gif拡張子 = ".gif";
                    // Running counter shared by every entry's text and image name. It starts at 1
                    // for the first entry.
                    int 名前 = 1;
                    // The first entry reads the counter without changing it. Each later entry
                    // increments it in Text and then reuses the new value in Image, because
                    // object-initializer assignments run left to right. Trace: code 2 raises the
                    // counter to 2, so its text is "2" and its image is "/Image/パターン/2.gif".
                    // Swapping the Text and Image assignments would make every image lag one
                    // number behind its code.
                    this._BuiHeyaShukei = new ObservableCollection<VmMappedImage<int?>>()
                    {
                        new VmMappedImage<int?>(){ Code = 1, Text = $"{名前}", Image = $"{画像集計＿画像フォルダ}{名前}{画像集計＿gif拡張子}" }
                        , new VmMappedImage<int?>() { Code = 2, Text = $"{++名前}", Image = $"{画像集計＿画像フォルダ}{名前}{画像集計＿gif拡張子}" }
                        , new VmMappedImage<int?>() { Code = 3, Text = $"{++名前}", Image = $"{画像集計＿画像フォルダ}{名前}{画像集計＿gif拡張子}" }
                        , new VmMappedImage<int?>() { Code = 4, Text = $"{++名前}", Image = $"{画像集計＿画像フォルダ}{名前}{画像集計＿gif拡張子}" }
                        , new VmMappedImage<int?>() { Code = 5, Text = $"{++名前}", Image = $"{画像集計＿画像フォルダ}{名前}{画像集計＿gif拡張子}" }
                        , new VmMappedImage<int?>() { Code = 6, Text = $"{++名前}", Image = $"{画像集計＿画像フォルダ}{名前}{画像集計＿gif拡張子}" }
                        , new VmMappedImage<int?>() { Code = 7, Text = $"{++名前}", Image = $"{画像集計＿画像フォルダ}{名前}{画像集計＿gif拡張子}" }
                        , new VmMappedImage<int?>() { Code = 8, Text = $"{++名前}", Image = $"{画像集計＿画像フォルダ}{名前}{画像集計＿gif拡張子}" }
                        , new VmMappedImage<int?>() { Code = 9, Text = $"{++名前}", Image = $"{画像集計＿画像フォルダ}{名前}{画像集計＿gif拡張子}" }
                        , new VmMappedImage<int?>() { Code = 10, Text = $"{++名前}", Image = $"{画像集計＿画像フォルダ}{名前}{画像集計＿gif拡張子}" }
                        , new VmMappedImage<int?>() { Code = 11, Text = $"{++名前}", Image = $"{画像集計＿画像フォルダ}{名前}{画像集計＿gif拡張子}" }
                        , new VmMappedImage<int?>() { Code = 12, Text = $"{++名前}", Image = $"{画像集計＿画像フォルダ}{名前}{画像集計＿gif拡張子}" }
                    };
                }
                // Returns the cached collection of twelve patterns.
                return this._BuiHeyaShukei;
            }
        }

        #endregion

        #region 仕上げの計算式の建具形状

        /// <summary> 仕上げの計算式の建具形状 </summary>
        private IList<VmMappedImage<int?>> _ShiageKeisanTateguKeijo = null;
        /// <summary> 仕上げの計算式の建具形状 </summary>
        public IList<VmMappedImage<int?>> ShiageKeisanTateguKeijo
        {
            // Finishing-formula shape picker with four entries.
            get
            {
                // Created once on first read.
                if (this._ShiageKeisanTateguKeijo == null)
                {
                    // Despite the variable's name, the files it points to are bitmaps in the
                    // door-shape image folder.
                    string GIFフォルダ = "/Image/建具形状/";
                    // Codes start at 0 but file names start at 01, so each image number is the
                    // code plus one: code 0 gives 01.bmp and code 3 gives 04.bmp.
                    this._ShiageKeisanTateguKeijo = new ObservableCollection<VmMappedImage<int?>>()
                    {
                        new VmMappedImage<int?>(){ Code = 0, Image = GIFフォルダ + "01.bmp"},
                        new VmMappedImage<int?>(){ Code = 1, Image = GIFフォルダ + "02.bmp"},
                        new VmMappedImage<int?>(){ Code = 2, Image = GIFフォルダ + "03.bmp"},
                        new VmMappedImage<int?>(){ Code = 3, Image = GIFフォルダ + "04.bmp"}
                    };
                }
                // Returns the cached collection.
                return this._ShiageKeisanTateguKeijo;
            }
        }

        #endregion
    }
}
