/*
 * Wraps an ActiveX CAD control so Windows Forms code can call it. Every public method first checks
 * that wrappedControl is bound and throws InvalidActiveXStateException, named after that method,
 * if it is not; otherwise it passes its arguments to the control unchanged and returns the
 * control's result as is. AttachInterfaces binds wrappedControl from GetOcx(), and CreateSink
 * connects an event multicaster to the control's event interface through a ConnectionPointCookie,
 * which DetachSink later disconnects. Incoming events reach the internal RaiseOn methods, which
 * call their handler field only when it is non-null. The classes at the end carry each event's
 * arguments as public fields set by their constructors.
 */
namespace AxCADBuilderLib
{


    public partial class AxCADBuilder : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// All five arguments are ref, so the control writes the drawing-area corners and dScale
        /// straight into the caller's variables, and any values passed in may be overwritten. C#
        /// requires each one to be definitely assigned before the call. The bool comes back exactly
        /// as the control returns it.
        /// </summary>
        public virtual bool GetDrawArea(ref double dX1, ref double dY1, ref double dX2, ref double dY2, ref double dScale)
        {
            // wrappedControl is null until AttachInterfaces assigns it successfully. A call made
            // before that, or after a failed cast, stops here instead of failing with a
            // NullReferenceException inside the forwarding line.
            if ((this.wrappedControl == null))
            {
                // The exception carries this method's name and ActiveXInvokeKind.MethodInvoke, so
                // the caller can see which call reached the unbound control. Every other method
                // repeats this pattern with its own name string, so a renamed method needs its
                // string updated too.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDrawArea", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.GetDrawArea(ref dX1, ref dY1, ref dX2, ref dY2, ref dScale);
            return retVal;
        }

        /// <summary>
        /// The corners are passed by value in the same dX1, dY1, dX2, dY2 order that GetViewArea
        /// fills by ref, so values read there can be handed back here unchanged.
        /// </summary>
        public virtual System.Boolean SetViewArea(System.Double dX1, System.Double dY1, System.Double dX2, System.Double dY2)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetViewArea", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.SetViewArea(dX1, dY1, dX2, dY2);
            return retVal;
        }

        /// <summary>
        /// Unlike SetViewArea, all four corners are ref and the control writes them into the
        /// caller's variables. Nothing is cached in this class, so every call queries the control
        /// again.
        /// </summary>
        public virtual System.Boolean GetViewArea(ref System.Double dX1, ref System.Double dY1, ref System.Double dX2, ref System.Double dY2)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetViewArea", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.GetViewArea(ref dX1, ref dY1, ref dX2, ref dY2);
            return retVal;
        }

        /// <summary>
        /// nType is an Int16, so only values from -32768 to 32767 can be passed. SetRubber,
        /// SetFixedPoint and ResetRubber each forward a single call, and this class holds no rubber
        /// state between them, so any order they need is set by the control.
        /// </summary>
        public virtual System.Boolean SetRubber(System.Int16 nType)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetRubber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.SetRubber(nType);
            return retVal;
        }

        /// <summary>
        /// nNum and the point go to the control without any range check. The index is an Int16 like
        /// nType in SetRubber.
        /// </summary>
        public virtual System.Boolean SetFixedPoint(System.Int16 nNum, System.Double dX, System.Double dY)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFixedPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.SetFixedPoint(nNum, dX, dY);
            return retVal;
        }

        /// <summary>
        /// Takes no arguments and keeps nothing here. The bool result is returned exactly as the
        /// control produced it.
        /// </summary>
        public virtual System.Boolean ResetRubber()
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResetRubber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.ResetRubber();
            return retVal;
        }

        /// <summary>
        /// The centre and the two further points are forwarded as given. The wrapper does not check
        /// that the points make a valid ellipse and does not interpret the Int32 it returns.
        /// </summary>
        public virtual System.Int32 AddEllips(System.Double dCx, System.Double dCy, System.Double dX1, System.Double dY1, System.Double dX2, System.Double dY2)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddEllips", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Int32 retVal = wrappedControl.AddEllips(dCx, dCy, dX1, dY1, dX2, dY2);
            return retVal;
        }

        /// <summary>
        /// vdX and vdY are typed object so that arrays marshal to the control as COM VARIANTs.
        /// nCount travels separately, and nothing here compares it with their lengths, so the two
        /// reach the control exactly as the caller supplied them.
        /// </summary>
        public virtual System.Int32 AddString(System.Int32 nCount, object vdX, object vdY, System.String cStr)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Int32 retVal = wrappedControl.AddString(nCount, vdX, vdY, cStr);
            return retVal;
        }

        /// <summary>
        /// hDC is passed as a plain Int32 together with the base point and scale. The wrapper does
        /// not create, check or release whatever that value refers to.
        /// </summary>
        public virtual System.Boolean PrintOut(System.Int32 hDC, System.Double dBaseX, System.Double dBaseY, System.Double dScale)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintOut", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.PrintOut(hDC, dBaseX, dBaseY, dScale);
            return retVal;
        }

        /// <summary>
        /// Takes no arguments. The Int32 result is returned unchanged and is not interpreted here.
        /// </summary>
        public virtual System.Int32 ZoomFit()
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomFit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Int32 retVal = wrappedControl.ZoomFit();
            return retVal;
        }

        /// <summary>
        /// The two corner points and cStr go to the control as given. No check that the corners are
        /// ordered, or that the string is non-empty, happens in this wrapper.
        /// </summary>
        public virtual System.Int32 AddDistributeString(System.Double dX1, System.Double dY1, System.Double dX2, System.Double dY2, System.String cStr)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddDistributeString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Int32 retVal = wrappedControl.AddDistributeString(dX1, dY1, dX2, dY2, cStr);
            return retVal;
        }

        /// <summary>
        /// The append flag and the two corners are forwarded as given, and the Int32 result comes
        /// straight from the control. ClearSelect and RemoveSelect act on the same control, and
        /// none of the three keeps selection state in this class.
        /// </summary>
        public virtual System.Int32 Select(System.Boolean append, System.Double dX1, System.Double dY1, System.Double dX2, System.Double dY2)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Select", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Int32 retVal = wrappedControl.Select(append, dX1, dY1, dX2, dY2);
            return retVal;
        }

        /// <summary>
        /// nSize and nVSize give the clordaria of the caller-supplied arrays in vdX/vdY and
        /// vdVX/vdVY. The control writes the number of points it actually found into nCnt and
        /// nVCnt, so read only that many entries.
        /// </summary>
        public virtual System.Boolean GetIntersectPoint(System.Int32 nElmNo1, System.Int32 nElmNo2, ref System.Int16 nCnt, System.Int16 nSize, ref object vdX, ref object vdY, ref System.Int16 nVCnt, System.Int16 nVSize, ref object vdVX, ref object vdVY)
        {
            // nCnt and nVCnt are ref Int16, and the four coordinate objects are ref object, so the
            // control may replace the objects the caller passed in. Read the results from these
            // variables after the call, not from an array reference kept elsewhere beforehand.
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIntersectPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // nSize and nVSize travel by value, so only the two counts and the four coordinate
            // objects can come back changed. The ten arguments keep their declaration order, which
            // must match the control's interface.
            System.Boolean retVal = wrappedControl.GetIntersectPoint(nElmNo1, nElmNo2, ref nCnt, nSize, ref vdX, ref vdY, ref nVCnt, nVSize, ref vdVX, ref vdVY);
            return retVal;
        }

        /// <summary>
        /// The element list is passed as object so it marshals as a VARIANT, with count alongside
        /// it. Nothing here checks that count matches the list's length.
        /// </summary>
        public virtual System.Boolean Delete(System.Int32 count, object vnElmNo)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Delete", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.Delete(count, vnElmNo);
            return retVal;
        }

        /// <summary>
        /// Two separate lists are passed: element numbers with nElmCount, and base points
        /// vdBaseX/vdBaseY with nBaseCount. cPartName is the same kind of string parameter that
        /// SavePartFile, AddPart and SetPartDrag also take.
        /// </summary>
        public virtual System.Boolean DefPart(System.Int32 nElmCount, object vnElmNo, System.Int32 nBaseCount, object vdBaseX, object vdBaseY, System.String cPartName)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DefPart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.DefPart(nElmCount, vnElmNo, nBaseCount, vdBaseX, vdBaseY, cPartName);
            return retVal;
        }

        /// <summary>
        /// Takes no arguments. This class keeps no history of its own, so whatever Undo and Redo
        /// step through exists only inside the control.
        /// </summary>
        public virtual System.Boolean Undo()
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Undo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.Undo();
            return retVal;
        }

        /// <summary>
        /// Mirrors Undo: no arguments, and the control's bool result is returned unchanged.
        /// </summary>
        public virtual System.Boolean Redo()
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Redo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.Redo();
            return retVal;
        }

        /// <summary>
        /// EditCopy and EditMove have identical parameter lists and differ only in the control
        /// method they call. When either signature changes, keep the two in step so callers can
        /// switch between them.
        /// </summary>
        public virtual System.Boolean EditCopy(System.Int32 nCount, object vnElmNo, System.Double dBaseX, System.Double dBaseY, System.Double dAngle, System.Double dScale, System.Boolean bRev, System.Double dPastX, System.Double dPastY)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EditCopy", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.EditCopy(nCount, vnElmNo, dBaseX, dBaseY, dAngle, dScale, bRev, dPastX, dPastY);
            return retVal;
        }

        /// <summary>
        /// Same nine arguments as EditCopy, in the same order, forwarded to the control's EditMove.
        /// </summary>
        public virtual System.Boolean EditMove(System.Int32 nCount, object vnElmNo, System.Double dBaseX, System.Double dBaseY, System.Double dAngle, System.Double dScale, System.Boolean bRev, System.Double dPastX, System.Double dPastY)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EditMove", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.EditMove(nCount, vnElmNo, dBaseX, dBaseY, dAngle, dScale, bRev, dPastX, dPastY);
            return retVal;
        }

        /// <summary>
        /// Takes no arguments and calls the control's Clear. This wrapper holds no drawing data, so
        /// nothing here needs resetting.
        /// </summary>
        public virtual System.Boolean Clear()
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Clear", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.Clear();
            return retVal;
        }

        /// <summary>
        /// cFileName goes to the control exactly as given. No path validation, existence test or
        /// overwrite check happens in this wrapper.
        /// </summary>
        public virtual System.Boolean SaveCADFile(System.String cFileName)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveCADFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.SaveCADFile(cFileName);
            return retVal;
        }

        /// <summary>
        /// As with SaveCADFile, the name is forwarded untouched, and any failure surfaces only
        /// through the bool result or through whatever the control itself raises.
        /// </summary>
        public virtual System.Boolean LoadJWCFile(System.String cFileName)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadJWCFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.LoadJWCFile(cFileName);
            return retVal;
        }

        /// <summary>
        /// nCount and the two coordinate objects are forwarded as a set. Nothing here checks that
        /// vdX and vdY hold nCount values each.
        /// </summary>
        public virtual System.Int32 AddPoly(System.Int32 nCount, object vdX, object vdY)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddPoly", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Int32 retVal = wrappedControl.AddPoly(nCount, vdX, vdY);
            return retVal;
        }

        /// <summary>
        /// The eight values match GetGridArea's ref parameters in the same order, so values read
        /// there can be written back here. nStepX and nStepY are Int16, so each is limited to
        /// 32767.
        /// </summary>
        public virtual System.Boolean SetGridArea(System.Double dX1, System.Double dY1, System.Double dX2, System.Double dY2, System.Double dPitchX, System.Double dPitchY, System.Int16 nStepX, System.Int16 nStepY)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetGridArea", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.SetGridArea(dX1, dY1, dX2, dY2, dPitchX, dPitchY, nStepX, nStepY);
            return retVal;
        }

        /// <summary>
        /// Every parameter is ref, so one call returns the whole grid setup: corners, pitch and
        /// steps. Each variable must be assigned before the call, as C# requires for ref.
        /// </summary>
        public virtual System.Boolean GetGridArea(ref System.Double dX1, ref System.Double dY1, ref System.Double dX2, ref System.Double dY2, ref System.Double dPitchX, ref System.Double dPitchY, ref System.Int16 nStepX, ref System.Int16 nStepY)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetGridArea", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.GetGridArea(ref dX1, ref dY1, ref dX2, ref dY2, ref dPitchX, ref dPitchY, ref nStepX, ref nStepY);
            return retVal;
        }

        /// <summary>
        /// bDisp and bSnap are set together in a single call. Keep the current value of the other
        /// flag, which GetGridMode can supply, when only one should change.
        /// </summary>
        public virtual System.Boolean SetGridMode(System.Boolean bDisp, System.Boolean bSnap)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetGridMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.SetGridMode(bDisp, bSnap);
            return retVal;
        }

        /// <summary>
        /// Both flags come back by ref. The bool return value is separate from them and is passed
        /// through unchanged.
        /// </summary>
        public virtual System.Boolean GetGridMode(ref System.Boolean bDisp, ref System.Boolean bSnap)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetGridMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.GetGridMode(ref bDisp, ref bSnap);
            return retVal;
        }

        /// <summary>
        /// Forwards the file name to the control's DXF save, with the same as-given handling as
        /// SaveCADFile.
        /// </summary>
        public virtual System.Boolean SaveDXFFile(System.String cFileName)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveDXFFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.SaveDXFFile(cFileName);
            return retVal;
        }

        /// <summary>
        /// Only the snap flag is set here. The base point and angles are set separately through
        /// SetAngleInfo.
        /// </summary>
        public virtual System.Boolean SetAngleMode(System.Boolean bSnap)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAngleMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.SetAngleMode(bSnap);
            return retVal;
        }

        /// <summary>
        /// The single flag comes back through the ref parameter.
        /// </summary>
        public virtual System.Boolean GetAngleMode(ref System.Boolean bSnap)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAngleMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.GetAngleMode(ref bSnap);
            return retVal;
        }

        /// <summary>
        /// The base point, dBaseAngle and dStepAngle are forwarded without any unit conversion, in
        /// the same order that GetAngleInfo returns them.
        /// </summary>
        public virtual System.Boolean SetAngleInfo(System.Double dBaseX, System.Double dBaseY, System.Double dBaseAngle, System.Double dStepAngle)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAngleInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.SetAngleInfo(dBaseX, dBaseY, dBaseAngle, dStepAngle);
            return retVal;
        }

        /// <summary>
        /// All four values are ref and are filled by the control. As with the other getters, the
        /// caller's variables must be assigned before the call.
        /// </summary>
        public virtual System.Boolean GetAngleInfo(ref System.Double dBaseX, ref System.Double dBaseY, ref System.Double dBaseAngle, ref System.Double dStepAngle)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAngleInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.GetAngleInfo(ref dBaseX, ref dBaseY, ref dBaseAngle, ref dStepAngle);
            return retVal;
        }

        /// <summary>
        /// Takes the same first six values as AddEllips, plus dSa and dEa. The two angles are
        /// passed through without conversion or range checks.
        /// </summary>
        public virtual System.Int32 AddEllipsArc(System.Double dCx, System.Double dCy, System.Double dX1, System.Double dY1, System.Double dX2, System.Double dY2, System.Double dSa, System.Double dEa)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddEllipsArc", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Int32 retVal = wrappedControl.AddEllipsArc(dCx, dCy, dX1, dY1, dX2, dY2, dSa, dEa);
            return retVal;
        }

        /// <summary>
        /// Two point lists travel with their own Int16 counts, nDefCount and nDspCount, so each
        /// count can be at most 32767. No length check against the objects happens here.
        /// </summary>
        public virtual System.Int32 AddLenDim(System.Int16 nDimType, System.Int16 nDefCount, object vdDefX, object vdDefY, System.Int16 nDspCount, object vdDspX, object vdDspY, System.String cStr)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddLenDim", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Int32 retVal = wrappedControl.AddLenDim(nDimType, nDefCount, vdDefX, vdDefY, nDspCount, vdDspX, vdDspY, cStr);
            return retVal;
        }

        /// <summary>
        /// Adds the centre and dR in front of the same two count-and-list pairs used by AddLenDim.
        /// Everything is forwarded as given.
        /// </summary>
        public virtual System.Int32 AddRadDim(System.Int16 nDimType, System.Double dCx, System.Double dCy, System.Double dR, System.Int16 nDefCount, object vdDefX, object vdDefY, System.Int16 nDspCount, object vdDspX, object vdDspY, System.String cStr)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddRadDim", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Int32 retVal = wrappedControl.AddRadDim(nDimType, dCx, dCy, dR, nDefCount, vdDefX, vdDefY, nDspCount, vdDspX, vdDspY, cStr);
            return retVal;
        }

        /// <summary>
        /// Three points come first, then the same two count-and-list pairs and string as AddLenDim.
        /// The order must match the control's interface exactly.
        /// </summary>
        public virtual System.Int32 AddAngDim(System.Double dSx, System.Double dSy, System.Double dCx, System.Double dCy, System.Double dEx, System.Double dEy, System.Int16 nDefCount, object vdDefX, object vdDefY, System.Int16 nDspCount, object vdDspX, object vdDspY, System.String cStr)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddAngDim", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Int32 retVal = wrappedControl.AddAngDim(dSx, dSy, dCx, dCy, dEx, dEy, nDefCount, vdDefX, vdDefY, nDspCount, vdDspX, vdDspY, cStr);
            return retVal;
        }

        /// <summary>
        /// Has only one count-and-list pair, nDefCount with vdDefX/vdDefY, unlike the other
        /// dimension methods.
        /// </summary>
        public virtual System.Int32 AddFilDim(System.Double dSx, System.Double dSy, System.Double dEx, System.Double dEy, System.Int16 nDefCount, object vdDefX, object vdDefY, System.String cStr)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddFilDim", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Int32 retVal = wrappedControl.AddFilDim(dSx, dSy, dEx, dEy, nDefCount, vdDefX, vdDefY, cStr);
            return retVal;
        }

        /// <summary>
        /// Takes no arguments. SetDrag and SetPartDrag start drags with their own arguments, and
        /// this class tracks no drag state between them.
        /// </summary>
        public virtual System.Boolean ResetDrag()
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResetDrag", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.ResetDrag();
            return retVal;
        }

        /// <summary>
        /// The file name is forwarded as given. Parts loaded this way are referred to by name in
        /// the other part methods, such as AddPart and SetPartDrag.
        /// </summary>
        public virtual System.Boolean LoadPartFile(System.String cPartFileName)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadPartFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.LoadPartFile(cPartFileName);
            return retVal;
        }

        /// <summary>
        /// Takes the part name and the target file name as two separate strings, in that order.
        /// Swapping them would still compile because both are System.String.
        /// </summary>
        public virtual System.Boolean SavePartFile(System.String cPartName, System.String cFileName)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SavePartFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.SavePartFile(cPartName, cFileName);
            return retVal;
        }

        /// <summary>
        /// nPos is an Int16, and dAngle, dScale and bRevs are passed as given. The Int32 result
        /// comes back from the control unchanged.
        /// </summary>
        public virtual System.Int32 AddPart(System.String cPartName, System.Double dX, System.Double dY, System.Int16 nPos, System.Double dAngle, System.Double dScale, System.Boolean bRevs)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddPart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Int32 retVal = wrappedControl.AddPart(cPartName, dX, dY, nPos, dAngle, dScale, bRevs);
            return retVal;
        }

        /// <summary>
        /// Uses the same count-and-element-list pair as EditCopy and EditMove, followed by the base
        /// point and transform values, without the paste point.
        /// </summary>
        public virtual System.Boolean SetDrag(System.Int32 nCount, object vnElmNo, System.Double dBaseX, System.Double dBaseY, System.Double dAngle, System.Double dScale, System.Boolean bRevs)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDrag", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.SetDrag(nCount, vnElmNo, dBaseX, dBaseY, dAngle, dScale, bRevs);
            return retVal;
        }

        /// <summary>
        /// The part is named by string, and nBaseNo is an Int16 index passed without a range check.
        /// </summary>
        public virtual System.Boolean SetPartDrag(System.String cPartName, System.Int16 nBaseNo, System.Double dAngle, System.Double dScale, System.Boolean bRevs)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPartDrag", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.SetPartDrag(cPartName, nBaseNo, dAngle, dScale, bRevs);
            return retVal;
        }

        /// <summary>
        /// Takes no arguments. RemoveSelect removes a single element from the selection instead of
        /// clearing all of it.
        /// </summary>
        public virtual System.Boolean ClearSelect()
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearSelect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.ClearSelect();
            return retVal;
        }

        /// <summary>
        /// The two corners and cFileName are forwarded as given. Whether the file exists is not
        /// checked here.
        /// </summary>
        public virtual System.Int32 AddBitmap(System.Double dX1, System.Double dY1, System.Double dX2, System.Double dY2, System.String cFileName)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddBitmap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Int32 retVal = wrappedControl.AddBitmap(dX1, dY1, dX2, dY2, cFileName);
            return retVal;
        }

        /// <summary>
        /// Returns an Int16, while GetGroupCount returns an Int32. A loop over layer numbers should
        /// use Int16 values, as GetLayerNoInfo expects.
        /// </summary>
        public virtual System.Int16 GetLayerCount()
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLayerCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Int16 retVal = wrappedControl.GetLayerCount();
            return retVal;
        }

        /// <summary>
        /// Looks up a layer by number and returns its name and three flags through ref.
        /// GetLayerNameInfo does the reverse lookup, taking the name and returning the number.
        /// </summary>
        public virtual System.Boolean GetLayerNoInfo(System.Int16 nLayerNo, ref System.String cLayerName, ref System.Boolean bActive, ref System.Boolean bVisible, ref System.Boolean bSelect)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLayerNoInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.GetLayerNoInfo(nLayerNo, ref cLayerName, ref bActive, ref bVisible, ref bSelect);
            return retVal;
        }

        /// <summary>
        /// Writes the name and all three flags at once. To change one flag, read the current values
        /// with GetLayerNoInfo first.
        /// </summary>
        public virtual System.Boolean SetLayerNoInfo(System.Int16 nLayerNo, System.String cLayerName, System.Boolean bActive, System.Boolean bVisible, System.Boolean bSelect)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLayerNoInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.SetLayerNoInfo(nLayerNo, cLayerName, bActive, bVisible, bSelect);
            return retVal;
        }

        /// <summary>
        /// cLayerName is passed by value here, and the number and flags come back through ref.
        /// </summary>
        public virtual System.Boolean GetLayerNameInfo(System.String cLayerName, ref System.Int16 nLayerNo, ref System.Boolean bActive, ref System.Boolean bVisible, ref System.Boolean bSelect)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLayerNameInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.GetLayerNameInfo(cLayerName, ref nLayerNo, ref bActive, ref bVisible, ref bSelect);
            return retVal;
        }

        /// <summary>
        /// Has no number parameter and no way to rename the layer, since the name is the key. Only
        /// the three flags are written.
        /// </summary>
        public virtual System.Boolean SetLayerNameInfo(System.String cLayerName, System.Boolean bActive, System.Boolean bVisible, System.Boolean bSelect)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLayerNameInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.SetLayerNameInfo(cLayerName, bActive, bVisible, bSelect);
            return retVal;
        }

        /// <summary>
        /// nCount is an Int16, unlike the Int32 count that Delete takes for its element list, so at
        /// most 32767 points can be described.
        /// </summary>
        public virtual System.Int32 AddHatchPoly(System.Double dBaseX, System.Double dBaseY, System.Int16 nCount, object vdPosX, object vdPosY)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddHatchPoly", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Int32 retVal = wrappedControl.AddHatchPoly(dBaseX, dBaseY, nCount, vdPosX, vdPosY);
            return retVal;
        }

        /// <summary>
        /// Passes element numbers rather than coordinates, with the same Int16 count limit as
        /// AddHatchPoly.
        /// </summary>
        public virtual System.Int32 AddHatchElm(System.Double dBaseX, System.Double dBaseY, System.Int16 nCount, object vnElmNo)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddHatchElm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Int32 retVal = wrappedControl.AddHatchElm(dBaseX, dBaseY, nCount, vnElmNo);
            return retVal;
        }

        /// <summary>
        /// Takes one Int32 element number. The bool result is returned unchanged.
        /// </summary>
        public virtual System.Boolean RemoveSelect(System.Int32 nElmNo)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveSelect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.RemoveSelect(nElmNo);
            return retVal;
        }

        /// <summary>
        /// Returns an Int32 count that matches the Int32 nIndex of GetGroup.
        /// </summary>
        public virtual System.Int32 GetGroupCount()
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetGroupCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Int32 retVal = wrappedControl.GetGroupCount();
            return retVal;
        }

        /// <summary>
        /// cName is ref, so the control writes the group name into the caller's string variable.
        /// </summary>
        public virtual System.Boolean GetGroup(System.Int32 nIndex, ref System.String cName)
        {
            if ((wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetGroup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean retVal = wrappedControl.GetGroup(nIndex, ref cName);
            return retVal;
        }

        /// <summary>
        /// AxHost calls this to set up events. It builds the multicaster, which holds a reference
        /// to this wrapper, and registers it for the CADBuilderLib._DCADBuilderEvents interface.
        /// Any exception is swallowed, so after a failure method calls still go through
        /// wrappedControl but no events reach the handler fields, and no error is reported.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxCADBuilderEventMulticaster(this);
                // The cookie is kept so DetachSink can disconnect this exact connection. If its
                // constructor throws, cookie keeps its previous value while eventMulticaster has
                // already been replaced.
                cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(wrappedControl, eventMulticaster, typeof(CADBuilderLib._DCADBuilderEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Disconnects the connection made in CreateSink. Exceptions are swallowed, so if cookie
        /// was never assigned the resulting NullReferenceException is ignored as well.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Binds wrappedControl by casting the object from GetOcx() to CADBuilderLib._DCADBuilder.
        /// A failed cast is swallowed and leaves wrappedControl unchanged, so the problem only
        /// shows later, as InvalidActiveXStateException from the first method called.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                wrappedControl = ((CADBuilderLib._DCADBuilder)(GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Each RaiseOn method hands sender and its argument object unchanged to one handler field,
        /// and skips the call when no handler is subscribed. An exception thrown by a handler is
        /// not caught here and propagates to whoever raised the event.
        /// </summary>
        internal void RaiseOnOnButtonDown(object sender, _DCADBuilderEvents_OnButtonDownEvent e)
        {
            if ((buttonDownHandler != null))
            {
                buttonDownHandler(sender, e);
            }
        }

        /// <summary>
        /// Passes the key-press arguments to keyPressHandler, using the same null check as the
        /// other RaiseOn methods.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, _DCADBuilderEvents_KeyPressEvent e)
        {
            if ((keyPressHandler != null))
            {
                keyPressHandler(sender, e);
            }
        }

        /// <summary>
        /// KeyDown and KeyUp have separate handler fields and argument classes, even though the two
        /// classes have identical fields.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _DCADBuilderEvents_KeyDownEvent e)
        {
            if ((keyDownHandler != null))
            {
                keyDownHandler(sender, e);
            }
        }

        internal void RaiseOnKeyUpEvent(object sender, _DCADBuilderEvents_KeyUpEvent e)
        {
            if ((keyUpHandler != null))
            {
                keyUpHandler(sender, e);
            }
        }

        /// <summary>
        /// This event and OnErrorMemory use System.EventArgs, so handlers receive no event-specific
        /// data.
        /// </summary>
        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if ((dblClickHandler != null))
            {
                dblClickHandler(sender, e);
            }
        }

        /// <summary>
        /// Forwards each mouse-move argument object to mouseMoveHandler as is. The position comes
        /// as doubles in dX/dY.
        /// </summary>
        internal void RaiseOnOnMouseMove(object sender, _DCADBuilderEvents_OnMouseMoveEvent e)
        {
            if ((mouseMoveHandler != null))
            {
                mouseMoveHandler(sender, e);
            }
        }

        /// <summary>
        /// The counterpart to RaiseOnOnButtonDown, with a separate handler field and the same field
        /// layout in its argument class.
        /// </summary>
        internal void RaiseOnOnButtonUp(object sender, _DCADBuilderEvents_OnButtonUpEvent e)
        {
            if ((buttonUpHandler != null))
            {
                buttonUpHandler(sender, e);
            }
        }

        /// <summary>
        /// The handler receives the same object the caller created. Any change it makes to
        /// e.nCancel is therefore visible to that caller after this method returns.
        /// </summary>
        internal void RaiseOnOnStatusUpdate(object sender, _DCADBuilderEvents_OnStatusUpdateEvent e)
        {
            if ((statusUpdateHandler != null))
            {
                statusUpdateHandler(sender, e);
            }
        }

        /// <summary>
        /// OnMouseWheel and OnMouseWheelEx are routed to two separate handler fields, so
        /// subscribing to one does not deliver the other.
        /// </summary>
        internal void RaiseOnOnMouseWheel(object sender, _DCADBuilderEvents_OnMouseWheelEvent e)
        {
            if ((mouseWheelHandler != null))
            {
                mouseWheelHandler(sender, e);
            }
        }

        /// <summary>
        /// As with OnStatusUpdate, the argument object is shared with the caller, so a handler's
        /// write to e.nCancel is visible to it afterwards.
        /// </summary>
        internal void RaiseOnOnGrabBeforeUpdate(object sender, _DCADBuilderEvents_OnGrabBeforeUpdateEvent e)
        {
            if ((grabBeforeUpdateHandler != null))
            {
                grabBeforeUpdateHandler(sender, e);
            }
        }

        /// <summary>
        /// Forwards the grab-updated arguments, nHandle and nArcRev, unchanged.
        /// </summary>
        internal void RaiseOnOnGrabUpdated(object sender, _DCADBuilderEvents_OnGrabUpdatedEvent e)
        {
            if ((grabUpdatedHandler != null))
            {
                grabUpdatedHandler(sender, e);
            }
        }

        /// <summary>
        /// Forwards nHandle together with the point dX/dY.
        /// </summary>
        internal void RaiseOnOnGrabSelected(object sender, _DCADBuilderEvents_OnGrabSelectedEvent e)
        {
            if ((grabSelectedHandler != null))
            {
                grabSelectedHandler(sender, e);
            }
        }

        /// <summary>
        /// Passes nCode and cEntityName through one argument object. The wrapper does not filter or
        /// translate the codes.
        /// </summary>
        internal void RaiseOnOnDXFLoadStatus(object sender, _DCADBuilderEvents_OnDXFLoadStatusEvent e)
        {
            if ((dxfLoadStatusHandler != null))
            {
                dxfLoadStatusHandler(sender, e);
            }
        }

        /// <summary>
        /// Like RaiseOnDblClick, this carries only System.EventArgs.
        /// </summary>
        internal void RaiseOnOnErrorMemory(object sender, System.EventArgs e)
        {
            if ((errorMemoryHandler != null))
            {
                errorMemoryHandler(sender, e);
            }
        }

        /// <summary>
        /// Forwards the extended wheel arguments to mouseWheelExHandler.
        /// </summary>
        internal void RaiseOnOnMouseWheelEx(object sender, _DCADBuilderEvents_OnMouseWheelExEvent e)
        {
            if ((mouseWheelExHandler != null))
            {
                mouseWheelExHandler(sender, e);
            }
        }

        /// <summary>
        /// Forwards the drop-files argument object to dropFilesHandler unchanged.
        /// </summary>
        internal void RaiseOnOnDropFiles(object sender, _DCADBuilderEvents_OnDropFilesEvent e)
        {
            if ((dropFilesHandler != null))
            {
                dropFilesHandler(sender, e);
            }
        }

        /// <summary>
        /// The last of the RaiseOn methods. It uses the same null-check-then-call pattern with
        /// gestureHandler.
        /// </summary>
        internal void RaiseOnOnGesture(object sender, _DCADBuilderEvents_OnGestureEvent e)
        {
            if ((gestureHandler != null))
            {
                gestureHandler(sender, e);
            }
        }
    }

    /// <summary>
    /// Holds OnButtonDown's arguments as public mutable fields that the constructor fills in
    /// parameter order. nButton and nKeyState are Int16, and the position is two doubles.
    /// </summary>
    public class _DCADBuilderEvents_OnButtonDownEvent
    {
        public System.Int16 nButton;

        public System.Double dX;

        public System.Double dY;

        public System.Int16 nKeyState;

        public _DCADBuilderEvents_OnButtonDownEvent(System.Int16 nButton, System.Double dX, System.Double dY, System.Int16 nKeyState)
        {
            this.nButton = nButton;
            this.dX = dX;
            this.dY = dY;
            this.nKeyState = nKeyState;
        }
    }

    /// <summary>
    /// Holds one Int16, nKeyAscii. Since the field is public, a handler can read it and also
    /// overwrite it.
    /// </summary>
    public class _DCADBuilderEvents_KeyPressEvent
    {
        public System.Int16 nKeyAscii;

        public _DCADBuilderEvents_KeyPressEvent(System.Int16 nKeyAscii)
        {
            this.nKeyAscii = nKeyAscii;
        }
    }

    /// <summary>
    /// KeyDown and KeyUp argument classes share the same two Int16 fields, nKeyCode and nShift,
    /// filled in the same order.
    /// </summary>
    public class _DCADBuilderEvents_KeyDownEvent
    {
        public System.Int16 nKeyCode;

        public System.Int16 nShift;

        public _DCADBuilderEvents_KeyDownEvent(System.Int16 nKeyCode, System.Int16 nShift)
        {
            this.nKeyCode = nKeyCode;
            this.nShift = nShift;
        }
    }

    /// <summary>
    /// Same layout as the KeyDown argument class, kept as a separate type so the two events have
    /// distinct handler signatures.
    /// </summary>
    public class _DCADBuilderEvents_KeyUpEvent
    {
        public System.Int16 nKeyCode;

        public System.Int16 nShift;

        public _DCADBuilderEvents_KeyUpEvent(System.Int16 nKeyCode, System.Int16 nShift)
        {
            this.nKeyCode = nKeyCode;
            this.nShift = nShift;
        }
    }

    /// <summary>
    /// Has the ButtonDown fields except nButton: a double position plus nKeyState.
    /// </summary>
    public class _DCADBuilderEvents_OnMouseMoveEvent
    {
        public System.Double dX;

        public System.Double dY;

        public System.Int16 nKeyState;

        public _DCADBuilderEvents_OnMouseMoveEvent(System.Double dX, System.Double dY, System.Int16 nKeyState)
        {
            this.dX = dX;
            this.dY = dY;
            this.nKeyState = nKeyState;
        }
    }

    /// <summary>
    /// Field for field the same as the ButtonDown argument class, including constructor order.
    /// </summary>
    public class _DCADBuilderEvents_OnButtonUpEvent
    {
        public System.Int16 nButton;

        public System.Double dX;

        public System.Double dY;

        public System.Int16 nKeyState;

        public _DCADBuilderEvents_OnButtonUpEvent(System.Int16 nButton, System.Double dX, System.Double dY, System.Int16 nKeyState)
        {
            this.nButton = nButton;
            this.dX = dX;
            this.dY = dY;
            this.nKeyState = nKeyState;
        }
    }

    /// <summary>
    /// nCancel is a public writable field on an object the handler shares with the raiser, so a
    /// handler can change it in place.
    /// </summary>
    public class _DCADBuilderEvents_OnStatusUpdateEvent
    {
        public System.Int16 nStatus;

        public System.Int16 nCancel;

        public _DCADBuilderEvents_OnStatusUpdateEvent(System.Int16 nStatus, System.Int16 nCancel)
        {
            this.nStatus = nStatus;
            this.nCancel = nCancel;
        }
    }

    /// <summary>
    /// nDelta is an Int16, so any delta carried here lies between -32768 and 32767.
    /// </summary>
    public class _DCADBuilderEvents_OnMouseWheelEvent
    {
        public System.Int16 nDelta;

        public System.Int16 nButton;

        public System.Int16 nKeyState;

        public _DCADBuilderEvents_OnMouseWheelEvent(System.Int16 nDelta, System.Int16 nButton, System.Int16 nKeyState)
        {
            this.nDelta = nDelta;
            this.nButton = nButton;
            this.nKeyState = nKeyState;
        }
    }

    /// <summary>
    /// Pairs nHandle with a writable nCancel, the same shape as the StatusUpdate argument class.
    /// </summary>
    public class _DCADBuilderEvents_OnGrabBeforeUpdateEvent
    {
        public System.Int16 nHandle;

        public System.Int16 nCancel;

        public _DCADBuilderEvents_OnGrabBeforeUpdateEvent(System.Int16 nHandle, System.Int16 nCancel)
        {
            this.nHandle = nHandle;
            this.nCancel = nCancel;
        }
    }

    /// <summary>
    /// Holds nHandle and nArcRev, both Int16, set once by the constructor.
    /// </summary>
    public class _DCADBuilderEvents_OnGrabUpdatedEvent
    {
        public System.Int16 nHandle;

        public System.Int16 nArcRev;

        public _DCADBuilderEvents_OnGrabUpdatedEvent(System.Int16 nHandle, System.Int16 nArcRev)
        {
            this.nHandle = nHandle;
            this.nArcRev = nArcRev;
        }
    }

    /// <summary>
    /// Holds nHandle plus the point dX/dY as doubles, in constructor parameter order.
    /// </summary>
    public class _DCADBuilderEvents_OnGrabSelectedEvent
    {
        public System.Int16 nHandle;

        public System.Double dX;

        public System.Double dY;

        public _DCADBuilderEvents_OnGrabSelectedEvent(System.Int16 nHandle, System.Double dX, System.Double dY)
        {
            this.nHandle = nHandle;
            this.dX = dX;
            this.dY = dY;
        }
    }

    /// <summary>
    /// Holds an Int16 nCode and a string cEntityName. The constructor stores the string reference
    /// as given, without copying or checking it.
    /// </summary>
    public class _DCADBuilderEvents_OnDXFLoadStatusEvent
    {
        public System.Int16 nCode;

        public System.String cEntityName;

        public _DCADBuilderEvents_OnDXFLoadStatusEvent(System.Int16 nCode, System.String cEntityName)
        {
            this.nCode = nCode;
            this.cEntityName = cEntityName;
        }
    }
}
