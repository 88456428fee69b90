/*
 * スタンドイン (代替実装): CADBuilder コントロールのうち、このスタンドインが行わない機能。
 * CAD システムの描画・対話操作 (ラバーバンド・ドラッグ・カーソル)、印刷、
 * 外部形式 (DXF/JWC/JWW/SXF/HPGL/PDF/メタファイル/画像) の入出力、ファイル経由・拡張版のクリップボード
 * (ClipboardFileCopy/ClipboardFilePast/ClipboardPastEx)、図形の分解や
 * 接線などの高度な作図計算は作り直していないので、どれも「行えなかった」(false / 0 / null)
 * を返し、図面の状態は変えません。
 */
namespace CADBuilderStandIn
{
    public partial class CADBuilderControl
    {
        public bool LoadDXFFile(string cFileName) { return false; }
        public bool SetRubber(short nType) { return false; }
        public bool SetFixedPoint(short nNum, double dX, double dY) { return false; }
        public bool ResetRubber() { return false; }
        public bool PrintOut(int hDC, double dBaseX, double dBaseY, double dScale) { return false; }
        public bool LoadJWCFile(string cFileName) { return false; }
        public bool SetGridArea(double dX1, double dY1, double dX2, double dY2, double dPitchX, double dPitchY, short nStepX, short nStepY) { return false; }
        public bool GetGridArea(ref double dX1, ref double dY1, ref double dX2, ref double dY2, ref double dPitchX, ref double dPitchY, ref short nStepX, ref short nStepY) { return false; }
        public bool SetGridMode(bool bDisp, bool bSnap) { return false; }
        public bool GetGridMode(ref bool bDisp, ref bool bSnap) { return false; }
        public bool SaveDXFFile(string cFileName) { return false; }
        public bool GetAngleMode(ref bool bSnap) { return false; }
        public bool GetAngleInfo(ref double dBaseX, ref double dBaseY, ref double dBaseAngle, ref double dStepAngle) { return false; }
        public bool ResetDrag() { return false; }
        public bool SavePartFile(string cPartName, string cFileName) { return false; }
        public bool SetDrag(int nCount, object vnElmNo, double dBaseX, double dBaseY, double dAngle, double dScale, bool bRevs) { return false; }
        public bool SetPartDrag(string cPartName, short nBaseNo, double dAngle, double dScale, bool bRevs) { return false; }
        public bool GetHatchInfo(ref string cPatternFileName, ref string cPatternName, ref double dAngle, ref double dScale) { return false; }
        public bool SetHatchInfo(string cPatternFileName, string cPatternName, double dAngle, double dScale) { return false; }
        public bool SetCADImportColor(object vnColorNumbers) { return false; }
        public bool SetCADImportLineType(object vnLTypeNumbers) { return false; }
        public bool SetCADExportColor(object vnColorNumbers) { return false; }
        public bool SetCADExportLineType(object vnLTypeNumbers) { return false; }
        public bool SetDXFImportColor(object vnColorNumbers) { return false; }
        public bool SetDXFImportLineType(object DXFLineNames, object vnLTypeNumbers) { return false; }
        public bool SetDXFImportFont(object DXFFontNames, object KsFontNames) { return false; }
        public bool SetDXFImportLayer(object DXFLayerNames, object KsLayerNames) { return false; }
        public bool SetDXFExportColor(object vnColorNumbers) { return false; }
        public bool SetDXFExportLineType(object LineNames) { return false; }
        public bool SetDXFExportFont(object KsFontNames, object DXFFontNames) { return false; }
        public bool SetDXFExportLayer(object KsLayerNames, object DXFLayerNames) { return false; }
        public bool SetAreaDrag(double dX1, double dY1, double dX2, double dY2, double dBaseX, double dBaseY, double dAngle) { return false; }
        public bool GetLineTypeDef(short nLineType, ref short nCount, ref object vPitch, ref string cLineName) { return false; }
        public bool SetLineTypeDef(short nLineType, short nCount, object nPitch, string cLineName) { return false; }
        public bool GetTangentArc(bool bVirtual, int nElmNo1, int nElmNo2, double dR, short nMaxSize, ref short nCount, ref object dX, ref object dY, ref object dSa, ref object dEa) { return false; }
        public bool SaveJWCFile(string cFileName) { return false; }
        public bool CopyMeta(int nCount, object nElmNo) { return false; }
        public bool PartDecomp(int nElmNo) { return false; }
        public bool ReloadPartFile(string cPartFileName) { return false; }
        public bool GetTangentPoint(bool bVirtual, int nElmNo, double dPosX, double dPosY, short nMaxSize, ref short nCount, ref object dX, ref object dY) { return false; }
        public bool GetTangentLine(bool bVirtual, int nElmNo1, int nElmNo2, short nMaxSize, ref short nCount, ref object dX1, ref object dY1, ref object dX2, ref object dY2) { return false; }
        public bool SetGridDivCnt(short nDivX, short nDivY) { return false; }
        public bool GetGridDivCnt(ref short nDivX, ref short nDivY) { return false; }
        public bool PrintPreview(int hDC, bool bFirst, bool bPrint, short nBColor, double dBaseX, double dBaseY, double dWidth, double dHeight, int nBaseX, int nBaseY, int nWidth, int nHeight) { return false; }
        public bool LoadHPGLFile(string cFileName) { return false; }
        public bool SetHPGLImportColor(object nColorNumbers) { return false; }
        public bool SetHPGLImportFactor(double dFactor) { return false; }
        public bool DispElement(int nElmNo, short nColor, short nType, short nWidth) { return false; }
        public bool LoadSXFFile(string cFileName) { return false; }
        public bool SaveSXFFile(string cFileName) { return false; }
        public bool SetJWCImportLayer(short nCount, object nLayerNo) { return false; }
        public bool SetJWCExportLayer(object nLayerNo) { return false; }
        public bool EditAreaCopy(int nCount, object nElmNo, double dX1, double dY1, double dX2, double dY2, double dBaseX, double dBaseY, double dAngle, double dScale, bool bRev, double dPastX, double dPastY) { return false; }
        public bool TextDecomp(int nElmNo) { return false; }
        public bool HatchDecomp(int nElmNo, bool bOutLine, bool bStroke, double dLimit, short nDirect) { return false; }
        public bool GetRubberArcMPos(ref double dX, ref double dY) { return false; }
        public bool CreateEnhMetaFile(int nCount, object nElmNo, string cFileName) { return false; }
        public bool CreateMetaFile(int nCount, object nElmNo, string cFileName) { return false; }
        public bool SetDragEx(int nCount, object nElmNo, double dBaseX, double dBaseY, double dAngle, double dXScale, double dYScale, bool bRevs) { return false; }
        public bool SetPartDragEx(string cPartName, short nBaseNo, double dAngle, double dXScale, double dYScale, bool bRevs) { return false; }
        public bool EditAreaCopyEx(int nCount, object nElmNo, double dX1, double dY1, double dX2, double dY2, double dBaseX, double dBaseY, double dAngle, double dXScale, double dYScale, bool bRev, double dPastX, double dPastY) { return false; }
        public short SetGrabPointArea(short nFlag, object dX, object dY) { return 0; }
        public bool GetGrabPoint(short nHandle, ref short nFlag, ref short nPcnt, short nSize, ref object dX, ref object dY) { return false; }
        public bool SetGrabRotateMode(short nHandle, bool bRotate) { return false; }
        public bool PartDecompEx(int nElmNo, bool bLayer) { return false; }
        public bool CompDecomp(int nElmNo) { return false; }
        public bool SetCursorAngle(double dAngle1, double dAngle2) { return false; }
        public bool FixGrabPointPos(double dX, double dY) { return false; }
        public bool GetCurPos(ref double dX, ref double dY) { return false; }
        public bool GetVersion(ref short nMajorVer, ref short nMajorRev, ref short nMinorRev, ref short nBiud) { return false; }
        public bool ClearLineTypeFig(short nLineType, short nSegNo) { return false; }
        public bool AddLineTypeFigLine(short nLineType, short nSegNo, short nX1, short nY1, short nX2, short nY2) { return false; }
        public bool AddLineTypeFigCircle(short nLineType, short nSegNo, short nX, short nY, short nR) { return false; }
        public bool AddLineTypeFigArc(short nLineType, short nSegNo, short nX, short nY, short nR, short nSa, short nEa) { return false; }
        public bool SetGridAngle(double dAngleX, double dAngleY) { return false; }
        public bool GetPartFileVersion(string cFileName, ref short nVer, ref short nRev, ref short nMRev) { return false; }
        public bool GetGridAngle(ref double dAngleX, ref double dAngleY) { return false; }
        public bool SetDragRotateMode(bool bRotate, double dBaseX, double dBaseY) { return false; }
        public bool PrintOutEx(int hDC, double dBaseX, double dBaseY, double dScale, string cDocName) { return false; }
        public bool CopyBitmap(double dX1, double dY1, double dX2, double dY2, short nWidth, short nHeight) { return false; }
        public int AddHatchPartPoly(double dBaseX, double dBaseY, short nCount, object dPosX, object dPosY, string cPartName, double dScale, double dPitchX, double dPitchY) { return 0; }
        public int AddHatchPartElm(double dBaseX, double dBaseY, short nCount, object nElmNo, string cPartName, double dScale, double dPitchX, double dPitchY) { return 0; }
        public int GetDXFLayer(bool bAll, string cFileName, ref object DXFLayerNames) { return 0; }
        public bool GetJWCLayer(string cFileName, short nSize, ref object nStatus) { return false; }
        public bool GetJWCPenAttr(string cFileName, short nSize, ref object nPenColor, ref object nPenWidth) { return false; }
        public bool SetJWCPenAttr(object nPenColor, object nPenWidth) { return false; }
        public bool DispElementEx(int nElmNo, bool bColorNumber, short nColor, int RGBColor, short nType, short nWidth) { return false; }
        public bool SetDXFExportLineWidth(object nWidths) { return false; }
        public int GetJWCLayerName(bool bAll, string cFileName, ref object JWCLayerNames) { return 0; }
        public bool SetJWCImportColor(short nSize, object vnColorNumbers) { return false; }
        public bool SetJWCImportLineType(short nSize, object vnLTypeNumbers) { return false; }
        public bool SetJWCExportColor(object vnColorNumbers) { return false; }
        public bool SetJWCExportLineType(object vnLTypeNumbers) { return false; }
        public bool SetSimulation(int Count, object vnElmNo) { return false; }
        public bool UpdateSimulation(double dBaseX, double dBaseY, double dAngle, double dScale, bool bRev, double dPastX, double dPastY) { return false; }
        public bool ResetSimulation() { return false; }
        public bool SetBackColorMode(short nPaintType, short nColorCount, uint GradientColor1, uint GradientColor2, uint GradientColor3) { return false; }
        public bool SetSimulationClipRgn(bool Append, short Count, object vdPosX, object vdPosY) { return false; }
        public bool CreateImageFile(double dX1, double dY1, double dX2, double dY2, int nWidth, int nHeight, string cFileName) { return false; }
        public bool ClipboardPastEx(double dBaseX, double dBaseY, double dAngle, double dScale, bool bRev, bool bCurLayer, bool bGroup, bool bAddGroup, bool bAddPart) { return false; }
        public bool SaveSXFFileEx(string cFileName, int nSize, int nOrient, int nX, int nY, double dScale) { return false; }
        public bool LineTypeDecomp(int nElmNo, short nNewLineType) { return false; }
        public bool ClipboardFileCopy(string cFileName, int Count, object nElmNo, double dBaseX, double dBaseY) { return false; }
        public bool ClipboardFilePast(string cFileName, double dBaseX, double dBaseY, double dAngle, double dScale, bool bRev, bool bCurLayer, bool bGroup, bool bAddGroup, bool bAddPart) { return false; }
        public bool SavePDFFile(double dBaseX, double dBaseY, double dScale, int nSizeX, int nSizeY, string cFileName) { return false; }
        public bool SetScreenDrag(double dBaseX, double dBaseY) { return false; }
        public int SetUserArea(int nCount, object AddressAry, object DataTypeAry, object intDataAry) { return 0; }
        public int GetUserArea(int nCount, object AddressAry, object DataTypeAry, ref object intDataAry) { return 0; }
        public bool PartDecompEx2(int nElmNo, bool bLayer, bool bTag) { return false; }
        public bool CreateAutoPointMap() { return false; }
        public bool SetAutoPointMask(short nMaskType, short nCount, object nMaskData) { return false; }
        public bool ClearAutoPointMask() { return false; }
        public bool IsAutoPoint() { return false; }
        public bool GetAutoPoint(ref double dX, ref double dY) { return false; }
        public bool LoadJWWFile(string cFileName) { return false; }
        public bool SaveJWWFile(string cFileName) { return false; }
        public int GetSimilarElement(int nCount, object vnPElmNoAry, int nTarget, bool bColor, bool bType, bool bWidth, bool bLayer, double dDistTolerance, double dScaleTolerance, int nSize, ref object vnFElmNoAry, int nSize2, ref object vdRXAry, ref object vdRYAry, ref object vdXAry, ref object vdYAry, ref object vdAngAry, ref object vdScaleAry) { return 0; }
        public bool SetDragFixedPoint(double dX, double dY) { return false; }
        public bool ResetDragFixedPoint() { return false; }
        public bool SetPartAttrMode(int nColorMode, int nLTypeMode, int nWidthMode) { return false; }
        public bool GetPartAttrMode(ref int nColorMode, ref int nLTypeMode, ref int nWidthMode) { return false; }
        public int PartAttrModeChange(int ElmNo, short nColorMode, short nTypeMode, short nWidthMode) { return 0; }
        public int PartAttrModeDirectChange(int ElmNo, short nColorMode, short nTypeMode, short nWidthMode) { return 0; }
        public bool SetDXFExportTextHorzPos(short nNewValue) { return false; }
        public bool SetDXFExportTextVertPos(short nType, double dValueB, double dValueM, double dValueT) { return false; }
        public bool SetDXFExportBlockNameInfo(string cConvStr, string cConvChar, short nMaxLen) { return false; }
        public bool PrintOutArea(int hDC, double dBaseX, double dBaseY, double dX1, double dY1, double dX2, double dY2, double dScale, string cDocName) { return false; }
        public bool DeleteUnusedPartDef() { return false; }
        public void DispCursor() { }
        public bool SetScreenDrag2(double dBaseX, double dBaseY) { return false; }
        public bool SaveDXFFileEx(string cFileName, short nVer) { return false; }
        public bool SetGrabPointColor(short nIndex, uint Color) { return false; }
        public uint GetGrabPointColor(short nIndex) { return 0; }
        public bool SetDXFImportLineTypeScale(short nLineType, double dTypeScale) { return false; }
        public int GetDXFFont(string cFileName, ref object DXFFontNames) { return 0; }
        public bool PrintStartDoc(int hDC, string cDocName) { return false; }
        public bool PrintEndDoc(int hDC, bool bAbort) { return false; }
        public bool PrintPage(int hDC, double dBaseX, double dBaseY, double dScale, bool bClip, double dX1, double dY1, double dX2, double dY2) { return false; }
        public bool ClearFontAdjust() { return false; }
        public bool SetFontAdjust(string cFontName, double dHScale, double dWScale, double dXScale, double dYScale) { return false; }
        public bool GetHollowOutArea(short nPnum1, object nPType1, object dPolyX1, object dPolyY1, short nPnum2, object nPType2, object dPolyX2, object dPolyY2, ref short nNPnum, short nSize, ref object nPoly, ref object nPType, ref object dNPolyX, ref object dNPolyY) { return false; }
        public void AboutBox() { }
    }
}
