/*
 * Simulator version of the STEP2 shooting screen, built on the base StepShoot view for a given
 * camera version. Construction hides the live-camera and brightness-test buttons and repositions
 * controls on the master tab. The picture-type dialog is set up only from the log image count.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.Views.Simulator.ForSim
{
    public class StepShootSim : Keyence.AS.ImagerApplication.Views.Navi.States.StepShoot
    {
        private System.ComponentModel.IContainer components;

        #region protected コンストラクタ
        /// <summary>
        /// The base constructor runs first, so the inherited buttons already exist when they are
        /// hidden here.
        /// </summary>
        protected StepShootSim(Keyence.AS.ImagerApplication.Factories.CameraVersion cameraVersion) : base(cameraVersion)
        {
            InitializeComponent();
            this.VisibleSetSimurating();
        }
        #endregion

        #region public メソッド

        /// <summary>
        /// <para>カメラバージョンに対応する STEP2 撮像画面を作成します。</para>
        /// </summary>
        /// <param name="cameraVersion">対象のカメラバージョン</param>
        /// <returns>指定したカメラバージョンに対応する STEP2 撮像画面</returns>
        public static StepShootSim CreateInstance(Keyence.AS.ImagerApplication.Factories.CameraVersion cameraVersion)
        {
            return new StepShootSim(cameraVersion);
        }
        #endregion

        #region private メソッド
        private void VisibleSetSimurating()
        {

            // カメラから取得ボタンは非表示
            btnFromLive.Visible = false;


            // Hiding btnFromLive does not change its Top, so its old position is still passed to
            // the layout helper.
            Views.Common.Controls.ControlUtility.AdjustLocationTop(this.tabpMaster, btnFromLog.Top, btnFromLive.Top);


            // ブライトネス測定ボタン
            btnBrightnessTest.Visible = false;

        }


        /// <summary>
        /// シミュレータ対応
        /// </summary>
        /// <remarks>ImageNumの指定は不要
        /// 
        /// したがって、ImageNumを取得しないようにした（親クラスから共通処理をコピー）
        /// </remarks>
        protected override void SetFrmSelectPictureTypeDefault(Navi.Forms.FrmSelectPictureType frmSelectPicType, ushort logImageNum, short masterImageNum)
        {

            // A count of 0 gives false and 3 gives true; masterImageNum is not read.
            frmSelectPicType.ExistLogImage = 0 < logImageNum;

        }


        #endregion

        #region Dispose
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // base.Dispose runs even when components is null or disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
