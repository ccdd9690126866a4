/*
 * Holds the detail settings being edited as two copies of the same field set, a live copy that the
 * properties read and write and a baseline copy taken at the last save. The setters of the tracked
 * fields compare the new value against the baseline and set or clear that field's bit in the
 * EditState mask. A caller can read InTxn at any time to see which settings differ from the
 * baseline. SaveData, or SaveCameraName for the camera name alone, copies live values into the
 * baseline and clears the matching bits. The Set... and Undo... methods force a bit on or off
 * without changing any value.
 */
using System;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting.DataSource
{
    /// <summary>
    /// 詳細設定のデータ
    /// </summary>
    public class DetailSettingData
    {
        #region 編集状態管理用フラグ

        /// <summary>
        /// Each member is a distinct single bit, so several edits can be held in one value; for
        /// example, a changed camera name and port give CameraName | PortNo = 0x00000005.
        /// </summary>
        [Flags]
        public enum EditState
        {
            None = 0x00000000,  // 編集なし
            CameraName = 0x00000001,  // カメラ名変更
            NetSetting = 0x00000002,  // ネットワーク設定変更
            PortNo = 0x00000004,  // ポート番号変更
            StoredType = 0x00000008,  // 保存条件変更
            Security = 0x00000010,  // セキュリティ設定変更
            AutoFocus = 0x00000020,  // オートフォーカス設定変更
            Trapezoid = 0x00000040,  // 台形補正設定変更
            WhiteBalance = 0x00000080,  // ホワイトバランス設定変更
            PicureReverse = 0x00000100,  // 画像反転設定変更
            FieldNetProtocol = 0x00000200,  // ネットワークプロトコル変更
            FieldNetHandshake = 0x00000400,  // ネットワークのデータハンドシェイク変更
        }

        #endregion

        /// <summary>
        /// A struct, so assigning a whole Member, as SaveData does, copies every field instead of
        /// sharing one instance between _current and _backup.
        /// </summary>
        private struct Member
        {
            internal string CameraName;
            internal tsMAC_ADDR MacAddress;
            internal tsNET_SETTING NetSetting;
            internal ushort PortNo;
            internal teIMAGE_LOGGING_COND StoredType;
            internal tsSECURITY_SETTING Security;
            internal string Passwd;
            internal string RePasswd;
            internal bool AutoFocusSameAll;
            internal teCORRECT_SKEW_DIR TrapezoidDir;
            internal bool WhiteBalanceState;
            internal bool PictureReverseState;
            internal teFIELD_NETWORK_PROTOCOL FieldNetProtocol;
            internal teFIELD_NETWORK_DATA_HANDSHAKE FieldNetHandshake;
        } 

        private Member _current;  // 現在の設定値
        /// <summary>
        /// Baseline for the setters' comparisons; only SaveData and SaveCameraName write to it.
        /// </summary>
        private Member _backup;  // 編集前のバックアップ
        /// <summary>
        /// Bit mask of the fields whose live value differs from the baseline or whose bit was
        /// forced on; None means nothing is pending.
        /// </summary>
        private EditState _inTxn = EditState.None;  // トランザクション中の編集種別

        #region プロパティ

        public string CameraName
        {
            get { return this._current.CameraName; }
            set
            {
                this._current.CameraName = value;
                // Compared against the baseline rather than the old live value, so typing a name
                // and then restoring the saved one clears the CameraName bit again.
                this.UpdateModifyFlag(this._backup.CameraName != this._current.CameraName, EditState.CameraName);
            }
        }

        public tsMAC_ADDR MacAddress
        {
            get { return this._current.MacAddress; }
            // Not tracked: changing the MAC address sets no EditState bit.
            set { this._current.MacAddress = value; }
        }

        public tsNET_SETTING NetSetting
        {
            get { return this._current.NetSetting; }
            set
            {
                this._current.NetSetting = value;
                this.UpdateModifyFlag(this._backup.NetSetting != this._current.NetSetting, EditState.NetSetting);
            }
        }

        public ushort PortNo
        {
            get { return this._current.PortNo; }
            set
            {
                this._current.PortNo = value;
                this.UpdateModifyFlag(this._backup.PortNo != this._current.PortNo, EditState.PortNo);
            }
        }

        public teIMAGE_LOGGING_COND StoredType
        {
            get { return this._current.StoredType; }
            set
            {
                this._current.StoredType = value;
                this.UpdateModifyFlag(this._backup.StoredType != this._current.StoredType, EditState.StoredType);
            }
        }

        public tsSECURITY_SETTING Security
        {
            get { return this._current.Security; }
            set
            {
                this._current.Security = value;
                this.UpdateModifyFlag(this._backup.Security != this._current.Security, EditState.Security);
            }
        }

        public string Passwd
        {
            get { return this._current.Passwd; }
            // Passwd and RePasswd set no bit of their own; the Security bit for a password edit is
            // raised with SetEditStateSecurity and dropped with UndoPassword.
            set { this._current.Passwd = value; }
        }

        public string RePasswd
        {
            get { return this._current.RePasswd; }
            set { this._current.RePasswd = value; }
        }

        public bool AutoFocusSameAll
        {
            get { return this._current.AutoFocusSameAll; }
            set
            {
                this._current.AutoFocusSameAll = value;
                // Tracked under the AutoFocus bit, whose name differs from this property's.
                this.UpdateModifyFlag(this._backup.AutoFocusSameAll != this._current.AutoFocusSameAll, EditState.AutoFocus);
            }
        }

        public teCORRECT_SKEW_DIR TrapezoidDir
        {
            get { return this._current.TrapezoidDir; }
            set
            {
                this._current.TrapezoidDir = value;
                this.UpdateModifyFlag(this._backup.TrapezoidDir != this._current.TrapezoidDir, EditState.Trapezoid);
            }
        }

        public bool WhiteBalanceState
        {
            get { return this._current.WhiteBalanceState; }
            set
            {
                this._current.WhiteBalanceState = value;
                this.UpdateModifyFlag(this._backup.WhiteBalanceState != this._current.WhiteBalanceState, EditState.WhiteBalance);
            }
        }

        public bool PictureReverseState
        {
            get { return this._current.PictureReverseState; }
            set
            {
                this._current.PictureReverseState = value;
                this.UpdateModifyFlag(this._backup.PictureReverseState != this._current.PictureReverseState, EditState.PicureReverse);
            }
        }

        public teFIELD_NETWORK_PROTOCOL FieldNetworkProtocol
        {
            get { return this._current.FieldNetProtocol; }
            set
            {
                this._current.FieldNetProtocol = value;
                this.UpdateModifyFlag(this._backup.FieldNetProtocol != this._current.FieldNetProtocol, EditState.FieldNetProtocol);
            }
        }   
                
        public teFIELD_NETWORK_DATA_HANDSHAKE FieldNetworkDataHandshake
        {
            get { return this._current.FieldNetHandshake; }
            set
            {
                this._current.FieldNetHandshake = value;
                this.UpdateModifyFlag(this._backup.FieldNetHandshake != this._current.FieldNetHandshake, EditState.FieldNetHandshake);
            }
        }

        public EditState InTxn
        {
            get { return this._inTxn; }
            // Assigning replaces the whole mask, overriding whatever the setters have accumulated.
            set { this._inTxn = value; }
        }

        public teCORRECT_SKEW_DIR BackTrapezoidDir
        {
            // Returns the direction as of the last SaveData, not the value currently being edited.
            get { return this._backup.TrapezoidDir; }
        }

        #endregion

        /// <summary>
        /// pwがcancelされたとき、この関数を呼ぶと修正中のpw内容を破棄できる。
        /// </summary>
        public void UndoPassword()
        {
            // Clears only the Security bit; neither Passwd nor RePasswd is reset here.
            this.UpdateModifyFlag(false, EditState.Security);
        }

        /// <summary>
        /// 「保存」から来て 編集内容を保存する。
        /// </summary>
        public void SaveData()
        {
            // The live values become the new baseline, so from now on each setter compares against
            // them.
            this._backup = new Member
            {
                CameraName = this._current.CameraName,
                MacAddress = this._current.MacAddress,
                NetSetting = this._current.NetSetting,
                PortNo = this._current.PortNo,
                StoredType = this._current.StoredType,
                Security = this._current.Security,
                RePasswd = this._current.RePasswd,
                AutoFocusSameAll = this._current.AutoFocusSameAll,
                TrapezoidDir = this._current.TrapezoidDir,
                WhiteBalanceState = this._current.WhiteBalanceState,
                PictureReverseState = this._current.PictureReverseState,
                FieldNetProtocol = this._current.FieldNetProtocol,
                FieldNetHandshake = this._current.FieldNetHandshake
            };
            // Every bit is cleared because live and baseline now match field for field.
            this._inTxn = EditState.None;
        }

        /// <summary>
        /// 設定情報の保存。ファイルに保持はしない。カメラ名を保存します。
        /// </summary>
        public void SaveCameraName()
        {
            this._backup.CameraName = this._current.CameraName;
            // Clears only the CameraName bit; bits for other unsaved edits stay set.
            this._inTxn &= ~EditState.CameraName;
        }

        /// <summary>
        /// ネットワーク設定変更状態の手動設定
        /// </summary>
        public void SetEditStateNetSetting()
        {
            // Sets the bit regardless of values; a later NetSetting assignment recomputes the bit
            // from the comparison and can clear it again.
            this.UpdateModifyFlag(true, EditState.NetSetting);
        }

        /// <summary>
        /// セキュリティ設定変更状態の手動設定
        /// </summary>
        public void SetEditStateSecurity()
        {
            this.UpdateModifyFlag(true, EditState.Security);
        }

        private void UpdateModifyFlag(bool modify, EditState state)
        {
            // OR adds the bit and AND with its complement removes it, leaving other bits alone;
            // for example, a mask of 0x06 with PortNo cleared becomes 0x02.
            if (modify)
                this._inTxn |= state;
            else
                this._inTxn &= ~state;
        }
    }
}
