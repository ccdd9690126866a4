namespace Keyence.AS.ImagerApplication.DataBindings
{
    /// <summary>
    /// Get メソッド
    /// </summary>
    public delegate T Getter<T>();

    /// <summary>
    /// Set メソッド
    /// </summary>
    public delegate void Setter<T>(T value);

    /// <summary>
    /// UpdateView メソッド
    /// </summary>
    public delegate void UpdateViewAction();

    /// <summary>
    /// UpdateView メソッド
    /// </summary>
    public delegate T UpdateViewFunc<T>();

    /// <summary>
    /// ビュー状態を制御するためのインターフェイス
    /// </summary>
    public interface IViewUpdateState
    {
        /// <summary>
        /// 画面更新中か?
        /// </summary>
        bool UpdatingView { get; set; }

        /// <summary>
        /// 画面更新処理
        /// </summary>
        /// <param name="action"></param>
        void UpdateView(UpdateViewAction action);

        /// <summary>
        /// 画面更新処理
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="func"></param>
        /// <returns></returns>
        T UpdateView<T>(UpdateViewFunc<T> func);
    }

    /// <summary>
    /// データバインド用のインターフェース
    /// </summary>
    public interface IDataBinding : IViewUpdateState
    {
        /// <summary>
        /// キャッシュされた内容をクリアする
        /// </summary>
        void Clear();

        /// <summary>
        /// 表示を更新する
        /// </summary>
        void UpdateView();
    }
}
