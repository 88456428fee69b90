/*
 * コントロールが返す図形エレメント装置 (DrawElement) とエレメントのコレクション (DrawElements)。
 * AxCADBuilder.DrawElement / GroupElement が 1 つの図形を、SelectElements / LayerElements /
 * GroupElements / TagsElements / MaskedElements / QueryElements / DrawElements が図形の集まりを返します。
 * 配列の受け渡しは ICadBuilder と同じく VARIANT (object) に入れた配列と、別に渡す個数で行います。
 */
namespace CADBuilderLib
{
    /// <summary>
    /// 1 つの図形エレメント。番号・種類・属性・形状データ・ユーザーエリアを読み書きします。
    /// </summary>
    public interface IDrawElement
    {
        /// <summary>エレメント番号</summary>
        int ElmNo { get; }
        /// <summary>選択状態</summary>
        bool Selected { get; }
        /// <summary>表示状態</summary>
        bool Visible { get; set; }
        /// <summary>エレメント種類 (線・円・円弧・文字・ポリゴン・寸法…)</summary>
        short Type { get; }

        bool ClearUserArea();
        DrawElements CompElements();
        bool GetAngDimData(ref double dSx, ref double dSy, ref double dCx, ref double dCy, ref double dEx, ref double dEy, ref short nDefCount, short nDefSize, ref object dDefX, ref object dDefY, ref short nDspCount, short nDspSize, ref object dDspX, ref object dDspY, ref string cStr);
        bool GetApproxLines(short nSegNo, short nDiv, ref object dX, ref object dY);
        bool GetArcData(ref double dX, ref double dY, ref double dR, ref double dSa, ref double dEa);
        bool GetArea(ref double dX1, ref double dY1, ref double dX2, ref double dY2);
        bool GetAttr(ref short nColor, ref short nLType, ref short nLWidth, ref double dLFactor, ref short nLayerNo);
        bool GetBezierData(ref short nPnum, short nSize, ref object dX, ref object dY);
        bool GetBitmapData(ref double dX1, ref double dY1, ref double dX2, ref double dY2);
        bool GetBitmapData2(ref double dX1, ref double dY1, ref double dX2, ref double dY2, ref double dX3, ref double dY3);
        bool GetCircleData(ref double dX, ref double dY, ref double dR);
        bool GetDimData(ref short nDimType);
        bool GetEllipsArcData(ref double dX, ref double dY, ref double dR1, ref double dR2, ref double dAng, ref double dSAng, ref double dEAng);
        bool GetEllipsData(ref double dX, ref double dY, ref double dR1, ref double dR2, ref double dAng);
        bool GetFilDimData(ref double dSx, ref double dSy, ref double dEx, ref double dEy, ref short nDefCount, short nDefSize, ref object dDefX, ref object dDefY, ref string cStr);
        bool GetGradientColor(ref short nPaintType, ref short nColorCount, ref int nGradientColor1, ref int nGradientColor2, ref int nGradientColor3);
        bool GetGroup(ref string cGroupName);
        bool GetGroupData(ref string cGroupName);
        bool GetLenDimData(ref short nDimType, ref short nDefCount, short nDefSize, ref object dDefX, ref object dDefY, ref short nDspCount, short nDspSize, ref object dDspX, ref object dDspY, ref string cStr);
        bool GetLenDimData2(ref short nDimType, ref short nDefCount, short nDefSize, ref object dDefX, ref object dDefY, ref short nDspCount, short nDspSize, ref object dDspX, ref object dDspY, ref string cStr);
        bool GetLineData(ref double dX1, ref double dY1, ref double dX2, ref double dY2);
        bool GetMtArea(double dBaseX, double dBaseY, double dAngle, double dXScale, double dYScale, bool bRev, double dPastX, double dPastY, ref double dX1, ref double dY1, ref double dX2, ref double dY2);
        bool GetPaintColor(ref int nPaintColor);
        bool GetPaintColorEx(ref int nPaintType, ref int nColorCount, ref int nPaintColor1, ref int nPaintColor2, ref int nPaintColor3, ref int nAlpha);
        bool GetPartData(ref string cPartName, ref short nBasePos, ref short nBaseCount, ref object dX, ref object dY, ref double dScale, ref double dAngle, ref bool bRevs);
        bool GetPartDefData(ref string cPartName, ref short nBaseCount, ref object dX, ref object dY);
        bool GetPointData(ref double dX, ref double dY);
        bool GetPolyData(ref short nPnum, short nSize, ref object dX, ref object dY);
        bool GetPolyDataEx(ref short nPnum, short nSize, ref object dX, ref object dY, ref object nArc);
        bool GetRadDimData(ref short nDimType, ref double dCx, ref double dCy, ref double dR, ref short nDefCount, short nDefSize, ref object dDefX, ref object dDefY, ref short nDspCount, short nDspSize, ref object dDspX, ref object dDspY, ref string cStr);
        short GetSegCount();
        bool GetSplineData(ref short nPnum, short nSize, ref object dX, ref object dY);
        bool GetSplineData2(ref short nDim, ref short nKCnt, short nKSize, ref object dKnot, ref short nCCnt, short nCSize, ref object dCtrlX, ref object dCtrlY, ref object dWeight, ref short nFCnt, short nFSize, ref object dFitX, ref object dFitY);
        int GetTag();
        bool GetTextData(ref double dX, ref double dY, ref string cStr);
        bool GetTextStringData(ref short nPnum, short nSize, ref object dX, ref object dY, ref string cStr);
        double GetUserAreaDouble(int nPos);
        short GetUserAreaInt(int nPos);
        int GetUserAreaLong(int nPos);
        float GetUserAreaSingle(int nPos);
        int GetUserAreaSize();
        string GetUserAreaStr(int nPos);
        short GetZOrder();
        bool MakeBitmapFile(string cFileName);
        bool SetAttr(short nColor, short nLType, short nLWidth, short nLayerNo);
        bool SetAttr2(short nColor, short nLType, short nLWidth, double dLFactor, short nLayerNo);
        bool SetElmAttr();
        bool SetGradientColor(short nPaintType, short nColorCount, int nGradientColor1, int nGradientColor2, int nGradientColor3);
        bool SetPaintColor(uint nPaintColor);
        bool SetTag(int nTag);
        bool SetUserAreaDouble(int nPos, double dValue);
        bool SetUserAreaInt(int nPos, short nValue);
        bool SetUserAreaLong(int nPos, int nValue);
        bool SetUserAreaSingle(int nPos, float fValue);
        bool SetUserAreaStr(int nPos, string cValue);
        bool ZOrder(short nOrder);
    }

    /// <summary>
    /// 図形エレメント装置 (コントロールが返すオブジェクトの型)。
    /// </summary>
    public interface DrawElement : IDrawElement
    {
    }

    /// <summary>
    /// 図形エレメントのコレクション。添字 0 から Count-1 で DrawElement を返し、さらに条件で絞り込めます。
    /// </summary>
    public interface IDrawElements
    {
        /// <summary>エレメント数</summary>
        int Count { get; }
        /// <summary>nIndex 番目 (0 起算) の DrawElement</summary>
        DrawElement this[int nIndex] { get; }
        /// <summary>this[nIndex] と同じ (既定プロパティ _Item の取得)</summary>
        DrawElement get__Item(int nIndex);

        DrawElements LayerElements(short nLayerNo);
        DrawElements TagsElements(int nTag);
        DrawElements GroupElements(string cGroupName);
        DrawElements MaskedElements();
        DrawElements QueryElements(string cQuery);
        bool GetArea(ref double dX1, ref double dY1, ref double dX2, ref double dY2);
        bool GetElmNo(int nSize, ref object nElmNo);
    }

    /// <summary>
    /// エレメント コレクション (コントロールが返すオブジェクトの型)。
    /// </summary>
    public interface DrawElements : IDrawElements
    {
    }
}
