/*
 * Keeps the ordered list of drawing entries for one drawing folder, along with a memo and
 * last-update date, and writes the whole object to FolderInfo.XML in that folder. Callers add
 * blank entries with InsertDrawInfo, fill them through the indexer or the list, reorder them with
 * DataSort, then call SaveFile. XmlSerializer writes public read/write properties, so Memo,
 * LastUpdate and each entry's properties end up in the file.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.IO;
using System.Xml.Serialization;
using System.Text;

namespace K_FN_CAD_CLIENT
{
    // 図面のフォルダを管理するクラス
    public class DrawFolderManager
    {
        // File Update
        private string _memo;
        private DateTime _lastUpdate;
        private List<DrawFileInfo> _drawFileInfoAry;

        public DrawFolderManager()
        {
            _memo = "";
            // Date only: DateTime.Today sets the time part to midnight.
            _lastUpdate = System.DateTime.Today;
            _drawFileInfoAry = new List<DrawFileInfo>();
        }

        #region プロパティー

        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }
        public DateTime LastUpdate
        {
            get { return _lastUpdate; }
            set { _lastUpdate = value; }
        }
        public List<DrawFileInfo> DrawFileInfoAry
        {
            get { return _drawFileInfoAry; }
            set { _drawFileInfoAry = value; }
        }
        // 配列０オリジ
        public DrawFileInfo this[int index]
        {
            get 
            {
                // An out-of-range index or a null list gives null instead of an exception, so
                // callers must check the result.
                DrawFileInfo dfi = null;

                if (_drawFileInfoAry != null)
                {
                    if (index >= 0 && index < _drawFileInfoAry.Count)
                    {
                        dfi = _drawFileInfoAry[index];
                    }
                }

                return dfi;
            }
        }

        #endregion

        public int InsertDrawInfo(int insertIndex)
        {
            int newIndex = -1;

            if (_drawFileInfoAry != null)
            {
                // A value of -1 means append, and the new entry's index is the old count: with 3
                // entries it returns 3.
                if (insertIndex == -1)
                {
                    _drawFileInfoAry.Add(new DrawFileInfo());
                    newIndex = _drawFileInfoAry.Count - 1;
                }
                else if (insertIndex >= 0)
                {
                    // Inserting at position k moves entries from k onward up by one. A k equal to
                    // Count is not accepted and returns -1, and so does any negative value other
                    // than -1.
                    if (insertIndex < _drawFileInfoAry.Count)
                    { 
                        _drawFileInfoAry.Insert(insertIndex, new DrawFileInfo());
                        newIndex = insertIndex;
                    }
                }
            }
            return newIndex;
        }
        
        /// <summary>
        /// indexAry[i] is the old position of the entry that goes to slot i: [A,B,C] with {2,0,1}
        /// becomes [C,A,B].
        /// </summary>
        public bool DataSort(int[] indexAry)
        {
            bool ret = false;

            // An array longer than the list is rejected with no change; a shorter one reorders
            // only the leading slots.
            if (indexAry.Length <= _drawFileInfoAry.Count)
            {
                // バックアップを作る
                DrawFileInfo[] bufAry = new DrawFileInfo[_drawFileInfoAry.Count];
                // The snapshot lets every slot read from the original order even after earlier
                // slots have been overwritten.
                for (int i = 0; i < _drawFileInfoAry.Count; i++)
                {
                    bufAry[i] = _drawFileInfoAry[i];
                }

                for (int i = 0; i < Math.Min(indexAry.Length, _drawFileInfoAry.Count); i++)
                {
                    // An out-of-range position leaves slot i as it was; a repeated position puts
                    // the same entry in two slots.
                    if (indexAry[i] >= 0 && indexAry[i] < _drawFileInfoAry.Count)
                    {
                        _drawFileInfoAry[i] = bufAry[indexAry[i]];
                    }
                }
                ret = true;
            }
            else
            {
                ret = false;
            }

            return ret;
        }

        // File_Updateセーブ_Update_
        public bool SaveFile(string folderName)
        {
            // When GlobalVar.RefModeFlg is set, nothing is written and success is reported.
            if (GlobalVar.RefModeFlg)
            {
                return true;
            }

            bool ret = false;
            try
            {
                string filePath = GlobalVar.ProjectFolder + @"\";
                filePath += folderName;
                filePath += @"\FolderInfo.XML";

                XmlSerializer serializer = new XmlSerializer(typeof(DrawFolderManager));
                // Passing false overwrites any existing file; UTF8Encoding(false) writes UTF-8
                // without a byte order mark.
                using (StreamWriter sw = new StreamWriter(filePath, false, new UTF8Encoding(false)))
                {
                    serializer.Serialize(sw, this);
                    sw.Close();
                }
                ret = true;
            }
            catch (Exception)
            {
            }
            // Any failure in building the serializer or writing the file returns false.
            return ret;
        }
    }
}
