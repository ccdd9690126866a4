namespace Keyence.AS.ImagerApplication.Views.Common.States {
  using System;
  using System.Windows.Forms;
  using Events;
  using Interfaces;
  using Controls;
  using Factories;

  /// <summary>
  /// 状態遷移コントロールオブジェクトの基礎
  /// </summary>
  /// <typeparam name="T">イベントハンドルパラメータ</typeparam>
  public abstract class StateObject<T> : ControlBase, IUserControl, IState, IFactory {
    private T _mode;

    /// <summary>
    /// 現在の状態を取得します。
    /// </summary>
    public T Mode {
      get { return this._mode; }
      protected set {
        // Setting the same value does nothing, and neither hook is called. Equals is called on the
        // old value, so a reference-type T whose current value is null would throw here.
        if (!this._mode.Equals(value)) {
          T changingState = this._mode;
          // When OnModeChanging returns false, the change is refused and Mode stays as it was.
          if (this.OnModeChanging(changingState, value)) {
            this._mode = value;
            this.OnModeChanged(changingState, value);
          }
        }
      }
    }

    private readonly CameraVersion _cameraVersion;

    /// <summary>
    /// カメラバージョンを取得します。
    /// </summary>
    public CameraVersion CameraVersion {
      get { return this._cameraVersion; }
    }

    /// <summary>
    /// トップレベルコントロールを取得します。
    /// </summary>
    protected IntPtr TopLevelControlHandle {
      get { return Generic.TopLevelControlHandle(this); }
    }

    /// <summary>
    /// On Load Event Handle
    /// </summary>
    /// <param name="e">Parameter</param>
    protected override void OnLoad(EventArgs e) {
      base.OnLoad(e);
      // The string table is set before the custom font, and both run after base.OnLoad has settled
      // DesignMode.
      this.SetStringTable();
      this.SetCustomFont();
    }

    /// <summary>
    /// Is it possible generating state transition?
    /// </summary>
    /// <param name="beforeMode">Before State</param>
    /// <param name="afterMode">After State</param>
    /// <returns>True : OK , False : NG</returns>
    protected virtual bool OnModeChanging(T beforeMode, T afterMode) {
      return true;
    }

    /// <summary>
    /// Report complete state generation
    /// </summary>
    /// <param name="beforeMode">Before State</param>
    /// <param name="afterMode">After State</param>
    protected virtual void OnModeChanged(T beforeMode, T afterMode) {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="StateObject&lt;T&gt;"/> class.
    /// </summary>
    /// <param name="cameraVersion">Specification Version</param>
    protected StateObject(CameraVersion cameraVersion) {
      this._cameraVersion = cameraVersion;
    }

    /// <summary>
    /// Control Construct
    /// </summary>
    /// <param name="param">Parameter</param>
    /// <returns>Not Use</returns>
    public virtual bool Construct(Object param) {
      ((IUserMessage)Program.MainWindow).UserMessage += this.MainWindow_UserMessage;
      this.Visible = true;
      return true;
    }

    /// <summary>
    /// Control Destruct
    /// </summary>
    public virtual void Destruct() {
      ((IUserMessage)Program.MainWindow).UserMessage -= this.MainWindow_UserMessage;
      this.Visible = false;
    }

    /// <summary>
    /// Called when MainWindow reports message
    /// </summary>
    /// <param name="sender">not use</param>
    /// <param name="e">Parameter</param>
    protected abstract void MainWindow_UserMessage(object sender, MessageEventArgs e);

    /// <summary>
    /// String Setting
    /// </summary>
    public virtual void SetStringTable() {
    }

    /// <summary>
    /// FontSetting
    /// </summary>
    public virtual void SetCustomFont() {
    }

    #region " IUserControl Property "

    bool IUserControl.Visible {
      get {
        return this.Visible;
      }
      set {
        this.Visible = value;
      }
    }

    int IUserControl.Width {
      get {
        return this.Width;
      }
      set {
        this.Width = value;
      }
    }

    int IUserControl.Height {
      get {
        return this.Height;
      }
      set {
        this.Height = value;
      }
    }

    #endregion
  }
}
