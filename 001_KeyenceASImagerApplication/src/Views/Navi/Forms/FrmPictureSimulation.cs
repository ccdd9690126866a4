/*
 * Shows a SimulationPanel filling a resizable tool window. It passes the panel's regression status
 * and clear requests straight through. Each finished regression is forwarded as PictureChanged
 * with this form as the sender. On close it unhooks from the panel first and then stops the
 * simulation.
 */
using System;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls;

namespace Keyence.AS.ImagerApplication.Views.Navi.Forms
{
    /// <summary>
    /// シミュレータでツールをテストする間に開く画像ウィンドウ。シミュレーション画像を選んで再計測し、
    /// 再計測が終わるたびに PictureChanged を通知する。
    /// </summary>
    public class FrmPictureSimulation : Form
    {
        private readonly SimulationPanel _simulationPanel;

        /// <summary>画像が変わり、その画像の計測結果が揃ったときに発生する</summary>
        public event EventHandler PictureChanged;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmPictureSimulation()
        {
            _simulationPanel = new SimulationPanel
            {
                Dock = DockStyle.Fill,
                TabStop = false
            };
            // The handler is hooked before the panel is shown, so the first regression is already
            // forwarded.
            _simulationPanel.RegressionFinished += SimulationPanel_RegressionFinished;

            SuspendLayout();
            Controls.Add(_simulationPanel);
            ClientSize = new System.Drawing.Size(560, 240);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = "FrmPictureSimulation";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = StringResources.SID_SELECT_PICTURE_TITLE_SIM;
            ResumeLayout(false);

            FontManager.SetCultureFont(this);
        }

        /// <summary>再計測中か</summary>
        public bool IsRegressionning()
        {
            return _simulationPanel.IsRegressionning();
        }

        /// <summary>再計測結果をクリアする（判定値を変えたときなど）</summary>
        public void ClearRegressionResult()
        {
            _simulationPanel.ClearRegressionResult();
        }

        private void SimulationPanel_RegressionFinished(object sender, EventArgs e)
        {
            // The handler is copied to a local first, so a subscriber removed between the null
            // check and the call cannot cause a null dereference.
            var handler = PictureChanged;
            if (handler != null) handler(this, e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Unhooking comes before SimulationStop. Any RegressionFinished raised while stopping
            // or afterwards therefore no longer reaches PictureChanged.
            _simulationPanel.RegressionFinished -= SimulationPanel_RegressionFinished;
            _simulationPanel.SimulationStop();
            base.OnFormClosed(e);
        }
    }
}
