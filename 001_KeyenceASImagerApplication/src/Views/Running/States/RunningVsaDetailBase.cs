/*
 * Shows or hides this state object as its mode changes: switching to Valid makes it visible,
 * switching to Invalid hides it, and Init leaves visibility as it was. Construct subscribes the
 * user-message handler to the main window and Destruct removes it, so the two calls must be
 * paired. The message handler and NewImage are empty hooks for derived classes.
 */
using System;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.Views.Common.States;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;

namespace Keyence.AS.ImagerApplication.Views.Running.States
{
	public class RunningVsaDetailBase : StateObject<RunningVsaDetailBase.RunningVsaDetailState>, INewImage
	{
		/// <summary>
		/// Starts at byte.MaxValue (255), stored in a short.
		/// </summary>
		protected short VsaNo = byte.MaxValue;

		protected override void OnModeChanged(RunningVsaDetailBase.RunningVsaDetailState beforeMode, RunningVsaDetailBase.RunningVsaDetailState afterMode)
		{
			RunningVsaDetailBase.RunningVsaDetailState runningVsaDetailState = afterMode;
			if (runningVsaDetailState != RunningVsaDetailBase.RunningVsaDetailState.Valid)
			{
				if (runningVsaDetailState != RunningVsaDetailBase.RunningVsaDetailState.Invalid)
				{
					return;
				}
				base.Visible = false;
				return;
			}
			else
			{
				base.Visible = true;
				return;
			}
		}

		/// <summary>
		/// The parameterless constructor is private and falls back to CameraVersion1; derived
		/// classes must pass a version through the protected constructor.
		/// </summary>
		private RunningVsaDetailBase() : this(CameraVersion.CameraVersion1)
		{
		}

		protected RunningVsaDetailBase(CameraVersion cameraVersion) : base(cameraVersion)
		{
		}

		public override bool Construct(object param)
		{
			((IUserMessage)Program.MainWindow).UserMessage += new EventHandler<MessageEventArgs>(this.MainWindow_UserMessage);
			return true;
		}

		/// <summary>
		/// Removal matches the handler added in Construct because delegates for the same method on
		/// the same instance compare equal.
		/// </summary>
		public override void Destruct()
		{
			((IUserMessage)Program.MainWindow).UserMessage -= new EventHandler<MessageEventArgs>(this.MainWindow_UserMessage);
		}

		protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
		{
		}

		public virtual void NewImage()
		{
		}

		public enum RunningVsaDetailState
		{
			Init,
			Invalid,
			Valid
		}
	}
}
