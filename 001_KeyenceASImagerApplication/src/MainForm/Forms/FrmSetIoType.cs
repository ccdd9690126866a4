/*
 * A FrmIoType that passes false to the base constructor and adds no behaviour of its own.
 */
using Keyence.AS.ImagerApplication.Views.IoSetting;

namespace Keyence.AS.ImagerApplication.MainForm.Forms
{
    /// <summary>
    /// I/O形式が未定義のセンサに接続したときに出すI/O形式の選択画面。I/O設定の変更画面と同じで、読み取り専用にはしない。
    /// </summary>
    public class FrmSetIoType : FrmIoType
    {
        public FrmSetIoType()
            : base(false)
        {
        }
    }
}
