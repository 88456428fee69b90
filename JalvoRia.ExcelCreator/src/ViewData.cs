/*
 * Plain data holders describe one sheet's view: paper, page and cell records, and drawing shapes
 * with their line, fill, text and embedded-object parts, all gathered in ViewData. ShapeInfo owns
 * a GDI enhanced-metafile handle and frees it through gdi32 when disposed. ViewData.Dispose
 * disposes every shape in its list, then empties its lists and sets them to null, so no list-based
 * member may be used afterwards.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Drawing;

namespace JalvoRia.ExcelCreator
{
/// <summary>
/// PaperInfoクラス
/// </summary>
public class PaperInfo {
	public int			Kind;
	public string		PaperName;
	public int			Width;
	public int			Height;
	public PaperInfo() {
	}
}

/// <summary>
/// ShapeLineクラス
/// </summary>
public class ShapeLine {
	public int			width;		// 線幅（96 DPIでの絶対値）MS-OSDが1pixel 固定なので注意
	public uint			style;		// (bit38) 0:線なし 1:線あり、(bit20) 0:矢印なし 1:矢印あり
	public Color		foreColor;
	public Color		backColor;
	public byte			arrowStyleS;
	public byte			arrowSizeS;
	public byte			arrowStyleE;
	public byte			arrowSizeE;
	public ShapeLine() {
	}
}

/// <summary>
/// ShapeFillクラス
/// </summary>
public class ShapeFill {
	public uint			style;		// (bit44) 0:Fgのみ 1:Bg指定あり
	public Color		foreColor;
	public Color		backColor;
	public ShapeFill() {
	}
}

/// <summary>
/// ShapeTextクラス
/// </summary>
public class ShapeText {
	public byte			alcH;		// 水平方向配置揃え
	public byte			alcV;		// 垂直方向配置揃え
	public byte			alcO97;		// MS-OSD形式
	public byte			space;		// 初期内部余白（ピクセル）
	public long			pos;		// ファイルポインタ位置（-1:なし）
	public Rectangle	margin;		// 内部余白
	public ShapeText() {
	}
}

/// <summary>
/// ShapeObjectクラス
/// </summary>
public class ShapeObject {
	public int			pos;		// ファイルポインタ位置（-1:なし）
	/// <summary>
	/// Zero means no metafile; any nonzero value is treated as an owned handle and deleted in
	/// Dispose.
	/// </summary>
	public int			handle;		// メタファイルハンドル
	public byte[]		oleImage;	// OLEオブジェクトの代替イメージ
	public ShapeObject() {
	}
}

/// <summary>
/// PageDataクラス
/// </summary>
public class PageData {
	public int			sheetNo;
	public int			pageNo;
	public PageData() {
	}
}

/// <summary>
/// CellDataクラス
/// </summary>
public class CellData {
	public int			type;
	public Rectangle	start;
	public Rectangle	end;
	public long			pos;
	public CellData() {
	}
}

/// <summary>
/// 描画オブジェクト情報クラス
/// </summary>
public class ShapeInfo : IDisposable {
	/// <summary>
	/// Set once cleanup has run, so a second Dispose call does nothing and never deletes the same
	/// metafile handle twice.
	/// </summary>
	protected	bool		disposed;
	public int				shapeType;
	public int				angle;
	public int				yellowPoint1;
	public int				yellowPoint2;
	public Rectangle		rect;
	public Rectangle		rectRelative;
	public ShapeLine		shapeLine		= new ShapeLine();
	public ShapeFill		shapeFill		= new ShapeFill();
	public byte[]			image;
	public Type				imageType;
	public ShapeText		shapeText		= new ShapeText();
	public ShapeObject		shapeObject		= new ShapeObject();
	public bool				flipH;
	public bool				flipV;
	public string			name			= "";
	public int				drawType;

	/// <summary>
	/// Binds to the Windows GDI library, so disposing a shape that holds a handle works only where
	/// gdi32.dll can be loaded.
	/// </summary>
	[DllImport("gdi32.dll")]
	static extern bool DeleteEnhMetaFile(IntPtr hEnhMetaFile);

	/// <summary>
	/// Both file positions start at -1, meaning none, and the handle at 0, so Dispose deletes
	/// nothing unless a handle is assigned later. Style 0 means no line and no arrow by the line
	/// bits, and foreground-only fill by the fill bit.
	/// </summary>
	public ShapeInfo() {
		shapeText.pos = -1;
		shapeObject.pos = -1;
		shapeObject.handle = 0;
		shapeLine.style = shapeFill.style = 0;
	}

	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// The handle is deleted only on the disposing=true path. Without a finalizer in this class, an
	/// undisposed shape never frees its metafile.
	/// </summary>
	protected virtual void Dispose(bool disposing) {
		if (!this.disposed) {
			if (disposing) {
				if (shapeObject.handle != 0) {
					DeleteEnhMetaFile((IntPtr)shapeObject.handle);
				}
			}
			disposed = true;
		}
	}
}

//================================================
// APIオブジェクト
//================================================
public class ViewData : IDisposable {
	protected bool				disposed;
	/// <summary>
	/// Starts at -1 until a sheet number is assigned.
	/// </summary>
	public	int					sheetNo = -1;
	public	int					scale;
	public	List<Rectangle>		pageRect = new List<Rectangle>();
	public	List<CellData>		cellData = new List<CellData>();
	public	List<CellAttrInfo>	attrInfo = new List<CellAttrInfo>();
	public	List<FontInfo>		fontInfo = new List<FontInfo>();
	public	string				defFontName = "MS UI Gothic";
	public	double				defFontPoint = 11.0;
	public	int					paperKind;
	public	string				paperName = "";
	public	PaperInfo			paperInfo;
	public	int					orientation;
	public	int					resolution;
	/// <summary>
	/// attrCount, fontCount, pageRectCount, dataCount and shapeCount are plain fields; nothing in
	/// this class updates them when the matching lists change.
	/// </summary>
	public	int					attrCount;
	public	int					fontCount;
	public	int					headerMargin;
	public	int					footerMargin;
	public	int					paperWidth;
	public	int					paperHeight;
	public	int					pageRectCount;
	public	int					dataCount;	// セルデータの数
	public	Rectangle			marginArea;
	public	string				sheetName;
	public	int[]				cellWidth;
	public	int[]				cellHeight;
	public	List<int>			breakV = new List<int>();
	public	List<int>			breakH = new List<int>();
	public	string[]			formatArray;
	public	string				headerString;
	public	string				footerString;
	public	string				area;
	public	int					defFontColor;
	public	int					defFontStyle;
	public	int					defFontULine;
	public	Rectangle			marginOrg;
	public	int					headerOrg;
	public	int					footerOrg;
	public	int					paperWidthOrg;
	public	int					paperHeightOrg;
	public	int[]				widthOrg;
	public	int[]				heightOrg;
	public	bool				userPaper;
	public	int					shapeCount;
	public	List<ShapeInfo>		shapeInfo = new List<ShapeInfo>();
	public	Point				offset = new Point(0, 0);
	public	int					order;
	public	int					center;
	public	bool				setPage;
	public	bool				isVisible = true;
	public	bool				isComplete;
	public	Rectangle[]			mergeRectArray;
	internal	bool			isDspZeros;
	public	DataValidation[]	dataValidations;
	public	Rectangle[]			printAreas;
	public	ConditionalFormatting[]	conditionalFormattings;
	public	Hyperlink[]			hyperlinks;

	public ViewData() {
	}

	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// Shapes are disposed before Clear runs, because Clear drops the only references and their
	/// metafile handles could no longer be freed. The lists are then set to null, so Clear or any
	/// list access after Dispose throws NullReferenceException.
	/// </summary>
	protected virtual void Dispose(bool disposing) {
		if (!disposed) {
			if (disposing) {
				// Dispose managed resources.
				int count = shapeInfo.Count;
				for (int idx=0; idx<count; ++idx) {
					shapeInfo[idx].Dispose();
				}
				Clear();
				pageRect = null;
				cellData = null;
				attrInfo = null;
				fontInfo = null;
				breakV = null;
				breakH = null;
				shapeInfo = null;
			}
			disposed = true;
		}
	}

	/// <summary>
	/// Empties only the seven lists; arrays, strings and scalar settings keep their values. Shapes
	/// are removed without calling their Dispose, so any metafile handles they hold are not deleted
	/// here.
	/// </summary>
	public void Clear() {
		pageRect.Clear();
		cellData.Clear();
		attrInfo.Clear();
		fontInfo.Clear();
		breakV.Clear();
		breakH.Clear();
		shapeInfo.Clear();
	}
}

public enum	ReportType {
	File,
	Create,
	Embed,
	Stream
}

/// <summary>
/// 描画図形種別
/// </summary>
public enum DrawType {
	/// <summary>不明</summary>
	Unknown,
	/// <summary>画像</summary>
	Picture,
	/// <summary>ベクトル</summary>
	Shape,
	/// <summary>コネクタ</summary>
	ConnectionShape,
	/// <summary>グループ</summary>
	Group,
	/// <summary>グラフフレーム</summary>
	GraphFrame
}

}
