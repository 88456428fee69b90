/*
 * コントロールのイベント側: ソース インターフェイス _DCADBuilderEvents (接続ポイントで Advise される
 * ディスパッチ インターフェイス)、その各イベントの .NET デリゲート、イベントを .NET の event として
 * 見せる _DCADBuilderEvents_Event、接続ごとのシンク _DCADBuilderEvents_SinkHelper、
 * _DCADBuilderEvents_EventProvider の状態を宣言します。引数の並びはラッパーの
 * AxCADBuilderEventMulticaster が受ける形と同じです。
 */
namespace CADBuilderLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// イベント ソース インターフェイス。GUID は EventProvider.Init が接続ポイントを探す IID と同じです。
    /// </summary>
    [ComImport]
    [Guid("697F1DD9-8017-4883-8640-FF16D19B5E9E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType((short)4112)]
    public interface _DCADBuilderEvents
    {
        void OnButtonDown(short nButton, double dX, double dY, short nKeyState);
        void KeyPress(ref short nKeyAscii);
        void KeyDown(ref short nKeyCode, short nShift);
        void KeyUp(ref short nKeyCode, short nShift);
        void DblClick();
        void OnMouseMove(double dX, double dY, short nKeyState);
        void OnButtonUp(short nButton, double dX, double dY, short nKeyState);
        void OnStatusUpdate(short nStatus, ref short nCancel);
        void OnMouseWheel(short nDelta, short nButton, short nKeyState);
        void OnGrabBeforeUpdate(short nHandle, ref short nCancel);
        void OnGrabUpdated(short nHandle, short nArcRev);
        void OnGrabSelected(short nHandle, double dX, double dY);
        void OnDXFLoadStatus(short nCode, string cEntityName);
        void OnErrorMemory();
        void OnMouseWheelEx(short nDelta, short nButton, double dX, double dY, short nKeyState);
        void OnDropFiles(string cDropFiles);
        void OnGesture(short nGID, short nStatus, double dX, double dY, double dValue, int nX, int nY, int nValue);
    }

    public delegate void _DCADBuilderEvents_OnButtonDownEventHandler(short nButton, double dX, double dY, short nKeyState);
    public delegate void _DCADBuilderEvents_KeyPressEventHandler(ref short nKeyAscii);
    public delegate void _DCADBuilderEvents_KeyDownEventHandler(ref short nKeyCode, short nShift);
    public delegate void _DCADBuilderEvents_KeyUpEventHandler(ref short nKeyCode, short nShift);
    public delegate void _DCADBuilderEvents_DblClickEventHandler();
    public delegate void _DCADBuilderEvents_OnMouseMoveEventHandler(double dX, double dY, short nKeyState);
    public delegate void _DCADBuilderEvents_OnButtonUpEventHandler(short nButton, double dX, double dY, short nKeyState);
    public delegate void _DCADBuilderEvents_OnStatusUpdateEventHandler(short nStatus, ref short nCancel);
    public delegate void _DCADBuilderEvents_OnMouseWheelEventHandler(short nDelta, short nButton, short nKeyState);
    public delegate void _DCADBuilderEvents_OnGrabBeforeUpdateEventHandler(short nHandle, ref short nCancel);
    public delegate void _DCADBuilderEvents_OnGrabUpdatedEventHandler(short nHandle, short nArcRev);
    public delegate void _DCADBuilderEvents_OnGrabSelectedEventHandler(short nHandle, double dX, double dY);
    public delegate void _DCADBuilderEvents_OnDXFLoadStatusEventHandler(short nCode, string cEntityName);
    public delegate void _DCADBuilderEvents_OnErrorMemoryEventHandler();
    public delegate void _DCADBuilderEvents_OnMouseWheelExEventHandler(short nDelta, short nButton, double dX, double dY, short nKeyState);
    public delegate void _DCADBuilderEvents_OnDropFilesEventHandler(string cDropFiles);
    public delegate void _DCADBuilderEvents_OnGestureEventHandler(short nGID, short nStatus, double dX, double dY, double dValue, int nX, int nY, int nValue);

    /// <summary>
    /// .NET の event としてのイベント インターフェイス。add/remove は _DCADBuilderEvents_EventProvider が受けます。
    /// </summary>
    [ComEventInterface(typeof(_DCADBuilderEvents), typeof(_DCADBuilderEvents_EventProvider))]
    [TypeLibType((short)16)]
    public interface _DCADBuilderEvents_Event
    {
        event _DCADBuilderEvents_OnButtonDownEventHandler OnButtonDown;
        event _DCADBuilderEvents_KeyPressEventHandler KeyPress;
        event _DCADBuilderEvents_KeyDownEventHandler KeyDown;
        event _DCADBuilderEvents_KeyUpEventHandler KeyUp;
        event _DCADBuilderEvents_DblClickEventHandler DblClick;
        event _DCADBuilderEvents_OnMouseMoveEventHandler OnMouseMove;
        event _DCADBuilderEvents_OnButtonUpEventHandler OnButtonUp;
        event _DCADBuilderEvents_OnStatusUpdateEventHandler OnStatusUpdate;
        event _DCADBuilderEvents_OnMouseWheelEventHandler OnMouseWheel;
        event _DCADBuilderEvents_OnGrabBeforeUpdateEventHandler OnGrabBeforeUpdate;
        event _DCADBuilderEvents_OnGrabUpdatedEventHandler OnGrabUpdated;
        event _DCADBuilderEvents_OnGrabSelectedEventHandler OnGrabSelected;
        event _DCADBuilderEvents_OnDXFLoadStatusEventHandler OnDXFLoadStatus;
        event _DCADBuilderEvents_OnErrorMemoryEventHandler OnErrorMemory;
        event _DCADBuilderEvents_OnMouseWheelExEventHandler OnMouseWheelEx;
        event _DCADBuilderEvents_OnDropFilesEventHandler OnDropFiles;
        event _DCADBuilderEvents_OnGestureEventHandler OnGesture;
    }

    /// <summary>
    /// Advise 1 回分のシンク。EventProvider の add_* が作り、1 つのデリゲートと Advise のクッキーを持ちます。
    /// コントロールからの呼び出しを、設定されたデリゲートにだけ渡します。
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _DCADBuilderEvents_SinkHelper : _DCADBuilderEvents
    {
        public int m_dwCookie;
        public _DCADBuilderEvents_OnButtonDownEventHandler m_OnButtonDownDelegate;
        public _DCADBuilderEvents_KeyPressEventHandler m_KeyPressDelegate;
        public _DCADBuilderEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _DCADBuilderEvents_KeyUpEventHandler m_KeyUpDelegate;
        public _DCADBuilderEvents_DblClickEventHandler m_DblClickDelegate;
        public _DCADBuilderEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public _DCADBuilderEvents_OnButtonUpEventHandler m_OnButtonUpDelegate;
        public _DCADBuilderEvents_OnStatusUpdateEventHandler m_OnStatusUpdateDelegate;
        public _DCADBuilderEvents_OnMouseWheelEventHandler m_OnMouseWheelDelegate;
        public _DCADBuilderEvents_OnGrabBeforeUpdateEventHandler m_OnGrabBeforeUpdateDelegate;
        public _DCADBuilderEvents_OnGrabUpdatedEventHandler m_OnGrabUpdatedDelegate;
        public _DCADBuilderEvents_OnGrabSelectedEventHandler m_OnGrabSelectedDelegate;
        public _DCADBuilderEvents_OnDXFLoadStatusEventHandler m_OnDXFLoadStatusDelegate;
        public _DCADBuilderEvents_OnErrorMemoryEventHandler m_OnErrorMemoryDelegate;
        public _DCADBuilderEvents_OnMouseWheelExEventHandler m_OnMouseWheelExDelegate;
        public _DCADBuilderEvents_OnDropFilesEventHandler m_OnDropFilesDelegate;
        public _DCADBuilderEvents_OnGestureEventHandler m_OnGestureDelegate;

        internal _DCADBuilderEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }

        public void OnButtonDown(short nButton, double dX, double dY, short nKeyState)
        {
            if (this.m_OnButtonDownDelegate != null) this.m_OnButtonDownDelegate(nButton, dX, dY, nKeyState);
        }

        public void KeyPress(ref short nKeyAscii)
        {
            if (this.m_KeyPressDelegate != null) this.m_KeyPressDelegate(ref nKeyAscii);
        }

        public void KeyDown(ref short nKeyCode, short nShift)
        {
            if (this.m_KeyDownDelegate != null) this.m_KeyDownDelegate(ref nKeyCode, nShift);
        }

        public void KeyUp(ref short nKeyCode, short nShift)
        {
            if (this.m_KeyUpDelegate != null) this.m_KeyUpDelegate(ref nKeyCode, nShift);
        }

        public void DblClick()
        {
            if (this.m_DblClickDelegate != null) this.m_DblClickDelegate();
        }

        public void OnMouseMove(double dX, double dY, short nKeyState)
        {
            if (this.m_OnMouseMoveDelegate != null) this.m_OnMouseMoveDelegate(dX, dY, nKeyState);
        }

        public void OnButtonUp(short nButton, double dX, double dY, short nKeyState)
        {
            if (this.m_OnButtonUpDelegate != null) this.m_OnButtonUpDelegate(nButton, dX, dY, nKeyState);
        }

        public void OnStatusUpdate(short nStatus, ref short nCancel)
        {
            if (this.m_OnStatusUpdateDelegate != null) this.m_OnStatusUpdateDelegate(nStatus, ref nCancel);
        }

        public void OnMouseWheel(short nDelta, short nButton, short nKeyState)
        {
            if (this.m_OnMouseWheelDelegate != null) this.m_OnMouseWheelDelegate(nDelta, nButton, nKeyState);
        }

        public void OnGrabBeforeUpdate(short nHandle, ref short nCancel)
        {
            if (this.m_OnGrabBeforeUpdateDelegate != null) this.m_OnGrabBeforeUpdateDelegate(nHandle, ref nCancel);
        }

        public void OnGrabUpdated(short nHandle, short nArcRev)
        {
            if (this.m_OnGrabUpdatedDelegate != null) this.m_OnGrabUpdatedDelegate(nHandle, nArcRev);
        }

        public void OnGrabSelected(short nHandle, double dX, double dY)
        {
            if (this.m_OnGrabSelectedDelegate != null) this.m_OnGrabSelectedDelegate(nHandle, dX, dY);
        }

        public void OnDXFLoadStatus(short nCode, string cEntityName)
        {
            if (this.m_OnDXFLoadStatusDelegate != null) this.m_OnDXFLoadStatusDelegate(nCode, cEntityName);
        }

        public void OnErrorMemory()
        {
            if (this.m_OnErrorMemoryDelegate != null) this.m_OnErrorMemoryDelegate();
        }

        public void OnMouseWheelEx(short nDelta, short nButton, double dX, double dY, short nKeyState)
        {
            if (this.m_OnMouseWheelExDelegate != null) this.m_OnMouseWheelExDelegate(nDelta, nButton, dX, dY, nKeyState);
        }

        public void OnDropFiles(string cDropFiles)
        {
            if (this.m_OnDropFilesDelegate != null) this.m_OnDropFilesDelegate(cDropFiles);
        }

        public void OnGesture(short nGID, short nStatus, double dX, double dY, double dValue, int nX, int nY, int nValue)
        {
            if (this.m_OnGestureDelegate != null) this.m_OnGestureDelegate(nGID, nStatus, dX, dY, dValue, nX, nY, nValue);
        }
    }

    internal sealed partial class _DCADBuilderEvents_EventProvider
    {
        /// <summary>コンストラクターが受け取るコントロール (接続ポイント コンテナー)。</summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>Advise 済みのシンク (_DCADBuilderEvents_SinkHelper) の一覧。Init で作られます。</summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>_DCADBuilderEvents の接続ポイント。最初の add で Init が取得します。</summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// 残っているシンクを全て Unadvise し、接続ポイントを解放します。Dispose と終了処理から呼ばれます。
        /// </summary>
        private void ReleaseEventSinks()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_DCADBuilderEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }

        ~_DCADBuilderEvents_EventProvider()
        {
            try
            {
                this.ReleaseEventSinks();
            }
            catch (Exception)
            {
            }
        }
    }
}
