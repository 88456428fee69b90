/*
 * Describes one selectable entry that pairs a Code of any type with display Text, small and large
 * image paths, a formula string, focus and visibility state, and a command. Every setter stores
 * its value and raises a change notification only when the value differs. Code and Text announce
 * their changes through the two public name constants.
 */
using System;
using System.Runtime.Serialization;
using System.Windows;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// ビューモデル(文言リスト画像情報)(設定/確認用)
    /// </summary>
    [DataContract]
	public class VmMappedImage<TCode>: ZENRARIA.DataObject.Base.KViewModelBase
	{
		#region constant
	    /// <summary>
	    /// Equal to the names of the Text and Code properties, so notifications raised with them
	    /// reach bindings on those properties; renaming either property requires updating the
	    /// matching constant.
	    /// </summary>
	    public const string DISPLAY_MEMBER_PATH_NAME = "Text";
	    public const string SELECTED_VALUE_PATH_NAME = "Code";
		#endregion

		#region fields
		private TCode _Code;
		private string _Text;
		/// <summary>
		/// Entries start focusable; Visibility starts at the enum default, Visible.
		/// </summary>
		private bool _Focusable = true;
		private string _Image;
        private string _BigImage;

        private Visibility _Visibility;

		private string _CalcFormula;

        private System.Windows.Input.ICommand _RelayCommand;
		#endregion
		
		#region user viewmodel properties
        [DataMember]
        public TCode Code
        {
            get { return _Code; }
            set
            {
                // TCode may be a reference or value type, so Equals is used instead of !=. Both
                // null returns early, one side null counts as a change, and otherwise the current
                // code's Equals decides.
                if (_Code == null && value == null)
                { return; }
                if (_Code == null || value == null || !_Code.Equals(value))
                {
                    _Code = value;
                    OnPropertyChanged(SELECTED_VALUE_PATH_NAME);
                }
            }
        }

        [DataMember]
        public string Text
        {
            get { return _Text; }
            set
            {
                if (_Text != value)
                {
                    _Text = value;
                    OnPropertyChanged(DISPLAY_MEMBER_PATH_NAME);
                }
            }
        }

        [DataMember]
        public string Image
        {
            get { return _Image; }
            set
            {
                if (_Image != value)
                {
                    _Image = value;
                    OnPropertyChanged("Image");
                }
            }
        }

        [DataMember]
        public string BigImage
        {
            get { return _BigImage; }
            set
            {
                if (_BigImage != value)
                {
                    _BigImage = value;
                    OnPropertyChanged("BigImage");
                }
            }
        }

        [DataMember]
        public bool Focusable
        {
            get { return _Focusable; }
            set
            {
                if (_Focusable != value)
                {
                    _Focusable = value;
                    OnPropertyChanged("Focusable");
                }
            }
        }

        [DataMember]
        public Visibility Visibility
        {
            get { return _Visibility; }
            set
            {
                if (_Visibility != value)
                {
                    _Visibility = value;
                    OnPropertyChanged("Visibility");
                }
            }
        }

        [DataMember]
        public string CalcFormula
        {
            get { return _CalcFormula; }
            set
            {
                if (_CalcFormula != value)
                {
                    _CalcFormula = value;
                    OnPropertyChanged("CalcFormula");
                }
            }
        }

        /// <summary>
        /// Not a DataMember, so the command is left out of serialized data and is not restored by
        /// deserialization.
        /// </summary>
        public System.Windows.Input.ICommand RelayCommand
        {
            get { return _RelayCommand; }
            set
            {
                if (_RelayCommand != value)
                {
                    _RelayCommand = value;
                    OnPropertyChanged("RelayCommand");
                }
            }
        }
        #endregion
    }
}
