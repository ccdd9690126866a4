/*
 * Shows the sensors found by a network search in a grid and connects to the one the user picks. On
 * load the strings are set and one row is built for each search result. Each row's Tag holds the
 * result's index, so a selection maps back to the accessor. Selecting a row enables the connect
 * button, and a double-click or that button calls Connect. For a sensor without defined settings
 * Connect opens the network setting dialog; otherwise it connects through the Connector to the
 * sensor's IP address and port. Success closes this dialog with DialogResult OK and Result
 * Connected; failure leaves it open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.MainForm.Controls;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using System.Net;

namespace Keyence.AS.ImagerApplication.MainForm.Forms
{
    public partial class FrmSensorSearch : KeyDownManualForm
    {
        #region パブリックフィールド
        /// <summary>
        /// Outcome reported to the caller; it stays Canceled unless a connection succeeds.
        /// </summary>
        public enum ResultType
        {
            Canceled,   // キャンセル
            Connected,  // 接続完了
        }
        #endregion

        #region パブリックプロパティ
        /// <summary>
        /// Set to Canceled on load and to Connected only together with DialogResult.OK, so closing
        /// by Cancel or the window frame reports Canceled.
        /// </summary>
        public ResultType Result { get; set; }

        public IPAddress SelectedIPAddress { get; set; }
        public uint SelectedPortNo { get; set; }
        #endregion

        #region パブリックメソッド
        ///--------------------------------------------------------
        /// <summary>
        ///     センサ検索結果のGUIを処理するクラスです。
        /// </summary>
        /// <param name="connector">
        ///     TCP/IP通信の接続状態をGUIへ反映する機能を担ったインスタンスです。
        /// </param>
        /// <param name="serachResults">
        ///     センサ検索したセンサの情報を格納した検索結果のリストインスタンスです。
        /// </param>
        ///--------------------------------------------------------
        public FrmSensorSearch(Connector connector, CameraSearchResultAccessor serachResults)
        {
            InitializeComponent();

            // Fonts are applied after InitializeComponent so that the designer-created controls
            // exist to receive them.
            FontManager.SetCultureFont(this);

            // Both are kept as given; a null accessor leaves the grid empty, so Connect never gets
            // a selection.
            _connector = connector;
            _searchResults = serachResults;
        }
        #endregion

        #region プライベートメソッド
        ///--------------------------------------------------------
        /// <summary>
        ///     ウィンドウが読み込まれたが後一番始めに行われる処理です。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        ///--------------------------------------------------------
        private void FrmSensorSearch_Load(object sender, EventArgs e)
        {
            // Reset first so every later way of closing starts from Canceled.
            Result = ResultType.Canceled;

            SetStringTable();

            ShowSearchResults();
        }

        ///--------------------------------------------------------
        /// <summary>
        ///     コントロールに表示する文字列を文字列テーブルから取得しセットします。
        /// </summary>
        ///--------------------------------------------------------
        private void SetStringTable()
        {
            Text = StringResources.SID_SENSOR_SEARCH_TITLE;
            // The description embeds the connect button's label, taken from the same string entry
            // that is assigned to the button below.
            lblDescription.Text = string.Format(StringResources.SID_SENSOR_SEARCH_DESCRIPTION,
                                                StringResources.SID_SENSOR_SEARCH_CONNECT);
            cameraNameColumn.HeaderText = StringResources.SID_SENSOR_SEARCH_COLUMN_CAMERA_NAME;
            modelNameColumn.HeaderText = StringResources.SID_SENSOR_SEARCH_COLUMN_MODEL_NAME;
            macAddressColumn.HeaderText = StringResources.SID_SENSOR_SEARCH_COLUMN_MAC_ADDRESS;
            ipAddressColumn.HeaderText = StringResources.SID_SENSOR_SEARCH_COLUMN_IP_ADDRESS;
            subnetMaskColumn.HeaderText = StringResources.SID_SENSOR_SEARCH_COLUMN_SUBNET_MASK;
            defaultGatewayColumn.HeaderText = StringResources.SID_SENSOR_SEARCH_COLUMN_DEFAULT_GATEWAY;
            btnConnect.Text = StringResources.SID_SENSOR_SEARCH_CONNECT;
            btnCancel.Text = StringResources.SID_BTN_CANCEL;
        }

        ///--------------------------------------------------------
        /// <summary>
        ///     検索結果一覧の選択状態が変化したときに行う処理です。
        ///     コントロールの状態を調整します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        ///--------------------------------------------------------
        private void grdSearchResult_SelectionChanged(object sender, EventArgs e)
        {
            AdjustUIState();
        }

        ///--------------------------------------------------------
        /// <summary>
        ///     検索結果一覧の行がダブルクリックされたときに行う処理です。
        ///     選択されたセンサへ接続します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        ///--------------------------------------------------------
        private void grdSearchResult_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the column header row, which must not start a connection.
            if (e.RowIndex == -1)
            {
                return;
            }

            if (IsSearchResultSelected())
            {
                Connect();
            }
        }

        ///--------------------------------------------------------
        /// <summary>
        ///     接続開始ボタンが押されたときに行う処理です。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        ///--------------------------------------------------------
        private void btnConnect_Click(object sender, EventArgs e)
        {
            Connect();
        }

        ///--------------------------------------------------------
        /// <summary>
        ///     検索結果一覧で選択されたセンサへ接続する処理です。
        ///     通信設定が未定義のセンサの場合は通信設定画面を表示します。
        /// </summary>
        ///--------------------------------------------------------
        private void Connect()
        {
            // Guards both entry points, because GetSelectedSearchResultIndex throws when nothing
            // is selected.
            if (IsSearchResultSelected() == false)
            {
                return;
            }

            // The index comes from the row's Tag, so it matches the accessor's order whatever the
            // row's position in the grid.
            short selectedIndex = GetSelectedSearchResultIndex();
            // A sensor without defined network settings cannot be reached by address, so its model
            // name and MAC address are passed to the network setting dialog instead.
            if (_searchResults.GetDefined(selectedIndex) == false)
            {
                // 通信設定が未定義のため、通信設定画面を表示します。

                // 型式を取得する
                string modelName = CameraUtility.GetModelName(_searchResults, selectedIndex);

                // 入力用暫定としてＭＡＣアドレスと型式名を渡す
                using (FrmNetworkSetting frm = new FrmNetworkSetting(_connector))
                {
                    frm.ModelName = modelName;
                    frm.MacAddress = ConnectionUtils.ToPhysicalAddress(_searchResults.GetMacAddress(selectedIndex).abyAddr);
                    // Only OK from the setting dialog counts as connected and closes this dialog.
                    if (AppCtrl.ShowDialog(frm) == DialogResult.OK)
                    {
                        Result = ResultType.Connected;
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    // Any other result leaves this dialog open for another choice; the using block
                    // disposes the setting dialog either way.
                    return;
                }
            }
            else
            {
                // The IP bytes and the port are read from the same result index as the selected
                // row.
                IPAddress targetIPAddress = ConnectionUtils.ToIPAddress(_searchResults.GetNetwork(selectedIndex).abyIP);
                ushort targetPortNo = _searchResults.GetPortNo(selectedIndex);

                // PC自身にセンサと同一のIPアドレスが設定されているかチェックする
                if (_connector.IsIPAddressUsedByLocalMachine(targetIPAddress))
                {
                    // A sensor whose IP address is already assigned to this PC is refused with a
                    // warning, and no connection is attempted.
                    AppCtrl.ShowMessageBox(StringResources.SID_NETWORK_CHECK_RESULT_MSG_PC_USING_IP,
                                           StringResources.SID_APPLICATION_NAME,
                                           MessageBoxButtons.OK,
                                           MessageBoxIcon.Warning);
                    return;
                }

                ConnectTargetInfo connectTargetInfo = new ConnectTargetInfo()
                {
                    IPAddress = targetIPAddress,
                    PortNo = targetPortNo
                };

                ConnectResult result = _connector.ConnectNetworkSpecify(connectTargetInfo);
                if (result.Succeeded)
                {
                    // Only after a successful connection are the local interface information and
                    // this target saved as the default connection target.
                    _connector.SaveLocalNetworkInterfaceInfo();
                    ConnectionUtils.SaveDefaultConnectTarget(connectTargetInfo);

                    Result = ResultType.Connected;
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    // A camera error code goes to the main window's error handling; otherwise a
                    // text message is shown if present. With neither, nothing is shown and the
                    // dialog stays open.
                    if (result.ErriErrorHappend)
                    {
                        Program.MainWindow.ShowErriError(result.Erri);
                    }
                    else if (result.HasErrorMessage)
                    {
                        AppCtrl.ShowMessageBox(result.ErrorMessage,
                                               StringResources.SID_APPLICATION_NAME,
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Warning);
                    }
                }
            }
        }

        ///--------------------------------------------------------
        /// <summary>
        ///     センサの検索結果一覧へセンサを検索した結果をセットする処理です。
        /// </summary>
        ///--------------------------------------------------------
        private void ShowSearchResults()
        {
            DataGridView view = grdSearchResult;
            // Rows are cleared first so a refill never duplicates entries.
            view.Rows.Clear();

            if (_searchResults == null)
            {
                return;
            }

            string cameraNameUndefinedValue = StringResources.SID_SENSOR_SEARCH_CAMERA_NAME_UNDEFINED_VALUE;
            string ipAddressUndefinedValue = StringResources.SID_SENSOR_SEARCH_IP_ADDRESS_UNDEFINED_VALUE;

            // Read once for all rows. A defined sensor on this port shows a bare address; one on
            // any other port shows the address with the port appended through
            // FormatIPAddressAndPortNo.
            int defaultPortNo = ConnectionUtils.GetDefaultConnectTargetPortNo();

            short resultCount = _searchResults.GetResultCount();
            for (int i = 0; i < resultCount; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(view);

                // The accessor is indexed by short, so the loop counter is narrowed for each call.
                short searchResultIndex = (short)i; // shortへ変換します。
                bool isDefiend = _searchResults.GetDefined(searchResultIndex);

                // カメラ名
                row.Cells[cameraNameColumn.Index].Value = isDefiend ? _searchResults.GetCameraName(searchResultIndex) : cameraNameUndefinedValue;

                // 型式
                row.Cells[modelNameColumn.Index].Value = CameraUtility.GetModelName(_searchResults, searchResultIndex);

                // MACアドレス
                row.Cells[macAddressColumn.Index].Value = FormatMacAddress(_searchResults.GetMacAddress(searchResultIndex));

                // IPアドレス
                tsNET_SETTING networkSettings = _searchResults.GetNetwork(searchResultIndex);
                // Defined settings fill the IP, mask and gateway cells, with the gateway replaced
                // by the placeholder when it equals the empty address value. An undefined sensor
                // still shows its model and MAC address, but its name, IP, mask and gateway show
                // placeholders.
                if (isDefiend)
                {
                    int portNo = _searchResults.GetPortNo(searchResultIndex);
                    if (portNo == defaultPortNo)
                    {
                        row.Cells[ipAddressColumn.Index].Value = FormatIPAddress(networkSettings.abyIP);
                    }
                    else
                    {
                        row.Cells[ipAddressColumn.Index].Value = ConnectionUtils.FormatIPAddressAndPortNo(ConnectionUtils.ToIPAddress(networkSettings.abyIP),
                                                                                                          portNo);
                    }

                }
                else
                {
                    row.Cells[ipAddressColumn.Index].Value = ipAddressUndefinedValue;
                }

                // サブネットマスク
                row.Cells[subnetMaskColumn.Index].Value = isDefiend ? FormatIPAddress(networkSettings.abyMask)
                                                                    : ipAddressUndefinedValue;

                // デフォルトゲートウェイ
                row.Cells[defaultGatewayColumn.Index].Value =
                    isDefiend
                    && ConnectionUtils.ToIPAddress(networkSettings.abyGateway).Equals(ConnectionUtils.EmptyIPAddressValue) == false ?
                    FormatIPAddress(networkSettings.abyGateway)
                    : ipAddressUndefinedValue;

                // 結果の配列インデックス
                row.Tag = i;

                // The row's Tag holds the index as a boxed int, which GetSelectedSearchResultIndex
                // unboxes as int before narrowing.
                view.Rows.Add(row);
            }

            // Runs once after filling, because the count check in AdjustUIState ignores calls made
            // while the grid is only partly filled.
            AdjustUIState();
        }

        ///--------------------------------------------------------
        /// <summary>
        ///     主に検索結果が存在するか、検索結果が選択されているかでコントロールの活性、表示を制御する処理です。
        /// </summary>
        ///--------------------------------------------------------
        private void AdjustUIState()
        {
            // While rows are being added, the row count lags the result count. Any
            // SelectionChanged raised then is ignored, and the button keeps its previous state
            // until the call after filling.
            if ((_searchResults != null ? _searchResults.GetResultCount() : 0) != grdSearchResult.Rows.Count)
            {
                // 検索中に呼び出された場合に、_searchResultsと一覧内容が不一致になる可能性が有ります。
                // 不一致を防ぐためにチェックして、不一致の場合は処理を中断して戻ります。
                return;
            }

            bool isSelected = IsSearchResultSelected();
            // The connect button is enabled exactly when a row is selected.
            btnConnect.Enabled = isSelected;
        }

        ///--------------------------------------------------------
        /// <summary>
        ///     検索結果一覧にて行が選択されているかを取得します。
        ///     行が選択されている場合にはtrueを、されていない場合にはfalseを返します。
        /// </summary>
        /// <returns></returns>
        ///--------------------------------------------------------
        private bool IsSearchResultSelected()
        {
            // MultiSelect is off in the designer, so at most one row can be selected.
            return grdSearchResult.SelectedRows.Count >= 1;
        }

        ///--------------------------------------------------------
        /// <summary>
        ///     検索結果一覧にて選択した行に格納された配列インデックスを返します。
        /// </summary>
        /// <returns></returns>
        /// <exception cref="!:	検索結果一覧にて何も選択さていない状態で呼び出されたとき。">
        ///     検索結果一覧にて行が選択されていない状態で呼び出されたときに発生します。
        /// </exception>
        ///--------------------------------------------------------
        private short GetSelectedSearchResultIndex()
        {
            if (!IsSearchResultSelected())
            {
                // Callers check the selection first; reaching this throw means that check was
                // skipped.
                throw new InvalidOperationException();
            }

            // Tag holds a boxed int, so it must be unboxed as int before narrowing to short;
            // unboxing it straight to short would throw InvalidCastException.
            return (short)(int)grdSearchResult.SelectedRows[0].Tag;
        }

        ///--------------------------------------------------------
        /// <summary>
        /// 渡したMACアドレスをXX-XX-XX-XX-XX-XX形式の表記にして幻返します。
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        ///--------------------------------------------------------
        private static string FormatMacAddress(tsMAC_ADDR value)
        {
            // The raw address bytes are converted to a physical address before ConnectionUtils
            // formats them.
            return ConnectionUtils.FormatMacAddress(ConnectionUtils.ToPhysicalAddress(value.abyAddr));
        }

        ///--------------------------------------------------------
        /// <summary>
        /// 渡したIPv4アドレスをXXX.XXX.XXX.XXX形式の表記にして返します。
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        ///--------------------------------------------------------
        private static string FormatIPAddress(SWIGTYPE_p_unsigned_char value)
        {
            // The raw address bytes are converted to an IPAddress before ConnectionUtils formats
            // them.
            return ConnectionUtils.FormatIPAddress(ConnectionUtils.ToIPAddress(value));
        }
        #endregion

        #region プライベートフィールド
        /// <summary>
        /// Used for the local-address check, the connection itself and saving interface information
        /// after success; it is also handed to the network setting dialog.
        /// </summary>
        Connector _connector;
        /// <summary>
        /// Source of every row and of every value read by index in Connect; it may be null, in
        /// which case the grid stays empty.
        /// </summary>
        CameraSearchResultAccessor _searchResults;
        #endregion
    }
}
