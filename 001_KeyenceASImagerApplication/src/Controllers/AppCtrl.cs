/*
 * Routes every modal dialog, progress bar and message box through one gate that refuses to show
 * anything, and throws ForceCloseException, once a forced close has begun. Forms and common
 * dialogs are pushed onto a shared list while they are open, so the forced-close path can find
 * them newest first. ForceClose must run first: it sets the flags and hides the main window and
 * every open Form at Opacity 0. CheckForceClosing must then be called repeatedly; each call closes
 * or disposes at most one listed dialog, and the call that finds the list empty closes and
 * disposes the main window. A second set of handlers hides or shows the other open forms when a
 * registered child form is minimized, restored, hidden or closed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Views.Common.Forms;

namespace Keyence.AS.ImagerApplication.Controllers
{
	/// <summary>
	/// All members are static and share the three fields below, so state persists across every form
	/// in the process until Initialize resets it.
	/// </summary>
	public static class AppCtrl
	{
		/// <summary>
		/// Set to true by the first ForceClose call and stays true until Initialize. Every show
		/// method and event handler checks it.
		/// </summary>
		private static bool _forceCloseStarted;
		/// <summary>
		/// True from the end of ForceClose until CheckForceClosing has emptied the dialog list and
		/// started closing the main window.
		/// </summary>
		private static bool _forceClosing;
		// アクティブモーダルダイアログ格納用
		private static List<Component> _activeModalDialogs = new List<Component>();

		/////////////////////////////// VisionMaster FG2.0.0 change ////////////////////////////		
		/// <summary>
		/// 強制終了フラグ。（読み取り専用）
		/// 強制終了したかどうかを通知する。
		/// </summary>
		public static bool ForceCloseStarted
		{
			get { return _forceCloseStarted; }
		}

		/// <summary>
		/// Reacts to a form registered through AddChildFormEvent. Minimizing it sets every other
		/// open form to Opacity 0. Any other size change shows again only those forms whose Opacity
		/// is exactly 0.
		/// </summary>
		private static void childForm_SizeChanged(object sender, EventArgs e)
		{
			Form childForm = sender as Form;
			FormCollection allForms = Application.OpenForms;

			//子フォーム以外のフォームの表示状態を切り替えます。
			foreach (Form form in allForms)
			{
				if ((form != childForm) &&
					(childForm != null) &&
					(form != null))
				{
					if (FormWindowState.Minimized == childForm.WindowState)
					{
                        //子フォームがサイズ変更した際、 
                        //子フォームが最小化した場合は、子フォーム以外を非表示にします。
                        form.Opacity = 0;
					}
					else if (0 == form.Opacity)
					{
                        //子フォームがサイズ変更した際、 
                        //子フォームが最小化ではなく通常サイズへ復帰した時は、子フォーム以外を表示します。
                        form.Opacity = 100;
					}
				}
			}
		}

		/// <summary>
		/// Decides by the child's Opacity, not by its Visible property. Only forms currently at
		/// exactly 0 or exactly 100 are switched.
		/// </summary>
		private static void childForm_VisibleChanged(object sender, EventArgs e)
		{
			Form childForm = sender as Form;
			FormCollection allForms = Application.OpenForms;

			//子フォーム以外のフォームの表示状態を切り替えます。
			foreach (Form form in allForms)
			{
				if ((form != childForm) &&
					(childForm != null) &&
					(form != null))
				{
					if (100 == childForm.Opacity)
					{
						//子フォームが表示されている場合は、子フォーム以外を表示させます。
						if (0 == form.Opacity)
						{
                            form.Opacity = 100;
						}
					}
					else
					{
                        //子フォームが表示されていない場合は、子フォーム以外を非表示させます。
                        if (100 == form.Opacity)
						{
                            form.Opacity = 0;
						}
					}
				}
			}
		}

		/// <summary>
		/// Restores every open form whose Opacity is 0, whatever hid it, not only forms hidden by
		/// the two handlers above.
		/// </summary>
		private static void childForm_Closed(object sender, EventArgs e)
		{
			FormCollection allForms = Application.OpenForms;

			foreach (Form form in allForms)
			{
				if (form != null)
				{
					//子フォームを終了した際、
					//非表示にしたフォームを表示に戻します。
					if (0 == form.Opacity)
					{
                        form.Opacity = 100;
					}
				}
			}
		}

		/////////////////////////////// VisionMaster FG2.0.0 change ////////////////////////////

        /// <summary>
        /// マウスカーソル変更処理。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void CursorChanged(object sender, EventArgs e)
		{
			// Hooked onto dialogs and all their controls, so after ForceClose any cursor change
			// raises ForceCloseException in whatever code triggered it.
			if (ForceCloseStarted)
			{
				throw new ForceCloseException();
			}
		}


		/// <summary>
		/// コントロールの追加時処理。<br/>
		/// 追加したコントロール、及び、その子コントロールにマウスカーソル変更処理のイベントを追加する。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public static void ControlAdded(object sender, ControlEventArgs e)
		{
			// Descendants get both CursorChanged and ControlAdded, so controls added later
			// anywhere below them are hooked in turn.
			e.Control.CursorChanged += new EventHandler(CursorChanged);

			//子コントロールも、カーソル変更時、マウスイベント無効化のイベントハンドラ追加。
			foreach (Control control in AppCtrl.GetAllControls(e.Control))
			{
				control.CursorChanged += new EventHandler(CursorChanged);
				control.ControlAdded += new ControlEventHandler(ControlAdded);
			}
		}


		/// <summary>
		/// AppCtrl初期化。<br />
		/// アプリケーション起動後、MainForm生成前に一度だけ呼び出すこと。
		/// </summary>
		public static void Initialize()
		{
			// Replaces the list object rather than clearing it, and drops any dialogs still
			// recorded from earlier.
			_activeModalDialogs = new List<Component>();
			_forceCloseStarted = false;
			_forceClosing = false;
		}


		/// <summary>
		/// 非モーダルプログレスバーフォーム表示。<br />
		/// 子フォーム追加、非活性化無効、マウスカーソル変更のイベント設定。
		/// </summary>
		/// <param name="progressBar"></param>
		public static void Show(FrmProgressBar progressBar)
		{
			Show(progressBar, null);
		}

		/// <summary>
		/// 非モーダルプログレスバーフォーム表示。<br />
		/// 子フォーム追加、非活性化無効、マウスカーソル変更のイベント設定。
		/// </summary>
		/// <param name="progressBar"></param>
		/// <param name="owner"></param>
		public static void Show(FrmProgressBar progressBar, Control owner)
		{
			// Both checks run before any handler is attached or the bar is recorded, so a refused
			// call leaves no trace.
			if (ForceCloseStarted)
			{
				throw new ForceCloseException();
			}
			if ((owner != null) && owner.IsDisposed)
			{
				throw new ForceCloseException();
			}

			//非モーダルイベントハンドラ追加。
			FormClosedEventHandler formClosed = delegate(Object sender, FormClosedEventArgs e)
			{
				try
				{
					if (ForceCloseStarted)
					{
						throw new ForceCloseException();
					}

					//コントロールのアクティビティがアクティブにならないので、
					//ExitModalFormやプログレスバーフォーム初期化時終了では
					//以下処理を追加します。

					//最後のモーダル表示しているフォームをアクティブにします。 
					Form activeForm = Form.ActiveForm;
					if (activeForm != null && !activeForm.IsDisposed)
					{
                        activeForm.Select();
					}
				}
				finally
				{
					RemoveActiveModalDialog(progressBar);
				}

			};
			// Unhooks both handlers. During a forced close it then throws ForceCloseException,
			// which CheckForceClosing and ForceCloseActiveModalDialogs catch around Dispose.
			EventHandler formDisposed = delegate(Object sender, EventArgs e)
			{
				progressBar.CursorChanged -= CursorChanged;
				progressBar.FormClosed -= formClosed;

				if (ForceCloseStarted)
				{
					throw new ForceCloseException();
				}
			};
			progressBar.CursorChanged += CursorChanged;
			progressBar.FormClosed += formClosed;
			progressBar.Disposed += formDisposed;

			//ダイアログを配列に格納。
			AddActiveModalDialog(progressBar);

			if (owner == null)
			{
				progressBar.Show();
			}
			else
			{
				progressBar.Show(owner);
			}

			// Showing can run handlers that start a forced close, so the flag is checked again
			// afterwards.
			if (ForceCloseStarted)
			{
				throw new ForceCloseException();
			}
		}


		/// <summary>
		/// モーダルFormフォームを表示
		/// </summary>
		/// <param name="form">表示フォーム</param>
		/// <returns>処理結果</returns>
		public static DialogResult ShowDialog(Form form)
		{
			return ShowDialogBase(form, null);
		}


		/// <summary>
		/// モーダルFormフォームを表示
		/// </summary>
		/// <param name="form">表示フォーム</param>
		/// <param name="owner">親フォーム</param>
		/// <returns>処理結果</returns>
		public static DialogResult ShowDialog(Form form, Control owner)
		{
			return ShowDialogBase(form, owner);
		}


		/// <summary>
		/// モーダルCommonDialogを表示
		/// </summary>
		/// <param name="commonDlg">表示ダイアログ</param>
		/// <returns>処理結果</returns>
		public static DialogResult ShowDialog(CommonDialog commonDlg)
		{
			return ShowDialogBase(commonDlg, null);
		}


		/// <summary>
		/// モーダルCommonDialogを表示
		/// </summary>
		/// <param name="commonDlg">表示ダイアログ</param>
		/// <param name="owner">親フォーム</param>
		/// <returns>処理結果</returns>
		public static DialogResult ShowDialog(CommonDialog commonDlg, Control owner)
		{
			return ShowDialogBase(commonDlg, owner);
		}


		/// <summary>
		/// Form、Dialogフォーム表示処理共通。<br />
		/// 子フォーム追加、非活性化無効、マウスカーソル変更のイベント設定。
		/// </summary>
		/// <param name="dialog">FormもしくはCommonDialogフォーム</param>
		/// <param name="owner">親フォーム</param>
		/// <returns>処理結果</returns>
		private static DialogResult ShowDialogBase(Component dialog, Control owner)
		{
			// A disconnected error reported by MainForm.Error.ErriManager is refused exactly like
			// a forced close.
			if (ForceCloseStarted ||
				MainForm.Error.ErriManager.IsDisconnectedError)
			{
				//強制終了中は、ダイアログ表示を行わない。
				throw new ForceCloseException();
			}
			if ((owner != null) && owner.IsDisposed )
			{
				//オーナーを指定していて、オーナーがすでに破棄されている場合は
				//ダイアログ表示を行わない。
				throw new ForceCloseException();
			}

			// The finally block always removes the dialog, whether it returns or throws. For an
			// unsupported type it was never added, and RemoveAll then removes nothing.
			try
			{
				Form form = dialog as Form;
				if (form != null)
				{
					// Only the form's own handlers are removed on disposal. The handlers on its
					// child controls are left in place.
					EventHandler formDisposed = delegate(Object sender, EventArgs e)
					{
						Form destroyForm = sender as Form;
						if (destroyForm != null)
						{
							destroyForm.CursorChanged -= CursorChanged;
							destroyForm.ControlAdded -= ControlAdded;

							if (ForceCloseStarted)
							{
								throw new ForceCloseException();
							}
						}
					};

					//カーソル変更時、マウスイベント無効化のイベントハンドラ追加。
					form.CursorChanged += CursorChanged;

					//コントロール追加時、カーソル変更時、マウスイベント無効化のイベントハンドラ追加。
					form.ControlAdded += ControlAdded;
					form.Disposed += formDisposed;

					//子コントロールも、コントロール追加時、カーソル変更時、マウスイベント無効化のイベントハンドラ追加。
					foreach (Control control in GetAllControls(form))
					{
						control.CursorChanged += CursorChanged;
						control.ControlAdded += ControlAdded;
					}

					//ダイアログを配列に格納。
					AddActiveModalDialog(dialog);

					DialogResult ret;

					if (owner == null)
					{
						ret = form.ShowDialog();
					}
					else
					{
						ret = form.ShowDialog(owner);
					}

					// Removes the opacity-linking handlers in case AddChildFormEvent registered
					// this form. Removing handlers that were never added has no effect.
					DeleteChildFormEvent(form);

					if (ForceCloseStarted)
					{
						throw new ForceCloseException();
					}

					return ret;
				}
				else
				{
					CommonDialog commonDlg = dialog as CommonDialog;
					if (commonDlg != null)
					{
						//ダイアログを配列に格納。
						AddActiveModalDialog(dialog);
						DialogResult ret;

						//オーナー指定でCommonDialog表示。
						if (owner == null)
						{
							ret = commonDlg.ShowDialog();
						}
						else
						{
							ret = commonDlg.ShowDialog(owner);
						}

						if (ForceCloseStarted)
						{
							throw new ForceCloseException();
						}

						return ret;
					}

					// A component that is neither a Form nor a CommonDialog cannot be shown, and
					// gets the same exception as a refused dialog.
					throw new ForceCloseException();
				}
			}
			finally
			{
				RemoveActiveModalDialog(dialog);
			}
		} 


		/// <summary>
		/// コントロール内の全てのコントロールを配列で返す。
		/// </summary>
		/// <param name="topLevelControl">調査を行うコントロール</param>
		/// <returns>引数で指定したコントロール内の全てのコントロールを配列にしたもの。</returns>
		public static Control[] GetAllControls(Control topLevelControl)
		{
			// Depth-first, with each control placed before its own descendants. Disposed or null
			// controls are skipped along with their whole subtree. Example: a form holding panel P
			// (which holds button B) and label L yields [P, B, L].
			ArrayList controls = new ArrayList();

			foreach (Control control in topLevelControl.Controls)
			{
				if (control != null &&
					!control.IsDisposed )
				{
					controls.Add(control);

					controls.AddRange(GetAllControls(control));
				}
			}

			return (Control[])controls.ToArray(typeof(Control));
		}


		/// <summary>
		///  MessageBox表示。
		/// </summary>
		public static DialogResult ShowMessageBox(string text, string caption)
		{
			// The shorter overloads fill in OK, no icon and the first default button, then forward
			// to the six-argument overload.
			return ShowMessageBox(null, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}


		/// <summary>
		///  MessageBox表示。
		/// </summary>
		public static DialogResult ShowMessageBox(IWin32Window owner, string text, string caption)
		{
			return ShowMessageBox(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}


		/// <summary>
		///  MessageBox表示。
		/// </summary>
		public static DialogResult ShowMessageBox(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
		{
			return ShowMessageBox(owner, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}


		/// <summary>
		///  MessageBox表示。
		/// </summary>
		public static DialogResult ShowMessageBox(string text, string caption, MessageBoxButtons buttons)
		{
			return ShowMessageBox(null, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}


		/// <summary>
		///  MessageBox表示。
		/// </summary>
		public static DialogResult ShowMessageBox(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return ShowMessageBox(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
		}


		/// <summary>
		///  MessageBox表示。
		/// </summary>
		public static DialogResult ShowMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return ShowMessageBox(null, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
		}


		/// <summary>
		///  MessageBox表示。
		/// </summary>
		public static DialogResult ShowMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
		{
			return ShowMessageBox(null, text, caption, buttons,icon ,defaultButton);
		}


		/// <summary>
		///  MessageBox表示。
		/// </summary>
		public static DialogResult ShowMessageBox(IWin32Window owner,string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
		{
			if (ForceCloseStarted)
			{
				throw new ForceCloseException();
			}

			DialogResult ret;

			// Without an owner the box is shown unowned, and the error-form substitution below is
			// skipped.
			if (null == owner)
			{
				ret = MessageBox.Show(text, caption, buttons, icon, defaultButton);
			}
			else
			{
				//エラーフォームが見えている場合はエラーフォームにオーナーを置き換える
				Form frontErrorForm = Program.MainWindow.GetShowFrontErrorForm();
				if (frontErrorForm != null)
				{
					owner = frontErrorForm;
				}
				ret = MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); 
			}
		
			// The message box blocks, and a forced close may begin while it is open, so the flag
			// is checked again.
			if (ForceCloseStarted)
			{
				throw new ForceCloseException();
			}

			return ret;
		}

		/// <summary>
		/// 子フォームの表示状態連動イベントを追加する。
		/// </summary>
		/// <param name="childForm">子フォーム</param>
		public static void AddChildFormEvent(Form childForm)
		{
			// Each call adds another set of handlers. ShowDialogBase removes one set after the
			// dialog returns, through DeleteChildFormEvent.
			childForm.SizeChanged += new  EventHandler(childForm_SizeChanged);
			childForm.VisibleChanged += new EventHandler(childForm_VisibleChanged);
			childForm.Closed += new  EventHandler(childForm_Closed);
		}

		/// <summary>
		/// 子フォームの表示状態連動イベントを削除する。
		/// </summary>
		/// <param name="childForm">子フォーム</param>
		private static void DeleteChildFormEvent(Form childForm)
		{
			childForm.SizeChanged -= childForm_SizeChanged;
			childForm.VisibleChanged -= childForm_VisibleChanged;
			childForm.Closed -= childForm_Closed;
		}

		public static void CheckForceClosing()
		{
			// Does nothing until ForceClose has set both flags. Because
			// ForceCloseActiveModalDialogs returns false after handling any dialog, two open
			// dialogs take three calls: one for the newest, one for the older, and a third that
			// finds the list empty and closes the main window.
			if (_forceCloseStarted && _forceClosing && ForceCloseActiveModalDialogs())
			{
				// Cleared before closing, so the main window is closed at most once, even if Close
				// or Dispose throws.
				_forceClosing = false;
				MainForm.MainWindow mainWindow = Program.MainWindow;
				if (mainWindow != null && !mainWindow.IsDisposed)
				{
					// Mono re-enables a dialog's owners only in the dialog's FormClosed, which a dialog
					// disposed here never raises, and ignores a close request to a disabled form: the
					// main window would be disposed without OnClosing. No dialog is left now.
					mainWindow.Enabled = true;
					// Closing and disposing run the disposal handlers, which throw
					// ForceCloseException while ForceCloseStarted is true. That exception is
					// expected here and swallowed.
					try
					{
						mainWindow.Close();
					}
					catch (ForceCloseException)
					{
					}
					finally
					{
						try
						{
							mainWindow.Dispose();
						}
						catch (ForceCloseException)
						{
						}
					}
				}
			}
		}

		/// <summary>
		/// Only the first call does anything. If there is no live main window, the flag is still
		/// set, but _forceClosing stays false, so CheckForceClosing never closes anything.
		/// </summary>
		public static void ForceClose()
		{
			// 二重起動防止
			if (_forceCloseStarted)
			{
				return;
			}

			_forceCloseStarted = true;

			if (Program.MainWindow == null || Program.MainWindow.IsDisposed)
			{
				return;
			}

			// 開いているフォームを非表示に
			List<Component> openDialogs = new List<Component>(_activeModalDialogs);
			openDialogs.Reverse();
			
			foreach (Component dialog in openDialogs)
			{
				var f = dialog as Form;
				if (f != null && !f.IsDisposed)
				{
					f.Opacity = 0;
				}
			}

			Program.MainWindow.Opacity = 0;
			// Set last, so CheckForceClosing starts closing only after every window has been
			// hidden.
			_forceClosing = true;
		}

		/// <summary>
		/// アクティブになっているモーダルダイアログを閉じます。
		/// </summary>
		/// <returns>すべてのダイアログを閉じることができれば true </returns>
		private static bool ForceCloseActiveModalDialogs()
		{
			// With no live main window the recorded dialogs are simply forgotten, without being
			// closed, and the caller is told nothing remains.
			if (Program.MainWindow == null || Program.MainWindow.IsDisposed)
			{
				_activeModalDialogs.Clear();
				return true;
			}
			// A snapshot is iterated because the list is modified inside the loop. The reversal
			// handles the most recently shown dialog first.
			List<Component> openDialogs = new List<Component>(_activeModalDialogs);
			openDialogs.Reverse();
			
			foreach (Component dialog in openDialogs)
			{
				var f = dialog as Form;
				if (f != null)
				{
					if (!f.IsDisposed)
					{
						try
						{
							// Removal sits in the finally block, so the form leaves the list even
							// when Close throws ForceCloseException. Any other exception still
							// propagates after the removal and Dispose.
							f.Close();
						}
						catch (ForceCloseException)
						{
						}
						finally
						{
							_activeModalDialogs.Remove(dialog);
							try
							{
								f.Dispose();
							}
							catch (ForceCloseException)
							{
							}
						}
					}
					else
					{
						_activeModalDialogs.Remove(dialog);
					}

					// ダイアログを1つ閉じたら、まだ残りがあるものとして false を返す
					return false;
				}

				// A CommonDialog has no Close method, so it is disposed instead. Entries that are
				// neither a Form nor a CommonDialog are skipped, stay in the list, and do not
				// prevent a true result.
				var d = dialog as CommonDialog;
				if (d != null)
				{
					_activeModalDialogs.Remove(dialog);
					d.Dispose();

					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// アクティブモーダルダイアログに入れる。
		/// </summary>
		/// <param name="dialog">以下のタイプのオブジェクト
		/// <see cref="System.Windows.Forms.Form"/> 
		/// <see cref="System.Windows.Forms.CommonDialog"/> 
		/// </param>
		private static void AddActiveModalDialog(Component dialog)
		{
			// Duplicates are allowed. RemoveActiveModalDialog removes every occurrence of the
			// instance.
			_activeModalDialogs.Add(dialog);
		}


		/// <summary>
		/// アクティブモーダルダイアログから取り除く。
		/// </summary>
		/// <param name="dialog">以下のタイプのオブジェクト
		/// <see cref="System.Windows.Forms.Form"/> 
		/// <see cref="System.Windows.Forms.CommonDialog"/> 
		/// </param>
		private static void RemoveActiveModalDialog(Component dialog)
		{
			// Compares by reference, so an overridden Equals never removes a different instance.
			_activeModalDialogs.RemoveAll(f => ReferenceEquals(f, dialog));
		}


		/// <summary>
		///最後のモーダル表示しているフォームをアクティブにします。 
		/// </summary>
		public static void ActivateLastModalDialog()
		{
			// Passing Form as the type argument excludes nothing. The dialog is activated only if
			// it is visible and not hidden at Opacity 0.
			Form modalDialog = AppCtrl.GetLastModalDialog<Form>();

			if (modalDialog != null &&
				!modalDialog.IsDisposed &&
				modalDialog.Visible &&
				0 < modalDialog.Opacity)
			{
				modalDialog.Activate();
			}
		}


		/// <summary>
		/// 最後のモーダル表示中のフォームを返す。
		/// </summary>
		/// <typeparam name="TWithout">取得から除外するモーダルフォームの型</typeparam>
		/// <returns>最後のモーダル表示中のフォーム</returns>
		public static Form GetLastModalDialog<TWithout>() where TWithout : Form
		{
			// Scans newest first and skips CommonDialogs and forms not shown modally, such as
			// progress bars opened with Show. For example, with list [A, B], where B is a
			// TWithout, the result is A. When TWithout is Form, the first modal form is returned,
			// since every form would otherwise be excluded.
			List<Component> openDialogs = new List<Component>(_activeModalDialogs);
			openDialogs.Reverse();

			foreach (Component dialog in openDialogs)
			{
				Form form = dialog as Form;
				if (form != null && form.Modal)
				{
					if (typeof(Form) == typeof(TWithout))
					{
						return form;
					}
					else if ((form as TWithout) == null)
					{
						return form;
					}
				}
			}
			return null;
		}
	}
}
