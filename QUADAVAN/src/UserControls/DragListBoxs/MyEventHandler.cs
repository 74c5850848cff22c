namespace QUADAVAN.UserControls.DragListBoxs
{
    /// <summary>
    /// イベントハンドラ
    /// </summary>
    /// <param name="sender">送り主</param>
    /// <param name="e">イベントデータ</param>
    public delegate void MyEventHandler(object sender, NotifySequenceChangeEventArgs e);
}
