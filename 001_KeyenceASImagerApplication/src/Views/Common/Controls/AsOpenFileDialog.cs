/*
 * Wraps a WinForms OpenFileDialog so that a chosen path longer than 255 characters is refused
 * while the dialog is still open, with an error box shown through AppCtrl. The wrapper owns the
 * inner dialog: it creates it in the constructor and forwards its own properties to it. When the
 * inner dialog reports Disposed, the wrapper clears its reference; after that the getters return
 * defaults and the setters do nothing. Showing the dialog is delegated to AppCtrl.ShowDialog.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
	/// <summary>
	/// Windows標準のファイル選択ダイアログ
	/// </summary>
	internal class AsOpenFileDialog : IDisposable
	{
		#region variables

		/// <summary>
		/// Longest accepted FileName, counted in characters; a path of exactly 255 characters is
		/// still accepted.
		/// </summary>
		private const int FILE_PATH_MAX_LENGTH = 255;
		private OpenFileDialog _fileDialog;
		/// <summary>
		/// Default title and body for the error box; a null or empty body suppresses the box, but
		/// the selection is still refused.
		/// </summary>
		private string _pathTooLongTitle = StringResources.SID_APPLICATION_NAME;
		private string _pathTooLongMessage = StringResources.SID_TAT_MSG_LOAD_FAILED;

		#endregion

		#region properties

		/// <summary>
		/// ファイルパスが長すぎる場合に表示するメッセージのタイトル
		/// </summary>
		public string PathTooLongTitle
		{
			get
			{
				return _pathTooLongTitle;
			}
			set
			{
				_pathTooLongTitle = value;
			}
		}

		/// <summary>
		/// ファイルパスが長すぎる場合に表示するメッセージの本文
		/// </summary>
		public string PathTooLongMessage
		{
			get
			{
				return _pathTooLongMessage;
			}
			set
			{
				_pathTooLongMessage = value;
			}
		}

		/// <summary>
		/// ダイアログで選択されたファイル名を設定/取得する
		/// </summary>
		public string FileName
		{
			get
			{
				// Once the inner dialog is gone, these getters return empty strings, null for
				// FileNames, and the fixed defaults shown for the two booleans.
				return ( _fileDialog != null ) ? _fileDialog.FileName : string.Empty;
			}
			set
			{
				if( _fileDialog != null )
				{
					_fileDialog.FileName = value;
				}
			}
		}

		/// <summary>
		/// 複数選択時に選択された文字列の配列
		/// </summary>
		public string[] FileNames
		{
			get
			{
				return ( _fileDialog != null ) ? _fileDialog.FileNames : null;
			}
		}

		/// <summary>
		/// ダイアログボックスで表示する最初のディレクトリを取得または設定する
		/// </summary>
		public string InitialDirectory
		{
			get
			{
				return ( _fileDialog != null ) ? _fileDialog.InitialDirectory : string.Empty;
			}
			set
			{
				if( _fileDialog != null )
				{
					_fileDialog.InitialDirectory = value;
				}
			}
		}

		/// <summary>
		/// ファイルリストボックスで表示される種類を決めるフィルターストリング
		/// </summary>
		public string Filter
		{
			get
			{
				return ( _fileDialog != null ) ? _fileDialog.Filter : string.Empty;
			}
			set
			{
				if( _fileDialog != null )
				{
					_fileDialog.Filter = value;
				}
			}
		}

		/// <summary>
		/// ダイアログボックスのタイトル
		/// </summary>
		public string Title
		{
			get
			{
				return ( _fileDialog != null ) ? _fileDialog.Title : string.Empty;
			}
			set
			{
				if( _fileDialog != null )
				{
					_fileDialog.Title = value;
				}
			}
		}

		/// <summary>
		/// ファイルを指定した場合、拡張子がないとに自動的に拡張子を付けて戻すかどうか
		/// </summary>
		public bool AddExtension
		{
			get
			{
				return ( _fileDialog != null ) ? _fileDialog.AddExtension : true;
			}
			set
			{
				if( _fileDialog != null )
				{
					_fileDialog.AddExtension = value;
				}
			}
		}

		/// <summary>
		/// 複数のファイルを選択できるかどうか
		/// </summary>
		public bool Multiselect
		{
			get
			{
				return ( _fileDialog != null ) ? _fileDialog.Multiselect : false;
			}
			set
			{
				if( _fileDialog != null )
				{
					_fileDialog.Multiselect = value;
				}
			}
		}

		#endregion

		#region constractor

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public AsOpenFileDialog()
		{
			// RestoreDirectory puts the current directory back after the dialog closes, and
			// AutoUpgradeEnabled set to false keeps the older dialog style.
			_fileDialog = new OpenFileDialog()
			{
				RestoreDirectory = true,
				AutoUpgradeEnabled = false,
			};
			// Both handlers are attached once here; OnDisposed is what stops _fileDialog from
			// pointing at a disposed dialog.
			_fileDialog.FileOk += new CancelEventHandler( this.OnFileOk );
			_fileDialog.Disposed += new EventHandler( this.OnDisposed );
		}

		#endregion

		#region event handler

		/// <summary>
		/// ファイル確定時にパスの長さを確認する
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnFileOk( object sender, CancelEventArgs e )
		{
			// The flag turns true only when the name fits, so it stays false for a long path or
			// when reading FileName throws PathTooLongException. Example: a 300-character path
			// leaves it false, the FileOk event is cancelled so the dialog stays open, and the
			// message box appears.
			bool pathTooLongFlag = false;
			try
			{
				if( _fileDialog.FileName.Length <= FILE_PATH_MAX_LENGTH )
				{
					pathTooLongFlag = true;
				}
			}
			catch( PathTooLongException )
			{
				//Do nothing.
			}

			if( pathTooLongFlag == false )
			{
				e.Cancel = true;
				if( string.IsNullOrEmpty( PathTooLongMessage ) == false )
				{
					AppCtrl.ShowMessageBox( PathTooLongMessage, PathTooLongTitle,
						MessageBoxButtons.OK, MessageBoxIcon.Error );
				}
			}
		}

		/// <summary>
		/// ダイアログ破棄時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnDisposed( object sender, EventArgs e )
		{
			// Also runs when Dispose below disposes the dialog, so every later call sees null.
			_fileDialog = null;
		}

		#endregion

		#region IDisposable

		/// <summary>
		/// リソースの解放を行います。
		/// </summary>
		public void Dispose()
		{
			// A second call does nothing, because the first one cleared the field through
			// OnDisposed.
			if( _fileDialog != null )
			{
				_fileDialog.Dispose();
			}
		}

		#endregion

		#region override

		/// <summary>
		/// ダイアログボックスを表示可能な状態にする
		/// </summary>
		public DialogResult ShowDialog()
		{
			return ShowDialog( null );
		}

		/// <summary>
		/// ダイアログボックスを親ウィンドウかつ有効状態で実行する
		/// </summary>
		/// <param name="owner">親ウィンドウ</param>
		public DialogResult ShowDialog( Control owner )
		{
			// The parameterless overload passes null as owner; the result is whatever
			// AppCtrl.ShowDialog returns.
			return AppCtrl.ShowDialog( _fileDialog, owner );
		}

		#endregion
	}
}
