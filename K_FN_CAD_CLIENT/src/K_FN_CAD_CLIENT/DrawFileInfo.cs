/*
 * Describes one drawing file entry: its file name, scale and display settings, memo, page, IFC
 * floor lists, and a write lock on the file that leaves other openers only able to read it. The
 * properties are plain wrappers over fields, and they are read and written by the XML
 * serialization of the folder list. All three lock methods build the path as the given folder, a
 * backslash and FileName, so FileName must be set first. ExclusionLock keeps its stream open until
 * ExclusionUnlock closes it, while IsExclusionLock only probes and releases at once.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.IO;



namespace K_FN_CAD_CLIENT
{
    public partial class DrawFileInfo
    {
        // 外部定義
        string _fileName = "";

        /// <summary>
        /// Write handle kept by ExclusionLock; while it stays open, other attempts to open the file
        /// for writing fail, but FileShare.Read still lets others read it.
        /// </summary>
        private FileStream _fStream;
        private bool _loading;

        private string _baseFileName = "";
        private int _storyHeight;
        private bool _scaleAdjust;
        private double _scale;

        private string _memo = "";

        private int _page;

        // Elevation表示フラグ
        private bool _elevViewMode;

        // 先頭読込く完了フラグ
        private bool _firstLoaded = false;

        // ＩＦＣ
        private List<int> _ifcFloorAry;
        private List<string> _ifcFloorNameAry;

        public DrawFileInfo()
        {

        }

        // 属性
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        public bool IsLoading
        {
            get { return _loading; }
            set { _loading = value; }
        }

        public string BaseFileName
        {
            get { return _baseFileName; }
            set { _baseFileName = value; }
        }
        public int StoryHeight
        {
            get { return _storyHeight; }
            set { _storyHeight = value; }
        }
        // 伏図、立面図の座標系の自動調整する、しないのフラグ
        public bool IsScaleAdjust
        {
            get { return _scaleAdjust; }
            set { _scaleAdjust = value; }
        }
        public double Scale
        {
            get { return _scale; }
            set { _scale = value; }
        }


        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }

        public int Page
        {
            get { return _page; }
            set { _page = value; }
        }

        // Elevation表示フラグ
        public bool ElevViewMode
        {
            get { return _elevViewMode; }
            set { _elevViewMode = value; }
        }
        
        // 先頭読込く完了フラグ
        public bool FirstLoaded
        {
            get { return _firstLoaded; }
            set { _firstLoaded = value; }
        }

        // 存在する階（ＩＤ）記憶
        public List<int> IFCFloorAry
        {
            get { return _ifcFloorAry; }
            set { _ifcFloorAry = value; }
        }

        public List<string> IFCFloorNameAry
        {
            get { return _ifcFloorNameAry; }
            set { _ifcFloorNameAry = value; }
        }


        // 他で開いていないかを判定する為のメソッド
        // 　戻り値：ロック状態
        public bool IsExclusionLock(string filePath)
        {
            bool ret = false;
            // ファイルが存在すること
            try
            {
                // Opening for write while sharing only reads fails if another handle already
                // writes to the file, including one held by ExclusionLock. FileMode.Open also
                // fails when the file is missing. For folder F and name a.xml the path is F\a.xml.
                FileStream fs = new FileStream(filePath + @"\" + _fileName, FileMode.Open, FileAccess.Write, FileShare.Read);

                fs.Close();
            }
            catch (Exception)
            {
                // Any failure is reported as locked, including a missing file or a bad path.
                ret = true;
            }
            return ret;
        }

        public bool ExclusionLock(string filePath)
        {
            bool ret = false;
            // ファイルが存在すること
            try
            {
                // On success the stream is not closed here, so the lock lasts until
                // ExclusionUnlock.
                _fStream = new FileStream(filePath + @"\" + _fileName, FileMode.Open, FileAccess.Write, FileShare.Read);

                ret = true;
            }
            catch (Exception)
            {
                // Any failure leaves no new lock and returns false.
                ret = false;
            }
            return ret;
        }

        public bool ExclusionUnlock()
        {
            bool ret = false;
            try
            {
                if (_fStream != null)
                {
                    _fStream.Close();
                }
                // Reports success even when no lock was taken; the field keeps the closed stream
                // object afterwards.
                ret = true;
            }
            catch (Exception)
            {
                ret = false;
            }
            return ret;
        }

    }
}
