using System.Windows.Forms;
using ImageDisplays = Keyence.AS.ImagerApplication.Views.Common.Controls.ImageDisplay;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
	/// <summary>
	/// 画像表示部品専用ズーム率
	/// </summary>
	public struct ZoomRateScale
	{
		/// <summary>
		/// 画像表示部品専用ズーム率
		/// </summary>
		public readonly ImageDisplays.PcZoomRate ZoomRate;

		/// <summary>
		/// 拡大率
		/// </summary>
		public readonly float ZoomScale;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="zoomRate">画像表示部品専用ズーム率</param>
		/// <param name="zoomScale">拡大率</param>
		public ZoomRateScale( ImageDisplays.PcZoomRate zoomRate, float zoomScale )
		{
			// Both fields are readonly, so a value never changes after construction. A default
			// instance has a ZoomScale of 0.
			ZoomRate = zoomRate;
			ZoomScale = zoomScale;
		}
	}
}
