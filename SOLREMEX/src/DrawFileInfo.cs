/*
 * Holds saved drawing-search data. DrawFileInfo keeps per-file names, page, scale and view flags
 * in private backing fields behind plain get/set properties. DrawFolderManager groups a list of
 * these with a memo and a date stamp. Neither class checks or links values, so callers fill the
 * fields and the list directly.
 */
using System;
using System.Collections.Generic;

namespace SOLREMEX.DataObject
{
    /// <summary>
    /// 検索ファイル情報
    /// </summary>
    public class DrawFileInfo
    {
        /// <summary>
        /// The three strings start as empty strings, not null, so FileName, BaseFileName and Memo
        /// read as "" on a new instance until they are set.
        /// </summary>
        private String _fileName = "";
        private String _baseFileName = "";
        private String _memo = "";
        /// <summary>
        /// The other fields take default values: false for the flags, 0 for StoryHeight and Page,
        /// and 0.0 for Scale.
        /// </summary>
        private bool _loading;
        private int _storyHeight;
        private bool _scaleAdjust;
        private double _scale;
        private int _page;
        private bool _elevViewMode;
        private bool _firstLoaded;

        public string FileName
        {
            get { return _fileName;  }
            set { _fileName = value; }
        }

        public bool IsLoading
        {
            get { return _loading; }
            set { _loading = value;}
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

        public bool ElevViewMode
        {
            get { return _elevViewMode;  }
            set { _elevViewMode = value;}
        }

        public bool FirstLoaded
        {
            get { return _firstLoaded; }
            set { _firstLoaded = value;}
        }
    }

    /// <summary>
    /// 画図検索保存データ
    /// </summary>
    public class DrawFolderManager
    {
        private string                _memo;
        private DateTime              _lastUpdate;
        private List<DrawFileInfo>    _drawFileInfoAry;

        public DrawFolderManager()
        {
            _memo = "";
            // DateTime.Today is the local date with a midnight time part, so a new manager carries
            // no time of day until LastUpdate is assigned.
            _lastUpdate = DateTime.Today;
            _drawFileInfoAry = new List<DrawFileInfo>();
        }

        /// <summary>
        /// 詳細情報を取得/設定
        /// </summary>
        public string Memo
        {
            get { return _memo;  }
            set { _memo = value; }
        }

        /// <summary>
        /// リストの最終更新を検出するための日付
        /// </summary>
        public DateTime LastUpdate
        {
            get { return _lastUpdate;  }
            set { _lastUpdate = value; }
        }

        public List<DrawFileInfo> DrawFileInfoAry
        {
            // The getter returns the live list, so adding items through it changes this manager's
            // contents. The setter stores whatever reference it is given, null included.
            get { return _drawFileInfoAry;}
            set { _drawFileInfoAry = value;}
        }
    }
}
