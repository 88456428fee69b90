using System;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.ViewModel
{
	///-------------------------------------------------------------------------------<summary>
	/// <para>システム名　　 ：</para>
	///	<para>サブシステム名 ：</para>
	/// <para>クラス名　　　 ：VmTateguMawariMergeInf</para>
	/// <para>クラス書式　　 ：Public Class VmTateguMawariMergeInf : Inherits KViewModelBase</para>
	///	<para>クラス概要　　 ：立具廻り統合情報ビューモデルクラス</para>
	///	<para>作　成　日　　 ：2010/05/10</para>
	///	<para>備　考　　　　 ：</para>
	///-------------------------------------------------------------------------------</summary>
	[DataContract]
	public class VmTateguMawariMergeInf : ZENRARIA.DataObject.Base.KViewModelBase
	{
		#region フィールド宣言

		private UdtTateguMawariInf _MawariInfo;
		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：MawariInfo</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property MawariInfo() As UdtTateguMawariInf</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：UdtTateguMawariInf</para>
		///<para>機　能 ：立具廻りステータス情報を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public UdtTateguMawariInf MawariInfo
		{
			get { return this._MawariInfo; }
			set
			{
				if (this._MawariInfo != value)
				{
					this._MawariInfo = value;
					this.OnPropertyChanged("MawariInfo");
				}
			}
		}

		private UdtTateguMawariKikakuInf _KikakuInfo;
		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：KikakuInfo</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property KikakuInfo() As UdtTateguMawariKikakuInf</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：UdtTateguMawariKikakuInf</para>
		///<para>機　能 ：立具廻り寸法情報を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public UdtTateguMawariKikakuInf KikakuInfo
		{
			get { return this._KikakuInfo; }
			set
			{
				if (this._KikakuInfo != value)
				{
					this._KikakuInfo = value;
					this.OnPropertyChanged("KikakuInfo");
				}
			}
		}

		private Int32 _OrderNo;
		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：OrderNo</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property OrderNo() As Int32</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Int32</para>
		///<para>機　能 ：一覧の並び順を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public Int32 OrderNo
		{
			get { return this._OrderNo; }
			set
			{
				if (this._OrderNo != value)
				{
					this._OrderNo = value;
					this.OnPropertyChanged("OrderNo");
				}
			}
		}

		private UdtTateguMawariInf _MawariInfoCopy;
		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：MawariInfoCopy</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property MawariInfoCopy() As UdtTateguMawariInf</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：UdtTateguMawariInf</para>
		///<para>機　能 ：立具廻りステータスコピー情報を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public UdtTateguMawariInf MawariInfoCopy
		{
			get { return this._MawariInfoCopy; }
			set
			{
				if (this._MawariInfoCopy != value)
				{
					this._MawariInfoCopy = value;
					this.OnPropertyChanged("MawariInfoCopy");
				}
			}
		}

		private UdtTateguMawariKikakuInf _KikakuInfoCopy;
		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：KikakuInfoCopy</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property KikakuInfoCopy() As UdtTateguMawariKikakuInf</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：UdtTateguMawariKikakuInf</para>
		///<para>機　能 ：立具廻り寸法コピー情報を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public UdtTateguMawariKikakuInf KikakuInfoCopy
		{
			get { return this._KikakuInfoCopy; }
			set
			{
				if (this._KikakuInfoCopy != value)
				{
					this._KikakuInfoCopy = value;
					this.OnPropertyChanged("KikakuInfoCopy");
				}
			}
		}

		private VmTateguBatchViewHontaiInf _HontaiView;
		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：HontaiView</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property HontaiView() As VmTateguBatchViewHontaiInf</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：VmTateguBatchViewHontaiInf</para>
		///<para>機　能 ：立具バッチ本体情報を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public VmTateguBatchViewHontaiInf HontaiView
		{
			get { return this._HontaiView; }
			set
			{
				if (this._HontaiView != value)
				{
					this._HontaiView = value;
					this.OnPropertyChanged("HontaiView");
				}
			}
		}

		private Int32 _RowKind;
		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：RowKind</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property RowKind() As Int32</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Int32</para>
		///<para>機　能 ：行の種類を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public Int32 RowKind
		{
			get { return this._RowKind; }
			set
			{
				if (this._RowKind != value)
				{
					this._RowKind = value;
					this.OnPropertyChanged("RowKind");
				}
			}
		}

		private Boolean? _CalcResult;
		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：CalcResult</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property CalcResult() As Boolean?</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Boolean?</para>
		///<para>機　能 ：計算結果フラグを取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public Boolean? CalcResult
		{
			get { return this._CalcResult; }
			set
			{
				if (this._CalcResult != value)
				{
					this._CalcResult = value;
					this.OnPropertyChanged("CalcResult");
				}
			}
		}
		
		#endregion

		#region プロパティ宣言

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：TateguKigo</para>
		///<para>書　式 ：Public Property TateguKigo() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：立具記号を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		public String TateguKigo
		{
			get { return this.HontaiView != null ? this.HontaiView.TateguKigo : null; }
			set
			{
				if (this.HontaiView != null)
				{
					if (this.HontaiView.TateguKigo != value)
					{
						this.HontaiView.TateguKigo = value;
						this.OnPropertyChanged("TateguKigo");
					}
				}
			}
		}

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：NaigaiKubunName</para>
		///<para>書　式 ：Public Property NaigaiKubunName() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：内外区分名を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		public String NaigaiKubunName
		{
			get { return this.HontaiView != null ? this.HontaiView.NaigaiKubunName : null; }
			set
			{
				if (this.HontaiView != null)
				{
					if (this.HontaiView.NaigaiKubunName != value)
					{
						this.HontaiView.NaigaiKubunName = value;
						this.OnPropertyChanged("NaigaiKubunName");
					}
				}
			}
		}

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：ShiageKubunName</para>
		///<para>書　式 ：Public Property ShiageKubunName() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：仕上区分名を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		public String ShiageKubunName
		{
			get { return this.HontaiView != null ? this.HontaiView.ShiageKubunName : null; }
			set
			{
				if (this.HontaiView != null)
				{
					if (this.HontaiView.ShiageKubunName != value)
					{
						this.HontaiView.ShiageKubunName = value;
						this.OnPropertyChanged("ShiageKubunName");
					}
				}
			}
		}

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：BrimenixCode</para>
		///<para>書　式 ：Public Property BrimenixCode() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：階コードを取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		public String BrimenixCode
		{
			get { return this.HontaiView != null ? this.HontaiView.BrimenixCode : null; }
			set
			{
				if (this.HontaiView != null)
				{
					if (this.HontaiView.BrimenixCode != value)
					{
						this.HontaiView.BrimenixCode = value;
						this.OnPropertyChanged("BrimenixCode");
					}
				}
			}
		}

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：TypeCode</para>
		///<para>書　式 ：Public Property TypeCode() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：タイプコードを取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		public String TypeCode
		{
			get { return this.HontaiView != null ? this.HontaiView.TypeCode : null; }
			set
			{
				if (this.HontaiView != null)
				{
					if (this.HontaiView.TypeCode != value)
					{
						this.HontaiView.TypeCode = value;
						this.OnPropertyChanged("TypeCode");
					}
				}
			}
		}

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：BUNRUI_KBN</para>
		///<para>書　式 ：Public Property BUNRUI_KBN() As Int32?</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Int32?</para>
		///<para>機　能 ：分類区分を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		public Int32? BUNRUI_KBN
		{
			get { return this.MawariInfo.BUNRUI_KBN; }
			set
			{
				if (this.MawariInfo != null)
				{
					if (this.MawariInfo.BUNRUI_KBN != value)
					{
						this.MawariInfo.BUNRUI_KBN = value;
						this.OnPropertyChanged("BUNRUI_KBN");
					}
				}
			}
		}

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：SHIAGE_NM_CD_KBN_KAMOKU</para>
		///<para>書　式 ：Public Property SHIAGE_NM_CD_KBN_KAMOKU() As Int32?</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Int32?</para>
		///<para>機　能 ：仕上記号コード区分を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		public Int32? SHIAGE_NM_CD_KBN_KAMOKU
		{
			get { return this.MawariInfo.SHIAGE_NM_CD_KBN_KAMOKU; }
			set
			{
				if (this.MawariInfo != null)
				{
					if (this.MawariInfo.SHIAGE_NM_CD_KBN_KAMOKU != value)
					{
						this.MawariInfo.SHIAGE_NM_CD_KBN_KAMOKU = value;
						this.OnPropertyChanged("SHIAGE_NM_CD_KBN_KAMOKU");
					}
				}
			}
		}

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：SHIAGE_NM_CD_KBN_SHIAGE</para>
		///<para>書　式 ：Public Property SHIAGE_NM_CD_KBN_SHIAGE() As Int32?</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Int32?</para>
		///<para>機　能 ：仕上記号コード区分を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		public Int32? SHIAGE_NM_CD_KBN_SHIAGE
		{
			get { return this.MawariInfo.SHIAGE_NM_CD_KBN_SHIAGE; }
			set
			{
				if (this.MawariInfo != null)
				{
					if (this.MawariInfo.SHIAGE_NM_CD_KBN_SHIAGE != value)
					{
						this.MawariInfo.SHIAGE_NM_CD_KBN_SHIAGE = value;
						this.OnPropertyChanged("SHIAGE_NM_CD_KBN_SHIAGE");
					}
				}
			}
		}

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：SHIAGE_NM_JODAN</para>
		///<para>書　式 ：Public Property SHIAGE_NM_JODAN() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：仕上記号（上段）を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		public String SHIAGE_NM_JODAN
		{
			get { return this.MawariInfo.SHIAGE_NM_JODAN; }
			set
			{
				if (this.MawariInfo != null)
				{
					if (this.MawariInfo.SHIAGE_NM_JODAN != value)
					{
						this.MawariInfo.SHIAGE_NM_JODAN = value;
						this.OnPropertyChanged("SHIAGE_NM_JODAN");
					}
				}
			}
		}

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：SHIAGE_NM_GEDAN</para>
		///<para>書　式 ：Public Property SHIAGE_NM_GEDAN() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：仕上記号（下段）を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		public String SHIAGE_NM_GEDAN
		{
			get { return this.MawariInfo.SHIAGE_NM_GEDAN; }
			set
			{
				if (this.MawariInfo != null)
				{
					if (this.MawariInfo.SHIAGE_NM_GEDAN != value)
					{
						this.MawariInfo.SHIAGE_NM_GEDAN = value;
						this.OnPropertyChanged("SHIAGE_NM_GEDAN");
					}
				}
			}
		}

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：KIKAKU_NM_JODAN</para>
		///<para>書　式 ：Public Property KIKAKU_NM_JODAN() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：名称規格（上段）を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		public String KIKAKU_NM_JODAN
		{
			get { return this.KikakuInfo.KIKAKU_NM_JODAN; }
			set
			{
				if (this.KikakuInfo != null)
				{
					if (this.KikakuInfo.KIKAKU_NM_JODAN != value)
					{
						this.KikakuInfo.KIKAKU_NM_JODAN = value;
						this.OnPropertyChanged("KIKAKU_NM_JODAN");
					}
				}
			}
		}

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：KIKAKU_NM_GEDAN</para>
		///<para>書　式 ：Public Property KIKAKU_NM_GEDAN() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：名称規格（下段）を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		public String KIKAKU_NM_GEDAN
		{
			get { return this.KikakuInfo.KIKAKU_NM_GEDAN; }
			set
			{
				if (this.KikakuInfo != null)
				{
					if (this.KikakuInfo.KIKAKU_NM_GEDAN != value)
					{
						this.KikakuInfo.KIKAKU_NM_GEDAN = value;
						this.OnPropertyChanged("KIKAKU_NM_GEDAN");
					}
				}
			}
		}

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：KIKAKU_NM_CD_KBN_KAMOKU</para>
		///<para>書　式 ：Public Property KIKAKU_NM_CD_KBN_KAMOKU() As Int32?</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Int32?</para>
		///<para>機　能 ：規格の区分を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		public Int32? KIKAKU_NM_CD_KBN_KAMOKU
		{
			get { return this.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU; }
			set
			{
				if (this.KikakuInfo != null)
				{
					if (this.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU != value)
					{
						this.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU = value;
						this.OnPropertyChanged("KIKAKU_NM_CD_KBN_KAMOKU");
					}
				}
			}
		}

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：KIKAKU_NM_CD_KBN_KIKAKU</para>
		///<para>書　式 ：Public Property KIKAKU_NM_CD_KBN_KIKAKU() As Int32?</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Int32?</para>
		///<para>機　能 ：規格の区分を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		public Int32? KIKAKU_NM_CD_KBN_KIKAKU
		{
			get { return this.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU; }
			set
			{
				if (this.KikakuInfo != null)
				{
					if (this.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU != value)
					{
						this.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU = value;
						this.OnPropertyChanged("KIKAKU_NM_CD_KBN_KIKAKU");
					}
				}
			}
		}

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：TANI_CD</para>
		///<para>書　式 ：Public Property TANI_CD() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：単位コードを取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		public String TANI_CD
		{
			get { return this.MawariInfo.TANI_CD; }
			set
			{
				if (this.MawariInfo != null)
				{
					if (this.MawariInfo.TANI_CD != value)
					{
						this.MawariInfo.TANI_CD = value;
						this.OnPropertyChanged("TANI_CD");
					}
				}
			}
		}

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：KAMOKU_CD_KBN</para>
		///<para>書　式 ：Public Property KAMOKU_CD_KBN() As Int32?</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Int32?</para>
		///<para>機　能 ：科目コード区分を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		public Int32? KAMOKU_CD_KBN
		{
			get { return this.MawariInfo.KAMOKU_CD_KBN; }
			set
			{
				if (this.MawariInfo != null)
				{
					if (this.MawariInfo.KAMOKU_CD_KBN != value)
					{
						this.MawariInfo.KAMOKU_CD_KBN = value;
						this.OnPropertyChanged("KAMOKU_CD_KBN");
					}
				}
			}
		}

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：SHUKEI_CD_KBN</para>
		///<para>書　式 ：Public Property SHUKEI_CD_KBN() As Int32?</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Int32?</para>
		///<para>機　能 ：集計コード区分を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		public Int32? SHUKEI_CD_KBN
		{
			get { return this.MawariInfo.SHUKEI_CD_KBN; }
			set
			{
				if (this.MawariInfo != null)
				{
					if (this.MawariInfo.SHUKEI_CD_KBN != value)
					{
						this.MawariInfo.SHUKEI_CD_KBN = value;
						this.OnPropertyChanged("SHUKEI_CD_KBN");
					}
				}
			}
		}

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：KEISAN_SHIKI</para>
		///<para>書　式 ：Public Property KEISAN_SHIKI() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：計算式を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		public String KEISAN_SHIKI
		{
			get { return this.MawariInfo.KEISAN_SHIKI; }
			set
			{
				if (this.MawariInfo != null)
				{
					if (this.MawariInfo.KEISAN_SHIKI != value)
					{
						this.MawariInfo.KEISAN_SHIKI = value;
						this.OnPropertyChanged("KEISAN_SHIKI");
					}
				}
			}
		}

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：TATEGU_BAISU</para>
		///<para>書　式 ：Public Property TATEGU_BAISU() As Decimal?</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Decimal?</para>
		///<para>機　能 ：立具倍数を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		public Decimal? TATEGU_BAISU
		{
			get { return this.MawariInfo.TATEGU_BAISU; }
			set
			{
				if (this.MawariInfo != null)
				{
					if (this.MawariInfo.TATEGU_BAISU != value)
					{
						this.MawariInfo.TATEGU_BAISU = value;
						this.OnPropertyChanged("TATEGU_BAISU");
					}
				}
			}
		}

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：SU</para>
		///<para>書　式 ：Public ReadOnly Property SU() As String</para>
		///<para>属　性 ：R</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：数(表示用)を取得します。</para>
		///-------------------------------------------------------------------------------</summary>
		public String SU
		{
			get
			{
				if (this.CalcResult == false)
				{
					return this.MawariCalcErrorString;
				}
				if (this.MawariInfo.SU.HasValue)
				{
					return this.MawariInfo.SU.Value.ToString("#0.00");
				}

				return null;
			}
		}

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：KASHO</para>
		///<para>書　式 ：Public Property KASHO() As Int32?</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Int32?</para>
		///<para>機　能 ：か所数を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		public Int32? KASHO
		{
			get { return this.MawariInfo.KASHO; }
			set
			{
				if (this.MawariInfo != null)
				{
					if (this.MawariInfo.KASHO != value)
					{
						this.MawariInfo.KASHO = value;
						this.OnPropertyChanged("KASHO");
					}
				}
			}
		}

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：GOKEI_SU</para>
		///<para>書　式 ：Public ReadOnly Property GOKEI_SU() As String</para>
		///<para>属　性 ：R</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：計数(表示用)を取得します。</para>
		///-------------------------------------------------------------------------------</summary>
		public String GOKEI_SU
		{
			get
			{
				if (this.CalcResult == false)
				{
					return this.MawariCalcErrorString;
				}
				if (this.MawariInfo.GOKEI_SU.HasValue)
				{
					return this.MawariInfo.GOKEI_SU.Value.ToString("#0.00");
				}

				return null;
			}
		}

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：SHITEI_COLOR</para>
		///<para>書　式 ：Public Property SHITEI_COLOR() As Int32?</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Int32?</para>
		///<para>機　能 ：指定色を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		public Int32? SHITEI_COLOR
		{
			get { return this.MawariInfo.SHITEI_COLOR; }
			set
			{
				if (this.MawariInfo.SHITEI_COLOR != value)
				{
					this.MawariInfo.SHITEI_COLOR = value;
					this.OnPropertyChanged("SHITEI_COLOR");
				}
			}
		}

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：MEMO</para>
		///<para>書　式 ：Public Property MEMO() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：備考を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		public String MEMO
		{
			get { return this.MawariInfo.MEMO; }
			set
			{
				if (this.MawariInfo != null)
				{
					if (this.MawariInfo.MEMO != value)
					{
						this.MawariInfo.MEMO = value;
						this.OnPropertyChanged("MEMO");
					}
				}
			}
		}

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：GYO_NO</para>
		///<para>書　式 ：Public Property GYO_NO() As Int32?</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Int32?</para>
		///<para>機　能 ：行番号を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		public Int32? GYO_NO
		{
			get { return this.MawariInfo.GYO_NO; }
			set
			{
				if (this.MawariInfo != null)
				{
					if (this.MawariInfo.GYO_NO != value)
					{
						this.MawariInfo.GYO_NO = value;
						this.OnPropertyChanged("GYO_NO");
					}
				}
			}
		}

		private String _MawariCalcErrorString;
		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：MawariCalcErrorString</para>
		///<para>書　式 ：Public Property MawariCalcErrorString() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：廻り計算エラー文言を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		public String MawariCalcErrorString
		{
			get { return this._MawariCalcErrorString; }
			set
			{
				if (this._MawariCalcErrorString != value)
				{
					this._MawariCalcErrorString = value;
					this.OnPropertyChanged("MawariCalcErrorString");
				}
			}
		}

		#endregion
	}
}
