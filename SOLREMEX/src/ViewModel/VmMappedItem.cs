/*
 * Describes one selectable entry of string Code and display Text, with focus and visibility flags.
 * Each setter raises a change notification named after its property, only when the value differs.
 * Unlike VmMappedImage, it has no images, formula or command.
 */
using System;
using System.Runtime.Serialization;
using System.Windows;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// ビューモデル(文言リスト)
    /// </summary>
    [DataContract]
	public class VmMappedItem : ZENRARIA.DataObject.Base.KViewModelBase
	{
		#region fields
		private string _Code;
		private string _Text;
        /// <summary>
        /// Entries start focusable; Visibility starts at the enum default, Visible.
        /// </summary>
        private bool _Focusable = true;

        private Visibility _Visibility;
		#endregion

		#region user viewmodel properties
        [DataMember]
		public string Code
		{
			get{ return _Code; }
			set
			{
                // Both null returns early and one null counts as a change; otherwise string Equals
                // compares ordinally, the same as != would.
                if (_Code == null && value == null)
                { return; }
                if (_Code == null || value == null || !_Code.Equals(value))
                {
					_Code = value;
					OnPropertyChanged("Code");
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
                    OnPropertyChanged("Text");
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

        #endregion
    }
}
