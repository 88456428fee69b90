/*
 * Reads StbStory elements under StbModel and StbStories into stbLoadData._stbStoryData. Id and
 * height become numbers, kind strings become numeric codes, and a missing concrete strength falls
 * back to the model-level StbCommon value. Each story's height is the difference between
 * consecutive height values. After the loop, the basement, general and roof counters are
 * incremented over the whole list. There is no try block, so load and parse errors reach the
 * caller.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;

namespace JALTATOR
{
    class stbStory : stbBaseData
    {
        #region ======== Constants ========
        private const string ATTRNAME_ID = "id";
        private const string ATTRNAME_NAME = "name";
        private const string ATTRNAME_HEIGHT = "height";
        private const string ATTRNAME_KIND = "kind";
        private const string ATTRNAME_CONCRETE_STRENGTH = "concrete_strength";
        #endregion

        #region ======== 保有データ取得 ========
        public bool getStbStory(string stbFilePath)
        {
            bool bRes = false;
            string szRes = "";
            // Counts stories read in this call starting at 1; it becomes storyDispCode and marks
            // the first story, which has no earlier one to update.
            int iCnt = 1;

            // 全体のXmlを読み込んで規定のデータ群だけを抽出する
            // 方法１
            XDocument stb = XDocument.Load(stbFilePath);
            XElement stbModel = stb.Element("ST_BRIDGE");

            // 方法２（ST_BRIDGEがない場合がある為）
            if (stbModel == null)
            {
                XmlDocument stb1 = new XmlDocument();
                stb1.Load(stbFilePath);
                stbModel = XElement.Parse(stb1.InnerXml);
                string outxml = xmlIO.RemoveAllNamespaces(stb1.InnerXml);
                stbModel = XElement.Parse(outxml);
                stb1 = null;
            }

            // ストーリーデータ取得
            if (stbModel != null)
            {
                IEnumerable<XElement> stbModelElements = stbModel.Elements("StbModel");

                if (stbModelElements != null)
                {
                    IEnumerable<XElement> stbStories = stbModelElements.Elements("StbStories");

                    foreach (XElement eles in stbStories.Elements("StbStory"))
                    {
                        stbLoadData.stbStoryData data = new stbLoadData.stbStoryData();
                        XElement stbStory = eles;
                        szRes = stbCommonFunc.GetXMLAttribute(stbStory, ATTRNAME_ID);
                        // A missing or non-numeric id gives 0, and the height below falls back to
                        // 0 the same way.
                        bool bInt = int.TryParse(szRes, out data.storyID);
                        if (!bInt)
                        {
                            data.storyID = 0;
                        }
                        data.storyName = stbCommonFunc.GetXMLAttribute(stbStory, ATTRNAME_NAME);
                        szRes = stbCommonFunc.GetXMLAttribute(stbStory, ATTRNAME_HEIGHT);
                        bool bDouble = double.TryParse(szRes, out data.storyFL);
                        if (!bDouble)
                        {
                            data.storyFL = 0;
                        }
                        // 階高さを一番最初のデータに記録しているため、G.Lとの考えから、２番目のデータから加算していく
                        if (iCnt > 1)
                        {
                            // Each story after the first sets the previous record's storyHeight to
                            // its own height minus that record's height; heights 0, 3500, 7200
                            // give 3500 for the first story and 3700 for the second.
                            int iCntStory = stbLoadData._stbStoryData.Count;
                            if (iCntStory > 0)
                            {
                                stbLoadData._stbStoryData[iCntStory - 1].storyHeight = data.storyFL - stbLoadData._stbStoryData[iCntStory - 1].storyFL;
                            }
                        }
                        szRes = stbCommonFunc.GetXMLAttribute(stbStory, ATTRNAME_KIND);

                        // BASEMENT is 1, GENERAL 2, PENTHOUSE 3, ROOF 5; any other string leaves
                        // storyKind unassigned here.
                        if (szRes == "BASEMENT")
                        {
                            data.storyKind = 1;
                        }
                        else if (szRes == "GENERAL")
                        {
                            data.storyKind = 2;
                        }
                        else if (szRes == "PENTHOUSE")
                        {
                            data.storyKind = 3;
                        }
                        else if (szRes == "ROOF")
                        {
                            data.storyKind = 5;
                        }
                        szRes = stbCommonFunc.GetXMLAttribute(stbStory, ATTRNAME_CONCRETE_STRENGTH);
                        if (szRes == "")
                        {
                            // StbCommon is looked up as a child of the root element, not of
                            // StbModel.
                            XElement stbCommon = stbModel.Element("StbCommon");
                            szRes = stbCommonFunc.GetXMLAttribute(stbCommon, ATTRNAME_CONCRETE_STRENGTH);

                        }
                        data.storyConStrength = szRes;
                        data.storyDispCode = iCnt;
                        iCnt++;
                        stbLoadData._stbStoryData.Add(data);
                    }
                    // 最上階の高さは確定していないため、下階との差にする
                    int iCount;
                    if (stbLoadData._stbStoryData.Count > 0)
                    {
                        iCount = stbLoadData._stbStoryData.Count;
                        if (iCount > 1)
                        {
                            // The top story has no story above it, so it gets the same step as the
                            // one below: with 3500 and 7200 as its two top heights, 3700; with a
                            // single story its height is not set here.
                            stbLoadData._stbStoryData[iCount - 1].storyHeight = stbLoadData._stbStoryData[iCount - 1].storyFL - stbLoadData._stbStoryData[iCount - 2].storyFL;
                        }

                        // 地下・地上階数カウント処理
                        for (int i = 0; i < stbLoadData._stbStoryData.Count; i++)
                        {
                            // Counters are incremented over the whole list, including records from
                            // earlier calls, and PENTHOUSE (3) adds to none of them.
                            if (stbLoadData._stbStoryData[i].storyKind == 1)
                            {
                                stbLoadData._storyBasement++;
                            }
                            else if (stbLoadData._stbStoryData[i].storyKind == 2)
                            {
                                stbLoadData._storyGeneral++;
                            }
                            else if (stbLoadData._stbStoryData[i].storyKind == 5)
                            {
                                stbLoadData._storyRoof++;
                            }
                        }
                        bRes = true;
                    }
                }
            }

            // Checks the whole shared list, so the result is true even when this file had no
            // stories but the list already held entries.
            if (stbLoadData._stbStoryData.Count > 0)
            {
                bRes = true;
            }

            return bRes;
        }
        #endregion

    }
}
