/*
 * Reads the schema version and project information from an ST-Bridge file into stbLoadData's
 * static fields. If the root is not ST_BRIDGE, it reparses the file with namespaces removed. It
 * rejects version 2.0 files by setting bVer20 and returning false. No exception is caught here, so
 * load or parse errors reach the caller.
 */
using System;
using System.Xml;
using System.Xml.Linq;

namespace JALTATOR
{
    class stbProject : stbBaseData
    {
        #region XML属性定義
        //スキーマ
        private const string ATTRNAME_VERSION = "version";

        //プロジェクト情報（直下のStbCommon）
        private const string ATTRNAME_GLOBALID = "globalID";
        private const string ATTRNAME_PROJECT_NAME = "project_name";
        private const string ATTRNAME_APP_NAME = "app_name";
        private const string ATTRNAME_GUID = "guid";
        #endregion

        public bool getStbProject(string stbFilePath, ref bool bVer20)
        {
            bool result = false;

            XElement wholeData = XDocument.Load(stbFilePath).Element("ST_BRIDGE");
            // XDocument's Element lookup includes the namespace, so a namespaced root gives null
            // and falls through to this reparse.
            if (wholeData == null)
            {
                //ルート要素を設定
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(stbFilePath);
                wholeData = XElement.Parse(xmlDoc.InnerXml);

                //名前空間を削除
                string xml = xmlIO.RemoveAllNamespaces(xmlDoc.InnerXml);
                // XElement.Parse returns the root of the stripped text whatever its name, and the
                // code does not check that name again.
                wholeData = XElement.Parse(xml);
                xmlDoc = null;

            }

            if (wholeData != null)
            {
                //バージョンチェック
                stbLoadData._version = stbCommonFunc.GetXMLAttribute(wholeData, ATTRNAME_VERSION);

                //バージョンチェック，バージョンは2.0.0系は対象外
                if (stbLoadData._version.Length > 2)
                {
                    // The length test above guarantees three characters for Substring. For
                    // example, "2.0.2" is rejected, while "2.1.0" and "2" pass.
                    if (stbLoadData._version.Substring(0, 3) == "2.0")
                    {
                        bVer20 = true;
                        return false;
                    }
                }

                //プロジェクト情報
                XElement prjElement = wholeData.Element("StbCommon");

                //stbフォーマットXMLからプロジェクト情報を取得
                stbLoadData._projectCode = stbCommonFunc.GetXMLAttribute(prjElement, ATTRNAME_GLOBALID);
                stbLoadData._projectName = stbCommonFunc.GetXMLAttribute(prjElement, ATTRNAME_PROJECT_NAME);

                stbLoadData._appName = stbCommonFunc.GetXMLAttribute(prjElement, ATTRNAME_APP_NAME);  //入力したソフト名→出力したソフト名へ変更
                stbLoadData._appVer = "";//出力したソフトのバージョン名
                stbLoadData._person = Environment.UserName;     //出力した人

                result = true;
            }

            return result;
        }
    }
}
