/*
 * Gives the visible controls of a form native window texts that identify them, numbering
 * thumbnail, VSA outline and judge result controls per form. SetDebugWindowCaption resets that
 * form's counters and walks its control tree depth-first, and on this first pass subscribes every
 * descendant's ControlAdded and ControlRemoved events and each VsaOutlineControl's VisibleChanged
 * event. Those handlers reset and rewalk the whole form without subscribing again, so numbering
 * restarts at 000 after each change. Counters live in static dictionaries keyed by form name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Views.Common;
using Keyence.AS.ImagerApplication.Views.Common.Controls;

namespace Keyence.AS.ImagerApplication.Views.Common
{
	public static class DebugWindowCaption
	{
		// user32.dll's SetWindowText, reached through its stand-in in stubs/User32.cs.
		public static bool SetWindowText(IntPtr hwnd, string str)
		{
			return User32.SetWindowText(hwnd, str);
		}

		/// <summary>
		/// Next index per form name; SetWindowCaption reads these keys directly, so
		/// ResetWindowCaption must set them before any walk.
		/// </summary>
		private static readonly Dictionary<string, int> DIC_THUMBNAIL_IDX = new Dictionary<string, int>();

		private static readonly Dictionary<string, int> DIC_VSA_INFO_IDX = new Dictionary<string, int>();

		private static readonly Dictionary<string, int> DIC_JUDGE_RESULT_IDX = new Dictionary<string, int>();

		private static readonly Dictionary<string, Form> DIC_FORM = new Dictionary<string, Form>();


		private static void ControlAdded(object sender, ControlEventArgs e)
		{
			Form form = e.Control.FindForm();
			if (form != null)
			{
				// False keeps the rewalk from adding a second subscription to each control.
				ResetWindowCaption(form, addHandlerFlag: false);
			}
		}

		private static void ControlRemoved(object sender, ControlEventArgs e)
		{
			Form form = e.Control.FindForm();
			if (form != null)
			{
				ResetWindowCaption(form, addHandlerFlag: false);
			}
		}

		private static void VisibleChanged(object sender, EventArgs e)
		{
			Control control = sender as Control;
			// Only a change to visible triggers a rewalk; hiding leaves captions unchanged.
			if (control != null && control.Visible)
			{
				Form form = control.FindForm();
				if (form != null)
				{
					ResetWindowCaption(form, addHandlerFlag: false);
				}
			}
		}

		public static void SetDebugWindowCaption(Form form)
		{
			if (form != null)
			{
				ResetWindowCaption(form, addHandlerFlag: true);
			}
		}

		private static void ResetWindowCaption(Form form, bool addHandlerFlag)
		{
			if (form != null)
			{
				string name = form.Name;
				DIC_FORM[name] = form;
				DIC_THUMBNAIL_IDX[name] = 0;
				DIC_VSA_INFO_IDX[name] = 0;
				DIC_JUDGE_RESULT_IDX[name] = 0;
				SetWindowCaption(form, addHandlerFlag);
			}
		}

		private static void SetWindowCaption(Control control, bool addHandlerFlag)
		{
			Form form = control.FindForm();
			if (form != null)
			{
				string name = form.Name;
				foreach (Control childControl in control.Controls)
				{
					if (childControl.Visible)
					{
						string text = null;
						if (childControl is ThumbnailPicture)
						{
							// Example: the third visible ThumbnailPicture named "thumb" on a form
							// gets "thumb_002".
							text = childControl.Name + "_" + DIC_THUMBNAIL_IDX[name].ToString("000");
							DIC_THUMBNAIL_IDX[name]++;
						}
						else if (childControl is VsaOutlineControl)
						{
							text = childControl.Name + "_" + DIC_VSA_INFO_IDX[name].ToString("000");
							DIC_VSA_INFO_IDX[name]++;
						}
						else if (childControl is JudgeResultPictureBox)
						{
							text = childControl.Name + "_" + DIC_JUDGE_RESULT_IDX[name].ToString("000");
							DIC_JUDGE_RESULT_IDX[name]++;
						}
						else if (!(childControl is GroupBox) && !(childControl is Label) && string.IsNullOrEmpty(childControl.Text))
						{
							text = childControl.Name;
						}
						if (!string.IsNullOrEmpty(text))
						{
							SetWindowText(childControl.Handle, text);
						}
					}
					if (addHandlerFlag)
					{
						if (childControl is VsaOutlineControl)
						{
							childControl.VisibleChanged += VisibleChanged;
						}
						childControl.ControlAdded += ControlAdded;
						childControl.ControlRemoved += ControlRemoved;
					}
					// Recursion also runs through invisible children, so their visible descendants
					// still get captions and numbers.
					SetWindowCaption(childControl, addHandlerFlag);
				}
			}
		}
	}
}
