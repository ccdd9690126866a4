using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.Forms;

namespace Keyence.AS.ImagerApplication.Views.JudgementAdjust.Forms
{
    /// <summary>
    /// IVAファイルの登録マスター画像から回帰分析に使う画像を選択するフォーム
    /// The masters are read at construction, so IsError is known before the form is shown.
    /// </summary>
    public class FrmSelectIvaMasterPicture : FrmSelectPicture
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ivaFileName">IVAファイル名</param>
        /// <param name="maxSelectCount">選択できる画像の最大数</param>
        public FrmSelectIvaMasterPicture(string ivaFileName, int maxSelectCount)
            : base(new IvaMasterPictureLoader<RegressionPicture>(ivaFileName) { UseRealImage = true }, maxSelectCount, false)
        {
            LoadPictures();
        }

        protected override void SetStringTable()
        {
            base.SetStringTable();
            Text = StringResources.SID_SELECT_PICTURE_TYPE_TITLE_IVA_MASTER;
        }
    }
}
