/*
 * Panel that shows a bold title on the left and a right-aligned setting string on the right. Its
 * background image switches between normal, hover and selected. Clicks on its child labels are
 * passed on as clicks on the panel itself. The bold title font it creates is kept so that Dispose
 * can release it.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common;

namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
	/// <summary>
	/// 測定条件設定を表示するパネル
	/// </summary>
	public class ConditionSelectPanel : AsSelectablePanel
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblSetting;

		/// <summary>
		/// Tilte and Setting store the string and copy it straight into their label, so the label
		/// must already exist; the constructor makes sure of this by calling InitializeComponent
		/// first.
		/// </summary>
		private string _title;
		/// <summary>
		/// タイトル
		/// </summary>
        [Browsable(true), 
			Category("データ"), 
			Description("タイトル")]
		public string Tilte
		{
			get
			{
				return this._title;
			}
			set
			{
				this._title = value;
                this.lblTitle.Text = this._title;
			}
		}

		private string _setting;
		/// <summary>
		/// 設定値
		/// </summary>
		[Category("データ"),
		Browsable(true),
        Description("設定")]
		public string Setting
		{
			get
			{
				return this._setting;
            }
			set
			{
				this._setting = value;
                this.lblSetting.Text = this._setting;
			}
		}

        /// <summary>
        /// Font配列
        /// </summary>
        private Font[] _customFonts;

        /// <summary>
        /// フォームが閉じられているときにアンマネージドリソースを解放
        /// </summary>
        /// <param name="disposing">アンマネージドリソースを解放するには true、それ以外はfalse</param>
        protected override void Dispose(bool disposing)
        {
            // Only the fonts recorded by SetCustomFont are disposed here; setting the field to
            // null keeps a second Dispose(true) from disposing them again.
            if (disposing && this._customFonts != null && this._customFonts.Length > 0)
            {
                foreach (Font font in this._customFonts)
                {
                    font.Dispose();
                }

                this._customFonts = null;
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblSetting = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(20, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(143, 12);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Brightness Adjustment";
            // 
            // lblSetting
            // 
            this.lblSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSetting.Location = new System.Drawing.Point(130, 8);
            this.lblSetting.Name = "lblSetting";
            this.lblSetting.Size = new System.Drawing.Size(200, 16);
            this.lblSetting.TabIndex = 1;
            this.lblSetting.Text = "Level:100, Mode:High Gain";
            this.lblSetting.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ConditionSelectPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblSetting);
            this.DoubleBuffered = true;
            this.Name = "ConditionSelectPanel";
            this.Selectable = false;
            this.Size = new System.Drawing.Size(352, 32);
            this.ValidActiveToggle = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Handlers are attached to the added control and to its direct children only; deeper
        /// descendants are not hooked, and neither are controls added to a child later.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.Click += new EventHandler(this.OnChildClick);
            for (int i = 0; i < e.Control.Controls.Count; i++)
            {
                e.Control.Controls[i].Click += new EventHandler(this.OnChildClick);
            }
        }

        /// <summary>
        /// Raising this panel's OnClick makes a click anywhere on a label behave like a click on
        /// the panel.
        /// </summary>
        private void OnChildClick(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConditionSelectPanel()
            : base()
        {
            this.InitializeComponent();

            // Runs after InitializeComponent so the labels already exist; SetCustomFont runs last,
            // so the bold title is built from this.Font as it stands after this call.
            FontManager.SetCultureFont(this);

            this.SetStyle(ControlStyles.Selectable, false);
            // The base class shows these three images for the normal, hover and selected states.
            this.BackgroundImage = Resources.ConditionPanel_n;
            this.BackgroundImageHover = Resources.ConditionPanel_o;
            this.BackgroundImageSelected = Resources.ConditionPanel_s;

            this.SetCustomFont();
        }

        /// <summary>
        /// フォントを変更
        /// </summary>
        private void SetCustomFont()
        {
            // 1番大きいフォントにあわせる
            this.lblTitle.Font = new Font(this.Font, FontStyle.Bold);

            // The bold Font created above is recorded here so that Dispose frees it.
            this._customFonts = new Font[]
            {
                this.lblTitle.Font,
            };
        }
	}
}
