/*
 * Holds the transparency setting for binding: a UI state wrapper that starts as
 * CS_UISTATE_UNKNOWN, and an integer PermeationRate that starts at 0. Both setters store the value
 * and raise PropertyChanged every time, even when the value has not changed, and no range is
 * enforced on the rate.
 */

namespace QUADAVAN.Model
{
	/// <summary>
	/// 透過の設定を格納する Model
	/// </summary>
	public class TransparencyContext : ModelBase
	{
		  #region メンバ変数

		   /// <summary> 透過の設定UI状態 </summary>
		   private UIStateWrapper _transparencyUIState;

		   /// <summary> 透過の割合 </summary>
		   private int _permeationRate;

		   #endregion

		   #region コンストラクタ

		   /// <summary>
		   /// TransparencyContextクラスの新しいインスタンスを初期化する。
		   /// </summary>
		   public TransparencyContext()
		   {
		       this._transparencyUIState = new UIStateWrapper(CS_UISTATE.UNKNOWN);
		   }

		   #endregion

		   #region プロパティ

		   /// <summary> 透過の設定UI状態を取得、設定する。 </summary>
		   public UIStateWrapper TransparencyUIState
		   {
		       get { return _transparencyUIState; } 
		       set 
		       {
		           _transparencyUIState = value;
		           RaisePropertyChanged("TransparencyUIState");
		       }
		   }

		   /// <summary> 透過の割合を取得、設定する。 </summary>
		   public int PermeationRate
		   {
		       get { return _permeationRate; }
		       set 
		       {
		           _permeationRate = value;
		           RaisePropertyChanged("PermeationRate");
		       }
		   }

		   #endregion
	}
}
