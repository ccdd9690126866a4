/*
 * Picture-selection dialog over the log images of an IVA file, built with CreateIvaLogLoader for
 * the given file name. It differs from its base only in its title and in passing true as the third
 * constructor argument.
 */
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Navi.Forms;

namespace Keyence.AS.ImagerApplication.Views.JudgementAdjust.Forms
{
    /// <summary>
    /// IVAファイルのログ画像から回帰分析に使う画像を選択するフォーム
    /// </summary>
    public class FrmSelectIvaLogPicture : FrmSelectPicture
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ivaFileName">IVAファイル名</param>
        /// <param name="maxSelectCount">選択できる画像の最大数</param>
        public FrmSelectIvaLogPicture(string ivaFileName, int maxSelectCount)
            : base(CreateIvaLogLoader(ivaFileName), maxSelectCount, true)
        {
        }

        protected override void SetStringTable()
        {
            base.SetStringTable();
            Text = StringResources.SID_SELECT_PICTURE_TYPE_TITLE_IVA_LOG;
        }
    }
}
