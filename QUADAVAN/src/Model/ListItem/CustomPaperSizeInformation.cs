/*
 * One user-defined paper size entry holding its name, width, height and a file name, each raising
 * PropertyChanged when set. Entries can be shallow-copied, compared on name and size, and
 * overwritten field by field from another entry.
 */
using System;
using System.Windows;


namespace QUADAVAN.Model.ListItem
{
	/// <summary>
	/// ユーザー定義用紙情報
	/// </summary>
	public class CustomPaperSizeInformation : UIDataContextBase, ICloneable
	{
		/// <summary>
		/// ユーザー定義用紙名
		/// </summary>
		string _custompapername = null;

		/// <summary>
		/// ユーザー定義幅
		/// </summary>
		uint _width = 0;

		/// <summary>
		/// ユーザー定義長さ
		/// </summary>
		uint _height = 0;

		/// <summary>
		/// ファイル名
		/// </summary>
		string _fileName = null;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CustomPaperSizeInformation()
		{
		}

		/// <summary>
		/// ユーザー定義用紙名を取得、設定するプロパティ
		/// </summary>
		public string CustomPaperName
        {
			get
            {
				return _custompapername;
            }
			set
            {
				_custompapername = value;
				RaisePropertyChanged("CustomPaperName");
            }

        }

		/// <summary>
		/// ユーザー定義幅を取得、設定するプロパティ
		/// </summary>
		public uint Width
        {
			// Width and Height are unsigned and start at 0, so a negative size cannot be stored.
			get
            {
				return _width;
            }
			set
            {
				_width = value;
				RaisePropertyChanged("Width");
            }

        }

		/// <summary>
		/// ユーザー定義長さを取得、設定するプロパティ
		/// </summary>
		public uint Height
        {
			get
            {
				return _height;
            }
			set
            {
				_height = value;
				RaisePropertyChanged("Height");
            }

        }

		/// <summary>
		/// ファイル名を取得、設定するプロパティ
		/// </summary>
		public string FileName
        {
			get
            {
				return _fileName;
            }
			set
            {
				_fileName = value;
				RaisePropertyChanged("FileName");
            }

        }

		/// <summary>
		/// コピー
		/// </summary>
		/// <returns></returns>
		public object Clone()
        {
			// MemberwiseClone makes a shallow copy. The two strings and two uints here become
			// independent values in the copy, and any fields held by UIDataContextBase are copied
			// as they are.
			return this.MemberwiseClone();
        }

		/// <summary>
		/// 引数で与えたものと自分のプロパティが同じであればtrue
		/// </summary>
		/// <param name="target">目標になるオブジェクト</param>
		/// <returns>用紙名、幅、長さが目標になるオブジェクトと一致すればtrue</returns>
		public bool IsSameInformation(CustomPaperSizeInformation target)
        {
			// FileName is ignored: two entries named "Card" at 100 by 150 with different file
			// names compare equal. Names use ordinal string equality, and a null target throws.
			return (this.CustomPaperName == target.CustomPaperName &&
				   this.Width == target.Width && this.Height == target.Height);
        }

		/// <summary>
		/// コピー元で自分を上書きする
		/// </summary>
		/// <param name="source">コピー元</param>
		public void Update(CustomPaperSizeInformation source)
        {
			// Unlike IsSameInformation, this also copies FileName. Each assignment goes through a
			// setter, so four PropertyChanged events fire even for unchanged values.
			this.CustomPaperName = source.CustomPaperName;
			this.Width = source.Width;
			this.Height = source.Height;
			this.FileName = source.FileName;
		}
	}
}
