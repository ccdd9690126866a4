/*
 * Extends EndEditShapeVsaCommand by also passing the shape search angle margin from the screen
 * data to the settings helper, after the base class has applied its own settings.
 */
using System.Diagnostics.CodeAnalysis;
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
	/// <summary>
	/// シェイプVSA編集終了時（適応時）に呼び出されるコマンドクラスです。
	/// </summary>
	public class EndEditShapeVsaCommandV2 : EndEditShapeVsaCommand
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="canExecuteHandler">コマンドが実行できるかどうかの判定処理を返すデリゲート</param>
		public EndEditShapeVsaCommandV2( CanExecuteDelegate canExecuteHandler ) : base( canExecuteHandler )
		{
		}

		/// <summary>
		/// UIデータクラスから各VSAとのI/F情報をセット
		/// </summary>
		/// <param name="settingHelper">VSA設定操作ヘルパー</param>
		/// <param name="inputData">画面で入力されたパラメータ</param>
		[SuppressMessage( "Microsoft.Design", "CA1062", Justification = "未実装" )]
		protected override void SetSetting( ShapeVsaSettingHelper settingHelper, NaviVsaShapeData inputData )
		{
			// Base settings are applied first and the angle margin is added on top, so the base
			// behaviour is kept unchanged.
			base.SetSetting( settingHelper, inputData );

			// 追加の判定の設定
			settingHelper.SetAngleMargin( inputData.ShapeSearchAngleMargin );
		}
	}
}
