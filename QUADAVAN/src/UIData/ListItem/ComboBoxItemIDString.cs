/*
 * Plain data pair of an integer key and a display string. The parameterless constructor leaves Key
 * at 0 and Value null.
 */
namespace QUADAVAN.UIData.ListItem
{
	public class ComboBoxItemIDString
	{
		/// <summary>
		/// キー
		/// </summary>
		public int Key
		{
			get;
			set;
		}

		/// <summary>
		/// 表示名
		/// </summary>
		public string Value
		{
			get;
			set;
		}

		public ComboBoxItemIDString( int key,string value )
		{
			Key = key;
			Value = value;
		}

		public ComboBoxItemIDString()
		{
		}
	}
}
