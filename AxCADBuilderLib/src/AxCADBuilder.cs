/*
 * Hosts an ActiveX control inside Windows Forms by deriving from AxHost, and exposes its line,
 * text, arrow, frame, colour, cursor, grid and dimension-text settings as .NET properties. Each
 * property reads or writes the member of the same name on the wrapped COM interface held in
 * wrappedControl. Every accessor first checks that field and throws
 * AxHost.InvalidActiveXStateException while it is null, so callers can use the properties only
 * once the underlying control exists. The constructor gives AxHost the class identifier used to
 * create that control and registers an about-box delegate. The remaining fields hold a
 * connection-point cookie, an event multicaster and one delegate per control event type.
 */
namespace AxCADBuilderLib
{
	using System;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using System.Windows.Forms;
    
    
	[DefaultEvent("OnButtonDown")]
	[AxHost.ClsidAttribute("{269764e3-6338-42a7-85da-2be4a9690376}")]
	[DesignTimeVisible(true)]
	public partial class AxCADBuilder : AxHost
	{
		
		/// <summary>
		/// The COM interface that every property forwards to. While it is null, both getters and
		/// setters throw instead of reaching the control; no accessor caches a value or falls back
		/// to a default.
		/// </summary>
		private	CADBuilderLib._DCADBuilder
					wrappedControl;
		/// <summary>
		/// Explicitly starts as null. None of the property accessors read or create it, so property
		/// access does not depend on its state.
		/// </summary>
		private AxCADBuilderEventMulticaster
				eventMulticaster = null;
				
		/// <summary>
		/// An AxHost.ConnectionPointCookie ties an event sink to a COM connection point and is
		/// released by calling Disconnect on it. This field stays null until a cookie is assigned
		/// to it.
		/// </summary>
		private AxHost.ConnectionPointCookie
				cookie;
		
		/// <summary>
		/// Each field has its own event's delegate type, so each can hold a separate multicast
		/// chain of handlers for that event. dblClickHandler and errorMemoryHandler use the plain
		/// EventHandler signature rather than a dedicated delegate type.
		/// </summary>
		private _DCADBuilderEvents_OnButtonDownEventHandler buttonDownHandler;
		private _DCADBuilderEvents_KeyPressEventHandler keyPressHandler;
		private _DCADBuilderEvents_KeyDownEventHandler keyDownHandler;
		private _DCADBuilderEvents_KeyUpEventHandler keyUpHandler;
		private EventHandler dblClickHandler;
		private _DCADBuilderEvents_OnMouseMoveEventHandler mouseMoveHandler;
		private _DCADBuilderEvents_OnButtonUpEventHandler buttonUpHandler;
		private _DCADBuilderEvents_OnStatusUpdateEventHandler statusUpdateHandler;
		private _DCADBuilderEvents_OnMouseWheelEventHandler mouseWheelHandler;
		private _DCADBuilderEvents_OnGrabBeforeUpdateEventHandler grabBeforeUpdateHandler;
		private _DCADBuilderEvents_OnGrabUpdatedEventHandler grabUpdatedHandler;
		private _DCADBuilderEvents_OnGrabSelectedEventHandler grabSelectedHandler;
		private _DCADBuilderEvents_OnDXFLoadStatusEventHandler dxfLoadStatusHandler;
		private EventHandler errorMemoryHandler;
		private _DCADBuilderEvents_OnMouseWheelExEventHandler mouseWheelExHandler;
		private _DCADBuilderEvents_OnDropFilesEventHandler dropFilesHandler;
		private _DCADBuilderEvents_OnGestureEventHandler gestureHandler;
		
		/// <summary>
		/// Passes the class identifier string to AxHost, which uses it to create the ActiveX
		/// object. It is the same identifier as in the ClsidAttribute on the class, so both name
		/// the same control, and the two must be changed together.
		/// </summary>
		public AxCADBuilder() : 
				base("269764e3-6338-42a7-85da-2be4a9690376")
		{
			// Registering the delegate makes AxHost report that an about box exists, and makes
			// ShowAboutBox call AboutBox. Without the delegate, ShowAboutBox has nothing to
			// invoke.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}
		
		/// <summary>
		/// Hidden tells the Forms designer neither to read this property for serialization nor to
		/// write it into generated code, so design-time serialization never touches the getter
		/// while the control may be absent. DispId(1) binds the member to its COM dispatch
		/// identifier. The property is virtual, so a subclass can override an accessor, for example
		/// to validate a value before forwarding it.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		
		[DispId(1)]
		public virtual short LineColor
		{
			get
			{
				// The check runs on every access, not once. The wrapped interface can be absent
				// before the control is created, and an access at that point fails with a
				// descriptive AxHost exception rather than a NullReferenceException.
				if ((this.wrappedControl == null))
				{
					// PropertyGet records which kind of access failed. The setter reports
					// PropertySet with the same property name, and every other property below
					// follows this exact pattern, with its own name in the exception.
					throw new AxHost.InvalidActiveXStateException("LineColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// The short is returned exactly as the control produces it. It is not converted to
				// a .NET Color, so callers work in the control's own short values.
				return this.wrappedControl.LineColor;
			}
			set
			{
				// The setter repeats the check, so a write made while the control is missing is
				// reported as a PropertySet failure instead of being silently dropped.
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("LineColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// The value is passed on without a range check, so a short such as -1 reaches the
				// control unchanged. Any validation belongs to the control.
				this.wrappedControl.LineColor = value;
			}
		}
		
		/// <summary>
		/// Follows the LineColor pattern under dispatch identifier 2. In both accessors the null
		/// check comes before the forwarding call, and that order is what turns a missing control
		/// into the AxHost exception.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		
		[DispId(2)]
		public virtual short LineType
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("LineType", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.LineType;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("LineType", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.LineType = value;
			}
		}
		
		/// <summary>
		/// The width is carried as a short, so a value above 32767 cannot be expressed through this
		/// wrapper. The control receives whatever short the caller supplies.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		
		[DispId(3)]
		public virtual short LineWidth
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("LineWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.LineWidth;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("LineWidth", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.LineWidth = value;
			}
		}
		
		/// <summary>
		/// A string property. Only the wrapped control is tested, not value itself, so a null or
		/// empty string is forwarded as given and COM interop marshals it to the control.
		/// </summary>
		[DispId(4)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string TextFont
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextFont", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.TextFont;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextFont", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.TextFont = value;
			}
		}
		
		/// <summary>
		/// Text colour is a short value of its own, separate from LineColor. Setting one leaves the
		/// other untouched, because each accessor makes its own call to the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		
		[DispId(5)]
		public virtual short TextColor
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.TextColor;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.TextColor = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		
		[DispId(6)]
		public virtual short TextPosition
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextPosition", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.TextPosition;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextPosition", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.TextPosition = value;
			}
		}
		
		/// <summary>
		/// Unlike the short-typed style properties, text height is an int, so the full 32-bit range
		/// passes through. For example, 100000 reaches the control intact, although it would
		/// overflow a short.
		/// </summary>
		[DispId(7)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int TextHeight
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextHeight", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.TextHeight;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextHeight", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.TextHeight = value;
			}
		}
		
		/// <summary>
		/// Also an int, like TextHeight. A height and width pair must be set with two separate
		/// calls, and each call is checked against a null control on its own.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		
		[DispId(8)]
		public virtual int TextWidth
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.TextWidth;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextWidth", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.TextWidth = value;
			}
		}
		
		/// <summary>
		/// A bool flag forwarded as is. Interop marshals it to the control's boolean type, so true
		/// and false are the only states a caller can set from here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		
		[DispId(9)]
		public virtual bool PrintLineWidthMode
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("PrintLineWidthMode", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.PrintLineWidthMode;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("PrintLineWidthMode", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.PrintLineWidthMode = value;
			}
		}
		
		/// <summary>
		/// The only double-typed property here. The angle is forwarded without normalisation, so a
		/// caller passing 370 sends 370 rather than 10.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		
		[DispId(10)]
		public virtual double TextAngle
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextAngle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.TextAngle;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextAngle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.TextAngle = value;
			}
		}
		
		/// <summary>
		/// An int forwarded unchanged. Because there is no clamping, a negative value such as -5
		/// reaches the control as -5.
		/// </summary>
		[DispId(11)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int TextPitch
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextPitch", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.TextPitch;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextPitch", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.TextPitch = value;
			}
		}
		
		/// <summary>
		/// A bool setting for text, forwarded directly like PrintLineWidthMode. The wrapper stores
		/// nothing, so a read after a write returns whatever the control now reports.
		/// </summary>
		[DispId(12)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool TextItalic
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextItalic", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.TextItalic;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextItalic", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.TextItalic = value;
			}
		}
		
		/// <summary>
		/// A short forwarded without interpretation. The wrapper defines no constants for its
		/// values, so callers pass the control's raw numbers.
		/// </summary>
		[DispId(13)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short TextDir
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextDir", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.TextDir;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextDir", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.TextDir = value;
			}
		}
		
		/// <summary>
		/// Starts the arrow settings, dispatch identifiers 14 to 18. Each of them is a separate
		/// round trip to the control with its own null check.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		
		[DispId(14)]
		public virtual short TextArrowType
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextArrowType", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.TextArrowType;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextArrowType", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.TextArrowType = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		
		[DispId(15)]
		public virtual short TextArrowColor
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextArrowColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.TextArrowColor;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextArrowColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.TextArrowColor = value;
			}
		}
		
		/// <summary>
		/// The arrow size is an int, while the arrow's type, colour, line type and line width
		/// around it are shorts. The setter needs a value of the matching type.
		/// </summary>
		[DispId(16)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int TextArrowSize
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextArrowSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.TextArrowSize;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextArrowSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.TextArrowSize = value;
			}
		}
		
		[DispId(17)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short TextArrowLnType
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextArrowLnType", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.TextArrowLnType;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextArrowLnType", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.TextArrowLnType = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		
		[DispId(18)]
		public virtual short TextArrowLnWidth
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextArrowLnWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.TextArrowLnWidth;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextArrowLnWidth", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.TextArrowLnWidth = value;
			}
		}
		
		/// <summary>
		/// Starts the frame settings, dispatch identifiers 19 to 23, which mirror the arrow group
		/// in shape. TextFrameSize is the one int among them.
		/// </summary>
		[DispId(19)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short TextFrameType
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextFrameType", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.TextFrameType;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextFrameType", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.TextFrameType = value;
			}
		}
		
		[DispId(20)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short TextFrameColor
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextFrameColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.TextFrameColor;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextFrameColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.TextFrameColor = value;
			}
		}
		
		[DispId(21)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int TextFrameSize
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextFrameSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.TextFrameSize;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextFrameSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.TextFrameSize = value;
			}
		}
		
		[DispId(22)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short TextFrameLnWidth
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextFrameLnWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.TextFrameLnWidth;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextFrameLnWidth", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.TextFrameLnWidth = value;
			}
		}
		
		/// <summary>
		/// The last frame member before the dispatch identifiers jump. It uses the same get and set
		/// checks as its siblings.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		
		[DispId(23)]
		public virtual short TextFrameLnType
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextFrameLnType", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.TextFrameLnType;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextFrameLnType", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.TextFrameLnType = value;
			}
		}
		
		/// <summary>
		/// The dispatch identifier jumps here from 23 to 26. The identifiers must match those of
		/// the control's interface, so they must not be renumbered to close the gap.
		/// </summary>
		[DispId(26)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short BackGroundColor
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.BackGroundColor;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.BackGroundColor = value;
			}
		}
		
		/// <summary>
		/// A short colour value forwarded unchanged, like BackGroundColor. The accessors neither
		/// compare it with nor adjust it against the other colour properties.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		
		[DispId(27)]
		public virtual short RubberColor
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("RubberColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.RubberColor;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("RubberColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.RubberColor = value;
			}
		}
		
		/// <summary>
		/// Each cursor setting is read or written straight on the control, so a change takes effect
		/// only if the control applies it.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		
		[DispId(28)]
		public virtual short CursorColor
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("CursorColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.CursorColor;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("CursorColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.CursorColor = value;
			}
		}
		
		[DispId(29)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short SelectColor
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("SelectColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.SelectColor;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("SelectColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.SelectColor = value;
			}
		}
		
		/// <summary>
		/// A short forwarded as is. A value of 0 or a negative value is not rejected here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		
		[DispId(30)]
		public virtual short SelectAreaSize
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("SelectAreaSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.SelectAreaSize;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("SelectAreaSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.SelectAreaSize = value;
			}
		}
		
		/// <summary>
		/// Paired by name with SelectAreaSize, but each is set independently. The wrapper does not
		/// keep the two consistent.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		
		[DispId(31)]
		public virtual short CursorSize
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("CursorSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.CursorSize;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("CursorSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.CursorSize = value;
			}
		}
		
		/// <summary>
		/// A short colour value passed straight through. It takes the same path as all the other
		/// short-typed colour properties.
		/// </summary>
		[DispId(32)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short GridColor
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("GridColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.GridColor;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("GridColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.GridColor = value;
			}
		}
		
		/// <summary>
		/// An int, like TextPitch, and forwarded the same way, with no derived value computed from
		/// TextHeight or any other property.
		/// </summary>
		[DispId(33)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int TextLinePitch
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextLinePitch", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.TextLinePitch;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextLinePitch", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.TextLinePitch = value;
			}
		}
		
		/// <summary>
		/// A bool text flag. A write while wrappedControl is null throws with PropertySet, exactly
		/// as the numeric setters do.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		
		[DispId(34)]
		public virtual bool TextUnderLine
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextUnderLine", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.TextUnderLine;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextUnderLine", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.TextUnderLine = value;
			}
		}
		
		/// <summary>
		/// A bool forwarded directly. The wrapper does not tie it to TextFrameSize or any other
		/// frame property.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		
		[DispId(35)]
		public virtual bool TextFrameFixed
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextFrameFixed", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.TextFrameFixed;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("TextFrameFixed", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.TextFrameFixed = value;
			}
		}
		
		/// <summary>
		/// Starts the dimension-text settings, dispatch identifiers 36 to 40. They are separate
		/// members from the Text* group, so setting TextColor, for example, leaves DimTextColor
		/// unchanged.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		
		[DispId(36)]
		public virtual short DimTextColor
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("DimTextColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.DimTextColor;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("DimTextColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.DimTextColor = value;
			}
		}
		
		/// <summary>
		/// An int, matching the type of TextHeight, but a separate member on the control. Both must
		/// be set when the two kinds of text should match.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		
		[DispId(37)]
		public virtual int DimTextHeight
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("DimTextHeight", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.DimTextHeight;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("DimTextHeight", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.DimTextHeight = value;
			}
		}
		
		/// <summary>
		/// A bool for dimension text, separate from TextItalic. It is forwarded through its own
		/// accessors.
		/// </summary>
		[DispId(38)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool DimTextItalic
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("DimTextItalic", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.DimTextItalic;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("DimTextItalic", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.DimTextItalic = value;
			}
		}
		
		/// <summary>
		/// An int forwarded without adjustment, parallel to TextPitch but stored on the control
		/// under its own dispatch identifier.
		/// </summary>
		[DispId(39)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int DimTextPitch
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("DimTextPitch", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.DimTextPitch;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("DimTextPitch", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.DimTextPitch = value;
			}
		}
		
		/// <summary>
		/// The last property, and a string like TextFont. A null or empty string is forwarded
		/// without checks, and only a missing control raises the exception.
		/// </summary>
		[DispId(40)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string DimTextFont
		{
			get
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("DimTextFont", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.wrappedControl.DimTextFont;
			}
			set
			{
				if ((this.wrappedControl == null))
				{
					throw new AxHost.InvalidActiveXStateException("DimTextFont", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.wrappedControl.DimTextFont = value;
			}
		}
	}
}
