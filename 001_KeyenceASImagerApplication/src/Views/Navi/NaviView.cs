/*
 * Runs a four-step settings wizard window (Condition, Shoot, Vsa, Output) with an image panel on
 * the left and the active step's settings panel on the right. Step changes go through
 * ChangeStepCommand objects that call back into ChangeState, which tears down the old step
 * control, builds the new one and rewires the previous/next buttons. Whether a later step can be
 * entered depends on the camera data: a stored master image for Vsa, and VsaUtility.HaveVsa for
 * Output. Finishing or closing compares the bank settings, asks the user whether to save or
 * discard, and runs the set or cancel command. A progress dialog then stays open until the main
 * window posts a confirm-finished or confirm-failed message, which closes the dialog and the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.Views.Common;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;
using Keyence.AS.ImagerApplication.Views.Navi.Commands;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.Interfaces;
using Keyence.AS.ImagerApplication.Views.Navi.States;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.MainForm;
using Keyence.AS.ImagerApplication.Views.Common.Commands;

namespace Keyence.AS.ImagerApplication.Views.Navi
{
	/// <summary>
	/// ナビビュー画面クラス
	/// </summary>
	public class NaviView : KeyDownManualForm
	{
		/// <summary>
		/// 分割線の幅
		/// </summary>
		private const int SPLIT_VERTICAL_SPLITTER_WIDTH = 4;

		/// <summary>
		/// 画面サイズ
		/// </summary>
		public static readonly System.Drawing.Size FORM_SIZE_INIT = new System.Drawing.Size( FORM_SIZE_INIT_X , FORM_SIZE_INIT_Y );

		/// <summary>
		/// 画面サイズX( 初期値 )
		/// </summary>
		private const int FORM_SIZE_INIT_X = 960;

		/// <summary>
		/// 画面サイズY( 初期値 )
		/// </summary>
		private const int FORM_SIZE_INIT_Y = 720;

		/// <summary>
		/// 画面サイズ種別( 初期値 )
		/// </summary>
		public const FormWindowState FORM_STATUS_INIT = FormWindowState.Normal;

		/// <summary>
		/// Kept from the constructor so that OnLoad can build the step controls for the same camera
		/// version as the image panel.
		/// </summary>
		private readonly Factories.CameraVersion _cameraVersion;

		/// <summary>
		/// 条件設定ステップ表示UI
		/// </summary>
		private StepConditionBase _stepCondition;

		/// <summary>
		/// 撮像設定ステップ表示UI
		/// </summary>
		private StepShootBase _stepShoot;

		/// <summary>
		/// VSA設定ステップ表示UI
		/// </summary>
		private StepVsaBase _stepVsa;

		/// <summary>
		/// 出力設定ステップ表示UI
		/// </summary>
		private StepOutputBase _stepOutput;

		/// <summary>
		/// 現在のステッププロシジャクラス
		/// </summary>
		private IUserControl _currentState;

		/// <summary>
		/// ステップ設定UI格納リスト
		/// </summary>
		private Dictionary<NaviState , IUserControl> _stepList;

		/// <summary>
		/// 現在のナビ状態
		/// </summary>
		public object CurrentState
		{
			// Valid only after OnLoad has shown a step; before that _currentState is null and the
			// cast yields null, so reading StateType throws.
			get
			{
				return ( ( IStep )_currentState ).StateType;
			}
			// A NaviState value picks the matching step command; any other value falls back to the
			// Condition command. The command gets ChangeState as its callback, so assigning this
			// property is what actually switches the visible step.
			private set
			{
				ChangeStepCommand command = null;

				if( ( value is NaviState ) )
				{
					switch( ( ( NaviState )value ) )
					{
						case NaviState.Condition:
							command = _changeStepConditionCommand;
							break;

						case NaviState.Shoot:
							command = _changeStepShootCommand;
							break;

						case NaviState.Vsa:
							command = _changeStepVsaCommand;
							break;

						case NaviState.Output:
							command = _changeStepOutputCommand;
							break;
					}
				}
				else
				{
					command = _changeStepConditionCommand;
				}

				if( command != null )
				{
					command.Execute( new ChangeStateDelegate( ChangeState ) );
				}
			}
		}

		/// <summary>
		/// 画像表示
		/// </summary>
		private readonly ImageDisplayPanel _imageDisplayPanel;

		/// <summary>
		/// ステップ切替コマンド( 条件 )
		/// </summary>
		private readonly ChangeStepCommand _changeStepConditionCommand;

		/// <summary>
		/// ステップ切替コマンド( 撮像 )
		/// </summary>
		private readonly ChangeStepCommand _changeStepShootCommand;

		/// <summary>
		/// ステップ切替コマンド( VSA )
		/// </summary>
		private readonly ChangeStepCommand _changeStepVsaCommand;

		/// <summary>
		/// ステップ切替コマンド( 出力 )
		/// </summary>
		private readonly ChangeStepCommand _changeStepOutputCommand;

		/// <summary>
		/// 設定確定ボタンコマンド
		/// </summary>
		private readonly SetNaviCommand _setNaviCommand;

		/// <summary>
		/// 設定取消ボタンコマンド
		/// </summary>
		private readonly CancelNaviCommand _cancelNaviCommand;

		/// <summary>
		/// ステップ切替コマンドリスト
		/// </summary>
		private readonly Dictionary<NaviState , ChangeStepCommand> _changeStepCommandList;

		/// <summary>
		/// Shared by the finish, closing and user-message paths: it is created when a confirm or
		/// cancel starts, and CloseFrmProgressBar closes it when the main window reports the
		/// result.
		/// </summary>
		protected Keyence.AS.ImagerApplication.Views.Common.Forms.FrmProgressBar _progressBar;
		/// <summary>
		/// A snapshot of the master-image data taken in OnLoad, before any edits. SetLigthAdjust
		/// reads index 0 from it to put back the light-adjust settings that were in place when the
		/// window opened.
		/// </summary>
		private readonly Keyence.AS.ImagerApplication.LogicCtrlWrapper.ShootingMasterImageAccessor[] _initShootingMasterImageAccessors = new Keyence.AS.ImagerApplication.LogicCtrlWrapper.ShootingMasterImageAccessor[1];

		/// <summary>
		/// 画面の各コントロールを管理するコンテナ
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// 画像表示パネルとステップ設定パネルの境界線上にあるスプリッタコントロール
		/// </summary>
		private AsSplitContainer splitVertical;

		/// <summary>
		/// 各ステップへの遷移および設定完了操作を行うパネル
		/// </summary>
		private StepChanger stepChanger;

		/// <summary>
		/// ステップ設定方法切り替えをするパネル
		/// </summary>
		private AsDoubleBufferedPanel pnlStepSetting;

		/// <summary>
		/// 設定ステップの現在状態表示およびステップ移動をするパネル
		/// </summary>
		private Controls.StepViewer stepViewer;

		/// <summary>
		/// 画像表示パネルとステップ設定パネルの境界線より左にある画像表示パネル
		/// </summary>
		private Panel pnlImage;

		/// <summary>
		/// New
		/// </summary>
		protected NaviView()
		{
			// Builds only the designer layout; the image panel, commands and step controls stay
			// null with this constructor.
			InitializeComponent();
		}

		protected NaviView( Factories.CameraVersion cameraVersion )
		{
			// Must come first, because every control touched below (splitVertical, stepViewer,
			// stepChanger, pnlImage) is created inside InitializeComponent.
			InitializeComponent();

			// GUIオブジェクト作成
			{
				// スプリッタの幅が調整できないので、対応( MF130201 )
				splitVertical.SplitterWidth = ( SPLIT_VERTICAL_SPLITTER_WIDTH );

				// フォントの書体設定
				FontManager.SetCultureFont( this );

				Icon = Resources.App;
				// Replaces the minimum size that InitializeComponent set from FORM_SIZE_INIT_X/Y.
				MinimumSize = MainWindow.FORM_SIZE_MIN;
				// The saved size comes from the values OnFormClosing wrote at the last close; in
				// the maximized or minimized case those are the RestoreBounds, so the window
				// reopens at its normal size.
				this.Width = ( RegistryOperation.FormNaviFormSizeX.IntValue ); // デフォルト 960
				this.Height = ( RegistryOperation.FormNaviFormSizeY.IntValue ); // デフォルト 720

				// 画像表示
				_imageDisplayPanel = new ImageDisplayPanel( cameraVersion ) { Dock = ( DockStyle.Fill ) };
				pnlImage.Controls.Add( _imageDisplayPanel );
				// Registers the panel with the shared image manager, so on-image settings are
				// drawn here. Destruct removes the display handler again.
				NaviSettingOnImageManager.SetImagePanel( _imageDisplayPanel );
				NaviSettingOnImageManager.Instance.SetImageDispHandler();
				_imageDisplayPanel.Construct( null );
			}

			_cameraVersion = ( cameraVersion );

			// 切替コマンド作成
			_changeStepConditionCommand = new ChangeStepCommand( NaviState.Condition ,
																new Keyence.AS.ImagerApplication.ASCommand.CanExecuteDelegate( ChangeStepConditionCommandCanExecute ) );
			// Each command is tied to one NaviState and one CanExecute method. Vsa and Output are
			// gated by camera data; Condition and Shoot can always be entered.
			_changeStepShootCommand = new ChangeStepCommand( NaviState.Shoot ,
																new Keyence.AS.ImagerApplication.ASCommand.CanExecuteDelegate( ChangeStepShootCommandCanExecute ) );
			_changeStepVsaCommand = new ChangeStepCommand( NaviState.Vsa ,
																new Keyence.AS.ImagerApplication.ASCommand.CanExecuteDelegate( ChangeStepVsaCommandCanExecute ) );
			_changeStepOutputCommand = new ChangeStepCommand( NaviState.Output ,
																new Keyence.AS.ImagerApplication.ASCommand.CanExecuteDelegate( ChangeStepOutputCommandCanExecute ) );

			// ステップ切替コマンドリスト作成
			_changeStepCommandList = new Dictionary<NaviState , ChangeStepCommand>() { { NaviState.Condition , _changeStepConditionCommand } ,
		                                { NaviState.Shoot, _changeStepShootCommand } , 
										{ NaviState.Vsa, _changeStepVsaCommand } , 
										{ NaviState.Output, _changeStepOutputCommand } };

			// ステップ表示ボタン群
			stepViewer.Commands = new List<AsCommandCompleteEvent> { _changeStepConditionCommand ,
			                                                         _changeStepShootCommand , 
																	 _changeStepVsaCommand , 
																	 _changeStepOutputCommand };

			// The step buttons and the prev/next buttons both call the same ChangeState, so every
			// way of switching steps goes through one path.
			stepViewer.ChangeStateHandler  = ChangeState;


			// ナビ確定ボタンコマンド作成
			_setNaviCommand = new SetNaviCommand( SetNaviCommandCanExecute );

			// ナビ取消ボタンコマンド作成
			_cancelNaviCommand = new CancelNaviCommand( CancelNaviCommandCanExecute );

			// ステップ設定UIボタン表示
			stepChanger.ClickedFinish += btnFinish_Click;
			stepChanger.ChangeStateHandler = ChangeState;

			// The window title comes from the string resources at run time, replacing the
			// designer's fixed text.
			SetStringTable();

			stepViewer.Construct();

			// Evaluates each command's CanExecute once, so the Vsa and Output buttons start
			// disabled when there is no master image or no VSA yet.
			_changeStepConditionCommand.NotifyCanExecuteChanged();
			_changeStepShootCommand.NotifyCanExecuteChanged();
			_changeStepVsaCommand.NotifyCanExecuteChanged();
			_changeStepOutputCommand.NotifyCanExecuteChanged();
		}

		/// <summary>
		/// メインウィンドウからのユーザメッセージ受信処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MainWindow_UserMessage( object sender , MessageEventArgs e )
		{
			// Uses OR so that a message already marked done by another handler stays done when
			// this form does not handle it.
			e.Done |= UserMessage( ( int )e.Message );
		}

		/// <summary>
		/// Load処理
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad( e );

			// Creates the four step controls. This has to run before _stepList is built below, or
			// the dictionary would hold null controls.
			LoadDisplay( _cameraVersion );

			// Paired with the unsubscribe in Destruct; from here on this form receives the
			// confirm-finished and confirm-failed messages that end the wizard.
			Program.MainWindow.UserMessage += MainWindow_UserMessage;

			_stepList = new Dictionary<NaviState , IUserControl> { { NaviState.Condition , _stepCondition } , 
															{ NaviState.Shoot, _stepShoot } , 
															{ NaviState.Vsa, _stepVsa } , 
															{ NaviState.Output, _stepOutput } };

			// Loads the snapshot before any step is shown or edited, so that a later cancel can
			// put back the light-adjust values as they were at the start.
			for( Int16 bankNo = 0 ; bankNo < _initShootingMasterImageAccessors.Length ; bankNo++ )
			{
				_initShootingMasterImageAccessors[ bankNo ] = new Keyence.AS.ImagerApplication.LogicCtrlWrapper.ShootingMasterImageAccessor( );
				_initShootingMasterImageAccessors[ bankNo ].Load( );
			}

			// Shows the first step through the property setter, which also sets the prev/next
			// buttons.
			CurrentState = NaviState.Condition;

			// 画面Form Load
			this.WindowState = ( FormWindowState )RegistryOperation.FormNaviFormStatus.IntValue; // デフォルト 0 :(Normal)

			// 画面の表示状態によらず、最上位で表示するための設定( MF130301 )
			Opacity = ( 100 );
		}

		/// <summary>
		/// FormClosing処理
		/// </summary>
		/// <param name="e"></param>
		protected override void OnFormClosing( FormClosingEventArgs e )
		{
			// After disposal the controls and commands below can no longer be used, so only the
			// base handling runs.
			if( this.IsDisposed )
			{
				base.OnFormClosing( e );
				return;
			}

			ErrorHandler.WithErrorHandler( delegate
				{
					// stepChanger is disabled whenever a step reports invalid input through
					// ChangeValidView; in that case closing is refused outright.
					if( ! stepChanger.Enabled )
					{
						AppCtrl.ShowMessageBox( StringResources.SID_NAVI_VIEW_MSG_CANNOT_EXIT , StringResources.SID_APPLICATION_NAME ,
						                        MessageBoxButtons.OK , MessageBoxIcon.Asterisk );
						e.Cancel = true;
					}
					else
					{
						// The user is asked only when neither command has already run, cancel is
						// allowed and the bank settings really differ. Declining the discard
						// prompt keeps the window open; accepting it runs the cancel command
						// inside OnFormClosingDataChanged.
						if(( ! _setNaviCommand.Executed ) &&
						    ( ! _cancelNaviCommand.Executed ) && 
							( _cancelNaviCommand.CanExecute( null ) ) &&
							( IsDataChanged() ) && 
							( ! OnFormClosingDataChanged() ))
						{
							e.Cancel = true;
						}
					}
				} );


			// 画面Form closing
			switch( this.WindowState )
			{
				// The geometry is saved even when e.Cancel was set above. Normal saves the live
				// size; the other two states save RestoreBounds, so a maximized window keeps its
				// normal size for the next open.
				case FormWindowState.Normal:
					RegistryOperation.FormNaviFormSizeX.IntValue = ( this.Width );
					RegistryOperation.FormNaviFormSizeY.IntValue = ( this.Height );
					RegistryOperation.FormNaviFormStatus.IntValue = ( ( int )FormWindowState.Normal );
					break;

				case FormWindowState.Minimized:
					RegistryOperation.FormNaviFormSizeX.IntValue = ( this.RestoreBounds.Width );
					RegistryOperation.FormNaviFormSizeY.IntValue = ( this.RestoreBounds.Height );
					RegistryOperation.FormNaviFormStatus.IntValue = ( ( int )FormWindowState.Normal ); // 内部的には 0 :(Normal)
					break;

				case FormWindowState.Maximized:
					RegistryOperation.FormNaviFormSizeX.IntValue = ( this.RestoreBounds.Width );
					RegistryOperation.FormNaviFormSizeY.IntValue = ( this.RestoreBounds.Height );
					RegistryOperation.FormNaviFormStatus.IntValue = ( ( int )FormWindowState.Maximized ); // 内部的には 2 :(Maximized)
					break;
			}

			base.OnFormClosing( e );
		}

		/// <summary>
		/// FormClosed処理
		/// </summary>
		/// <param name="e"></param>
		protected override void OnFormClosed( FormClosedEventArgs e )
		{
			base.OnFormClosed( e );

			if( this.IsDisposed ) return;

			// When the Condition step is the active one, its flag is set again before teardown, so
			// its reset-master message is shown again next time.
			var stepCondition = ( _currentState as Keyence.AS.ImagerApplication.Views.Navi.States.StepCondition );
			if( stepCondition != null ) stepCondition.ShowManualFocusResetMasterMsg = true;

			Destruct();
		}

		/// <summary>
		/// 撮像完了MGセット 状態変更時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		private void StepShoot_SetMasterChanged( object sender , EventArgs args )
		{
			// Entering Vsa depends on a master image existing, and entering Output depends on
			// VsaUtility.HaveVsa, so both buttons are re-evaluated when the master changes.
			_changeStepVsaCommand.NotifyCanExecuteChanged();
			_changeStepOutputCommand.NotifyCanExecuteChanged();
		}

		/// <summary>
		/// VSA編集有無 有無状態変更時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		private void StepVsa_EditVsaChanged( object sender , EventArgs args )
		{
			_changeStepOutputCommand.NotifyCanExecuteChanged();
		}

		/// <summary>
		/// 確定ボタンイベント
		/// </summary>
		protected void btnFinish_Click(object sender, EventArgs e )
		{
			// The result is dropped here; the returned value is only for callers of
			// btnFinish_Click_Processing.
			btnFinish_Click_Processing();
		}
		/// <summary>
		/// Returns true when the form was closed directly or a save/discard was started. It returns
		/// false when a guard fails, the user backs out, or the flow moves to the Shoot step
		/// instead.
		/// </summary>
		protected bool btnFinish_Click_Processing()
		{
			if( ! _setNaviCommand.CanExecute( null ) ) return false;

			// ナビ取り消しコマンドが実行不可の場合は終了処理もスキップ( 高速化対応の一環 フリーランの有無などが切り替わってしまい、画面が暗くなったりするので変更 )
			if( !_cancelNaviCommand.CanExecute( null ) ) return false;

			// On the Condition step, if MessageResetMaster returns true the user goes to the Shoot
			// step to capture again, and finishing stops there.
			if( ( NaviState )CurrentState == NaviState.Condition )
			{
				var stateCondition = ( _stepCondition as Keyence.AS.ImagerApplication.Views.Navi.States.StepCondition );

				if( stateCondition != null )
				{
					stateCondition.ShowRegistStatusWarnings( true );

					if( stateCondition.MessageResetMaster( true ) ) // 通常撮像実施の場合
					{
						CurrentState = NaviState.Shoot;
						return false;
					}

					stateCondition.ShowManualFocusResetMasterMsg = ( true );
				}
			}

			// リソースに変更があるか確認
			if( IsDataChanged() ) // 変更あり
			{
				// マスタ画像が記憶されたかを取得する
				var imagesAccessor = new ShootingMasterImageAccessor();
				imagesAccessor.Load();

				// Finishing without a master image or a VSA is allowed, but only after the user
				// answers OK to a warning.
				bool masterImageExists = imagesAccessor.GetMasterImageExist();
				bool vsaExists = VsaUtility.HaveVsa();

				// マスタやVSAがない場合、確認メッセージ
				if( !masterImageExists || !vsaExists )
				{
					if( DialogResult.OK != AppCtrl.ShowMessageBox( StringResources.SID_NAVI_VIEW_MSG_SETTING_NOT_CONPLETED ,
																	StringResources.SID_APPLICATION_NAME ,
																	MessageBoxButtons.OKCancel ,
																	MessageBoxIcon.Question ) )
					{
						return false;
					}
				}

				// 変更あり
				var dialogResult = ShowFinishSettingChangedMessage();

				// 変更を保存しての終了/変更を破棄しての終了/取り消しの選択
				switch( dialogResult )
				{
					case DialogResult.Yes: // 変更を保存して終了
					// With false, SetLigthAdjust only loads the master data and makes no
					// light-adjust call, so the edited settings stay as they are when saving.
					SetLigthAdjust( false );
					StopFreeRun();

						ErrorHandler.WithErrorHandler( delegate
						{
							_setNaviCommand.Execute( null );

							// Naviの保留で結果0000を受けてくるタイミングが遅いため、自分で解除する(検査中)
							if( _progressBar == null || ( !_progressBar.Visible ) )
							{
								// ShowFrmProgressBar blocks as a modal dialog until UserMessage
								// closes it on the confirm result; the using block then disposes
								// it, and that handler also closes this form.
								using( _progressBar = new FrmProgressBar( ) { Message = StringResources.SID_STEP_CHANGER_CONFIRMING } )
								{
									ShowFrmProgressBar( );
								}
							}
						} );
						break;
					case DialogResult.No: // 変更を破棄して終了
						if( DialogResult.OK == AppCtrl.ShowMessageBox( StringResources.SID_NAVI_VIEW_MSG_SETTING_LOST , StringResources.SID_APPLICATION_NAME ,
																	   MessageBoxButtons.OKCancel , MessageBoxIcon.Exclamation ) )
						{
							// With true and an existing master, the light-adjust settings from the
							// OnLoad snapshot are sent back before the cancel command runs.
							SetLigthAdjust( true );
							StopFreeRun();

							ErrorHandler.WithErrorHandler( delegate
							{
								_cancelNaviCommand.Execute( null );
								if( _progressBar == null || (!_progressBar.Visible))
								{
								using( _progressBar = new FrmProgressBar( ) { Message = StringResources.SID_STEP_CHANGER_CANCELING } )
								{
									ShowFrmProgressBar( );
								}
								}
							} );
							break;
						}
						// Reached only when the user declines the discard warning, so editing
						// continues.
						return false;
					default: // 終了処理を中止して、編集に戻る
						return false;
				}
			}
			else // 変更なし
			{
				Close(); // 設定が変更されていない場合はそのまま終了
			}

			return true;
		}

		/// <summary>
		/// NaviViewクラスのインスタンス生成
		/// </summary>
		/// <param name="cameraVersion"></param>
		/// <returns></returns>
		public static NaviView CreateInstance( Factories.CameraVersion cameraVersion )
		{
			// In simulation mode a simulator subclass is created instead, so callers should get
			// instances through this method rather than the constructor.
			if( Program.OperationState.IsSimurating )
			{
				return Keyence.AS.ImagerApplication.Views.Simulator.ForSim.NaviViewSim.CreateInstance(
					cameraVersion );
			}

			return new NaviView( cameraVersion );
		}

		/// <summary>
		/// 表示文字列設定
		/// </summary>
		private void SetStringTable()
		{
			this.Text = ( StringResources.SID_NAVI_VIEW_TITLE );
		}

		/// <summary>
		/// 各ステップへの遷移操作を行ったときに呼ばれるハンドラ
		/// </summary>
		/// <param name="changeState"></param>
		private void ChangeState( NaviState changeState )
		{
			// Every NaviState used here must be a key of _stepList, which OnLoad fills with all
			// four steps; the indexer throws on any other key.
			var nextState = _stepList[ changeState ];

			// 遷移前後が同じ場合には何もしない
			if( _currentState == nextState ) return;

			pnlStepSetting.SuspendLayout();

			// 元の画面を削除
			if( _currentState != null )
			{
				// ナビ確定ボタンが押されたときのイベント解除
				_setNaviCommand.CommandExecuting -= ( _currentState as IStep ).SetNaviExecuting;
				_currentState.Destruct();
			}
			_currentState = nextState;

			// ナビ確定ボタンが押されたときのイベント登録
			_setNaviCommand.CommandExecuting += ( _currentState as IStep ).SetNaviExecuting;

			// ステップ表示ボタン群
			_currentState.Construct( changeState );

			pnlStepSetting.ResumeLayout( false );

			ChangeStepCommand prevCommand = null;
			ChangeStepCommand nextCommand = null;
			// Enum.GetValues returns the values sorted by their numeric value. prev is the value
			// just before the target, and next is the one just after, or null at the end. If the
			// enum is declared Condition, Shoot, Vsa, Output, then changing to Vsa gives prev =
			// Shoot and next = Output, while Condition gives prev = null.
			var values = Enum.GetValues( typeof( NaviState ) );
			for( int i = 0 ; i < values.Length ; i++ )
			{
				if( changeState == ( NaviState )values.GetValue( i ) )
				{
					nextCommand = ( i < ( values.Length - 1 ) ) ? _changeStepCommandList[ ( NaviState )values.GetValue( i + 1 ) ] : null;
					break;
				}

				prevCommand = _changeStepCommandList[ ( NaviState )values.GetValue( i ) ];
			}

			// ステップ設定UIボタン表示
			stepChanger.ChangePrevStepCommand = ( prevCommand );
			stepChanger.ChangeNextStepCommand = ( nextCommand );

			// 遷移コマンド状態を再更新
			_changeStepConditionCommand.NotifyCanExecuteChanged();
			_changeStepShootCommand.NotifyCanExecuteChanged();
			_changeStepVsaCommand.NotifyCanExecuteChanged();
			_changeStepOutputCommand.NotifyCanExecuteChanged();

			// 画面サイズを実際の表示領域に合わせるようにする
			_currentState.Height = pnlStepSetting.Height;

			// コントロールバー表示バグ対応(MF260301_022)
			var stepVsa = ( _currentState as StepVsa );
			if( stepVsa != null ) stepVsa.ScrollActiveVsaPanel();
		}

		/// <summary>
		/// ユーザメッセージハンドラ
		/// </summary>
		/// <returns></returns>
		private bool UserMessage( Int32 messageId )
		{
			// Returns true only for the messages this form consumes. UM_NEW_IMAGE is recognised
			// but still returns false, leaving it to other handlers.
			switch( ( teUSER_MESSAGES )messageId )
			{
				case teUSER_MESSAGES.UM_NEW_IMAGE:
					break;

				case teUSER_MESSAGES.UM_CONFIRM_BANK_SETTING_FINISHED:
					// Only after a save: if both a master image and at least one valid VSA now
					// exist, the running outline info is requested from the camera logic before
					// closing.
					if( _setNaviCommand.Executed )
					{
						var shootingMasterInfoAccess = new ShootingMasterImageAccessor();
						shootingMasterInfoAccess.Load();
						var vsaSettingAccess = new VsaSettingAccessor( ); // データの読込
						vsaSettingAccess.Load();

						if( shootingMasterInfoAccess.GetMasterImageExist() && ( 0 < vsaSettingAccess.GetValidVsaCount() ) )
						{
							ErrorHandler.WithErrorHandler( delegate
							{
								ErrorHandler.VerifyAvlc( LogicCtrl.avlcGetOutlineInfo( teOUTLINE_INFO_TYPES.OUTLINE_INFO_TYPE_RUNNING ) );
							} );
						}
					}

					// A confirm result ends the wizard whether saving succeeded or failed: the
					// modal progress dialog is closed first, which also ends the ShowDialog call
					// in the finish or cancel path.
					CloseFrmProgressBar();

					this.Close();
					return true;

				case teUSER_MESSAGES.UM_CONFIRM_BANK_SETTING_FAILED:
					CloseFrmProgressBar();
					this.Close();
					return true;

				case teUSER_MESSAGES.UM_ACTIVE_VSA_CHANGED:
					this.Update( );
					return true;
			}

			return false;
		}

		/// <summary>
		/// 設定が変更されているときに表示するメッセージ
		/// </summary>
		/// <returns></returns>
		protected virtual DialogResult ShowFinishSettingChangedMessage()
		{
			// The Yes, No and Cancel results are what btnFinish_Click_Processing maps to save,
			// discard and back to editing.
			return AppCtrl.ShowMessageBox( StringResources.SID_NAVI_VIEW_MSG_SETTING_CHANGED , StringResources.SID_APPLICATION_NAME ,
				                       MessageBoxButtons.YesNoCancel , MessageBoxIcon.Question );
		}

		/// <summary>
		/// Form_Closing - データ変更時
		/// </summary>
		protected virtual bool OnFormClosingDataChanged()
		{
			// Returns true after the user accepts losing the changes and the cancel command has
			// run with its progress dialog; returns false to keep the form open.
			if( AppCtrl.ShowMessageBox( StringResources.SID_NAVI_VIEW_MSG_SETTING_LOST , StringResources.SID_APPLICATION_NAME ,
			                        MessageBoxButtons.OKCancel , MessageBoxIcon.Exclamation ) == DialogResult.OK )
			{
				SetLigthAdjust( true );

				// 何もしない場合はキャンセルコマンド
				_cancelNaviCommand.Execute( null );

				if( _progressBar == null || ( !_progressBar.Visible ) )
				{
					using( _progressBar = new FrmProgressBar( ) { Message = StringResources.SID_STEP_CHANGER_CANCELING } )
					{
						AppCtrl.ShowDialog( _progressBar, this );
					}
				}
			}
			else
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// 後処理
		/// </summary>
		private void Destruct()
		{
			// Camera teardown: a camera still in the focusing state is first moved back to the
			// shooting state, then the step, the handlers, free run and the image panel are
			// released.
			ErrorHandler.WithErrorHandler( delegate
			{
				bool succeeded = false;
				teCAMERA_STATES state = teCAMERA_STATES.CAMERA_STATE_MAX;

				ErrorHandler.VerifyAvlc( LogicCtrl.avlcGetCameraState( ref succeeded, ref state ) );
				if( state == teCAMERA_STATES.CAMERA_STATE_SETTING_FOCUSING )
				{
					ErrorHandler.VerifyAvlc( LogicCtrl.avlcChangeState( teCAMERA_STATES.CAMERA_STATE_SETTING_SHOOTING ) );
				}

				if( _currentState != null )
				{
					_currentState.Destruct();
				}

				NaviSettingOnImageManager.Instance.RemoveImageDispHandler();

				Program.MainWindow.UserMessage -= MainWindow_UserMessage;

				StopFreeRun();

				// The image panel is removed before it is destructed; after that, Dispose has to
				// free it directly because the panel's control tree no longer holds it.
				if( pnlImage.Contains( _imageDisplayPanel ) )
				{
					pnlImage.Controls.Remove( _imageDisplayPanel );
				}

				_imageDisplayPanel.Destruct();
			} );
		}

		/// <summary>
		/// フリーラン停止
		/// </summary>
		private void StopFreeRun()
		{
			// Puts the camera in the stopped setting state and asks for free run to be switched
			// off through the shared command executor.
			ErrorHandler.WithErrorHandler( delegate
			                               	{
			                               	    ErrorHandler.VerifyAvlc(
			                               	    	LogicCtrl.avlcChangeState( teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED ) );

												AsCommandExecutor.RequestExecution( Keyence.AS.ImagerApplication.Views.Common.Commands.SetFreeRunCommand.Instance, false, false );
			                               	} );
		}

		/// <summary>
		/// 表示の読込
		/// </summary>
		private void LoadDisplay( Factories.CameraVersion cameraVersion )
		{
			// Step controls are disposed and created again on each call. All four are added hidden
			// and docked, so ChangeState only has to construct and size the chosen one.
			pnlStepSetting.SuspendLayout();

			// 条件設定
			if( _stepCondition != null )
			{
				_stepCondition.Dispose();
			}

			_stepCondition = StateFactory.CreateStepConditionInstance( cameraVersion );
			_stepCondition.Visible = false;
			_stepCondition.Dock = ( DockStyle.Fill );
			_stepCondition.ValidChanged += ChangeValidView;
			_stepCondition.ExecuteImageWindowFit += ExecuteImageWindowFit;
			pnlStepSetting.Controls.Add( _stepCondition );

			// 撮像設定
			if( _stepShoot != null )
			{
				_stepShoot.Dispose();
			}
			_stepShoot = StateFactory.CreateStepShootInstance( cameraVersion );
			_stepShoot.Visible = false;
			( _stepShoot as StepShoot ).SetMasterChanged += StepShoot_SetMasterChanged;
			_stepShoot.Dock = ( DockStyle.Fill );
			_stepShoot.ValidChanged += ChangeValidView;
			_stepShoot.ExecuteImageWindowFit += ExecuteImageWindowFit;
			pnlStepSetting.Controls.Add( _stepShoot );

			// VSA設定
			if( _stepVsa != null )
			{
				_stepVsa.Dispose();
			}
			_stepVsa = StateFactory.CreateStepVsaInstance( cameraVersion );
			_stepVsa.Visible = false;
			( _stepVsa as StepVsa ).EditVsaChanged += StepVsa_EditVsaChanged;
			_stepVsa.Dock = ( DockStyle.Fill );
			_stepVsa.ValidChanged += ChangeValidView;
			_stepVsa.ExecuteImageWindowFit += ExecuteImageWindowFit;
			pnlStepSetting.Controls.Add( _stepVsa );

			// 出力設定
			if( _stepOutput != null )
			{
				_stepOutput.Dispose();
			}
			_stepOutput = StateFactory.CreateStepOutputInstance( cameraVersion );
			_stepOutput.Visible = false;
			_stepOutput.Dock = ( DockStyle.Fill );
			_stepOutput.ValidChanged += ChangeValidView;
			_stepOutput.ExecuteImageWindowFit += ExecuteImageWindowFit;
			pnlStepSetting.Controls.Add( _stepOutput );

			pnlStepSetting.ResumeLayout( false );
		}

		/// <summary>
		/// 画像ウィンドウフィット行う。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ExecuteImageWindowFit( object sender , EventArgs e )
		{
			// Raised by any step control that needs the image rescaled to fit the display area.
			_imageDisplayPanel.ExecuteWindowFit( );
		}

		/// <summary>
		/// ナビ完了していない設定があるか
		/// </summary>
		/// <returns></returns>
		private bool IsDataChanged()
		{
			// The result is true only when the comparison call finished and reported a difference.
			// If the delegate stops before setting succeeded, the result is "no change", so the
			// window would close without asking.
			bool succeeded = false;
			bool changed = false;

			ErrorHandler.WithErrorHandler( delegate
			                               	{
			                               		ErrorHandler.VerifyAvlc( LogicCtrl.avlcCompareBankSetting( ref changed ) );
			                               		succeeded = true;
			                               	} );
			return succeeded && changed;
		}

		#region コマンドのCanExecute用メソッド

		/// <summary>
		/// 条件設定への移行コマンド
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private static bool ChangeStepConditionCommandCanExecute( object parameter )
		{
			return ( true );
		}

		/// <summary>
		/// 撮像設定への移行コマンド
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private static bool ChangeStepShootCommandCanExecute( object parameter )
		{
			return ( true );
		}

		/// <summary>
		/// VSA設定への移行コマンド
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private static bool ChangeStepVsaCommandCanExecute( object parameter )
		{
			// Vsa setup can be entered only once a master image has been stored.
			return HaveMaster();
		}

		/// <summary>
		/// 出力設定への移行コマンド
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private static bool ChangeStepOutputCommandCanExecute( object parameter )
		{
			// Output setup can be entered only once VsaUtility.HaveVsa reports a VSA.
			return VsaUtility.HaveVsa();
		}

		/// <summary>
		/// マスタの存在確認
		/// </summary>
		/// <returns></returns>
		private static bool HaveMaster()
		{
			// A new accessor is loaded on each call, so the answer reflects the stored data at
			// that moment and not a cached value.
			var accessor = new ShootingMasterImageAccessor();
			accessor.Load();
			return ( accessor.GetMasterImageExist() );
		}

		/// <summary>
		/// ナビ設定確定コマンド
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool SetNaviCommandCanExecute( object parameter )
		{
			return ( true);
		}

		/// <summary>
		/// ナビ設定取消コマンド
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool CancelNaviCommandCanExecute( object parameter )
		{
			return ( true );
		}

		#endregion

		/// <summary>
		/// ユーザコントロールの有効状態変更時処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ChangeValidView( object sender , ValidChangedEventArgs e )
		{
			// Invalid input in the active step disables both the step buttons and the
			// finish/prev/next bar; OnFormClosing also refuses to close while the bar is disabled.
			stepViewer.Enabled = e.Valid;
			stepChanger.Enabled = e.Valid;
		}

		/// <summary>
		/// 照明補正の変更
		/// </summary>
		/// <param name="isCancel"></param>
		private void SetLigthAdjust( Boolean isCancel )
		{
			// Nothing is changed when no master image exists; only the cancel path (isCancel true)
			// sends the start-of-session settings back.
			ShootingMasterImageAccessor shootingMasterInfoAccess = new ShootingMasterImageAccessor();
			shootingMasterInfoAccess.Load();

			if( ! shootingMasterInfoAccess.GetMasterImageExist() )
			{
				return;
			}

			if( isCancel )
			{
				ErrorHandler.WithErrorHandler( delegate
				{
					ErrorHandler.VerifyAvlc( LogicCtrl.avlcSetLightAdjust( true, _initShootingMasterImageAccessors[ 0 ].GetEnableLightAdjust(), _initShootingMasterImageAccessors[ 0 ].GetLightAdjustCenter(), _initShootingMasterImageAccessors[ 0 ].GetLightAdjustSize() ) );
				} );
			}
		}
		/// <summary>
		/// プログレスバー表示
		/// </summary>
		protected virtual void ShowFrmProgressBar()
		{
			// Shown modally over this form, so the caller waits here until CloseFrmProgressBar
			// closes it.
			if( _progressBar != null  && ! _progressBar.IsDisposed)
			{
				AppCtrl.ShowDialog(_progressBar, this);
			}

		}

		/// <summary>
		/// プログレスバーを閉じる
		/// </summary>
		protected virtual void CloseFrmProgressBar()
		{
			// Only a visible dialog is closed, so a confirm message that arrives with no dialog
			// open just falls through to closing the form.
			if( _progressBar != null && _progressBar.Visible == true )
			{
				//Open中に閉じる
				_progressBar.Close();
			}
		}

		/// <summary>
		/// Windows フォーム デザイナで生成されたコード 
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The image panel is freed on its own because Destruct takes it out of pnlImage,
				// so disposing the control tree would no longer reach it.
				if( _imageDisplayPanel != null )
				{
					_imageDisplayPanel.Dispose();
				}

			}
		
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout: a split container holds the step viewer and image panel on the left and
		/// the step settings panel on the right. The right panel keeps a fixed width, and the
		/// splitter cannot be moved. The form starts at Opacity 0 so nothing shows until OnLoad
		/// finishes.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( NaviView ) );
			this.splitVertical = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsSplitContainer();
			this.pnlImage = new System.Windows.Forms.Panel();
			this.stepViewer = new Keyence.AS.ImagerApplication.Views.Navi.Controls.StepViewer();
			this.pnlStepSetting = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel();
			this.stepChanger = new Keyence.AS.ImagerApplication.Views.Navi.Controls.StepChanger();
			this.splitVertical.Panel1.SuspendLayout();
			this.splitVertical.Panel2.SuspendLayout();
			this.splitVertical.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitVertical
			// 
			this.splitVertical.BackgroundImage = Keyence.AS.ImagerApplication.Properties.Resources.SplitterVert;
			this.splitVertical.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitVertical.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.splitVertical.IsSplitterFixed = true;
			this.splitVertical.Location = new System.Drawing.Point( 0 , 0 );
			this.splitVertical.Name = "splitVertical";
			// 
			// splitVertical.Panel1
			// 
			this.splitVertical.Panel1.BackColor = System.Drawing.SystemColors.ControlLight;
			this.splitVertical.Panel1.Controls.Add( this.pnlImage );
			this.splitVertical.Panel1.Controls.Add( this.stepViewer );
			// 
			// splitVertical.Panel2
			// 
			this.splitVertical.Panel2.BackColor = System.Drawing.SystemColors.ControlLight;
			this.splitVertical.Panel2.Controls.Add( this.pnlStepSetting );
			this.splitVertical.Size = new System.Drawing.Size( 952 , 649 );
			this.splitVertical.SplitterDistance = 558;
			this.splitVertical.TabIndex = 0;
			this.splitVertical.TabStop = false;
			this.splitVertical.ThumbImage = null;
			// 
			// pnlImage
			// 
			this.pnlImage.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
						| System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.pnlImage.Location = new System.Drawing.Point( 0 , 140 );
			this.pnlImage.Name = "pnlImage";
			this.pnlImage.Size = new System.Drawing.Size( 558 , 509 );
			this.pnlImage.TabIndex = 1;
			// 
			// stepViewer
			// 
			this.stepViewer.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( byte )( 210 ) ) ) , ( ( int )( ( byte )( 210 ) ) ) ,
			                                                           ( ( int )( ( byte )( 210 ) ) ) );
			this.stepViewer.Dock = System.Windows.Forms.DockStyle.Top;
			this.stepViewer.Location = new System.Drawing.Point( 0 , 0 );
			this.stepViewer.Name = "stepViewer";
			this.stepViewer.Size = new System.Drawing.Size( 558 , 140 );
			this.stepViewer.TabIndex = 0;
			this.stepViewer.TabStop = false;
			// 
			// pnlStepSetting
			// 
			this.pnlStepSetting.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlStepSetting.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlStepSetting.Location = new System.Drawing.Point( 0 , 0 );
			this.pnlStepSetting.Name = "pnlStepSetting";
			this.pnlStepSetting.Size = new System.Drawing.Size( 390 , 649 );
			this.pnlStepSetting.TabIndex = 1;
			// 
			// stepChanger
			// 
			this.stepChanger.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.stepChanger.Location = new System.Drawing.Point( 0 , 649 );
			this.stepChanger.Name = "stepChanger";
			this.stepChanger.Size = new System.Drawing.Size( 952 , 37 );
			this.stepChanger.TabIndex = 2;
			// 
			// NaviView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F , 12F );
			this.ClientSize = new System.Drawing.Size( 952 , 686 );
			this.Controls.Add( this.splitVertical );
			this.Controls.Add( this.stepChanger );
			this.DoubleBuffered = true;
			this.MinimumSize = new System.Drawing.Size( Keyence.AS.ImagerApplication.Views.Navi.NaviView.FORM_SIZE_INIT_X ,
			                                            Keyence.AS.ImagerApplication.Views.Navi.NaviView.FORM_SIZE_INIT_Y );
			this.Name = "NaviView";
			this.Opacity = 0D;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "設定ナビ";
			this.splitVertical.Panel1.ResumeLayout( false );
			this.splitVertical.Panel2.ResumeLayout( false );
			this.splitVertical.ResumeLayout( false );
			this.ResumeLayout( false );
		}
	}
}
