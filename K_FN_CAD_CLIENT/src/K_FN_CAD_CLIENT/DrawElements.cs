/*
 * Wraps a CADBuilderLib.DrawElements collection so callers get this program's DrawElements and
 * DrawElement objects instead of library ones. Each filter method (layer, tag, group, masked,
 * query) asks the wrapped collection for a sub-collection and wraps that in a fresh DrawElements,
 * so filters can be chained. The collection is supplied from outside through ElementsCtrl. Until
 * it is set, the indexer and filters return null and GetArea and GetElmNo return false, while
 * Count needs it set.
 */
using CADBuilderLib;

namespace K_FN_CAD_CLIENT
{
	/// <summary>
	/// DrawElements class of CAD Interface 
	/// </summary>
    public class DrawElements
    {
        /// <summary>
        /// デザイン図要素クラス呼び出し
        /// </summary>
        private CADBuilderLib.DrawElements m_DrawElements;

        /// <summary>
		/// コンストラクタ
		/// </summary>
		public DrawElements()
        {
            // Starts with no library collection; the library-backed members give nothing useful
            // until ElementsCtrl is assigned.
            m_DrawElements = null;
        }
		
		/// <summary>
		/// デストラクタ
		/// </summary>
		~DrawElements()
        {
            // Drops the reference to the library collection when the wrapper is finalized.
            m_DrawElements = null;
        }

		/// <summary>
		/// コントロールセット/ゲット
		/// </summary>
		public CADBuilderLib.DrawElements ElementsCtrl
        {
            // Replacing the collection affects only later calls; wrappers already returned by the
            // filter methods keep the collections they were built with.
            set { m_DrawElements = value; }
            get { return m_DrawElements; }
        }
		
		/// <summary>
		/// 数プロパティ
		/// </summary>
		public int Count
        {
            get
            {
                // Reads the wrapped collection without the null check the other members make, so
                // ElementsCtrl must be set before Count is read.
                return m_DrawElements.Count;
            }
        }
		
		/// <summary>
		/// 配列プロパティ
		/// </summary>
		public DrawElement this[int nIndex]
        {
            get
            {
                DrawElement draw = null;

                // Returns null instead of failing when no collection is wrapped; the index is
                // passed through unchanged, so its valid range is whatever the library collection
                // accepts.
                if (m_DrawElements != null)
                {
                    CADBuilderLib.DrawElement cadBld = (CADBuilderLib.DrawElement)m_DrawElements[nIndex];

                    // A new wrapper is built on every read, so reading the same index twice gives
                    // two distinct DrawElement objects.
                    draw = new DrawElement();
                    draw.ElementCtrl = cadBld;
                }

                return draw;
            }
        }

		/// <summary>
		/// 指定レイヤの図要素を持つDrawElementsクラスを取得
		/// </summary>
		/// <param name="nLayerNo">レイヤ番号</param>
		/// <returns> DrawElements データ保持クラス nullした場合はfalse</returns>
		public DrawElements LayerElements(int nLayerNo)
        {
            DrawElements draw = null;

            if (m_DrawElements != null)
            {
                // The layer number is narrowed to short; in the default unchecked context a value
                // outside that range wraps, so 70000 becomes 4464. The result is wrapped in a new
                // DrawElements so more filters can be applied to it.
                CADBuilderLib.DrawElements cadEle = (CADBuilderLib.DrawElements)m_DrawElements.LayerElements((short)nLayerNo);

                draw = new DrawElements();
                draw.ElementsCtrl = cadEle;
            }

            return draw;
        }

		/// <summary>
		/// 指定タグ色の図要素を持つDrawElementsクラスを取得
		/// </summary>
		/// <param name="nTagNo">第2色番号</param>
		/// <returns> DrawElements データ保持クラス nullした場合はfalse</returns>
		public DrawElements TAgsrElements(int nTagNo)
        {
            DrawElements draw = null;

            if (m_DrawElements != null)
            {
                // Same pattern as LayerElements, but filters by tag number, which is likewise
                // narrowed to short.
                CADBuilderLib.DrawElements cadEle = (CADBuilderLib.DrawElements)m_DrawElements.TagsElements((short)nTagNo);

                draw = new DrawElements();
                draw.ElementsCtrl = cadEle;
            }

            return draw;
        }

        /// <summary>
        /// 指定グループ図要素を取得します
        /// </summary>
        /// <param name = "cGroupName" > グループ名（""を指定した場合で非グループ要素を取得します）</param>
        /// <returns>DrawElements クラス オブジェクトリファレンス</returns>
        public DrawElements GroupElements(string cGroupName)
        {
            DrawElements draw = null;

            if (m_DrawElements != null)
            {
                // The group name is passed to the library unchanged; only the wrapped collection
                // is null-checked, not cGroupName.
                CADBuilderLib.DrawElements cadEle = (CADBuilderLib.DrawElements)m_DrawElements.GroupElements(cGroupName);

                draw = new DrawElements();
                draw.ElementsCtrl = cadEle;
            }

            return draw;
        }

        /// <summary>
        /// 非表示状態である図要素を取得します（表示では無く属性切替により非表示を制御している図要素を対象とする）
        /// </summary>
        /// <returns>DrawElements クラス オブジェクトリファレンス</returns>
        public DrawElements MaskedElements()
        {
            DrawElements draw = null;

            if (m_DrawElements != null)
            {
                // Wraps the library's masked-element result the same way the other filters do.
                CADBuilderLib.DrawElements cadEle = (CADBuilderLib.DrawElements)m_DrawElements.MaskedElements();

                draw = new DrawElements();
                draw.ElementsCtrl = cadEle;
            }

            return draw;
        }

        /// <summary>
        /// 指定クエリ該当図要素を取得します
        /// </summary>
        /// <param name = "cQuery" > クエリ("総滞在人数 AND 分析対象")</param>
        /// <returns>DrawElements クラス オブジェクトリファレンス</returns>
        public DrawElements QueryElements(string cQuery)
        {
            DrawElements draw = null;

            if (m_DrawElements != null)
            {
                // The query text is handed to the library as is; this wrapper does not parse or
                // check it.
                CADBuilderLib.DrawElements cadEle = (CADBuilderLib.DrawElements)m_DrawElements.QueryElements(cQuery);

                draw = new DrawElements();
                draw.ElementsCtrl = cadEle;
            }

            return draw;
        }

        /// <summary>
        /// 領域最大外形を求める
        /// </summary>
        /// <param name="dX1">I/O 左下方座標値X</param>
        /// <param name="dY1">I/O 左下方座標値Y</param>
        /// <param name="dX2">I/O 右上方座標値X</param>
        /// <param name="dY2">I/O 右上方座標値Y</param>
        /// <returns>GetArea(false=データ無し等) bool</returns>
		public bool GetArea(ref double dX1, ref double dY1, ref double dX2, ref double dY2)
        {
            bool blRturn = false;
            
            // The Count check means the library is never asked for the extent of an empty set. In
            // that case, or with no collection, false is returned and the four ref values keep
            // what the caller passed in.
            if (m_DrawElements != null && m_DrawElements.Count > 0)
            {
                blRturn = m_DrawElements.GetArea(ref dX1, ref dY1, ref dX2, ref dY2);
            }

            return blRturn;
        }

		/// <summary>
		/// 図要素番号を取得
		/// </summary>
		/// <param name="nSize">サイズ</param>
		/// <param name="nElmNo">図要素番号</param>
		/// <returns> bool</returns>
		public bool GetElmNo(ref int nSize, int[] nElmNo)
        {
            bool blRturn = false;
            
            // nSize is overwritten with the element count only on this path. With no collection or
            // an empty one, nSize and nElmNo are left untouched and false is returned.
            if (m_DrawElements != null && m_DrawElements.Count > 0)
            {
                nSize = m_DrawElements.Count;
                // The buffer is typed as object because the library call takes it through a ref
                // object parameter; it is sized to Count and read back as int[].
                object nointAry = new int[nSize];
                blRturn = m_DrawElements.GetElmNo(nSize, ref nointAry);
                if (blRturn)
                {
                    // The copy assumes nElmNo has at least Count slots. For 3 elements, nSize
                    // becomes 3 and entries 0 to 2 of nElmNo receive the library's numbers.
                    for (int i = 0; i < nSize; i++)
                    {
                        nElmNo[i] = ((int[])nointAry)[i];
                    }
                }
            }
            
            return blRturn;
        }
    }
}
