/*
 * Holds one COM drawing-element collection and passes every call through to it. Each filter method
 * asks that collection for a subset and wraps the result in a new instance of this class, so
 * filters can be chained. Most members return null or false when no collection is set.
 */
using System;

namespace RALRARIX
{
    public class DrawElements
    {
        /// <summary>
        /// The wrapped COM collection, null until assigned through ElementsCtrl; every member
        /// except Count checks it before use.
        /// </summary>
        private CADBuilderLib.DrawElements m_DrawElements = null;
        public CADBuilderLib.DrawElements ElementsCtrl
        {
            get { return m_DrawElements; }
            set { m_DrawElements = value; }
        }

        public DrawElements()
        {
            m_DrawElements = null;
        }

        ~DrawElements()
        {
            // Only clears the reference; nothing else is done with the COM object here.
            m_DrawElements = null;
        }

        /// <summary>
        /// Unlike the other members, Count has no null check, so a collection must be assigned
        /// before reading it.
        /// </summary>
        public int Count
        {
            get
            {
                return m_DrawElements.Count;
            }
        }

        /// <summary>
        /// Builds a new DrawElement wrapper on each call, or returns null when no collection is
        /// set; the index goes unchanged to the COM collection, so its base and valid range are
        /// that collection's.
        /// </summary>
        public DrawElement this[int nIndex]
        {
            get
            {
                DrawElement Element = null;
                if (m_DrawElements != null) { 
                    CADBuilderLib.DrawElement drawElement = (CADBuilderLib.DrawElement)m_DrawElements[nIndex];
                    Element = new DrawElement();
                    Element.ElementCtrl = drawElement;
                }
                return Element;
            }
        }

        /// <summary>
        /// The layer number is cast to Int16 for the COM call; in the default unchecked context a
        /// value such as 40000 wraps to -25536 instead of failing.
        /// </summary>
        public DrawElements LayerElements(int nLayerNo)
        {
            DrawElements Elements = null;
            if (m_DrawElements != null)
            {
                CADBuilderLib.DrawElements drawElements
                    = (CADBuilderLib.DrawElements)m_DrawElements.LayerElements((Int16)nLayerNo);
                Elements = new DrawElements();
                Elements.ElementsCtrl = drawElements;
            }
            return Elements;
        }

        /// <summary>
        /// Same pattern as LayerElements, with the tag number cast to Int16 and passed to
        /// TagsElements.
        /// </summary>
        public DrawElements TAgsrElements(int nTagNo)
        {
            DrawElements Elements = null;
            if (m_DrawElements != null)
            {
                CADBuilderLib.DrawElements drawElements
                    = (CADBuilderLib.DrawElements)m_DrawElements.TagsElements((Int16)nTagNo);
                Elements = new DrawElements();
                Elements.ElementsCtrl = drawElements;
            }
            return Elements;
        }

        public DrawElements GroupElements(string cGroupName)
        {
            DrawElements Elements = null;
            if (m_DrawElements != null)
            {
                CADBuilderLib.DrawElements drawElements
                    = (CADBuilderLib.DrawElements)m_DrawElements.GroupElements(cGroupName);
                Elements = new DrawElements();
                Elements.ElementsCtrl = drawElements;
            }
            return Elements;
        }

        public DrawElements MaskedElements()
        {
            DrawElements Elements = null;
            if (m_DrawElements != null)
            {
                CADBuilderLib.DrawElements drawElements
                    = (CADBuilderLib.DrawElements)m_DrawElements.MaskedElements();
                Elements = new DrawElements();
                Elements.ElementsCtrl = drawElements;
            }
            return Elements;
        }

        public DrawElements QueryElements(string cQuery)
        {
            DrawElements Elements = null;
            if (m_DrawElements != null)
            {
                CADBuilderLib.DrawElements drawElements
                    = (CADBuilderLib.DrawElements)m_DrawElements.QueryElements(cQuery);
                Elements = new DrawElements();
                Elements.ElementsCtrl = drawElements;
            }
            return Elements;
        }

        /// <summary>
        /// Returns false, leaving the four ref values as the caller passed them, when no collection
        /// is set or it is empty.
        /// </summary>
        public bool GetArea(ref double dX1, ref double dY1, ref double dX2, ref double dY2)
        {
            bool retGetArea = false;
            if(m_DrawElements != null
                && m_DrawElements.Count > 0) { 
                retGetArea = m_DrawElements.GetArea(ref dX1, ref dY1, ref dX2, ref dY2);
            }
            return retGetArea;
        }

        /// <summary>
        /// Sets nSize to the element count, so nElmNo must hold at least that many slots or the
        /// copy throws; with 3 elements, nElmNo[0] to nElmNo[2] are filled.
        /// </summary>
        public bool GetElmNo(ref int nSize, int[] nElmNo)
        {
            bool bSucceeded = false;

            if(m_DrawElements != null
                && m_DrawElements.Count > 0) {  
                nSize = m_DrawElements.Count;
                // Held as Object because the COM call takes it by reference and may replace it, so
                // it is cast back to int[] on each read.
                Object tmpElmNo = new int[nSize];
                bSucceeded = m_DrawElements.GetElmNo(nSize, ref tmpElmNo);
                if(bSucceeded) { 
                    for(int i = 0; i < nSize; i++) { 
                        nElmNo[i] = ((int[])tmpElmNo)[i]; 
                    }                    
                }
            }
            return bSucceeded;
        }

    
    }
}
