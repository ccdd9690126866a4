/*
 * Routes left-button mouse gestures on a shared image display panel to native logic-control
 * callbacks, chosen by the current drawing mode, and re-raises those gestures to UI subscribers. A
 * single instance holds one DrawMode strategy object. ChangeMode first tells the native layer the
 * new mode through avlcSetDrawMode, then builds the matching strategy with DrawModeFactory and
 * queues a repaint. The mouse handlers convert window points into logic-control coordinates,
 * notify subscribers, then call the strategy's Start, Move, Hover or Finished, which report
 * through a ref flag whether the image must be redrawn. The panel sits in a static field, so
 * SetImagePanel must run before any member touches the display, and SetImageDispHandler must
 * attach the handlers before gestures reach the strategy.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using LogicCtrlWrapper=Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using PocketControls=Keyence.AS.ImagerApplication.Views.Common.Controls;
using Exceptions=Keyence.AS.ImagerApplication.Exceptions;

namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
	/// <summary>
	/// Singleton: the constructor is private and the one instance lives in INSTANCE_FIELD. Its only
	/// instance state is the current strategy, while the display panel is static and shared by the
	/// static helpers and the instance mouse handlers alike.
	/// </summary>
	public class NaviSettingOnImageManager
    {
        #region テンプレートメソッドで実装するメソッドのクラス定義
        /// <summary>
        /// Strategy base for one drawing mode. Its four gesture methods default to the native
        /// screen-scroll callbacks plus the common hover callback, so a subclass that overrides
        /// only Mode pans the image on a drag. Subclasses replace these callbacks for modes that
        /// act on shapes in the image. Each method receives the point in logic-control coordinates
        /// and may set the ref flag to ask the caller to repaint.
        /// </summary>
        private abstract class DrawMode
        {
			/// <summary>
			/// Called on a left-button press. The callback gets the incoming flag value and may
			/// change it; the handlers always pass false, so true afterwards means the native layer
			/// asked for a redraw.
			/// </summary>
			public virtual void Start(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				// The ref parameter is copied into a local because C# does not allow a ref
				// parameter to be captured by the lambda passed to WithErrorHandler. The value is
				// copied back after the lambda returns, so a change made by the native call
				// reaches the caller.
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnScreenScrollStarted(sPoint, ref bInvalidate));
				});

				// The native call writes the local through its ref argument before VerifyAvlc sees
				// the return code, so whatever the call wrote is what gets copied back here.
				pbInvalidateImage = bInvalidate;
			}
			/// <summary>
			/// Called while the pointer moves with the left button held. In one drag it comes after
			/// Start and before Finished.
			/// </summary>
			public virtual void Move(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnScreenScrollMove(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}
			/// <summary>
			/// Called on pointer moves with no left button held, and from the mouse-leave handler.
			/// Every strategy except DrawModeNoneSim forwards this to avlcOnMouseHover, either here
			/// or in an identical override.
			/// </summary>
			public virtual void Hover(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnMouseHover(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}
			/// <summary>
			/// Called on a left-button release; it closes the drag that Start opened.
			/// </summary>
			public virtual void Finished(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnScreenScrollFinished(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}
            /// <summary>
            /// The native drawing-mode value this strategy reports. It need not equal the value
            /// passed to ChangeMode: several classes share one value, and DrawModeNoneSim reports
            /// DRAW_MODE_NONE for both modes it is built for.
            /// </summary>
            public abstract LogicCtrlWrapper.teDRAW_MODE Mode { get; }
        }
        #endregion

        /// <summary>
        /// Unlike DrawModeNoneSim, this keeps the inherited scroll and hover callbacks, so dragging
        /// still pans the image in DRAW_MODE_NONE.
        /// </summary>
        private class DrawModeNone : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_NONE; }
            }
        }

        //処理に何もしません、なにもしないをCallするために作りました
        private class DrawModeNoneSim : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_NONE; }
            }
	    	/// <summary>
	    	/// The empty overrides turn every gesture into a no-op. No native call is made and the
	    	/// ref flag stays as the caller passed it, so the handlers never repaint. The factory
	    	/// builds this class for the simulated picture-size mode and for light adjustment while
	    	/// simulating.
	    	/// </summary>
	    	public override void Finished(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage) {
	    	}
	    	public override void Hover(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage) {
			}
            public override void Move(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage) {
			}
			public override void Start(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage) {
			}
        }

        /// <summary>
        /// Like most subclasses below, this overrides only Mode, so drags in this mode go to the
        /// inherited screen-scroll callbacks.
        /// </summary>
        private class DrawModeShoot : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_SHOOTING; }
            }
        }

        private class DrawModeShootMaster : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_SHOOTING_MASTER; }
            }
        }

        private class DrawModeRegisteredWork : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_REGISTERED_WORK; }
            }
        }

        private class DrawModeRegisteringWork : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_REGISTERING_WORK; }
            }
        }

        private class DrawModeNotRegisterableWork : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_NOT_REGISTERABLE_WORK; }
            }
        }

        private class DrawModeRegistrationLive : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_WORK_REGISTRATION_LIVE; }
            }
        }

        private class DrawModeRegistationLog : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_WORK_REGISTRATION_LOG; }
            }
        }

        private class DrawModeRegistationIvp : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_WORK_REGISTRATION_IVP; }
            }
        }


        private class DrawModeRegistationIva : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_WORK_REGISTRATION_IVA; }
            }
        }

        private class DrawModeMaster : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_MASTER; }
            }
        }

        private class DrawModeMasterFromLog : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_MASTER_FROM_LOG; }
            }
        }

        private class DrawModeMasterFromIvp : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_MASTER_FROM_IVP; }
            }
        }

        private class DrawModeMasterFromIvaLog : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_MASTER_FROM_IVA_LOG; }
            }
        }

        private class DrawModeMasterFromIvaMaster : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_MASTER_FROM_IVA_MASTER; }
            }
        }

        /// <summary>
        /// Replaces the scroll callbacks with the image-size-change callbacks for press, drag and
        /// release. Hover stays on the common hover callback.
        /// </summary>
        private class DrawModePicSizeSetting : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_PIC_SIZE_SETTING; }
            }

			public override void Start(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnChangeImageSizeStarted(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}

			public override void Move(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnChangeImageSizeMove(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}

			public override void Hover(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnMouseHover(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}

			public override void Finished(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnChangeImageSizeFinished(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}
        }

        private class DrawModeColorFilter : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_COLOR_FILTER; }
            }
        }

        /// <summary>
        /// Press, drag and release go to the VSA selection callbacks. DrawModeOutSetting and
        /// DrawModeBankList inherit these overrides and differ only in Mode.
        /// </summary>
        private class DrawModeVsaSelect : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_SENSOR_SELECTING; }
            }

			public override void Start(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnSelectVsaStarted(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}

			public override void Move(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnSelectVsaMove(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}

			public override void Hover(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnMouseHover(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}

			public override void Finished(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnSelectVsaFinished(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}
        }

        /// <summary>
        /// Press, drag and release go to the VSA edit callbacks; hover uses the common callback.
        /// </summary>
        private class DrawModeVsaEdit : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_SENSOR_EDITING; }
            }

			public override void Start(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnEditVsaStarted(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}

			public override void Move(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnEditVsaMove(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}

			public override void Hover(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnMouseHover(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}

			public override void Finished(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnEditVsaFinished(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}
        }

        private class DrawModeTestVsa : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_TEST_RUNNING_VSA; }
            }
        }

        /// <summary>
        /// Inherits the VSA selection gesture handling from DrawModeVsaSelect; only the reported
        /// mode changes.
        /// </summary>
        private class DrawModeOutSetting : DrawModeVsaSelect
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_OUTSETTING; }
            }
        }

        /// <summary>
        /// Same inherited selection handling as DrawModeOutSetting, but it reports the bank-list
        /// mode.
        /// </summary>
        private class DrawModeBankList : DrawModeVsaSelect
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_BANK_LIST; }
            }
        }

        private class DrawModeIvsWork : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_REGRESSION_WORK; }
            }
        }

        private class DrawModeLightAdjust : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_LIGHT_ADJUST; }
            }
        }


        /// <summary>
        /// Press, drag and release drive the light-adjust edit callbacks. The plain
        /// DrawModeLightAdjust and DrawModeLightTest keep the inherited scroll behaviour.
        /// </summary>
        private class DrawModeLightEditting : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_LIGHT_ADJUST_EDITING; }
            }

			public override void Start(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnEditLightAdjustStarted(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}

			public override void Move(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnEditLightAdjustMove(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}

			public override void Hover(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnMouseHover(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}

			public override void Finished(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnEditLightAdjustFinished(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}
        }

        private class DrawModeLightTest : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_LIGHT_ADJUST_TEST; }
            }
        }

        private class DrawModeTrapezoidModify : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_TRAPEZOID_ADJUST; }
            }
        }

        private class DrawModeParamEditing : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_SENSOR_PARAM_EDITING;}
            }
        }

        /// <summary>
        /// Extract variant of parameter editing. Press, drag and release call the detect-VSA
        /// callbacks instead of scrolling; Hover is not overridden and uses the base hover
        /// callback. It reports the same Mode as DrawModeParamEditing, so Mode cannot tell the two
        /// apart; only the isExtract argument at creation decides which one is built.
        /// </summary>
        private class DrawModeParamEditingExtract : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_SENSOR_PARAM_EDITING; }
            }

			public override void Start(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnDetectVsaStarted(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}
            public override void Move(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnDetectVsaMove(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}
			public override void Finished(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnDetectVsaFinished(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}
        }

        private class DrawModeParamEditingWork : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_SENSOR_PARAM_EDITING_WORK; }
            }
        }

        /// <summary>
        /// Same detect-VSA handling as DrawModeParamEditingExtract, for the work variant of
        /// parameter editing. It derives from DrawMode directly, so a change made to the other
        /// extract class is not picked up here.
        /// </summary>
        private class DrawModeParamEditingWorkExtract : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_SENSOR_PARAM_EDITING_WORK; }
            }

			public override void Start(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnDetectVsaStarted(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}
			public override void Move(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnDetectVsaMove(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}
			public override void Finished(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnDetectVsaFinished(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}
        }

        private class DrawModeParamEditingLive : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_SENSOR_PARAM_EDITING_LIVE; }
            }
        }

        /// <summary>
        /// Live counterpart of the two extract classes above. It uses the same detect-VSA callbacks
        /// and reports the same mode as its non-extract sibling.
        /// </summary>
        private class DrawModeParamEditingLiveExtract : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_SENSOR_PARAM_EDITING_LIVE; }
            }

			public override void Start(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnDetectVsaStarted(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}
			public override void Move(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnDetectVsaMove(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}
			public override void Finished(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnDetectVsaFinished(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}
        }

     
        private class DrawModeRegisteredMaster:DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_REGISTERED_MASTER; }
            }
        }

        /// <summary>
        /// Calls the same VSA selection callbacks as DrawModeVsaSelect but derives from DrawMode
        /// directly, so edits to DrawModeVsaSelect do not reach this class.
        /// </summary>
        private class DrawModeSimulatorLog : DrawMode
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_SIMULATOR_LOG; }
            }

			public override void Start(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnSelectVsaStarted(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}

			public override void Move(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnSelectVsaMove(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}

			public override void Hover(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnMouseHover(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}

			public override void Finished(LogicCtrlWrapper.tsPOINT sPoint, ref bool pbInvalidateImage)
			{
				bool bInvalidate = pbInvalidateImage;

				Exceptions.ErrorHandler.WithErrorHandler(() =>
				{
					Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcOnSelectVsaFinished(sPoint, ref bInvalidate));
				});

				pbInvalidateImage = bInvalidate;
			}
        }

        /// <summary>
        /// Inherits the detect-VSA handling of DrawModeParamEditingExtract. The single-argument
        /// factory builds it directly, with no isExtract choice.
        /// </summary>
        private class DrawModeSensorParamEditingSimulator : DrawModeParamEditingExtract
        {
            public override LogicCtrlWrapper.teDRAW_MODE Mode
            {
                get { return LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_SENSOR_PARAM_EDITING_SIMULATOR; }
            }
        }

        /// <summary>
        /// Maps a native drawing-mode value to a new strategy instance. Each call creates a fresh
        /// object, and the strategies keep no fields of their own.
        /// </summary>
        private static class DrawModeFactory
        {
            /// <summary>
            /// Used by the constructor and the single-argument ChangeMode. Values with no case,
            /// such as DRAW_MODE_SENSOR_PARAM_EDITING and DRAW_MODE_SENSOR_PARAM_EDITING_LIVE, fall
            /// through the switch, and null is returned.
            /// </summary>
            public static DrawMode Create(LogicCtrlWrapper.teDRAW_MODE mode)
            {
                DrawMode dm = null;

                switch (mode)
                {
                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_SHOOTING:
                        dm = new DrawModeShoot();
                        break;

                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_SHOOTING_MASTER:
                        dm = new DrawModeShootMaster();
                        break;

                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_MASTER:
                        dm = new DrawModeMaster();
                        break;

                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_MASTER_FROM_LOG:
                        dm = new DrawModeMasterFromLog();
                        break;

                    //Ivp取込み時モード
                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_MASTER_FROM_IVP:
                        dm = new DrawModeMasterFromIvp(); 
                        break;

                    //IVAログ取込み時
                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_MASTER_FROM_IVA_LOG:
                        dm = new DrawModeMasterFromIvaLog();
                        break;
                    //IVAマスタ取込み時
                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_MASTER_FROM_IVA_MASTER:
                        dm = new DrawModeMasterFromIvaMaster();
                        break;

                        //画像サイズ設定時
                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_PIC_SIZE_SETTING:
                        dm = new DrawModePicSizeSetting();
                        break;

                        //シミュレーション時イベント処理に何もしない
                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_PIC_SIZE_SETTING_SIM:
                        // Example: ChangeMode(DRAW_MODE_PIC_SIZE_SETTING_SIM) sends that value to
                        // avlcSetDrawMode, but the stored strategy is DrawModeNoneSim. The Mode
                        // property afterwards reads DRAW_MODE_NONE, and all gestures are ignored.
                        dm = new DrawModeNoneSim ();
                        break;


                    //画像変換
                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_COLOR_FILTER:
                        dm = new DrawModeColorFilter();
                        break;

                    //VSA
                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_SENSOR_SELECTING:
                        dm = new DrawModeVsaSelect();
                        break;

                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_SENSOR_EDITING:
                        dm = new DrawModeVsaEdit();
                        break;

                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_TEST_RUNNING_VSA:
                        dm = new DrawModeTestVsa();
                        break;

                    //DIOアウト登録パターン
                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_OUTSETTING:
                        dm = new DrawModeOutSetting();
                        break;

                    //Bank設定
                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_BANK_LIST:
                        dm = new DrawModeBankList();
                        break;

                    //Ivsエディット ツール
                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_REGRESSION_WORK:
                        dm = new DrawModeIvsWork();
                        break;

                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_LIGHT_ADJUST:
                        // The class chosen depends on the global simulation state at the moment of
                        // this call. Outside simulation the inherited scroll callbacks run; during
                        // simulation DrawModeNoneSim makes gestures no-ops. A later change to
                        // IsSimurating has no effect until ChangeMode is called again.
                        if (!Program.OperationState.IsSimurating)
                            dm = new DrawModeLightAdjust();
                        else
                            dm = new DrawModeNoneSim();
                        break;

                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_LIGHT_ADJUST_EDITING:
                        dm = new DrawModeLightEditting();
                        break;

                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_LIGHT_ADJUST_TEST:
                        dm = new DrawModeLightTest();
                        break;

                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_TRAPEZOID_ADJUST:
                        dm = new DrawModeTrapezoidModify();
                        break;

                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_WORK_REGISTRATION_LIVE:
                        dm = new DrawModeRegistrationLive();
                        break;

                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_REGISTERED_WORK:
                        dm = new DrawModeRegisteredWork();
                        break;

                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_REGISTERING_WORK:
                        dm = new DrawModeRegisteringWork();
                        break;

                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_NOT_REGISTERABLE_WORK:
                        dm = new DrawModeNotRegisterableWork();
                        break;

                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_WORK_REGISTRATION_LOG:
                        dm = new DrawModeRegistationLog();
                        break;

                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_WORK_REGISTRATION_IVP:
                        dm = new DrawModeRegistationIvp();
                        break;

                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_WORK_REGISTRATION_IVA:
                        dm = new DrawModeRegistationIva();
                        break;

                    // This mode is also handled by the two-argument overload; here it always
                    // yields the non-extract class.
                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_SENSOR_PARAM_EDITING_WORK:
                        dm = new DrawModeParamEditingWork();
                        break;

                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_REGISTERED_MASTER:
                        dm = new DrawModeRegisteredMaster();
                        break;

                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_SIMULATOR_LOG:
                        dm = new DrawModeSimulatorLog();

                        break;
                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_SENSOR_PARAM_EDITING_SIMULATOR:
                        dm = new DrawModeSensorParamEditingSimulator();
                        break;

                    // DRAW_MODE_NONE gets DrawModeNone, which still scrolls, not DrawModeNoneSim.
                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_NONE:
                        dm = new DrawModeNone();
                        break;
                }

                return dm;
            }

            /// <summary>
            /// Used by the two-argument ChangeMode for the three parameter-editing modes, where
            /// isExtract picks the class that calls the detect-VSA callbacks. Any other mode value
            /// yields null, even ones the single-argument overload handles.
            /// </summary>
            public static DrawMode Create(LogicCtrlWrapper.teDRAW_MODE mode, bool isExtract)
            {
                DrawMode dm = null;

                switch (mode)
                {
                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_SENSOR_PARAM_EDITING:
                        if (isExtract)
                            dm = new DrawModeParamEditingExtract();
                        else
                            dm = new DrawModeParamEditing();
                        break;

                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_SENSOR_PARAM_EDITING_WORK:
                        if (isExtract)
                            dm = new DrawModeParamEditingWorkExtract();
                        else
                            dm = new DrawModeParamEditingWork();
                        break;

                    case LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_SENSOR_PARAM_EDITING_LIVE:
                        if (isExtract)
                            dm = new DrawModeParamEditingLiveExtract();
                        else
                            dm = new DrawModeParamEditingLive();
                        break;
                }

                return dm;
            }
        }
		/// <summary>
		/// Initialised with the type, so the private constructor runs once, before Instance can
		/// hand out the object.
		/// </summary>
		private static readonly NaviSettingOnImageManager INSTANCE_FIELD = new NaviSettingOnImageManager();

        #region プロパティ
        public static NaviSettingOnImageManager Instance
        {
            get { return INSTANCE_FIELD; }
        }
        #endregion

        #region 静的メンバー
        /// <summary>
        /// Static and shared: set by SetImagePanel and read by both the static helpers and the
        /// instance mouse handlers. Every member that dereferences it throws NullReferenceException
        /// if SetImagePanel has not run or was given null.
        /// </summary>
        private static PocketControls.ImageDisplayPanel _imgPanel;
        #endregion

        #region メンバー
        /// <summary>
        /// The current strategy. The constructor sets it, and each ChangeMode overload replaces it.
        /// The mouse handlers read it on every event.
        /// </summary>
        private DrawMode _drawMode;
        #endregion

        #region プロパティ
        /// <summary>
        /// Returns the strategy's own reported mode, not the last value passed to ChangeMode.
        /// DrawModeNoneSim is a case where the two differ.
        /// </summary>
        public LogicCtrlWrapper.teDRAW_MODE Mode
		{
			get { return _drawMode.Mode; }
		}

		/// <summary>
		/// Reads straight from the shared panel, so it reflects SetImageDisplayMode and any other
		/// code that writes the panel's DisplayMode.
		/// </summary>
		public PocketControls.ImageDisplayPanel.ImageDisplayMode ImageDisplayMode
		{
			get { return _imgPanel.DisplayMode; }
		}
        #endregion

        #region UI通知イベント
        /// <summary>
        /// Raised after a gesture made the strategy ask for a redraw, once the display has been
        /// invalidated. The sender is the panel, not the display control that raised the mouse
        /// event.
        /// </summary>
        public event EventHandler ImageInvalidated;
        private void NotifyImageInvalidated()
        {
            //UIにイベントを通知する
            if (null != ImageInvalidated)
            {
                ImageInvalidated(_imgPanel, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Re-raised from the display's own MouseDown, but only for the left button, and with X and
        /// Y already converted to logic-control coordinates. Subscribers see it before the strategy
        /// handles the press.
        /// </summary>
        public event MouseEventHandler MouseDown;
        private void NotifyMouseDown(object sender, MouseEventArgs e)
        {
            //UIにイベントを通知する
            if (null != MouseDown)
            {
                MouseDown(sender, e);
            }
        }

        /// <summary>
        /// Re-raised for every move with any button, using converted coordinates, before the
        /// strategy's Hover or Move runs.
        /// </summary>
        public event MouseEventHandler MouseMove;
        private void NotifyMouseMove(object sender, MouseEventArgs e)
        {
            //UIにイベントを通知する
            if (null != MouseMove)
            {
                MouseMove(sender, e);
            }
        }

        /// <summary>
        /// Raised for left-button releases only, with converted coordinates, before Finished runs.
        /// </summary>
        public event MouseEventHandler MouseUp;
        private void NotifyMouseUp(object sender, MouseEventArgs e)
        {
            //UIにイベントを通知する
            if (null != MouseUp)
            {
                MouseUp(sender, e);
            }
        }

        /// <summary>
        /// Raised for left-button double clicks only. No strategy method runs for them, so this
        /// event is their only effect in this class.
        /// </summary>
        public event MouseEventHandler MouseDoubleClick;
        private void NotifyMouseDoubleClick(object sender, MouseEventArgs e)
        {
            //UIにイベントを通知する
            if (null != MouseDoubleClick)
            {
                MouseDoubleClick(sender, e);
            }
        }
        #endregion


        #region コンストラクタ
		private NaviSettingOnImageManager()
		{
            // The first strategy is shooting, but no native call is made here. This choice exists
            // only on the managed side until ChangeMode runs.
            _drawMode = DrawModeFactory.Create(LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_SHOOTING);
        }
        #endregion

        #region メソッド
            #region パブリックメソッド
        /// <summary>
        /// Switches the drawing mode in three ordered steps. The native layer is told first through
        /// avlcSetDrawMode, then the matching strategy replaces _drawMode, then the display is
        /// queued for repaint. Because the strategy is replaced only after the native result is
        /// verified, a failed native call that raises an exception leaves the old strategy in
        /// place. succeeded is set as the last step, so true means all three steps ran.
        /// </summary>
        public bool ChangeMode(LogicCtrlWrapper.teDRAW_MODE mode)
        {
            bool succeeded = false;

            Exceptions.ErrorHandler.WithErrorHandler(() =>
            {
                Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcSetDrawMode(mode));

                _drawMode = DrawModeFactory.Create(mode);

                // Refresh only calls Invalidate on the display; RefreshReal is the variant that
                // calls the display's own Refresh.
                Refresh();

                succeeded = true;
            });

            // False here means the lambda stopped before its last step, leaving succeeded at its
            // initial value.
            return succeeded;
        }


        /// <summary>
        /// Same sequence as the other overload, but the strategy comes from the isExtract factory,
        /// so only the three parameter-editing modes produce one. Example:
        /// ChangeMode(DRAW_MODE_SENSOR_PARAM_EDITING, true) installs DrawModeParamEditingExtract,
        /// whose Mode still reads DRAW_MODE_SENSOR_PARAM_EDITING.
        /// </summary>
        public bool ChangeMode(LogicCtrlWrapper.teDRAW_MODE mode, bool isExtract)
        {
            bool succeeded = false;

            Exceptions.ErrorHandler.WithErrorHandler(() =>
            {
                Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcSetDrawMode(mode));

                _drawMode = DrawModeFactory.Create(mode, isExtract);
                Refresh();

                succeeded = true;
            });

            return succeeded;
        }


        /// <summary>
        /// Takes ownership of panels. When a different, still-live panel is replaced, the old one
        /// is disposed. Passing the current panel again only reassigns the field, and passing null
        /// disposes the old panel and then clears the field.
        /// </summary>
        public static void SetImagePanel(PocketControls.ImageDisplayPanel ctrl)
        {
            // The reference check keeps a repeated call with the same panel from disposing the
            // panel it is about to keep. The IsDisposed check avoids disposing a panel twice.
            if (null != _imgPanel
                && ! object.ReferenceEquals(_imgPanel, ctrl)
                && ! _imgPanel.IsDisposed)
            {
                _imgPanel.Dispose();
            }
            // Mouse handlers attached with SetImageDispHandler stay on the old panel's display.
            // The removal methods act on the current panel, so call RemoveImageDispHandler before
            // swapping panels and SetImageDispHandler after.
            _imgPanel = ctrl;
        }

        /// <summary>
        /// Writes the shared panel's display mode, which the ImageDisplayMode property reads back.
        /// </summary>
        public static void SetImageDisplayMode(PocketControls.ImageDisplayPanel.ImageDisplayMode mode)
        {
            _imgPanel.DisplayMode = mode;
        }

        /// <summary>
        /// Marks the display for repaint. ChangeMode calls it after each mode change, and each
        /// gesture handler calls it when the strategy sets the invalidate flag.
        /// </summary>
        public static void Refresh()
        {
            _imgPanel.ImageDisplay.Invalidate();
        }

        /// <summary>
        /// Calls the display's own Refresh. On a WinForms control this repaints before returning,
        /// unlike Refresh above, which only invalidates.
        /// </summary>
        public static void RefreshReal()
        {
            _imgPanel.ImageDisplay.Refresh();
        }

        /// <summary>
        /// Delegates to the main window; it uses neither the panel nor the draw mode.
        /// </summary>
        public static void NewImage()
        {
            //新しく画像を取込む
            Program.MainWindow.NewImage();
        }

		public static void DefaultCursor()
		{
			// Resets the display cursor by passing HANDLE_TYPE_NONE and a zero second argument to
			// MouseCursorChange.
			_imgPanel.ImageDisplay.MouseCursorChange(LogicCtrlWrapper.teHANDLE_TYPES.HANDLE_TYPE_NONE, 0);
		}

       /// <summary>
        /// イベントハンドラを登録する
        /// </summary>
        public void SetImageDispHandler()
        {
            // Each call adds another subscription, so calling this twice without
            // RemoveImageDispHandler makes every gesture reach the strategy twice. The handlers
            // attach to the display of the panel that is current at call time.
            _imgPanel.ImageDisplay.MouseDown += new MouseEventHandler(ImageViewer_MouseDown);
            _imgPanel.ImageDisplay.MouseMove += new MouseEventHandler(ImageViewer_MouseMove);
            _imgPanel.ImageDisplay.MouseUp += new MouseEventHandler(ImageViewer_MouseUp);
            _imgPanel.ImageDisplay.MouseDoubleClick += new MouseEventHandler(ImageViewer_MouseDoubleClick);
        }

        public void SetImageDispMouseLeaveHandler()
        {
            // Kept separate from SetImageDispHandler, so leave handling, which sends a final
            // hover, can be attached or removed independently of the press and drag handlers.
            _imgPanel.ImageDisplay.MouseLeave += new EventHandler(ImageDisplay_MouseLeave);
        }


        /// <summary>
        /// イベントハンドラを削除する
        /// </summary>
        public void RemoveImageDispHandler()
        {
            // Removal works with new delegate objects because two delegates for the same instance
            // method on the same target compare equal. Removing a handler that was never added
            // does nothing.
            _imgPanel.ImageDisplay.MouseDown -= new MouseEventHandler(ImageViewer_MouseDown);
            _imgPanel.ImageDisplay.MouseMove -= new MouseEventHandler(ImageViewer_MouseMove);
            _imgPanel.ImageDisplay.MouseUp -= new MouseEventHandler(ImageViewer_MouseUp);
            _imgPanel.ImageDisplay.MouseDoubleClick -= new MouseEventHandler(ImageViewer_MouseDoubleClick);
        }

        public void RemoveImageDispMouseLeaveHandler()
        {
            // Counterpart of SetImageDispMouseLeaveHandler. Like the other removal, it acts on the
            // current panel's display.
            _imgPanel.ImageDisplay.MouseLeave -= new EventHandler(ImageDisplay_MouseLeave);
        }

        /// <summary>
        /// 描画をクリアする
        /// </summary> 
		public static void BeginImageClear()
		{
			// Sets the display's DrawClear flag; EndImageClear resets it, so the two calls form a
			// pair.
			_imgPanel.ImageDisplay.DrawClear = true;
		}

		public static void EndImageClear()
		{
			_imgPanel.ImageDisplay.DrawClear = false;
		}

        /// <summary>
        /// 描画を開始する
        /// </summary>
		public static void BeginImageUpdate()
		{
			// Clears DrawStop; EndImageUpdate below sets it again.
			_imgPanel.ImageDisplay.DrawStop = false;
		}

        /// <summary>
        /// 描画を止める
        /// </summary>
        public static void EndImageUpdate()
		{
			_imgPanel.ImageDisplay.DrawStop = true;
		}

		public static void SetCursor(Cursor cur)
		{
			// Forwards to the panel, unlike DefaultCursor, which goes through the display's
			// MouseCursorChange.
			_imgPanel.SetCursor(cur);
		}

        /// <summary>
        /// VSA 選択なければ、ゾーン１
        /// </summary>
        public static void SetDisplayPatternZone()
        {
            // Returns without any change when the panel has no pattern list or the pattern combo
            // box is hidden.
            if (_imgPanel.PatternParam == null)
                return;

            if (_imgPanel.ToolCmbDisplayPattern.Visible == false)
                return;

            int zoneIndex = -1;

            // Only the FRAME and THROUGH patterns search for a zone; any other current pattern
            // leaves the selection unchanged.
            switch (_imgPanel.DisplayPattern)
            {
                //マルチを扱うパターン
                case LogicCtrlWrapper.teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_FRAME:
                case LogicCtrlWrapper.teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_THROUGH:
                    // Linear search for the first entry whose pattern is ZONE1. When none matches,
                    // zoneIndex stays -1 and the combo box is not touched.
                    for (int i = 0; i < _imgPanel.PatternParam.Length; i++)
                    {
                        if (_imgPanel.PatternParam[i].VsaDisplayPattern == LogicCtrlWrapper.teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1)
                        {
                            zoneIndex = i;
                            break;
                        }
                    }
                    if (0 < zoneIndex)
                        _imgPanel.ToolCmbDisplayPattern.SelectedIndex = zoneIndex;
                    break;
            }
        }

        public void ClearEventHandler()
        {
            // Drops every subscriber of the five manager events at once; inside the class, the
            // event fields can be set to null directly. It does not detach the manager's own
            // handlers from the display.
            this.ImageInvalidated = null;
            this.MouseDown = null;
            this.MouseMove = null;
            this.MouseUp = null;
            this.MouseDoubleClick = null;

        }

            #region イベントハンドラ
        private void ImageViewer_MouseDown(object sender, MouseEventArgs e)
        {
            // Press handler: only presses that include the left button go on to conversion,
            // notification and Start.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // invalidate starts false, so a true result can only come from the strategy.
                bool invalidate = false;
                // Converts the window point into logic-control coordinates. Subscribers and the
                // strategy both receive this converted point, never the raw e.Location.
                Point pt = _imgPanel.ImageDisplay.ConvertLogicCtrlPoint(e.Location);

				// Subscribers are notified before the strategy runs, so they see the native state
				// as it was before Start.
				this.NotifyMouseDown(sender, new MouseEventArgs(
					e.Button, e.Clicks, pt.X, pt.Y, e.Delta));

                // The strategy picks the native callback; with DrawModeNoneSim nothing happens and
                // invalidate stays false.
                _drawMode.Start(new LogicCtrlWrapper.tsPOINT() {lX = pt.X, lY = pt.Y}, ref invalidate);

                // Refresh runs before ImageInvalidated is raised, so subscribers handle the event
                // with the repaint already queued.
                if (invalidate)
                {
                    Refresh();
                    this.NotifyImageInvalidated();
                }
            }
        }

        /// <summary>
        /// Move handler: runs for every pointer move regardless of button, choosing Hover or Move
        /// by whether the left button is held.
        /// </summary>
        private void ImageViewer_MouseMove(object sender, MouseEventArgs e)
        {
            bool invalidate = false;
            Point pt = _imgPanel.ImageDisplay.ConvertLogicCtrlPoint(e.Location);

			this.NotifyMouseMove(sender, new MouseEventArgs(
				e.Button, e.Clicks, pt.X, pt.Y, e.Delta));

            // Example: during a move with only the right button held, e.Button & Left is 0, so the
            // move is treated as a hover, not a drag.
            if ((e.Button & MouseButtons.Left) == 0)
            {
                _drawMode.Hover(new LogicCtrlWrapper.tsPOINT() {lX = pt.X, lY = pt.Y}, ref invalidate);
            }
            else
            {
                // Left held: this continues the drag that the press handler began with Start.
                _drawMode.Move(new LogicCtrlWrapper.tsPOINT() { lX = pt.X, lY = pt.Y }, ref invalidate);
            }

            if (invalidate)
            {
                Refresh();
                this.NotifyImageInvalidated();
            }
        }

        /// <summary>
        /// Runs when the pointer leaves the display. Hover is sent once more, so any hover feedback
        /// the native layer draws can react to the pointer being gone.
        /// </summary>
        private void ImageDisplay_MouseLeave(object sender, EventArgs e)
        {
            bool invalidate = false;
            float scale = _imgPanel.ImageDisplay.WindowDrawScale;
            // The fixed window point (-10000, -10000) has both coordinates negative, so it lies
            // outside the control's client area. It is converted like a real pointer position
            // before it is passed to Hover.
            Point pt = _imgPanel.ImageDisplay.ConvertLogicCtrlPoint(
                new Point(-10000, -10000));

            _drawMode.Hover(new LogicCtrlWrapper.tsPOINT(){ lX = pt.X, lY = pt.Y }, ref invalidate);

            if (invalidate)
            {
                Refresh();
                this.NotifyImageInvalidated();
            }
        }

        private void ImageViewer_MouseUp(object sender, MouseEventArgs e)
        {
            // Release handler: same left-button filter and coordinate conversion as the press
            // handler; Finished then ends the gesture.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                bool invalidate = false;
                Point pt = _imgPanel.ImageDisplay.ConvertLogicCtrlPoint(e.Location);

				this.NotifyMouseUp(sender, new MouseEventArgs(
					e.Button, e.Clicks, pt.X, pt.Y, e.Delta));

                // As with Start, DrawModeNoneSim makes this a no-op, and a true flag leads to
                // Refresh and then ImageInvalidated.
                _drawMode.Finished(new LogicCtrlWrapper.tsPOINT() { lX = pt.X, lY = pt.Y }, ref invalidate);

                if(invalidate)
                {
                    Refresh();
                    this.NotifyImageInvalidated();
                }
            }
        }

        private void ImageViewer_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double clicks are only re-raised, with converted coordinates, to MouseDoubleClick
            // subscribers; the draw mode is not consulted.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                Point pt = _imgPanel.ImageDisplay.ConvertLogicCtrlPoint(e.Location);

				this.NotifyMouseDoubleClick(sender, new MouseEventArgs(
					e.Button, e.Clicks, pt.X, pt.Y, e.Delta));
            }
        }
            #endregion
            #endregion
        #endregion
    }
}
