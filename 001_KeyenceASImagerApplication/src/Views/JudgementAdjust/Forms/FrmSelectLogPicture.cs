/*
 * Picture-selection dialog over the picture log. It loads RegressionPicture items with real images
 * through LogPictureLoader and allows up to maxSelectCount selections.
 */
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.Forms;

namespace Keyence.AS.ImagerApplication.Views.JudgementAdjust.Forms
{
    /// <summary>
    /// 画像ログから回帰分析に使う画像を選択するフォーム
    /// The owner passes the picture-log load messages to ThumbnailSimLogPictureLayoutPanel.
    /// </summary>
    public class FrmSelectLogPicture : FrmSelectPicture
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="maxSelectCount">選択できる画像の最大数</param>
        public FrmSelectLogPicture(int maxSelectCount)
            : base(new LogPictureLoader<RegressionPicture> { UseRealImage = true }, maxSelectCount, false)
        {
        }

        protected override void SetStringTable()
        {
            // The base strings are set first, so this title replaces the one the base sets.
            base.SetStringTable();
            Text = StringResources.SID_PICTURE_LOG_TITLE;
        }
    }
}
