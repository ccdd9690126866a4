/*
 * Holds one bank entry's number, name, configured flag and image for a data-bound list, and
 * supports a single-level edit that can be rolled back. All four values sit in one Member struct,
 * so BeginEdit snapshots them with one struct copy into backup, CancelEdit copies that snapshot
 * back, and EndEdit drops it.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.Views.BankList.DataSource
{
    /// <summary>
    /// バンクリストのデータクラス
    /// </summary>
    public class BankListData : INotifyPropertyChanged, IEditableObject, IDisposable
    {
        /// <summary>
        /// プロパティ群
        /// </summary>
        private struct Member
        {
            /// <summary>
            /// Kept together in a value-type struct so one assignment copies every field between
            /// current and backup at once.
            /// </summary>
            internal short Index;
            internal string BankName;
            internal bool Configured;
            internal Image Image;
        };

        private Member current;
        private Member backup;
        /// <summary>
        /// True between BeginEdit and the matching EndEdit or CancelEdit; while set, backup holds
        /// the values from the first BeginEdit.
        /// </summary>
        private bool inTxn;

        /// <summary>
        /// バンク番号
        /// </summary>
        public short Index
        {
            get { return current.Index; }
            set { current.Index = value; }
        }

        /// <summary>
        /// バンク名
        /// </summary>
        public string BankName
        {
            get { return current.BankName; }
            set
            {
                // Strings compare by value here, so assigning an equal name raises no
                // PropertyChanged; BankName is the only property that notifies at all.
                if (current.BankName != value)
                {
                    current.BankName = value;
                    this.NotifyPropertyChanged("BankName");
                }
            }
        }

        /// <summary>
        /// 設定済みフラグ
        /// </summary>
        public bool Configured
        {
            get { return current.Configured; }
            set { current.Configured = value; }
        }

        /// <summary>
        /// サイクルあるいはバンクプログラムのイメージ
        /// </summary>
        public Image Image
        {
            get { return current.Image; }
            set { current.Image = value; }
        }

        /// <summary>
        /// 表示用名称
        /// </summary>
        public string DisplayName
        {
            // Index is padded to two digits, so bank 7 gives "07"; the name follows, and for an
            // unconfigured bank the not-set text is appended.
            get
            {
                // ”NN......”で始める
                string displayName = string.Format(StringResources.SID_BANK_LIST_DATA_PROG_NAME, this.Index.ToString("00"));

                // ”NN BankName”
                displayName += this.BankName;

                // 未設定
                if (false == this.Configured)
                {
                    displayName += StringResources.SID_BANK_LIST_DATA_NO_SETTING;
                }

                return displayName;
            }
        }

        /// <summary>
        /// 変更通知ハンドラ
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 変更を通知する
        /// </summary>
        /// <param name="propertyName"></param>
        private void NotifyPropertyChanged(string propertyName)
        {
            if (null != this.PropertyChanged)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// IEditableObject インターフェース
        /// </summary>
        public void BeginEdit()
        {
            // A second BeginEdit during an open edit is ignored, so the snapshot keeps the values
            // from before the first call.
            if (false == this.inTxn)
            {
                this.backup = current;
                this.inTxn = true;
            }
        }

        /// <summary>
        /// IEditableObject インターフェース
        /// </summary>
        public void CancelEdit()
        {
            if (this.inTxn)
            {
                // Restores all fields at once without raising PropertyChanged; Image is a
                // reference, so this restores which image is referenced, not that image's
                // contents.
                current = backup;
                this.inTxn = false;
            }
        }

        /// <summary>
        /// IEditableObject インターフェース
        /// </summary>
        public void EndEdit()
        {
            if (this.inTxn)
            {
                // Resets backup to the struct default so it stops holding the old name and image
                // reference.
                this.backup = new Member();
                this.inTxn = false;
            }
        }

        /// <summary>
        /// IDisposable インターフェース
        /// </summary>
        public void Dispose()
        {
            // Disposes only the current image; the property still points at the disposed object.
            if (null != this.Image)
            {
                this.Image.Dispose();
            }
        }
    }
}
