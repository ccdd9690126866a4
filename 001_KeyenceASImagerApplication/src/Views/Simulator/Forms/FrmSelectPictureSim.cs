/*
 * Builds a multi-select picture form over an IVA file, listing either its log images or its
 * registered master images. Each of the two factory methods hands a loader, a message flag and a
 * title to the private constructor, which passes them on to FrmSelectPicture with int.MaxValue.
 */
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.Forms;

namespace Keyence.AS.ImagerApplication.Views.Simulator.Forms
{
    /// <summary>
    /// IVAファイルの画像を画像バッファへ読み込み、シミュレーションに追加する画像を複数選択するフォーム
    /// SelectedPictureIndexList holds the image-buffer indexes of the chosen pictures.
    /// </summary>
    public class FrmSelectPictureSim : FrmSelectPicture
    {
        private FrmSelectPictureSim(PictureLoader loader, bool receiveMessages, string title)
            : base(loader, int.MaxValue, receiveMessages)
        {
            // This runs after the base constructor has already received the loader.
            loader.MultiSelect = true;
            Text = title;
            DescriptionMessage = StringResources.SID_SIM_LBL_CAN_MULTI_SELECT;
        }

        /// <summary>IVAファイルのログ画像から選択するフォームを作る</summary>
        public static FrmSelectPictureSim GetInstanceForIvaLog(string ivaFileName)
        {
            // The log form uses CreateIvaLogLoader and receiveMessages true; the master form below
            // passes false.
            return new FrmSelectPictureSim(CreateIvaLogLoader(ivaFileName), true,
                StringResources.SID_SELECT_PICTURE_TYPE_TITLE_IVA_LOG);
        }

        /// <summary>IVAファイルの登録マスター画像から選択するフォームを作る</summary>
        public static FrmSelectPictureSim GetInstanceForIvaMaster(string ivaFileName)
        {
            // UseRealImage is set on the master loader before the form receives it.
            return new FrmSelectPictureSim(new IvaMasterPictureLoader<RegressionPicture>(ivaFileName) { UseRealImage = true }, false,
                StringResources.SID_SELECT_PICTURE_TYPE_TITLE_IVA_MASTER);
        }
    }
}
