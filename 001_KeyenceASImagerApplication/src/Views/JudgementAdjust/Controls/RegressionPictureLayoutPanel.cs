using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;

namespace Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls
{
    /// <summary>
    /// 回帰分析用画像(RegressionPicture)を並べるレイアウトパネル
    /// The three handlers pass the picture-log load messages on to the panel's log loader.
    /// </summary>
    public class RegressionPictureLayoutPanel : ThumbnailPictureLayoutPanel
    {
        /// <summary>画像読み込み中 (UM_GET_PICTURE_LOG_PROGRESS)</summary>
        public void ProgressThumbnailPicture(object sender, MessageEventArgs e)
        {
            (PictureLoader as LogPictureLoader<RegressionPicture>)?.Loading(sender, e);
        }

        /// <summary>画像読み込み完了 (UM_GET_PICTURE_LOG_FINISHED)</summary>
        public void FinishedThumbnailPicture(object sender, MessageEventArgs e)
        {
            (PictureLoader as LogPictureLoader<RegressionPicture>)?.Loaded(sender, e);
        }

        /// <summary>画像読み込みキャンセル完了 (UM_GET_PICTURE_LOG_CANCELED)</summary>
        public void CanceledThumbnailPicture(object sender, MessageEventArgs e)
        {
            (PictureLoader as LogPictureLoader<RegressionPicture>)?.Canceled(sender, e);
        }
    }
}
