/*
 * Wraps a hosted ActiveX control in a Windows Forms AxHost subclass, so that its settings read and
 * write as .NET properties and its notifications subscribe as .NET events. Each property getter
 * and setter first checks wrappedControl for null. If it is null, it throws
 * InvalidActiveXStateException carrying the property name and the access kind; otherwise it
 * forwards straight to the same-named member of wrappedControl, with nothing cached or validated
 * in between. Each event keeps its subscribers in its own private delegate field, updated by a
 * compare-and-swap loop so that concurrent add and remove calls never lose a subscriber.
 * Properties work only once wrappedControl is non-null; until then every access throws.
 */
namespace AxCADBuilderLib
{
    public partial class AxCADBuilder : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// AutoPointSize is a 16-bit signed value, so a caller holding an int must cast, and
        /// anything from -32768 to 32767 is passed on with no range check here. The Hidden
        /// serialization setting keeps the Windows Forms designer from writing this property into
        /// generated initialization code.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(412)]
        public virtual short AutoPointSize
        {
            get
            {
                // Checking before touching wrappedControl makes a missing control surface as
                // InvalidActiveXStateException rather than NullReferenceException. The exception
                // names AutoPointSize and PropertyGet, so a handler can tell which member failed
                // and in which direction.
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoPointSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // No field in this class holds the value, so each read is a fresh call to
                // wrappedControl and reflects its state at that moment.
                return this.wrappedControl.AutoPointSize;
            }
            set
            {
                // The setter repeats the same guard but reports PropertySet, which is the only
                // thing in the exception that tells a failed write apart from a failed read.
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoPointSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value is written through at once. Because this class stores nothing, a
                // following get asks wrappedControl again rather than echoing what was assigned.
                this.wrappedControl.AutoPointSize = value;
            }
        }

        /// <summary>
        /// DimTextAngle is a double that passes through unchanged, so NaN or infinity reach
        /// wrappedControl as they are. The DispId records which dispatch identifier of the COM
        /// interface this property corresponds to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(420)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double DimTextAngle
        {
            get
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimTextAngle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The double is returned exactly as wrappedControl reports it, with no rounding or
                // unit conversion in this wrapper.
                return this.wrappedControl.DimTextAngle;
            }
            set
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimTextAngle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimTextAngle = value;
            }
        }

        /// <summary>
        /// GrabPointMask is unsigned, so a negative number needs an explicit unchecked cast. For
        /// example, unchecked((uint)-1) arrives as 4294967295 with all 32 bits set, and no bits are
        /// cleared on the way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(421)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual uint GrabPointMask
        {
            get
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GrabPointMask", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The uint comes back unaltered, so a caller testing individual bits sees exactly
                // the pattern wrappedControl holds.
                return this.wrappedControl.GrabPointMask;
            }
            set
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GrabPointMask", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.GrabPointMask = value;
            }
        }

        /// <summary>
        /// AutoSnapMark is a plain bool forwarded both ways. Like every property here it is
        /// virtual, so a subclass override replaces the null guard too and must repeat it, or a
        /// null wrappedControl shows up as NullReferenceException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(422)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoSnapMark
        {
            get
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoSnapMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.AutoSnapMark;
            }
            set
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoSnapMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The setter raises no change notification of its own; it only assigns through to
                // wrappedControl.
                this.wrappedControl.AutoSnapMark = value;
            }
        }

        /// <summary>
        /// DragElementCount is an int, and zero or negative counts are not rejected here; they go
        /// straight to wrappedControl.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(424)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int DragElementCount
        {
            get
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DragElementCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DragElementCount;
            }
            set
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DragElementCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // A write that follows a failed guard never happens, so an exception here means
                // wrappedControl was left untouched by this call.
                this.wrappedControl.DragElementCount = value;
            }
        }

        /// <summary>
        /// DragFastMode is a bool. Toggling it with DragFastMode = !DragFastMode makes two separate
        /// crossings to wrappedControl, a get and then a set, each guarded on its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(425)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool DragFastMode
        {
            get
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DragFastMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DragFastMode;
            }
            set
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DragFastMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DragFastMode = value;
            }
        }

        /// <summary>
        /// TextAlign holds a numeric code in a short. Any value in the short range is forwarded,
        /// and nothing here checks which codes are meaningful.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(429)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short TextAlign
        {
            get
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextAlign", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The short is returned as is; widening it to int on the caller side cannot change
                // its value.
                return this.wrappedControl.TextAlign;
            }
            set
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextAlign", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.TextAlign = value;
            }
        }

        /// <summary>
        /// ImagePrint is a bool flag with the same guard-then-forward shape. Because the designer
        /// does not serialize it, a form that needs it set must assign it in code after the control
        /// exists.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(430)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ImagePrint
        {
            get
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImagePrint", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.ImagePrint;
            }
            set
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImagePrint", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Assignment here goes directly to wrappedControl, so two writes in a row leave
                // whichever came last.
                this.wrappedControl.ImagePrint = value;
            }
        }

        /// <summary>
        /// ImageExtension is a bool. Reads and writes are independent calls, so a get issued
        /// between two sets observes the first set's effect as wrappedControl reports it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(438)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ImageExtension
        {
            get
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageExtension", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.ImageExtension;
            }
            set
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageExtension", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.ImageExtension = value;
            }
        }

        /// <summary>
        /// BreakOnWheel is a bool forwarded unchanged. Its exceptions name BreakOnWheel, which
        /// makes failures traceable in logs even when many properties are set in one block.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(442)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool BreakOnWheel
        {
            get
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BreakOnWheel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.BreakOnWheel;
            }
            set
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BreakOnWheel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.BreakOnWheel = value;
            }
        }

        /// <summary>
        /// DragAcceptFiles is a bool on this wrapper, separate from the AllowDrop property of the
        /// base Control class; setting one does not set the other in this code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(444)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool DragAcceptFiles
        {
            get
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DragAcceptFiles", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DragAcceptFiles;
            }
            set
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DragAcceptFiles", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DragAcceptFiles = value;
            }
        }

        /// <summary>
        /// GestureEvent is a bool passed both ways without conversion; when wrappedControl is null,
        /// both get and set fail before any COM call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(446)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool GestureEvent
        {
            get
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GestureEvent", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.GestureEvent;
            }
            set
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GestureEvent", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.GestureEvent = value;
            }
        }

        /// <summary>
        /// DblBufferSize is a double forwarded without limits, so zero, negative or very large
        /// values reach wrappedControl exactly as given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(449)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double DblBufferSize
        {
            get
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DblBufferSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Because the getter returns the live value, comparing it with a value just
                // assigned can differ only if wrappedControl stores something other than what it
                // received.
                return this.wrappedControl.DblBufferSize;
            }
            set
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DblBufferSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DblBufferSize = value;
            }
        }

        /// <summary>
        /// GrabEditDimStr is a bool with the standard guard. The property name in the exception
        /// string must match the property, since that string is the only label the exception
        /// carries.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(450)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool GrabEditDimStr
        {
            get
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GrabEditDimStr", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.GrabEditDimStr;
            }
            set
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GrabEditDimStr", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.GrabEditDimStr = value;
            }
        }

        /// <summary>
        /// MarkLineEndCap is a short code. Values outside the short range cannot be expressed, and
        /// out-of-range ints must be narrowed by the caller before assignment.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(453)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short MarkLineEndCap
        {
            get
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkLineEndCap", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.MarkLineEndCap;
            }
            set
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkLineEndCap", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.MarkLineEndCap = value;
            }
        }

        /// <summary>
        /// DXFExportPartDecomp is a bool forwarded unchanged. As with the others, it is hidden from
        /// designer serialization, so its value lives only in wrappedControl at run time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(457)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool DXFExportPartDecomp
        {
            get
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DXFExportPartDecomp", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DXFExportPartDecomp;
            }
            set
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DXFExportPartDecomp", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DXFExportPartDecomp = value;
            }
        }

        /// <summary>
        /// AutoPointElmColor is held as a short rather than a System.Drawing.Color, and no
        /// conversion between the two takes place here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(462)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short AutoPointElmColor
        {
            get
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoPointElmColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.AutoPointElmColor;
            }
            set
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoPointElmColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.AutoPointElmColor = value;
            }
        }

        /// <summary>
        /// AutoPointElmWidth is a short forwarded without clamping; a width of zero or below is
        /// passed on just like any positive one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(463)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short AutoPointElmWidth
        {
            get
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoPointElmWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.AutoPointElmWidth;
            }
            set
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoPointElmWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.AutoPointElmWidth = value;
            }
        }

        /// <summary>
        /// LineWidthScale is a double, so fractional factors such as 0.5 or 2.25 are kept exactly
        /// as the double represents them; zero and negative values are not filtered.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(467)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double LineWidthScale
        {
            get
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineWidthScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.LineWidthScale;
            }
            set
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineWidthScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.LineWidthScale = value;
            }
        }

        /// <summary>
        /// PDFTextMode is a short code with the same guard-then-forward pattern, and it is the last
        /// property before the event accessors.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(468)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short PDFTextMode
        {
            get
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PDFTextMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.PDFTextMode;
            }
            set
            {
                if ((this.wrappedControl == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PDFTextMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.PDFTextMode = value;
            }
        }

        /// <summary>
        /// OnButtonDown keeps its subscribers in buttonDownHandler. Add and remove take no lock;
        /// instead they retry a compare-and-swap until the field is replaced starting from the
        /// exact snapshot the new list was built from.
        /// </summary>
        public event _DCADBuilderEvents_OnButtonDownEventHandler OnButtonDown
        {
            add
            {
                // Delegates are immutable, so this snapshot cannot change while the new list is
                // being built; only the field can change, and the loop detects that.
                _DCADBuilderEvents_OnButtonDownEventHandler handler = this.buttonDownHandler;
                _DCADBuilderEvents_OnButtonDownEventHandler handler2;
                do
                {
                    handler2 = handler;
                    // Combine builds a new invocation list with value appended. A null value
                    // yields handler2 itself, and a null handler2 yields just value. Adding the
                    // same handler twice keeps two entries, so it runs twice per raise.
                    _DCADBuilderEvents_OnButtonDownEventHandler handler3 = ((_DCADBuilderEvents_OnButtonDownEventHandler)(System.Delegate.Combine(handler2, value)));
                    // CompareExchange stores handler3 only if the field still equals handler2, and
                    // it always returns what the field held. For example, with the field holding
                    // A, two threads add B and C: one swap succeeds with A+C, the other gets A+C
                    // back, retries and ends with A+C+B.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.buttonDownHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove
            {
                // Removal uses the same retry loop against buttonDownHandler, so a concurrent add
                // is never overwritten by a stale removal.
                _DCADBuilderEvents_OnButtonDownEventHandler handler = this.buttonDownHandler;
                _DCADBuilderEvents_OnButtonDownEventHandler handler2;
                do
                {
                    handler2 = handler;
                    // Remove drops the last occurrence of value. Removing a handler never added
                    // returns handler2 unchanged, and removing the only subscriber yields null,
                    // leaving the field empty.
                    _DCADBuilderEvents_OnButtonDownEventHandler handler3 = ((_DCADBuilderEvents_OnButtonDownEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.buttonDownHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }

        /// <summary>
        /// KeyPressEvent stores its subscribers in keyPressHandler, a field separate from every
        /// other event, with the same lock-free add and remove.
        /// </summary>
        public event _DCADBuilderEvents_KeyPressEventHandler KeyPressEvent
        {
            add
            {
                _DCADBuilderEvents_KeyPressEventHandler handler = this.keyPressHandler;
                _DCADBuilderEvents_KeyPressEventHandler handler2;
                do
                {
                    handler2 = handler;
                    _DCADBuilderEvents_KeyPressEventHandler handler3 = ((_DCADBuilderEvents_KeyPressEventHandler)(System.Delegate.Combine(handler2, value)));
                    // The loop ends when the returned value equals the snapshot, which is exactly
                    // the case where the swap took effect; with no contention the body runs once.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.keyPressHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove
            {
                _DCADBuilderEvents_KeyPressEventHandler handler = this.keyPressHandler;
                _DCADBuilderEvents_KeyPressEventHandler handler2;
                do
                {
                    handler2 = handler;
                    // When keyPressHandler is already null, Remove returns null and the swap of
                    // null for null succeeds on the first pass.
                    _DCADBuilderEvents_KeyPressEventHandler handler3 = ((_DCADBuilderEvents_KeyPressEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.keyPressHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }

        /// <summary>
        /// KeyDownEvent follows the same pattern over keyDownHandler.
        /// </summary>
        public event _DCADBuilderEvents_KeyDownEventHandler KeyDownEvent
        {
            add
            {
                _DCADBuilderEvents_KeyDownEventHandler handler = this.keyDownHandler;
                // handler2 is declared outside the loop because the while condition reads it after
                // the body has assigned it.
                _DCADBuilderEvents_KeyDownEventHandler handler2;
                do
                {
                    handler2 = handler;
                    _DCADBuilderEvents_KeyDownEventHandler handler3 = ((_DCADBuilderEvents_KeyDownEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.keyDownHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove
            {
                _DCADBuilderEvents_KeyDownEventHandler handler = this.keyDownHandler;
                _DCADBuilderEvents_KeyDownEventHandler handler2;
                do
                {
                    handler2 = handler;
                    // Only the handler matching value is removed; other key-down subscribers stay
                    // in their original order.
                    _DCADBuilderEvents_KeyDownEventHandler handler3 = ((_DCADBuilderEvents_KeyDownEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.keyDownHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }

        /// <summary>
        /// KeyUpEvent follows the same pattern over keyUpHandler. Adding and removing the same
        /// handler leaves the field as it was before, including null if it started empty.
        /// </summary>
        public event _DCADBuilderEvents_KeyUpEventHandler KeyUpEvent
        {
            add
            {
                _DCADBuilderEvents_KeyUpEventHandler handler = this.keyUpHandler;
                _DCADBuilderEvents_KeyUpEventHandler handler2;
                do
                {
                    handler2 = handler;
                    _DCADBuilderEvents_KeyUpEventHandler handler3 = ((_DCADBuilderEvents_KeyUpEventHandler)(System.Delegate.Combine(handler2, value)));
                    // A retry discards handler3 and rebuilds from the newer list, so work done on
                    // a stale snapshot is never published.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.keyUpHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove
            {
                _DCADBuilderEvents_KeyUpEventHandler handler = this.keyUpHandler;
                _DCADBuilderEvents_KeyUpEventHandler handler2;
                do
                {
                    handler2 = handler;
                    _DCADBuilderEvents_KeyUpEventHandler handler3 = ((_DCADBuilderEvents_KeyUpEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.keyUpHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }

        /// <summary>
        /// DblClick uses System.EventHandler rather than a custom delegate type, so subscribers
        /// take the standard sender and EventArgs signature; its list lives in dblClickHandler.
        /// </summary>
        public event System.EventHandler DblClick
        {
            add
            {
                System.EventHandler handler = this.dblClickHandler;
                System.EventHandler handler2;
                do
                {
                    handler2 = handler;
                    // The cast is needed because Delegate.Combine returns System.Delegate; the
                    // result is always an EventHandler here, since both inputs are EventHandler or
                    // null.
                    System.EventHandler handler3 = ((System.EventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.dblClickHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove
            {
                System.EventHandler handler = this.dblClickHandler;
                System.EventHandler handler2;
                do
                {
                    handler2 = handler;
                    System.EventHandler handler3 = ((System.EventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.dblClickHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }

        /// <summary>
        /// OnMouseMove keeps its list in mouseMoveHandler. Because each event has its own field,
        /// contention on this one never forces retries on another event.
        /// </summary>
        public event _DCADBuilderEvents_OnMouseMoveEventHandler OnMouseMove
        {
            add
            {
                _DCADBuilderEvents_OnMouseMoveEventHandler handler = this.mouseMoveHandler;
                _DCADBuilderEvents_OnMouseMoveEventHandler handler2;
                do
                {
                    handler2 = handler;
                    _DCADBuilderEvents_OnMouseMoveEventHandler handler3 = ((_DCADBuilderEvents_OnMouseMoveEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Subscribing from several threads at once may take extra loop passes, but
                    // every add ends with its handler in the list exactly once more than before.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.mouseMoveHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove
            {
                _DCADBuilderEvents_OnMouseMoveEventHandler handler = this.mouseMoveHandler;
                _DCADBuilderEvents_OnMouseMoveEventHandler handler2;
                do
                {
                    handler2 = handler;
                    _DCADBuilderEvents_OnMouseMoveEventHandler handler3 = ((_DCADBuilderEvents_OnMouseMoveEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.mouseMoveHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }

        /// <summary>
        /// OnButtonUp stores subscribers in buttonUpHandler; its add and remove are independent of
        /// OnButtonDown even though both follow the same shape.
        /// </summary>
        public event _DCADBuilderEvents_OnButtonUpEventHandler OnButtonUp
        {
            add
            {
                _DCADBuilderEvents_OnButtonUpEventHandler handler = this.buttonUpHandler;
                _DCADBuilderEvents_OnButtonUpEventHandler handler2;
                do
                {
                    handler2 = handler;
                    _DCADBuilderEvents_OnButtonUpEventHandler handler3 = ((_DCADBuilderEvents_OnButtonUpEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.buttonUpHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove
            {
                _DCADBuilderEvents_OnButtonUpEventHandler handler = this.buttonUpHandler;
                _DCADBuilderEvents_OnButtonUpEventHandler handler2;
                do
                {
                    handler2 = handler;
                    // Removing value when it is a multicast delegate removes that whole sequence
                    // only if it appears contiguously in the current list; otherwise the list is
                    // returned unchanged.
                    _DCADBuilderEvents_OnButtonUpEventHandler handler3 = ((_DCADBuilderEvents_OnButtonUpEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.buttonUpHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }

        /// <summary>
        /// OnStatusUpdate keeps its subscribers in statusUpdateHandler with the same
        /// compare-and-swap add and remove.
        /// </summary>
        public event _DCADBuilderEvents_OnStatusUpdateEventHandler OnStatusUpdate
        {
            add
            {
                _DCADBuilderEvents_OnStatusUpdateEventHandler handler = this.statusUpdateHandler;
                _DCADBuilderEvents_OnStatusUpdateEventHandler handler2;
                do
                {
                    handler2 = handler;
                    _DCADBuilderEvents_OnStatusUpdateEventHandler handler3 = ((_DCADBuilderEvents_OnStatusUpdateEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Only the reference comparison against handler2 decides success, so an equal
                    // but separately built list still counts as a change and forces a retry.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.statusUpdateHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove
            {
                _DCADBuilderEvents_OnStatusUpdateEventHandler handler = this.statusUpdateHandler;
                _DCADBuilderEvents_OnStatusUpdateEventHandler handler2;
                do
                {
                    handler2 = handler;
                    _DCADBuilderEvents_OnStatusUpdateEventHandler handler3 = ((_DCADBuilderEvents_OnStatusUpdateEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.statusUpdateHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }

        /// <summary>
        /// OnMouseWheel uses mouseWheelHandler; unsubscribing inside a handler while the event is
        /// being raised does not alter the list already being invoked, because a new list is
        /// swapped in.
        /// </summary>
        public event _DCADBuilderEvents_OnMouseWheelEventHandler OnMouseWheel
        {
            add
            {
                _DCADBuilderEvents_OnMouseWheelEventHandler handler = this.mouseWheelHandler;
                _DCADBuilderEvents_OnMouseWheelEventHandler handler2;
                do
                {
                    handler2 = handler;
                    _DCADBuilderEvents_OnMouseWheelEventHandler handler3 = ((_DCADBuilderEvents_OnMouseWheelEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.mouseWheelHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove
            {
                _DCADBuilderEvents_OnMouseWheelEventHandler handler = this.mouseWheelHandler;
                _DCADBuilderEvents_OnMouseWheelEventHandler handler2;
                do
                {
                    handler2 = handler;
                    _DCADBuilderEvents_OnMouseWheelEventHandler handler3 = ((_DCADBuilderEvents_OnMouseWheelEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.mouseWheelHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }

        /// <summary>
        /// OnGrabBeforeUpdate keeps its list in grabBeforeUpdateHandler, updated through the same
        /// retry loop.
        /// </summary>
        public event _DCADBuilderEvents_OnGrabBeforeUpdateEventHandler OnGrabBeforeUpdate
        {
            add
            {
                _DCADBuilderEvents_OnGrabBeforeUpdateEventHandler handler = this.grabBeforeUpdateHandler;
                _DCADBuilderEvents_OnGrabBeforeUpdateEventHandler handler2;
                do
                {
                    handler2 = handler;
                    _DCADBuilderEvents_OnGrabBeforeUpdateEventHandler handler3 = ((_DCADBuilderEvents_OnGrabBeforeUpdateEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.grabBeforeUpdateHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove
            {
                _DCADBuilderEvents_OnGrabBeforeUpdateEventHandler handler = this.grabBeforeUpdateHandler;
                _DCADBuilderEvents_OnGrabBeforeUpdateEventHandler handler2;
                do
                {
                    handler2 = handler;
                    // If another thread removes the same handler first, this pass finds it gone,
                    // Remove returns the list unchanged, and the swap simply reinstalls the
                    // current value.
                    _DCADBuilderEvents_OnGrabBeforeUpdateEventHandler handler3 = ((_DCADBuilderEvents_OnGrabBeforeUpdateEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.grabBeforeUpdateHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }

        /// <summary>
        /// OnGrabUpdated keeps its list in grabUpdatedHandler; subscribing to it does not subscribe
        /// to OnGrabBeforeUpdate, since each has its own field.
        /// </summary>
        public event _DCADBuilderEvents_OnGrabUpdatedEventHandler OnGrabUpdated
        {
            add
            {
                _DCADBuilderEvents_OnGrabUpdatedEventHandler handler = this.grabUpdatedHandler;
                _DCADBuilderEvents_OnGrabUpdatedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    _DCADBuilderEvents_OnGrabUpdatedEventHandler handler3 = ((_DCADBuilderEvents_OnGrabUpdatedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Each retry reads the freshest list returned by CompareExchange rather than
                    // re-reading the field, which saves one read per pass.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.grabUpdatedHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove
            {
                _DCADBuilderEvents_OnGrabUpdatedEventHandler handler = this.grabUpdatedHandler;
                _DCADBuilderEvents_OnGrabUpdatedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    _DCADBuilderEvents_OnGrabUpdatedEventHandler handler3 = ((_DCADBuilderEvents_OnGrabUpdatedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.grabUpdatedHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }

        /// <summary>
        /// OnGrabSelected keeps its list in grabSelectedHandler and is the last event with this
        /// lock-free accessor pattern.
        /// </summary>
        public event _DCADBuilderEvents_OnGrabSelectedEventHandler OnGrabSelected
        {
            add
            {
                _DCADBuilderEvents_OnGrabSelectedEventHandler handler = this.grabSelectedHandler;
                _DCADBuilderEvents_OnGrabSelectedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    _DCADBuilderEvents_OnGrabSelectedEventHandler handler3 = ((_DCADBuilderEvents_OnGrabSelectedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.grabSelectedHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove
            {
                _DCADBuilderEvents_OnGrabSelectedEventHandler handler = this.grabSelectedHandler;
                _DCADBuilderEvents_OnGrabSelectedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    // After the loop, grabSelectedHandler holds either the list without value or
                    // null when value was the only subscriber.
                    _DCADBuilderEvents_OnGrabSelectedEventHandler handler3 = ((_DCADBuilderEvents_OnGrabSelectedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.grabSelectedHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
    }
}
