/*
 * Converts a structural model loaded by IfcLoad (IFC, or the converted STB data when the system
 * name is "FKSST4") into a CADBuilder drawing and a companion CSV, then saves the drawing to
 * rcFullPath. OutputRcDrawFile runs the steps in order. It loads the model, calls
 * setCADBuilderInfo to define layers, floor-to-layer numbers and the drawing-level user area, and
 * normalises grid line lengths. It then draws each grid through DrawGrid, draws the members,
 * writes the CSV and shifts the origin. setCADBuilderInfo has to run before any drawing, because
 * members rely on the layers it creates and on the LayMark/LayElm numbers it assigns to floors.
 * DrawGrid draws one grid, stores its data on the element, marks its crossings with grids already
 * drawn and labels both ends.
 */
using System ;
using System.Collections.Generic ;
using System.IO ;
using System.Linq ;
using AxCADBuilderLib ;
using CADBuilderLib ;

namespace GARDEMEX
{
	/**********************************
	 * Cad図面出力
	 **********************************/
	public partial class DrawRC
	{
		/// <summary>
		/// Format codes for nFileFormat; the checks on the literals 1 and 2 in OutputRcDrawFile
		/// stand for these same two values.
		/// </summary>
		private const int FILEFORMAT_IFC = 1;
		private const int FILEFORMAT_STB = 2;

		private const double dSearchPlrArea = 200.0;

		/// <summary>
		/// フロア
		/// </summary>
		private List<IfcFloor> _flrAry;

		/// <summary>
		/// Cad図面
		/// </summary>
		private AxCADBuilder _drawCB;

		/// <summary>
		/// Cad図面
		/// </summary>
		public AxCADBuilder DrawCB
		{
			get
			{
				return _drawCB;
			}
			set
			{
			}
		}

		/// <summary>
		/// 柱位置の削除ID
		/// </summary>
		private List<int> _nPlrPointIDAry = new List<int>();

		/// <summary>
		/// 柱位置の削除ID(フロア)
		/// </summary>
		private List<int> _nPlrPointFlrAry = new List<int>();

		/// <summary>
		/// 大梁線の削除ID
		/// </summary>
		private List<int> _nBeamLineIDAry = new List<int>();

		/// <summary>
		/// 大梁線の削除ID(フロア)
		/// </summary>
		private List<int> _nBeamLineFlrAry = new List<int>();

		/// <summary>
		/// 壁中心線の削除ID
		/// </summary>
		private List<int> _nWallLineIDAry = new List<int>();

		/// <summary>
		/// 壁中心線の削除ID(フロア)
		/// </summary>
		private List<int> _nWallLineFlrAry = new List<int>();

		/// <summary>
		/// パラペット中心線の削除ID
		/// </summary>
		private List<int> _nParaLineIDAry = new List<int>();

		/// <summary>
		/// パラペット中心線の削除ID(フロア)
		/// </summary>
		private List<int> _nParaLineFlrAry = new List<int>();

		/// <summary>
		/// 基礎配置線中心線の削除ID
		/// </summary>
		private List<int> _nAFndLineIDAry = new List<int>();

		/// <summary>
		/// 基礎配置線中心線の削除ID(フロア)
		/// </summary>
		private List<int> _nAFndLineFlrAry = new List<int>();

		/// <summary>
		/// Passed with the column point ID and floor lists to the duplicate-column removal after
		/// all columns are drawn.
		/// </summary>
		private List<List<int>> _nPlrElmList = new List<List<int>>();

		private List<double> _dPlrHeight = new List<double>();

		/// <summary>
		/// Used only by the STB variant of the duplicate-column removal, which also takes the
		/// column types.
		/// </summary>
		private List<short> _nPlrTypeList = new List<short>();

		private List<string> _cOpenGrp = new List<string>();

		/// <summary>
		/// iniフォルダ名
		/// </summary>
		private string _iniFolderPath = "";


		/**********************************
		 * コンストラクタ
		 **********************************/

		public DrawRC()
		{
			// Every call in this class draws on the control obtained here, and OutputRcDrawFile
			// lends it to IfcLoad as well.
			drawCADBuilder dcb = new drawCADBuilder();
			this._drawCB = dcb.drawCB;
		}

		/**********************************
		 * IFCファイルを読込み処理
		 **********************************/
		public bool OutputRcDrawFile(
			string csvFullPath,
			string rcFullPath,
			string iniFolderPath,
			List<string> UnderObjIDAry,
			string cSysName,
			int nFileFormat,
			bool bGetAttrS,
			bool bAddFndFloor,
			int[] nWallHSet,
			bool[] bUnderFlrMode)
		{
			try
			{
				_iniFolderPath = iniFolderPath;

				//////////////////////////////////////////////
				//逆りんぷん開始

				IfcLoad il = new IfcLoad();
                // IfcLoad works on the same drawing control, so anything it creates on it shares
                // state with what this class draws afterwards.
                il.DrawCB = _drawCB;
				bool IfcFlag = false;

				// Only the exact system name "FKSST4" sets the flag. It picks the
				// columns-and-beams-only branch below and is also passed to the CSV writer.
				if (cSysName == "FKSST4")
				{
					IfcFlag = true;
				}

				il.IfcDataLoad(csvFullPath, UnderObjIDAry, IfcFlag, nFileFormat, bUnderFlrMode);
				_flrAry = il.FlrAry;

				//逆りんぷん終了
				//////////////////////////////////////////////

				//Cadフォーマット情報をセットする
				if (!this.setCADBuilderInfo(il, cSysName))
				{
					// Returning here leaves DrawLock untouched, because the lock is only switched
					// on after the layers are set.
					return false;
				}


				//////////////////////////////////////////////
				//csv作成

				DrawRCCSV csvFile = new DrawRCCSV();
				// The CSV writer shares the floor list, so floor changes made later (such as layer
				// numbers) are visible to it.
				csvFile.FlrAry = this._flrAry;

				//csv作成終了
				//////////////////////////////////////////////


				_drawCB.DrawLock = true;

				//通り芯の線の長さを求める(最大のものを採用する)
				//通り芯線の中心から伸ばして、集計の不整合を防ぐ
				double dlgth = 0.0;
				double maxlgth = 0.0;
				for (short icnt = 0; icnt < il.GridAry.Count(); icnt++)
				{
					// Length of each grid segment; the largest wins. For example, St (0,0) and Ed
					// (3000,4000) give 5000.
					maxlgth = Math.Sqrt(Math.Abs((il.GridAry[icnt].St.X - il.GridAry[icnt].Ed.X) * (il.GridAry[icnt].St.X - il.GridAry[icnt].Ed.X) + (il.GridAry[icnt].St.Y - il.GridAry[icnt].Ed.Y) * (il.GridAry[icnt].St.Y - il.GridAry[icnt].Ed.Y)));
					if (dlgth < maxlgth)
					{
						dlgth = maxlgth;
					}
				}

				// Only IFC grids are stretched here, so that short IFC grids are long enough
				// before the X/Y spans are aligned below.
				if (nFileFormat == 1)
				{
					//通り芯追加のIFCは、伸ばす処理が必要
					for (short icnt = 0; icnt < il.GridAry.Count(); icnt++)
					{
						double angle = 0.0;
						angle = _drawCB.GetVectAngle(il.GridAry[icnt].Ed.X - il.GridAry[icnt].St.X, il.GridAry[icnt].Ed.Y - il.GridAry[icnt].St.Y);

						// The comparisons below treat the angle as degrees from 0 to 360; 360 is
						// folded into 0 so only one horizontal case is needed.
						if (Math.Abs(angle - 360.0) < Double.Epsilon)
						{
							angle = 0.0;
						}

						short skbt = 0;
						// Because the tolerance is Double.Epsilon, only exactly axis-aligned
						// vectors count as vertical (0) or horizontal (1); anything else is
						// treated as diagonal (2).
						if (Math.Abs(angle - 90) < Double.Epsilon || Math.Abs(angle - 270) < Double.Epsilon)
						{
							skbt = 0;
						}
						else if (Math.Abs(angle - 0) < Double.Epsilon || Math.Abs(angle - 180) < Double.Epsilon || Math.Abs(angle - 360) < Double.Epsilon)
						{
							skbt = 1;
						}
						else
						{
							skbt = 2;
						}

						//新規終点座標
						double nx = 0.0;
						double ny = 0.0;
						angle = (angle / 180) * 3.141592654;
						// nx/ny is the point dlgth away from the start along the grid's own
						// direction. Only the diagonal branch uses it, so a diagonal grid ends up
						// exactly dlgth long with its start unchanged.
						nx = (Math.Cos(angle)) * dlgth + il.GridAry[icnt].St.X;
						ny = (Math.Sin(angle)) * dlgth + il.GridAry[icnt].St.Y;

						//X or Y無いになる場合については、2個目の点のみ変更する
						if (skbt == 0)
						{
							//y=xの座標で終点が上に出来る場合
							il.GridAry[icnt].Ed.X = il.GridAry[icnt].St.X;
							// A vertical grid is made exactly vertical and both ends are pushed
							// outward by half of dlgth. For example, Y 0..6000 with dlgth 10000
							// becomes -5000..11000.
							if (il.GridAry[icnt].St.Y < il.GridAry[icnt].Ed.Y)
							{
								il.GridAry[icnt].St.Y -= (dlgth / 2);
								il.GridAry[icnt].Ed.Y += (dlgth / 2);
							}
							else
							{
								il.GridAry[icnt].St.Y += (dlgth / 2);
								il.GridAry[icnt].Ed.Y -= (dlgth / 2);
							}

						}
						else if (skbt == 1)
						{
							//y=xの座標で終点が横に出来る場合
							il.GridAry[icnt].Ed.Y = il.GridAry[icnt].St.Y;
							// The horizontal case works the same way on X: Y is snapped to the
							// start, and each end moves outward by dlgth/2 in whichever order the
							// ends lie.
							if (il.GridAry[icnt].St.X < il.GridAry[icnt].Ed.X)
							{
								il.GridAry[icnt].St.X -= (dlgth / 2);
								il.GridAry[icnt].Ed.X += (dlgth / 2);
							}
							else
							{
								il.GridAry[icnt].St.X += (dlgth / 2);
								il.GridAry[icnt].Ed.X -= (dlgth / 2);
							}
						}
						else
						{
							//斜めの場合
							il.GridAry[icnt].Ed.X = nx;
							il.GridAry[icnt].Ed.Y = ny;
						}
					}
				}

				//X通り芯の長さのみ揃える
				//Y通り芯の長さのみ揃える
				double maxpX = 0.0;
				double maxpY = 0.0;
				double minpX = 0.0;
				double minpY = 0.0;

				// These flags mark that the first vertical (skbtX) or horizontal (skbtY) grid has
				// been seen, so the min/max start from real data and not from 0.0.
				bool skbtX = false;
				bool skbtY = false;
                double d_tmp = 0.0;

                foreach ( IfcGrid gdata in il.GridAry )
                {
					// Classification uses a 0.5 tolerance: X almost equal gives -1 (vertical), Y
					// almost equal gives -2 (horizontal), anything else gives 4. A zero-length
					// segment is classed as -1 because X is tested first.
					gdata.Kubun = -2;

					if (Math.Abs(gdata.St.X - gdata.Ed.X) < 0.5)
                    {
						gdata.Kubun = -1;
					}
					else if (Math.Abs(gdata.St.Y - gdata.Ed.Y) < 0.5)
					{
						gdata.Kubun = -2;
					}
					else
					{
						gdata.Kubun = 4;
					}

					// Vertical grids add to the Y span (minpY..maxpY); horizontal grids add to the
					// X span below.
					if (gdata.Kubun == -1)
					{
						if (skbtX)
						{
							d_tmp = Math.Max(gdata.St.Y, gdata.Ed.Y);
							if (d_tmp > maxpY)
							{
								maxpY = d_tmp;
							}

							d_tmp = Math.Min(gdata.St.Y, gdata.Ed.Y);
							if (d_tmp < minpY)
							{
								minpY = d_tmp;
							}
						}
						else
						{
							maxpY = Math.Max(gdata.St.Y, gdata.Ed.Y);
							minpY = Math.Min(gdata.St.Y, gdata.Ed.Y);

							skbtX = true;
						}
					}
					else if (gdata.Kubun == -2)
					{
						if (skbtY)
						{
							d_tmp = Math.Max(gdata.St.X, gdata.Ed.X);
							if (d_tmp > maxpX)
							{
								maxpX = d_tmp;
							}

							d_tmp = Math.Min(gdata.St.X, gdata.Ed.X);
							if (d_tmp < minpX)
							{
								minpX = d_tmp;
							}
						}
						else
						{
							maxpX = Math.Max(gdata.St.X, gdata.Ed.X);
							minpX = Math.Min(gdata.St.X, gdata.Ed.X);

							skbtY = true;
						}
					}
				}

				// Every vertical grid is given the common Y span and every horizontal grid the
				// common X span, so parallel grids start and end together. Grids of kind 4 keep
				// their own ends.
				for (short icnt = 0; icnt < il.GridAry.Count(); icnt++)
				{
					if (il.GridAry[icnt].Kubun == -1)
					{
						il.GridAry[icnt].St.Y = minpY;
						il.GridAry[icnt].Ed.Y = maxpY;
					}
					else if (il.GridAry[icnt].Kubun == -2)
					{
						il.GridAry[icnt].St.X = minpX;
						il.GridAry[icnt].Ed.X = maxpX;
					}
				}

				//STBの通り芯始終点座標を5メートル分延ばす
				if (nFileFormat == 2)
				{
					for (short icnt = 0; icnt < il.GridAry.Count(); icnt++)
					{
						if (il.GridAry[icnt].Kubun == -1)
						{
							if (il.GridAry[icnt].St.Y < il.GridAry[icnt].Ed.Y)
							{
								il.GridAry[icnt].St.Y -= 5000;
								il.GridAry[icnt].Ed.Y += 5000;
							}
							else
							{
								il.GridAry[icnt].St.Y += 5000;
								il.GridAry[icnt].Ed.Y -= 5000;
							}
						}
						else if (il.GridAry[icnt].Kubun == -2)
						{
							if (il.GridAry[icnt].St.X < il.GridAry[icnt].Ed.X)
							{
								il.GridAry[icnt].St.X -= 5000;
								il.GridAry[icnt].Ed.X += 5000;
							}
							else
							{
								il.GridAry[icnt].St.X += 5000;
								il.GridAry[icnt].Ed.X -= 5000;
							}
						}
					}
				}

				////////////////////////////////////////////////////
				//読込んだデータを書き込む 

				short icnt2 = 0;
				foreach (IfcGrid griddata in il.GridAry)
				{
					// The kind is recomputed on the final coordinates; if both tests pass, the
					// later X test wins and the grid stays -1.
					if (Math.Abs(griddata.St.Y - griddata.Ed.Y) < 0.5)
					{
						griddata.Kubun = -2;
					}
					if (Math.Abs(griddata.St.X - griddata.Ed.X) < 0.5)
                    {
						griddata.Kubun = -1;
					}

					//通り芯を図面に書く処理
					if (DrawGrid(il.GridAry[icnt2]) == -1)
					{
						_drawCB.DrawLock = false;
						return false;
					}
					icnt2++;
				}

				//通りを書く処理
				drawGridDim(il.GridAry);

				////////////////////////////////////////////////////

				_nPlrPointIDAry = new List<int>();
				_nPlrPointFlrAry = new List<int>();

				// Path for data other than "FKSST4": each member type is written to the CSV lists
				// and drawn. IDs count from 1 over the entries that have a List, so skipped
				// entries leave no gaps.
				if (IfcFlag == false)
				{
					DrawSubLine(il);

					////////////////////////////////////////////////////
					//読込んだデータを書き込む 
					short cnt = 0;
					foreach (IfcColumn columndata in il.ColumnAry)
					{
						if (columndata.List != null)
						{
							columndata.ID = cnt + 1;

							//csv保存用にデータを変換する
							csvFile.ColumnAry.Add(columndata.List);

							drawColumn(columndata, nFileFormat, false, bGetAttrS);
							cnt++;
						}
					}

					//柱の重複を削除している。(さらに予想領域で)
					if (nFileFormat == FILEFORMAT_IFC)
					{
						// Duplicates are removed after all columns are drawn and before beams, so
						// later members see the reduced set of column points.
						RemoveSamePosColumn(_nPlrPointIDAry, _nPlrPointFlrAry, this._nPlrElmList, this._dPlrHeight);
					}
					else
					{
						RemoveSamePosColumnSTB(_nPlrPointIDAry, _nPlrPointFlrAry, this._nPlrElmList, this._dPlrHeight, this._nPlrTypeList);
					}

					////////////////////////////////////////////////////

					////////////////////////////////////////////////////
					//読込んだデータを書き込む 
					cnt = 0;
					foreach (IfcBeam beamdata in il.BeamAry)
					{
						if (beamdata.List != null)
						{
							beamdata.ID = cnt + 1;

							//csv保存用にデータを変換する
							csvFile.BeamAry.Add(beamdata.List);

							//Cad図面に部位を書き込み
							drawBeam(beamdata, nFileFormat, false, bGetAttrS);
							cnt++;
						}
					}
					////////////////////////////////////////////////////

					////////////////////////////////////////////////////
					//読込んだデータを書き込む 
					cnt = 0;
					foreach (IfcWall walldata in il.WallAry)
					{
						if (walldata.List != null)
						{
							walldata.ID = cnt + 1;

							//csv保存用にデータを変換する
							csvFile.WallAry.Add(walldata.List);
							csvFile.WallCodeFlrAry.Add(walldata.CodeFlr);

							//Cad図面に部位を書き込み
							drawWall(walldata, nWallHSet);
							cnt++;
						}
					}
					////////////////////////////////////////////////////

					////////////////////////////////////////////////////
					//読込んだデータを書き込む 
					cnt = 0;
					foreach (IfcFooting footdata in il.FootAry)
					{
						if (footdata.List != null)
						{
							footdata.ID = cnt + 1;

							//csv保存用にデータを変換する
							csvFile.FootAry.Add(footdata.List);

							//Cad図面に部位を書き込み
							drawFooting(footdata, nFileFormat, bUnderFlrMode);
							cnt++;
						}
					}
					////////////////////////////////////////////////////

					////////////////////////////////////////////////////
					//読込んだデータを書き込む 
					cnt = 0;
					foreach (IfcFootingLine footlinedata in il.FootLineAry)
					{
						if (footlinedata.List != null)
						{
							footlinedata.ID = cnt + 1;

							//csv保存用にデータを変換する
							csvFile.FootLineAry.Add(footlinedata.List);

							//Cad図面に部位を書き込み
							drawFootingLine(footlinedata, nFileFormat);
							cnt++;
						}
					}
					////////////////////////////////////////////////////

					////////////////////////////////////////////////////
					//読込んだデータを書き込む 
					cnt = 0;
					foreach (IfcSlab slabdata in il.SlabAry)
					{
						if (slabdata.List != null)
						{
							slabdata.ID = cnt + 1;

							//csv保存用にデータを変換する
							csvFile.SlabAry.Add(slabdata.List);
							// Zero is left as is, so only positive STB floor codes are lowered by
							// one. The CSV and drawSlab both receive the lowered value.
							if (nFileFormat == FILEFORMAT_STB)
							{
								//STBは自動にCodeFlrが補正されて
								//CodeFlr=1だとIFCより1階多くなる。
								//IFCの値に整合するためCodeFlrを１つ減らす
								if (slabdata.CodeFlr > 0)
								{
									slabdata.CodeFlr--;
								}
							}
							csvFile.SlabCodeFlrAry.Add(slabdata.CodeFlr);

							//Cad図面に部位を書き込み
							drawSlab(slabdata, nFileFormat, bAddFndFloor, bUnderFlrMode);
							cnt++;
						}
					}
					////////////////////////////////////////////////////

					////////////////////////////////////////////////////
					//読込んだデータを書き込む 
					cnt = 0;
					foreach (IfcParapet paradata in il.ParaAry)
					{
						if (paradata.List != null)
						{
							paradata.ID = cnt + 1;

							//csv保存用にデータを変換する
							csvFile.ParapetAry.Add(paradata.List);

							//Cad図面に部位を書き込み
							drawParapet(paradata);
							cnt++;
						}
					}
					////////////////////////////////////////////////////

					////////////////////////////////////////////////////
					//IFCの場合
					//読込んだデータを書き込む
					//壁に空掲載している場合
					//Cad図面の線開口データのみ書き込む(csvは壁で書き込み)
					cnt = 0;
					// Wall openings are matched against the whole wall list when drawn.
					foreach (IfcWallOp linedata in il.WallOpAry)
					{
						if (linedata.List != null)
						{
							linedata.ID = cnt + 1;

							//csv保存用にデータを変換する
							csvFile.WallOpAry.Add(linedata.List);

							//線開口を認識する処理
							drawWallOp(il.WallAry, linedata);
							cnt++;
						}
					}
					////////////////////////////////////////////////////

					////////////////////////////////////////////////////
					//IFCの場合
					//読込んだデータを書き込む
					//スラブに空掲載している場合
					//Cad図面の線開口データのみ書き込む(csvはスラブで書き込み
					cnt = 0;
					// Slab openings are only drawn; unlike the other member types, nothing is
					// added to the CSV for them.
					foreach (IfcSlabOp linedata in il.SlabOpAry)
					{
						if (linedata.List != null)
						{
							linedata.ID = cnt + 1;

							//Cad図面に部位を書き込み
							drawSlabOp(il.SlabAry, linedata);
							cnt++;
						}
					}
					////////////////////////////////////////////////////

					////////////////////////////////////////////////////
					//読込んだデータを書き込む 
					cnt = 0;
					foreach (IfcStair stairdata in il.StairAry)
					{
						if (stairdata.List != null)
						{
							stairdata.ID = cnt + 1;

							//csv保存用にデータを変換する
							csvFile.StairAry.Add(stairdata.List);

							//Cad図面に部位を書き込み
							drawStair(stairdata);
							cnt++;
						}
					}
					////////////////////////////////////////////////////
				}
				else
				{
					////////////////////////////////////////////////////
					//読込んだデータを書き込む 
					short cnt = 0;
					foreach (IfcColumn columndata in il.ColumnAry)
					{
						if (columndata.List != null)
						{
							columndata.ID = cnt + 1;

							//Cad図面に部位を書き込み
							drawColumn(columndata, nFileFormat, IfcFlag, bGetAttrS);
							cnt++;
						}
					}
					////////////////////////////////////////////////////
					//STBは変換されたデータをそのまま出力する。
					csvFile.ColumnAry = il.ColumnListAry;
					foreach (stbSteelList stList in il.SteelListAry)
					{
						csvFile.SteelListAry.Add(stList);
					}
					////////////////////////////////////////////////////
					//読込んだデータを書き込む 
					cnt = 0;
					foreach (IfcBeam beamdata in il.BeamAry)
					{
						if (beamdata.List != null)
						{
							short nFlr = 0;

							//IDが0の場合、孤立している領域内になるフロアを探す(デッキスラブ下端)
							//孤立デッキで断面表示する場合は、IDが設定される
							if (beamdata.CodeFlr == 0)
							{
								for (int i = 0; i < il.FlrAry.Count(); i++)
								{
									if (beamdata.St.Z <= il.FlrAry[i].FL)
									{
										nFlr = il.FlrAry[i].Code;
										break;
									}
								}

								beamdata.CodeFlr = nFlr;
							}

							beamdata.ID = cnt + 1;

							//Cad図面に部位を書き込み
							//csv保存用にデータを変換する
							drawBeam(beamdata, nFileFormat, IfcFlag, bGetAttrS);
							cnt++;
						}
					}

					//STBは変換されたデータをそのまま出力する。
					csvFile.BeamAry = il.BeamListAry;
					////////////////////////////////////////////////////

				}

				/////////////////////////////////////////////////////
				//csvファイルを作成
				csvFile.CreateRcCSV(Path.GetDirectoryName(rcFullPath), IfcFlag, nFileFormat, bGetAttrS);

				//原点をずらす
				this.MoveOrigin(il);

				//保存
				_drawCB.SaveFileEx(rcFullPath, 2);
				_drawCB.DrawLock = false;

				return true;
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
				_drawCB.DrawLock = false;
				return false;
			}
		}

		/**********************************
		 * Cad図面の層・ユーザ領域情報をセットする
		 **********************************/
		private bool setCADBuilderInfo(IfcLoad dt, string cSysName)
		{
			// Builds the fixed layer table, assigns each floor its mark/element layer pair, and
			// writes the drawing-level user area, which holds the grid list, per-floor counters
			// and the version tag. Any exception returns false, which makes OutputRcDrawFile stop.
			string[] cBuf = new string[2];

			short layerNo = 0;

			short i = 0;

			try
			{
				//外周(矩形)
				double width = 594;
				double height = 420;

				// 594 by 420 (A2 sheet size) times 50 gives a 29700 by 21000 area, drawn at scale
				// 0.02, which is 1/50.
				_drawCB.SetDrawArea(0, 0, width * 50, height * 50, 0.02);

				//図化用のレイヤー情報をつくる
				_drawCB.SetLayerNoInfo(0, "通り芯層", false, true, true);
				_drawCB.SetLayerNoInfo(1, "任意通り芯層", false, true, true);
				_drawCB.SetLayerNoInfo(2, "通り芯交点層", false, true, true);
				_drawCB.SetLayerNoInfo(3, "画層区切層", false, false, false);

				//立上り通りのみの部位
				cBuf[0] = "F_mark層";
				cBuf[1] = "F_element層";
				_drawCB.SetLayerNoInfo(4, cBuf[0], false, false, true);
				_drawCB.SetLayerNoInfo(5, cBuf[1], false, false, true);

				//地中梁のレイヤー作成(梁耐震補強のため)
				layerNo = 6;
				for (i = 9; 0 < i; i--)
				{
					cBuf[0] = "B" + (i) + "_mark層";
					cBuf[1] = "B" + (i) + "_element層";

					_drawCB.SetLayerNoInfo(layerNo, cBuf[0], false, false, true);
					layerNo++;
					_drawCB.SetLayerNoInfo(layerNo, cBuf[1], false, false, true);
					layerNo++;
				}

				//水平通り・地中梁以外
				for (i = 1; i <= 80; i++)
				{
					//図化用のマークの部位情報書き込み
					cBuf[0] = i + "_mark層";
					//図化用のulp細線化した外周図化部位の書き込み
					cBuf[1] = i + "_element層";

					_drawCB.SetLayerNoInfo(layerNo, cBuf[0], false, false, true);
					layerNo++;
					_drawCB.SetLayerNoInfo(layerNo, cBuf[1], false, false, true);
					layerNo++;
				}

				for (i = 1; i <= 5; i++)
				{
					cBuf[0] = "P" + (i) + "_mark層";
					cBuf[1] = "P" + (i) + "_element層";

					_drawCB.SetLayerNoInfo(layerNo, cBuf[0], false, false, true);
					layerNo++;
					_drawCB.SetLayerNoInfo(layerNo, cBuf[1], false, false, true);
					layerNo++;
				}

				//吹き抜け上下を認識する場合
				cBuf[0] = "R_mark層";
				cBuf[1] = "R_element層";
				_drawCB.SetLayerNoInfo(layerNo, cBuf[0], false, false, true);
				layerNo++;
				_drawCB.SetLayerNoInfo(layerNo, cBuf[1], false, false, true);
				layerNo++;

				//パラペットの場合
				cBuf[0] = "PR_mark層";
				cBuf[1] = "PR_element層";
				_drawCB.SetLayerNoInfo(layerNo, cBuf[0], false, false, true);
				layerNo++;
				_drawCB.SetLayerNoInfo(layerNo, cBuf[1], false, false, true);
				layerNo++;

				//図化を判断するための情報
				//押さえ部位の塗りつぶしを実施する為
				_drawCB.SetLayerNoInfo(layerNo, "部位塗り潰し層", false, true, true);
				layerNo++;

				_drawCB.SetLayerNoInfo(layerNo, "参照層", false, true, true);
				layerNo++;

				_drawCB.SetLayerNoInfo(layerNo, "部位ID層", false, true, true);
				layerNo++;
				////////////////////////////////


				/////////////////////////////////////////////
				//階の層名から、規則に沿った層名を取得してセットする
				bool outputR = false;
				string layerName = "";
				string check = "";
				// Each floor's LayName[1] has every "F" removed (an empty result becomes "F") and
				// "_mark層" appended. The name is searched from layer 4 upward, ignoring case,
				// until a layer with an empty name is read. For example, "2F" becomes "2_mark層",
				// so LayMark is 26 and LayElm is 27. A floor with no match keeps its previous
				// values.
				foreach (IfcFloor flrdata in dt.FlrAry)
				{
					//最初の層の番号と名前を取得
					i = 4;
					// outputR only receives the three flags, which are not used here.
					_drawCB.GetLayerNoInfo(i, ref layerName, ref outputR, ref outputR, ref outputR);

					//通りの場合は、層名でStを調べてセットする
					check = flrdata.LayName[1].Replace("F", "");
					if (check.Length == 0)
					{
						check = "F";
					}
					check += "_mark層";

					while (0 < layerName.Length)
					{
						if (String.Compare(check, layerName, true) == 0)
						{
							//階を表現する層名と通りの層名が一致した場合は、図化用に使用する層番号を階毎にセットする
							flrdata.LayMark = i;
							flrdata.LayElm = (short)(i + 1);

							break;
						}
						i++;
						_drawCB.GetLayerNoInfo(i, ref layerName, ref outputR, ref outputR, ref outputR);
					}

				}
				/////////////////////////////////////////////

				////////////////////////////////
				//通り心のIDと座標と名前をユーザ領域に書き込む

				int userAreaPos = 0;
				// Grid classes here come from IfcLoad, because this runs before OutputRcDrawFile
				// reclassifies and stretches the grids. Dist is the start X for X grids and the
				// start Y for Y grids.
				List<IfcGrid> dataAryX = new List<IfcGrid>();
				List<IfcGrid> dataAryY = new List<IfcGrid>();

				foreach (IfcGrid griddata in dt.GridAry)
				{
					if (griddata.Kubun == (short)ModDefine.IfcGridKubun.GRD_X_VAL)
					{
						griddata.Dist = griddata.St.X;
						dataAryX.Add(griddata);
					}
					else if (griddata.Kubun == (short)ModDefine.IfcGridKubun.GRD_Y_VAL)
					{
						griddata.Dist = griddata.St.Y;
						dataAryY.Add(griddata);
					}
				}

				//本数
				_drawCB.SetUserAreaInt(userAreaPos, (short)dataAryX.Count);
				userAreaPos = userAreaPos + 2;
				for (i = 0; i < dataAryX.Count; i++)
				{
					//通りからの距離
					_drawCB.SetUserAreaDouble(userAreaPos, dataAryX[i].Dist);
					userAreaPos = userAreaPos + 8;


					//名称
					_drawCB.SetUserAreaStr(userAreaPos, dataAryX[i].Name);
					userAreaPos = userAreaPos + CB.LenB6(dataAryX[i].Name) + 1;
				}

				//本数
				_drawCB.SetUserAreaInt(userAreaPos, (short)dataAryY.Count);
				userAreaPos = userAreaPos + 2;
				for (i = 0; i < dataAryY.Count; i++)
				{
					//通りからの距離
					_drawCB.SetUserAreaDouble(userAreaPos, dataAryY[i].Dist);
					userAreaPos = userAreaPos + 8;

					//名称
					_drawCB.SetUserAreaStr(userAreaPos, dataAryY[i].Name);
					userAreaPos = userAreaPos + CB.LenB6(dataAryY[i].Name) + 1;
				}
				////////////////////////////////

				////////////////////////////////

				for (i = 0; i < dt.FlrAry.Count; i++)
				{
					//現状は基礎伏図なし
					//立上り及び基礎伏図は以下の情報を持つ
					if (dt.FlrAry[i].Kubun != 5)
					{
						//訂正数
						_drawCB.SetUserAreaInt(userAreaPos, (short)0);
						userAreaPos += 2;

						//断面表現数
						_drawCB.SetUserAreaInt(userAreaPos, (short)0);
						userAreaPos += 2;

						//CONT本数-1
						_drawCB.SetUserAreaInt(userAreaPos, (short)0);
						userAreaPos += 2;

						//CADBｺﾝﾄﾛｰﾙﾎﾟｲﾝﾄ本数
						_drawCB.SetUserAreaInt(userAreaPos, (short)0);
						userAreaPos += 2;

						//RC梁断面表現数
						_drawCB.SetUserAreaInt(userAreaPos, (short)0);
						userAreaPos += 2;

						//RC梁断面表現CONT数
						_drawCB.SetUserAreaInt(userAreaPos, (short)0);
						userAreaPos += 2;
					}
				}

				//区切り記号を入れる
				userAreaPos += 2;


				string stbType = "";

				//タグをセットする
				if (cSysName.CompareTo("FKSST4") == 0)
				{
					stbType = "_stb";
				}

				//STBアプリの情報をセットする
				_drawCB.SetUserAreaStr(userAreaPos, "Ver.8.1" + stbType);
				userAreaPos = userAreaPos + CB.LenB6("Ver.8.1" + stbType) + 1;
				////////////////////////////////

				return true;
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
				return false;
			}
		}


        //Cad図面に通りを書き込み
        /**********************************
		* Cad図面に通り芯書き込み
		**********************************/
		public int DrawGrid(IfcGrid dt)
		{
			// Draws a grid and returns its element number, or -1 on an exception. Each exit pops
			// the attributes pushed below, so the drawing's current attributes are restored.
			DrawRCPoint drawRcPoint = new DrawRCPoint(this);

			try
			{
				//CADBuilderの属性をスタックする
				_drawCB.PushAttr();

				//レイヤ情報のセット
				//通りか度か判定して色も
				if (dt.Kubun == -1 || dt.Kubun == -2)
				{
					_drawCB.SetLayerNameInfo("通り芯層", true, true, true);
				}
				else
				{
					_drawCB.SetLayerNameInfo("任意通り芯層", true, true, true);
				}

				//一本鎖線
				_drawCB.LineType = 7;
				//緑
				_drawCB.LineColor = 11;

				double[] dPos = new double[4] { dt.St.X, dt.St.Y, dt.Ed.X, dt.Ed.Y };

				bool changeFlag = false;

				//文字寸法指示線濃度を、直線の濃度に合わせる
				_drawCB.DimTextColor = _drawCB.LineColor;
				_drawCB.DimSlineColor = _drawCB.LineColor;
				_drawCB.DimArrowColor = _drawCB.LineColor;

				//文字濃度を合わせる
				_drawCB.TextColor = _drawCB.LineColor;
				_drawCB.TextFrameColor = _drawCB.LineColor;

				_drawCB.TextPosition = 4;
				_drawCB.TextFrameType = 5;

				_drawCB.TextFrameSize = 200;

				//固定文字フレーム設定を有効にする
				_drawCB.TextFrameFixed = true;

				double dmSize = 0.0;

				//文字が12なので長さを7500延ばす
				if (dt.Kubun == -1 || dt.Kubun == -2)
				{
					// Only X/Y grids are lengthened by 7500 at each end; for other kinds dmSize
					// stays 0.
					dmSize = 50 * 150;
				}

				double dangle = 0.0;

				int nWork = 0;

				//半径のみで弧
				if (dt.Kubun == 5)
				{

					double[] cStAngle = new double[2];

					cStAngle[0] = _drawCB.GetVectAngle(dt.St.X - dt.ArcC.X, dt.St.Y - dt.ArcC.Y);
					cStAngle[1] = _drawCB.GetVectAngle(dt.Ed.X - dt.ArcC.X, dt.Ed.Y - dt.ArcC.Y);

					nWork = _drawCB.AddArc2(dt.ArcC.X, dt.ArcC.Y, dt.ArcR, cStAngle[0], cStAngle[1]);
				}
				else
				{

					//通りの場合は、書く線長を延ばす

					//始点と終点が揃っているかを
					//ループ毎に判定しない様に方向を強制的に揃えておく
					//始終点(Y同値の場合)
					//始終点(X同値の場合)
					if (dPos[1] - dPos[3] < 1)
					{
						//XのX座標が大きい場合は入替
						if (dPos[0] > dPos[2])
						{
							changeFlag = true;
						}
					}
					else
					{
						//逆は、YのY座標が大きい場合は入替
						if (dPos[1] > dPos[3])
						{
							changeFlag = true;
						}
					}

					if (changeFlag)
					{
						//始終点入替
						double swap;
						swap = dPos[0];
						dPos[0] = dPos[2];
						dPos[2] = swap;

						swap = dPos[1];
						dPos[1] = dPos[3];
						dPos[3] = swap;
					}

					dangle = _drawCB.GetVectAngle(dPos[2] - dPos[0], dPos[3] - dPos[1]);

					// The start moves 7500 backward along the direction and the end 7500 forward.
					_drawCB.GetAngPos(dPos[0], dPos[1], dangle, (-1) * dmSize, ref dPos[0], ref dPos[1]);
					_drawCB.GetAngPos(dPos[2], dPos[3], dangle, dmSize, ref dPos[2], ref dPos[3]);

					//通り芯を書く
					nWork = _drawCB.AddLine(dPos[0], dPos[1], dPos[2], dPos[3]);
				}

				CADBuilderLib.DrawElement mdt;
				mdt = _drawCB.DrawElement(nWork);

				//ユーザ領域情報をセット
				mdt.SetTag((int)SpecialtyType.SPECIALTY_TYPE_GRID);
				int pos = 0;

				//情報のセット
				mdt.SetUserAreaInt(pos, dt.Kubun);
				pos += 2;

				mdt.SetUserAreaLong(pos, dt.ID);
				pos += 4;

				mdt.SetUserAreaDouble(pos, dt.Dist);
				pos += 8;

				mdt.SetUserAreaStr(pos, dt.Name);
				pos += CB.LenB6(dt.Name) + 1;

				// Elements crossing the new line are selected and then masked to the two grid
				// layers, so crossings are found only with grids drawn earlier. Each pair of grids
				// is therefore handled when the later of the two is drawn.
				_drawCB.CrossedSelect(false, nWork);

				CADBuilderLib.DrawElements ms = (CADBuilderLib.DrawElements)_drawCB.SelectElements();

				short[] tarLayerInfo = new short[2];

				changeFlag = false;

				//指定層を探す
				_drawCB.ClearElementMask();

				_drawCB.GetLayerNameInfo("通り芯層", ref tarLayerInfo[0], ref changeFlag, ref changeFlag, ref changeFlag);
				_drawCB.GetLayerNameInfo("任意通り芯層", ref tarLayerInfo[1], ref changeFlag, ref changeFlag, ref changeFlag);

				_drawCB.SetElementMask(2, 2, tarLayerInfo);

				//指定層のみの情報を取得する
				ms = (CADBuilderLib.DrawElements)ms.MaskedElements();

				short nCrossCnt = 0;
				short retLay = 0;
				object rCrossPX;
				object rCrossPY;

				object xRet = 0.0;
				object yRet = 0.0;

				//階の交流位置
				rCrossPX = new double[3];
				rCrossPY = new double[3];

				for (int i = 0; i < ms.Count; i++)
				{
					mdt = (CADBuilderLib.DrawElement)ms[i];

					//交点を調べる
					_drawCB.GetIntersectPoint(nWork,
						mdt.ElmNo, ref nCrossCnt, 2, ref rCrossPX, ref rCrossPY, ref retLay, 0, ref xRet, ref yRet);

					//1軸しか取れていない場合は、新規データを付加する必要がある。
					double[] dBufX;
					double[] dBufY;

					dBufX = new double[nCrossCnt];
					dBufY = new double[nCrossCnt];

					dBufX = (double[])rCrossPX;
					dBufY = (double[])rCrossPY;

					//交点数分やる
					for (short icnt = 0; icnt < nCrossCnt; icnt++)
					{
						//解析後の剛心・重心に交点表示を付ける
						//対象以外は、マスクで識別可能な様に以下を目安に変更する
						//マスク値=0に従前の通り芯のみ表示
						//マスク値=1通り芯(即断面)
						//マスク値=3解析後剛心・重心用通り芯

						short nWorkMskVal = 1;

						//X・Y・任は印字位置はY軸優先
						short nWorkTgtFirst = 0;
						// X/Y crossing X/Y gives mask 0 and priority 1. X/Y crossing another kind
						// gives priority 2, or 3 when this grid is -2. Another kind crossing -1
						// gives 2, crossing -2 gives 3, and two other kinds give mask 3 and
						// priority 4.
						if (dt.Kubun == -1 || dt.Kubun == -2)
						{
							//任意通り芯の場合は、X・Y通り芯に優先をおく
							if (mdt.GetUserAreaInt(0) == -1 || mdt.GetUserAreaInt(0) == -2)
							{
								nWorkMskVal = 0;

								nWorkTgtFirst = 1;
							}
							else
							{
								nWorkTgtFirst = 2;
								if (dt.Kubun == -2)
								{
									nWorkTgtFirst = 3;
								}
							}

						}
						else
						{
							if (mdt.GetUserAreaInt(0) == -1)
							{
								nWorkTgtFirst = 2;
							}
							else if (mdt.GetUserAreaInt(0) == -2)
							{
								nWorkTgtFirst = 3;
							}
							else
							{
								//解析後剛心・重心識別用に交点作成
								nWorkMskVal = 3;

								nWorkTgtFirst = 4;
							}
						}

						//抽出したポイント出力
						drawRcPoint.DrawPoint(-1, dBufX[icnt], dBufY[icnt], nWorkMskVal, nWorkTgtFirst, false);
					}
				}

				//通りの文字を書く必要がなければ終了
				if (dt.Name.Length == 0)
				{
					_drawCB.PopAttr();
					return nWork;
				}

				//複合文字にする処理
				double dTgtMostHalf = _drawCB.TextFrameSize * 50 / 10;

				//半分間隔用
				dTgtMostHalf = dTgtMostHalf / 2;

				dangle = _drawCB.GetVectAngle(dPos[2] - dPos[0], dPos[3] - dPos[1]);

				_drawCB.GetAngPos(dPos[0], dPos[1], dangle, (-1) * dTgtMostHalf, ref dPos[0], ref dPos[1]);
				_drawCB.GetAngPos(dPos[2], dPos[3], dangle, dTgtMostHalf, ref dPos[2], ref dPos[3]);

				double[] dBufX1 = new double[1];
				double[] dBufY1 = new double[1];

				//書いた要素を格納
				int[] nCrossItem = new int[3];

				dBufX1[0] = dPos[0];
				dBufY1[0] = dPos[1];
				nCrossItem[0] = _drawCB.AddString(1, dBufX1, dBufY1, dt.Name);

				dBufX1[0] = dPos[2];
				dBufY1[0] = dPos[3];
				nCrossItem[1] = _drawCB.AddString(1, dBufX1, dBufY1, dt.Name);

				//ユーザ領域を書き込み
				for (short j = 0; j < 2; j++)
				{
					mdt = _drawCB.DrawElement(nCrossItem[j]);

					pos = 0;

					//情報のセット
					mdt.SetUserAreaInt(pos, 6);
					pos += 2;

					mdt.SetUserAreaLong(pos, 0);
					pos += 4;

					mdt.SetUserAreaLong(pos, dt.ID);
					pos += 4;

					mdt.SetUserAreaInt(pos, dt.Kubun);
					pos = 0;
				}

				_drawCB.PopAttr();

				return nWork;
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
				_drawCB.PopAttr();
				return -1;
			}
		}

	}

}
