/*
 * Base user control that turns on double buffering, disables automatic scaling and replaces
 * DesignMode with a flag that also counts a designer hosting any parent control, worked out once
 * in OnLoad.
 */
namespace Keyence.AS.ImagerApplication.Views.Common.Controls {
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.ComponentModel.Design;

  /// <summary>
  /// The root of all controls.
  /// </summary>
  [DesignerCategory("UserControl")]
  [Description("コントロールベースクラス")]
  [Designer("System.Windows.Forms.Design.UserControlDocumentDesigner, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(IRootDesigner))]
  [DesignTimeVisible(true)]
  public class ControlBase : UserControl {
    /// <summary>
    /// Starts true, so DesignMode reports true until OnLoad has run.
    /// </summary>
    private bool _designModeFlag = true;

    /// <summary>
    /// デザインモード フラグ
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public new bool DesignMode {
      get { return this._designModeFlag; }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ControlBase"/> class.
    /// </summary>
    protected ControlBase() {
      this.DoubleBuffered = true;
      this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
      // None keeps sizes as laid out instead of scaling them to font or DPI.
      this.AutoScaleMode = AutoScaleMode.None;
    }

    /// <summary>
    /// 以下の情報を元に、デザインモードか否かを判定します
    ///  1. UIパス直下のコントロール
    ///  2. コントロールの親
    /// </summary>
    /// <param name="e">イベント引数</param>
    protected override void OnLoad(EventArgs e) {
      base.OnLoad(e);
      bool result = base.DesignMode;
      // Every ancestor is checked because base.DesignMode only reflects this control's own site,
      // so a control nested inside a designed form would otherwise look like run time.
      for (Control control = this.Parent; control != null; control = control.Parent) {
        if (control.Site != null) {
          result |= control.Site.DesignMode;
        }
      }
      this._designModeFlag = result;
    }
  }
}
