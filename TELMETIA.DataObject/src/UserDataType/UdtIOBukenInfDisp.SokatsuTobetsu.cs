/*
 * Holds fifty-five independent values on the shared partial class: thirty strings in three
 * numbered runs of ten (YOTO, KOZO, KAISU) and twenty-five nullable decimals in runs of ten, ten
 * and five (NOBEYUKA, KENCHIKU, SEKOYUKA). Every property follows one pattern. The getter returns
 * its backing field. The setter stores the new value and calls OnPropertyChanged with the
 * property's own name, but only when the value differs from what is stored. No property reads or
 * updates another, so they can be set in any order, and none is derived or validated here. Each
 * carries [DataMember], so it takes part in data contract serialization under its property name.
 */
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;


// 表示用
namespace TELMETIA.DataObject.UserDataType {
	public partial class UdtIOBukenInfDisp : KUserDataTypeBase {

		#region 宣言(共通)

		#endregion

		#region コマンド

		#endregion

		#region 宣言(クラス専用)

		#endregion

		#region プロパティ(共通)

		#endregion

		#region プロパティ(クラス専用)


		/// <summary>
		/// 総括表（都市計画事業等）［用途_面積_1］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_YOTO_1
		{
			// Returns the backing field untouched; no trimming, formatting or default substitution
			// happens on read, so whatever the setter last stored, null included, is what callers
			// get.
			get
			{
				return _SOKATSU_TOBETSU_YOTO_1;
			}
			// Writing the backing field directly instead of through this setter would change the
			// value without any notification.
			set
			{
                
				// String != compares contents ordinally and case-sensitively, so assigning equal
				// text is a no-op: the field is left as it is and no notification is raised.
				if (_SOKATSU_TOBETSU_YOTO_1 != value) {
					// The field is assigned before the notification so that anything reading the
					// property while handling the change already sees the new value.
					_SOKATSU_TOBETSU_YOTO_1 = value;
					// The literal must match the property name exactly; if the property is renamed
					// and this string is not, the notification carries a name that no longer
					// matches any property.
					OnPropertyChanged("SOKATSU_TOBETSU_YOTO_1");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［用途_面積_2］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_YOTO_2
		{
			get
			{
				return _SOKATSU_TOBETSU_YOTO_2;
			}
			set
			{
                
				// Whitespace counts: with "abc" stored, assigning "abc " is a different string, so
				// the field is replaced and SOKATSU_TOBETSU_YOTO_2 is notified even though the
				// text looks the same.
				if (_SOKATSU_TOBETSU_YOTO_2 != value) {
					_SOKATSU_TOBETSU_YOTO_2 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_YOTO_2");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［用途_面積_3］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_YOTO_3
		{
			get
			{
				return _SOKATSU_TOBETSU_YOTO_3;
			}
			set
			{
                
				// Example: with "abc" stored, assigning "abc" again does nothing, while "ABC"
				// differs case-sensitively, so the field becomes "ABC" and one notification
				// follows.
				if (_SOKATSU_TOBETSU_YOTO_3 != value) {
					_SOKATSU_TOBETSU_YOTO_3 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_YOTO_3");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［用途_面積_4］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_YOTO_4
		{
			get
			{
				return _SOKATSU_TOBETSU_YOTO_4;
			}
			set
			{
                
				// Notifications track changes, not assignments: setting "x" twice in a row raises
				// one notification, while setting "x", then "y", then "x" raises three.
				if (_SOKATSU_TOBETSU_YOTO_4 != value) {
					_SOKATSU_TOBETSU_YOTO_4 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_YOTO_4");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［用途_面積_5］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_YOTO_5
		{
			get
			{
				return _SOKATSU_TOBETSU_YOTO_5;
			}
			set
			{
                
				if (_SOKATSU_TOBETSU_YOTO_5 != value) {
					_SOKATSU_TOBETSU_YOTO_5 = value;
					// Only this property's name is passed, so a change here never signals that any
					// other YOTO slot changed.
					OnPropertyChanged("SOKATSU_TOBETSU_YOTO_5");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［用途_面積_6］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_YOTO_6
		{
			get
			{
				return _SOKATSU_TOBETSU_YOTO_6;
			}
			set
			{
                
				if (_SOKATSU_TOBETSU_YOTO_6 != value) {
					_SOKATSU_TOBETSU_YOTO_6 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_YOTO_6");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［用途_面積_7］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_YOTO_7
		{
			get
			{
				return _SOKATSU_TOBETSU_YOTO_7;
			}
			set
			{
                
				// Null and the empty string are different values to !=, so switching from null to
				// "" or back replaces the field and raises a notification; null to null does not.
				if (_SOKATSU_TOBETSU_YOTO_7 != value) {
					_SOKATSU_TOBETSU_YOTO_7 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_YOTO_7");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［用途_面積_8］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_YOTO_8
		{
			get
			{
				return _SOKATSU_TOBETSU_YOTO_8;
			}
			set
			{
                
				if (_SOKATSU_TOBETSU_YOTO_8 != value) {
					_SOKATSU_TOBETSU_YOTO_8 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_YOTO_8");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［用途_面積_9］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_YOTO_9
		{
			get
			{
				return _SOKATSU_TOBETSU_YOTO_9;
			}
			set
			{
                
				if (_SOKATSU_TOBETSU_YOTO_9 != value) {
					_SOKATSU_TOBETSU_YOTO_9 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_YOTO_9");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［用途_面積_10］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_YOTO_10
		{
			get
			{
				return _SOKATSU_TOBETSU_YOTO_10;
			}
			set
			{
                
				if (_SOKATSU_TOBETSU_YOTO_10 != value) {
					_SOKATSU_TOBETSU_YOTO_10 = value;
					// The YOTO run ends at slot 10; each slot has its own field and notification,
					// and nothing here keeps the ten slots in any order or free of duplicates.
					OnPropertyChanged("SOKATSU_TOBETSU_YOTO_10");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［構造_階数_1］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_KOZO_1
		{
			get
			{
				// Like the YOTO slots, the KOZO slots are plain strings returned as stored; any
				// structure in the text is left to the code that fills or reads them.
				return _SOKATSU_TOBETSU_KOZO_1;
			}
			set
			{
                
				// With an ordinal equality guard identical to the YOTO slots, repeated identical
				// assignments cost only a string comparison and raise nothing.
				if (_SOKATSU_TOBETSU_KOZO_1 != value) {
					_SOKATSU_TOBETSU_KOZO_1 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_KOZO_1");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［構造_階数_2］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_KOZO_2
		{
			get
			{
				return _SOKATSU_TOBETSU_KOZO_2;
			}
			set
			{
                
				// Since each KOZO slot is compared on its own, copying slot 1's text into slot 2
				// is accepted and notifies slot 2 only if slot 2 held something else.
				if (_SOKATSU_TOBETSU_KOZO_2 != value) {
					_SOKATSU_TOBETSU_KOZO_2 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_KOZO_2");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［構造_階数_3］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_KOZO_3
		{
			get
			{
				return _SOKATSU_TOBETSU_KOZO_3;
			}
			set
			{
                
				if (_SOKATSU_TOBETSU_KOZO_3 != value) {
					_SOKATSU_TOBETSU_KOZO_3 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_KOZO_3");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［構造_階数_4］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_KOZO_4
		{
			get
			{
				return _SOKATSU_TOBETSU_KOZO_4;
			}
			set
			{
                
				// No length limit is checked, so a string of any length is stored and compared in
				// full; a long value that differs only in its last character still counts as a
				// change.
				if (_SOKATSU_TOBETSU_KOZO_4 != value) {
					_SOKATSU_TOBETSU_KOZO_4 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_KOZO_4");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［構造_階数_5］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_KOZO_5
		{
			get
			{
				return _SOKATSU_TOBETSU_KOZO_5;
			}
			set
			{
                
				if (_SOKATSU_TOBETSU_KOZO_5 != value) {
					_SOKATSU_TOBETSU_KOZO_5 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_KOZO_5");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［構造_階数_6］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_KOZO_6
		{
			get
			{
				return _SOKATSU_TOBETSU_KOZO_6;
			}
			set
			{
                
				if (_SOKATSU_TOBETSU_KOZO_6 != value) {
					_SOKATSU_TOBETSU_KOZO_6 = value;
					// Keep this literal in step with the property name; a name copied from another
					// slot would notify that slot while this one changes unannounced.
					OnPropertyChanged("SOKATSU_TOBETSU_KOZO_6");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［構造_階数_7］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_KOZO_7
		{
			get
			{
				return _SOKATSU_TOBETSU_KOZO_7;
			}
			set
			{
                
				if (_SOKATSU_TOBETSU_KOZO_7 != value) {
					_SOKATSU_TOBETSU_KOZO_7 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_KOZO_7");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［構造_階数_8］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_KOZO_8
		{
			get
			{
				return _SOKATSU_TOBETSU_KOZO_8;
			}
			set
			{
                
				if (_SOKATSU_TOBETSU_KOZO_8 != value) {
					_SOKATSU_TOBETSU_KOZO_8 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_KOZO_8");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［構造_階数_9］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_KOZO_9
		{
			get
			{
				return _SOKATSU_TOBETSU_KOZO_9;
			}
			set
			{
                
				if (_SOKATSU_TOBETSU_KOZO_9 != value) {
					_SOKATSU_TOBETSU_KOZO_9 = value;
					// When a data contract serializer reads this member it assigns through the
					// setter, so the guard and notification apply to deserialized values as well.
					OnPropertyChanged("SOKATSU_TOBETSU_KOZO_9");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［構造_階数_10］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_KOZO_10
		{
			get
			{
				return _SOKATSU_TOBETSU_KOZO_10;
			}
			set
			{
                
				if (_SOKATSU_TOBETSU_KOZO_10 != value) {
					_SOKATSU_TOBETSU_KOZO_10 = value;
					// Last KOZO slot; the run covers slots 1 to 10 with no slot 0, so code mapping
					// a zero-based index to these names must add one.
					OnPropertyChanged("SOKATSU_TOBETSU_KOZO_10");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［階数_世帯数_1］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_KAISU_1
		{
			get
			{
				// Although the KAISU slots are typed as string, the getter hands back the raw
				// text; callers wanting a number must parse it themselves and handle null or
				// non-numeric text.
				return _SOKATSU_TOBETSU_KAISU_1;
			}
			set
			{
                
				// Nothing parses or normalizes the text, so "3" and "03" are distinct values:
				// changing one to the other replaces the field and raises a notification.
				if (_SOKATSU_TOBETSU_KAISU_1 != value) {
					_SOKATSU_TOBETSU_KAISU_1 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_KAISU_1");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［階数_世帯数_2］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_KAISU_2
		{
			get
			{
				return _SOKATSU_TOBETSU_KAISU_2;
			}
			set
			{
                
				if (_SOKATSU_TOBETSU_KAISU_2 != value) {
					_SOKATSU_TOBETSU_KAISU_2 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_KAISU_2");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［階数_世帯数_3］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_KAISU_3
		{
			get
			{
				return _SOKATSU_TOBETSU_KAISU_3;
			}
			set
			{
                
				if (_SOKATSU_TOBETSU_KAISU_3 != value) {
					_SOKATSU_TOBETSU_KAISU_3 = value;
					// A number-like string is compared as text, not as a number: with "10" stored,
					// assigning "10.0" counts as a change, whereas the decimal slots below would
					// treat 10 and 10.0 as equal.
					OnPropertyChanged("SOKATSU_TOBETSU_KAISU_3");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［階数_世帯数_4］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_KAISU_4
		{
			get
			{
				return _SOKATSU_TOBETSU_KAISU_4;
			}
			set
			{
                
				if (_SOKATSU_TOBETSU_KAISU_4 != value) {
					_SOKATSU_TOBETSU_KAISU_4 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_KAISU_4");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［階数_世帯数_5］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_KAISU_5
		{
			get
			{
				return _SOKATSU_TOBETSU_KAISU_5;
			}
			set
			{
                
				if (_SOKATSU_TOBETSU_KAISU_5 != value) {
					_SOKATSU_TOBETSU_KAISU_5 = value;
					// The setter accepts any string, null included, and contains no check that
					// could reject it.
					OnPropertyChanged("SOKATSU_TOBETSU_KAISU_5");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［階数_世帯数_6］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_KAISU_6
		{
			get
			{
				return _SOKATSU_TOBETSU_KAISU_6;
			}
			set
			{
                
				if (_SOKATSU_TOBETSU_KAISU_6 != value) {
					_SOKATSU_TOBETSU_KAISU_6 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_KAISU_6");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［階数_世帯数_7］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_KAISU_7
		{
			get
			{
				return _SOKATSU_TOBETSU_KAISU_7;
			}
			set
			{
                
				if (_SOKATSU_TOBETSU_KAISU_7 != value) {
					_SOKATSU_TOBETSU_KAISU_7 = value;
					// Assigning the same reference or an equal copy behaves identically, because
					// string != compares text, not references.
					OnPropertyChanged("SOKATSU_TOBETSU_KAISU_7");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［階数_世帯数_8］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_KAISU_8
		{
			get
			{
				return _SOKATSU_TOBETSU_KAISU_8;
			}
			set
			{
                
				if (_SOKATSU_TOBETSU_KAISU_8 != value) {
					_SOKATSU_TOBETSU_KAISU_8 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_KAISU_8");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［階数_世帯数_9］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_KAISU_9
		{
			get
			{
				return _SOKATSU_TOBETSU_KAISU_9;
			}
			set
			{
                
				if (_SOKATSU_TOBETSU_KAISU_9 != value) {
					_SOKATSU_TOBETSU_KAISU_9 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_KAISU_9");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［階数_世帯数_10］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public string SOKATSU_TOBETSU_KAISU_10
		{
			get
			{
				return _SOKATSU_TOBETSU_KAISU_10;
			}
			set
			{
                
				if (_SOKATSU_TOBETSU_KAISU_10 != value) {
					_SOKATSU_TOBETSU_KAISU_10 = value;
					// Last of the thirty string slots; from here the runs switch to decimal?,
					// whose equality and null rules differ from the string ones above.
					OnPropertyChanged("SOKATSU_TOBETSU_KAISU_10");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［（1）延床_計にあてはまる地区No.1面積］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public decimal? SOKATSU_TOBETSU_NOBEYUKA_1
		{
			get
			{
				// Returns decimal? as stored; a cleared slot reads as null, not 0, so callers
				// should check HasValue rather than assume zero.
				return _SOKATSU_TOBETSU_NOBEYUKA_1;
			}
			// No rounding, sign or range check is applied, so negative values and any precision a
			// decimal can carry, up to 28 fractional digits, are stored as given.
			set
			{
                
                
				// The lifted != on decimal? treats two nulls as equal and null versus any number,
				// 0 included, as different: clearing 0 to null notifies, while assigning null to
				// an already null slot does not.
				if (_SOKATSU_TOBETSU_NOBEYUKA_1 != value) {
					_SOKATSU_TOBETSU_NOBEYUKA_1 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_1");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［（1）延床_計にあてはまる地区No.2面積］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public decimal? SOKATSU_TOBETSU_NOBEYUKA_2
		{
			get
			{
				return _SOKATSU_TOBETSU_NOBEYUKA_2;
			}
			set
			{
                
                
				if (_SOKATSU_TOBETSU_NOBEYUKA_2 != value) {
					_SOKATSU_TOBETSU_NOBEYUKA_2 = value;
					// Two non-null values are compared by numeric value, so with 12 stored,
					// assigning 12 again is ignored, while assigning 12.5 replaces it and
					// notifies.
					OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_2");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［（1）延床_計にあてはまる地区No.3面積］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public decimal? SOKATSU_TOBETSU_NOBEYUKA_3
		{
			get
			{
				return _SOKATSU_TOBETSU_NOBEYUKA_3;
			}
			set
			{
                
                
				// Decimal equality ignores scale: with 1.5 stored, assigning 1.50 is judged equal,
				// so the field keeps 1.5 and nothing is raised, and formatting the stored value
				// still shows one fractional digit.
				if (_SOKATSU_TOBETSU_NOBEYUKA_3 != value) {
					_SOKATSU_TOBETSU_NOBEYUKA_3 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_3");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［（1）延床_計にあてはまる地区No.4面積］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public decimal? SOKATSU_TOBETSU_NOBEYUKA_4
		{
			get
			{
				return _SOKATSU_TOBETSU_NOBEYUKA_4;
			}
			set
			{
                
                
				if (_SOKATSU_TOBETSU_NOBEYUKA_4 != value) {
					_SOKATSU_TOBETSU_NOBEYUKA_4 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_4");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［（1）延床_計にあてはまる地区No.5面積］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public decimal? SOKATSU_TOBETSU_NOBEYUKA_5
		{
			get
			{
				return _SOKATSU_TOBETSU_NOBEYUKA_5;
			}
			set
			{
                
                
				// Each NOBEYUKA slot is independent; nothing here sums the slots or checks them
				// against a total, so a slot can change without any other value being updated.
				if (_SOKATSU_TOBETSU_NOBEYUKA_5 != value) {
					_SOKATSU_TOBETSU_NOBEYUKA_5 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_5");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［（1）延床_計にあてはまる地区No.6面積］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public decimal? SOKATSU_TOBETSU_NOBEYUKA_6
		{
			get
			{
				return _SOKATSU_TOBETSU_NOBEYUKA_6;
			}
			set
			{
                
                
				if (_SOKATSU_TOBETSU_NOBEYUKA_6 != value) {
					_SOKATSU_TOBETSU_NOBEYUKA_6 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_6");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［（1）延床_計にあてはまる地区No.7面積］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public decimal? SOKATSU_TOBETSU_NOBEYUKA_7
		{
			get
			{
				return _SOKATSU_TOBETSU_NOBEYUKA_7;
			}
			set
			{
                
                
				if (_SOKATSU_TOBETSU_NOBEYUKA_7 != value) {
					_SOKATSU_TOBETSU_NOBEYUKA_7 = value;
					// Because the type is decimal?, null is a legitimate stored and serialized
					// value, and readers should accept it wherever this slot is consumed.
					OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_7");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［（1）延床_計にあてはまる地区No.8面積］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public decimal? SOKATSU_TOBETSU_NOBEYUKA_8
		{
			get
			{
				return _SOKATSU_TOBETSU_NOBEYUKA_8;
			}
			set
			{
                
                
				if (_SOKATSU_TOBETSU_NOBEYUKA_8 != value) {
					_SOKATSU_TOBETSU_NOBEYUKA_8 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_8");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［（1）延床_計にあてはまる地区No.9面積］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public decimal? SOKATSU_TOBETSU_NOBEYUKA_9
		{
			get
			{
				return _SOKATSU_TOBETSU_NOBEYUKA_9;
			}
			set
			{
                
                
				// Small differences count: with 100 stored, assigning 100.01 is unequal, so the
				// field is replaced and the notification raised.
				if (_SOKATSU_TOBETSU_NOBEYUKA_9 != value) {
					_SOKATSU_TOBETSU_NOBEYUKA_9 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_9");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［（1）延床_計にあてはまる地区No.10面積］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public decimal? SOKATSU_TOBETSU_NOBEYUKA_10
		{
			get
			{
				return _SOKATSU_TOBETSU_NOBEYUKA_10;
			}
			set
			{
                
                
				if (_SOKATSU_TOBETSU_NOBEYUKA_10 != value) {
					_SOKATSU_TOBETSU_NOBEYUKA_10 = value;
					// Last NOBEYUKA slot; the next run, KENCHIKU, also has ten decimal? slots with
					// the same guard and notification pattern.
					OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_10");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［（2）建築面積にあてはまる面積地区No.1－］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public decimal? SOKATSU_TOBETSU_KENCHIKU_1
		{
			get
			{
				// Returns the stored decimal? without conversion or rounding; a null result means
				// the slot holds no value.
				return _SOKATSU_TOBETSU_KENCHIKU_1;
			}
			set
			{
                
                
				// Same lifted comparison as the NOBEYUKA slots: null and 0 differ, two nulls are
				// equal, and equal numbers of different scale, such as 3 and 3.00, are equal.
				if (_SOKATSU_TOBETSU_KENCHIKU_1 != value) {
					_SOKATSU_TOBETSU_KENCHIKU_1 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_1");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［（2）建築面積にあてはまる面積地区No.2－］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public decimal? SOKATSU_TOBETSU_KENCHIKU_2
		{
			get
			{
				return _SOKATSU_TOBETSU_KENCHIKU_2;
			}
			set
			{
                
                
				if (_SOKATSU_TOBETSU_KENCHIKU_2 != value) {
					_SOKATSU_TOBETSU_KENCHIKU_2 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_2");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［（2）建築面積にあてはまる面積地区No.3－］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public decimal? SOKATSU_TOBETSU_KENCHIKU_3
		{
			get
			{
				return _SOKATSU_TOBETSU_KENCHIKU_3;
			}
			set
			{
                
                
				if (_SOKATSU_TOBETSU_KENCHIKU_3 != value) {
					_SOKATSU_TOBETSU_KENCHIKU_3 = value;
					// Because assignment happens only on inequality, setting 3.00 after 3 leaves
					// the stored value as 3; a stored scale can only change along with a change in
					// numeric value.
					OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_3");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［（2）建築面積にあてはまる面積地区No.4－］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public decimal? SOKATSU_TOBETSU_KENCHIKU_4
		{
			get
			{
				return _SOKATSU_TOBETSU_KENCHIKU_4;
			}
			set
			{
                
                
				if (_SOKATSU_TOBETSU_KENCHIKU_4 != value) {
					_SOKATSU_TOBETSU_KENCHIKU_4 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_4");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［（2）建築面積にあてはまる面積地区No.5－］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public decimal? SOKATSU_TOBETSU_KENCHIKU_5
		{
			get
			{
				return _SOKATSU_TOBETSU_KENCHIKU_5;
			}
			set
			{
                
                
				if (_SOKATSU_TOBETSU_KENCHIKU_5 != value) {
					_SOKATSU_TOBETSU_KENCHIKU_5 = value;
					// Negative input is not rejected: with 0 stored, assigning -5 counts as a
					// change, so -5 is stored and SOKATSU_TOBETSU_KENCHIKU_5 is notified.
					OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_5");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［（2）建築面積にあてはまる面積地区No.6－］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public decimal? SOKATSU_TOBETSU_KENCHIKU_6
		{
			get
			{
				return _SOKATSU_TOBETSU_KENCHIKU_6;
			}
			set
			{
                
                
				if (_SOKATSU_TOBETSU_KENCHIKU_6 != value) {
					_SOKATSU_TOBETSU_KENCHIKU_6 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_6");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［（2）建築面積にあてはまる面積地区No.7－］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public decimal? SOKATSU_TOBETSU_KENCHIKU_7
		{
			get
			{
				return _SOKATSU_TOBETSU_KENCHIKU_7;
			}
			set
			{
                
                
				if (_SOKATSU_TOBETSU_KENCHIKU_7 != value) {
					_SOKATSU_TOBETSU_KENCHIKU_7 = value;
					// The notification name is a literal rather than derived, so duplicating this
					// block for a new slot means renaming the field in its three uses and changing
					// this string to match.
					OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_7");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［（2）建築面積にあてはまる面積地区No.8－］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public decimal? SOKATSU_TOBETSU_KENCHIKU_8
		{
			get
			{
				return _SOKATSU_TOBETSU_KENCHIKU_8;
			}
			set
			{
                
                
				if (_SOKATSU_TOBETSU_KENCHIKU_8 != value) {
					_SOKATSU_TOBETSU_KENCHIKU_8 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_8");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［（2）建築面積にあてはまる面積地区No.9－］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public decimal? SOKATSU_TOBETSU_KENCHIKU_9
		{
			get
			{
				return _SOKATSU_TOBETSU_KENCHIKU_9;
			}
			set
			{
                
                
				if (_SOKATSU_TOBETSU_KENCHIKU_9 != value) {
					_SOKATSU_TOBETSU_KENCHIKU_9 = value;
					// Assignments from a data contract serializer pass through this guard as well,
					// so deserializing into a fresh instance notifies only for values that differ
					// from the field's initial state.
					OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_9");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［（2）建築面積にあてはまる面積地区No.10－］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public decimal? SOKATSU_TOBETSU_KENCHIKU_10
		{
			get
			{
				return _SOKATSU_TOBETSU_KENCHIKU_10;
			}
			set
			{
                
                
				if (_SOKATSU_TOBETSU_KENCHIKU_10 != value) {
					_SOKATSU_TOBETSU_KENCHIKU_10 = value;
					// Last KENCHIKU slot; the SEKOYUKA run that follows has only five slots.
					OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_10");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［（３）施工面積にあてはまる面積地区No.1－］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public decimal? SOKATSU_TOBETSU_SEKOYUKA_1
		{
			get
			{
				// SEKOYUKA slots return decimal? as stored, exactly like the two ten-slot decimal
				// runs.
				return _SOKATSU_TOBETSU_SEKOYUKA_1;
			}
			set
			{
                
                
				// Equality follows decimal value rules: with null stored, assigning 0 is a change
				// and notifies; with 0 stored, assigning 0.0 is not.
				if (_SOKATSU_TOBETSU_SEKOYUKA_1 != value) {
					_SOKATSU_TOBETSU_SEKOYUKA_1 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_1");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［（３）施工面積にあてはまる面積地区No.2－］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public decimal? SOKATSU_TOBETSU_SEKOYUKA_2
		{
			get
			{
				return _SOKATSU_TOBETSU_SEKOYUKA_2;
			}
			set
			{
                
                
				// The stored value and the notification stay in step: every notification for this
				// slot follows a real change of value, and every real change through the setter
				// produces exactly one.
				if (_SOKATSU_TOBETSU_SEKOYUKA_2 != value) {
					_SOKATSU_TOBETSU_SEKOYUKA_2 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_2");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［（３）施工面積にあてはまる面積地区No.3－］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public decimal? SOKATSU_TOBETSU_SEKOYUKA_3
		{
			get
			{
				return _SOKATSU_TOBETSU_SEKOYUKA_3;
			}
			set
			{
                
                
				if (_SOKATSU_TOBETSU_SEKOYUKA_3 != value) {
					// Assigning null to a slot holding 7 is a change: the field becomes null and
					// one notification for SOKATSU_TOBETSU_SEKOYUKA_3 follows.
					_SOKATSU_TOBETSU_SEKOYUKA_3 = value;
					OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_3");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［（３）施工面積にあてはまる面積地区No.4－］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public decimal? SOKATSU_TOBETSU_SEKOYUKA_4
		{
			get
			{
				return _SOKATSU_TOBETSU_SEKOYUKA_4;
			}
			set
			{
                
                
				if (_SOKATSU_TOBETSU_SEKOYUKA_4 != value) {
					_SOKATSU_TOBETSU_SEKOYUKA_4 = value;
					// Slots need not be filled in sequence: slot 4 can hold a value while slots 1
					// to 3 are null, since nothing here checks neighbouring slots.
					OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_4");
				}
			}
		}


		/// <summary>
		/// 総括表（都市計画事業等）［（３）施工面積にあてはまる面積地区No.5－］
		/// </summary>
		/// <returns></returns>
		[DataMember()]
		public decimal? SOKATSU_TOBETSU_SEKOYUKA_5
		{
			get
			{
				return _SOKATSU_TOBETSU_SEKOYUKA_5;
			}
			set
			{
                
                
				// The SEKOYUKA run defined here stops at slot 5, unlike the ten-slot runs above,
				// so any lookup that builds names from a slot number must stay within 1 to 5 for
				// this prefix.
				if (_SOKATSU_TOBETSU_SEKOYUKA_5 != value) {
					_SOKATSU_TOBETSU_SEKOYUKA_5 = value;
					// As with every slot above, the notification comes after the field update and
					// only for a changed value, so handlers always read the new number.
					OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_5");
				}
			}
		}


		#endregion

		#region カスタムメソッド

		#endregion

	}
}
