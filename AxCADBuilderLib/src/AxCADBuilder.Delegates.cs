/*
 * AxCADBuilder のイベントのデリゲートと、宣言の無かったイベント データ クラス (OnMouseWheelEx,
 * OnDropFiles, OnGesture)。送り手 (sender) はラッパー自身で、データは
 * AxCADBuilderEventMulticaster がコントロールの引数から作ります。
 */
namespace AxCADBuilderLib
{
    public delegate void _DCADBuilderEvents_OnButtonDownEventHandler(object sender, _DCADBuilderEvents_OnButtonDownEvent e);
    public delegate void _DCADBuilderEvents_KeyPressEventHandler(object sender, _DCADBuilderEvents_KeyPressEvent e);
    public delegate void _DCADBuilderEvents_KeyDownEventHandler(object sender, _DCADBuilderEvents_KeyDownEvent e);
    public delegate void _DCADBuilderEvents_KeyUpEventHandler(object sender, _DCADBuilderEvents_KeyUpEvent e);
    public delegate void _DCADBuilderEvents_OnMouseMoveEventHandler(object sender, _DCADBuilderEvents_OnMouseMoveEvent e);
    public delegate void _DCADBuilderEvents_OnButtonUpEventHandler(object sender, _DCADBuilderEvents_OnButtonUpEvent e);
    public delegate void _DCADBuilderEvents_OnStatusUpdateEventHandler(object sender, _DCADBuilderEvents_OnStatusUpdateEvent e);
    public delegate void _DCADBuilderEvents_OnMouseWheelEventHandler(object sender, _DCADBuilderEvents_OnMouseWheelEvent e);
    public delegate void _DCADBuilderEvents_OnGrabBeforeUpdateEventHandler(object sender, _DCADBuilderEvents_OnGrabBeforeUpdateEvent e);
    public delegate void _DCADBuilderEvents_OnGrabUpdatedEventHandler(object sender, _DCADBuilderEvents_OnGrabUpdatedEvent e);
    public delegate void _DCADBuilderEvents_OnGrabSelectedEventHandler(object sender, _DCADBuilderEvents_OnGrabSelectedEvent e);
    public delegate void _DCADBuilderEvents_OnDXFLoadStatusEventHandler(object sender, _DCADBuilderEvents_OnDXFLoadStatusEvent e);
    public delegate void _DCADBuilderEvents_OnMouseWheelExEventHandler(object sender, _DCADBuilderEvents_OnMouseWheelExEvent e);
    public delegate void _DCADBuilderEvents_OnDropFilesEventHandler(object sender, _DCADBuilderEvents_OnDropFilesEvent e);
    public delegate void _DCADBuilderEvents_OnGestureEventHandler(object sender, _DCADBuilderEvents_OnGestureEvent e);

    public class _DCADBuilderEvents_OnMouseWheelExEvent
    {
        public short nDelta;

        public short nButton;

        public double dX;

        public double dY;

        public short nKeyState;

        public _DCADBuilderEvents_OnMouseWheelExEvent(short nDelta, short nButton, double dX, double dY, short nKeyState)
        {
            this.nDelta = nDelta;
            this.nButton = nButton;
            this.dX = dX;
            this.dY = dY;
            this.nKeyState = nKeyState;
        }
    }

    public class _DCADBuilderEvents_OnDropFilesEvent
    {
        public string cDropFiles;

        public _DCADBuilderEvents_OnDropFilesEvent(string cDropFiles)
        {
            this.cDropFiles = cDropFiles;
        }
    }

    public class _DCADBuilderEvents_OnGestureEvent
    {
        public short nGID;

        public short nStatus;

        public double dX;

        public double dY;

        public double dValue;

        public int nX;

        public int nY;

        public int nValue;

        public _DCADBuilderEvents_OnGestureEvent(short nGID, short nStatus, double dX, double dY, double dValue, int nX, int nY, int nValue)
        {
            this.nGID = nGID;
            this.nStatus = nStatus;
            this.dX = dX;
            this.dY = dY;
            this.dValue = dValue;
            this.nX = nX;
            this.nY = nY;
            this.nValue = nValue;
        }
    }
}
