/*
 * Keeps a stack of visited modes for a derived screen state, where only transitions listed in a
 * source-to-destination table are allowed. Assigning Mode pushes a new mode after checking the
 * table and asking OnModeChanging. The rollback methods pop back to an earlier entry in the stack,
 * and RollbackAddModes can then push a checked chain of new modes. Each accepted change sets the
 * flag read through ChangeSecceeded and then calls OnModeChanged with the old and new top.
 * Construct and Destruct must be called as a pair, because Construct subscribes to the main
 * window's UserMessage event and only Destruct removes that handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.Views.Common.Events;

namespace Keyence.AS.ImagerApplication.Views.Common.States
{
    /// <summary>
    /// モードの遷移履歴を管理する状態リスト。
    /// </summary>
    /// <typeparam name="T">モード値の型</typeparam>
    public abstract class StateList<T> : IDisposable, IFactory
        where T : struct
    {
        /// <summary>モード履歴の最大値</summary>
        public const int MODES_MAX_NUM = 20;

        //------------------------------------------------------------
        //  メンバ変数の定義
        //------------------------------------------------------------
        /// <summary>モード状態を変更できる組合せリスト。</summary>
        private readonly Dictionary<T, List<T>> _changeAbleModes = new Dictionary<T, List<T>>();

        /// <summary>モード履歴保持。</summary>
        private readonly List<T> _modes = new List<T>();

        /// <summary>モード履歴の最大値</summary>
        private int _modesMaxNum = MODES_MAX_NUM;

        /// <summary>モードチェンジが適用されたか</summary>
        private bool _changeSecceed;

        private readonly CameraVersion _cameraVersion;
        //------------------------------------------------------------
        //  プロパティ
        //------------------------------------------------------------
        /// <summary>
        /// 現在のモードを取得します。
        /// </summary>
        public T Mode
        {
            get
            {
                // An empty history, for example after Dispose, reads as the default value of T.
                if (_modes.Count == 0)
                {
                    return new T();
                }
                return _modes[_modes.Count - 1];
            }
            protected set
            {
                _changeSecceed = false;
                // Seeds the default value so an empty history still has a top to compare against
                // and move from.
                if (_modes.Count == 0)
                {
                    _modes.Add(new T());
                }
                // The checks below short-circuit in order: assigning the current mode does
                // nothing, an unregistered transition is rejected before OnModeChanging is asked,
                // and a veto leaves the history untouched.
                T lastMode = _modes[_modes.Count - 1];
                //現在のモードが次に移るモードでない
                //次に移るモードは変更可能モード
                //変更処理がOKの場合、状態を更新
                if (lastMode.Equals(value) == false &&
                    IsChangeAbleMode(value)&&
                    OnModeChanging(lastMode,value)
                    )
                {
                    _changeSecceed = true;
                    // Pushed before OnModeChanged runs, so a handler already sees the new value
                    // through Mode and the previous one through LastMode.
                    _modes.Add(value);
                    OnModeChanged(lastMode, value);
                }
            }
        }
        /// <summary>
        /// 現在の１つ前のモードを取得します。
        /// </summary>
        public T LastMode
        {
            get
            {
                // With one or no entries there is no previous mode, so the default value of T is
                // returned.
                if (_modes.Count <= 1)
                {
                    return new T();
                }
                return _modes[_modes.Count - 2];
            }
        }
        /// <summary>
        /// モードチェンジが適用できたかの結果取得
        /// </summary>
        protected bool ChangeSecceeded
        {
            get { return _changeSecceed; }
        }

        /// <summary>
        /// カメラのバージョンを取得します。
        /// </summary>
        public CameraVersion CameraVersion
        {
            get { return _cameraVersion; }
        }

        /// <summary>
        /// モードが変更される前に呼びだされます。
        /// </summary>
        /// <param name="beforeMode">遷移前のモード値</param>
        /// <param name="afterMode">遷移後のモード値</param>
        /// <returns>変更してよいかどうか</returns>
        protected virtual bool OnModeChanging(T beforeMode, T afterMode)
        {
            return true;
        }
        /// <summary>
        /// モードが変更されたときに呼びだされます。
        /// </summary>
        /// <param name="beforeMode">遷移前のモード値</param>
        /// <param name="afterMode">遷移後のモード値</param>
        protected virtual void OnModeChanged(T beforeMode, T afterMode)
        {
        }
        //------------------------------------------------------------
        //  publicメソッド
        //------------------------------------------------------------
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="initMode">初期モード</param>
        /// <param name="changeableModes">切り替え可能モード一覧</param>
        protected StateList(CameraVersion cameraVersion,T initMode, T[,] changeableModes)
        {
            // The initial mode becomes the bottom of the history without any table check, since
            // nothing precedes it.
            _cameraVersion = cameraVersion;
            _modes.Add(initMode);
            if (changeableModes != null)
            {
                SetChangeAbleModes(changeableModes);
            }
        }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="initMode">初期モード</param>
        protected StateList(CameraVersion cameraVersion, T initMode)
            : this(cameraVersion, initMode, null)
        {
        }

        /// <summary>
        /// 使用しているすべてのリソースを解放します。
        /// </summary>
        public virtual void Dispose()
        {
            // Only the history is emptied; the transition table and the UserMessage subscription
            // made by Construct remain until Destruct.
            _modes.Clear();
        }
        /// <summary>
        /// 履歴の最大値の指定
        /// </summary>
        /// <param name="maxNum">履歴の最大値</param>
        protected void SetModesMaxNum(int maxNum)
        {
            // Zero or negative values are ignored and the earlier limit stays.
            if (0 < maxNum)
            {
                _modesMaxNum = maxNum;
            }
        }
        /// <summary>
        /// 組み合わせ可となるモード設定。
        /// </summary>
        /// <param name="modes">設定する組み合わせのリスト</param>
        protected void SetChangeAbleModes(T[,] modes)
        {
            //想定していない配列の構成
            if (modes.GetLength(1) < 2)
            {
                // A table with fewer than two columns is ignored and the previous transitions are
                // kept; columns past the second are never read.
                return;
            }

            //事前に設定していた組合せの削除
            ClearChangeAbleModes();

            // Each row i is one allowed transition from modes[i,0] to modes[i,1], and rows sharing
            // a source collect into one list. For example {{A,B},{A,C},{B,A}} lets A go to B or C
            // and lets B go back to A. Each call replaces the whole table rather than merging into
            // it.
            for (int i = 0; i < modes.GetLength(0); i++)
            {
                //配列[i,0]の値をKeyとしたリストが存在しない
                if (!_changeAbleModes.ContainsKey(modes[i, 0]))
                {
                    _changeAbleModes.Add(modes[i, 0], new List<T>());
                }
                //配列[i,0]の値をKeyとしたリストに配列[i,1]の値を
                //変更可能なモードとして追加
                _changeAbleModes[modes[i, 0]].Add(modes[i, 1]);
            }
        }
        /// <summary>
        /// 現在のモードから指定したモードへ遷移できるか取得
        /// </summary>
        /// <param name="mode">指定するモード</param>
        public bool IsChangeAbleMode(T mode)
        {
            // Checks from the current top, so with an empty history the source is the default
            // value of T.
            return IsChangeAbleMode(Mode,mode);
        }
        /// <summary>
        /// 指定した遷移元モードから遷移先モードへ遷移できるか取得
        /// </summary>
        /// <param name="lastMode">遷移元のモード</param>
        /// <param name="newMode">遷移先のモード</param>
        public bool IsChangeAbleMode(T lastMode, T newMode)
        {
            //遷移元モードの組合せが登録されていて、
            if (_changeAbleModes.ContainsKey(lastMode))
            {
                //変更可能モードに含まれていれば true
                return (0 <= _changeAbleModes[lastMode].IndexOf(newMode));
            }

            //遷移元モードの組合せが登録されていない場合 false
            return false;
        }
        /// <summary>
        /// 組み合わせ可となるモード設定を削除。
        /// </summary>
        void ClearChangeAbleModes()
        {
            // Each destination list is emptied before the dictionary itself is cleared.
            foreach (KeyValuePair<T, List<T>> item in _changeAbleModes)
            {
                item.Value.Clear();
            }
            _changeAbleModes.Clear();
        }

        //------------------------------------------------------------
        //  protectedメソッド
        //------------------------------------------------------------
        /// <summary>
        /// 直前のモードへ戻します。
        /// </summary>
        /// <returns>直前のモードへ戻れたか。</returns>
        protected bool RollbackMode()
        {
            // The target is the entry just below the top; a single-entry history has nothing to go
            // back to.
            if (_modes.Count <= 1)
            {
                return false;
            }
            return RollbackMode(_modes[_modes.Count - 2]);
        }
        /// <summary>
        /// 指定したモードへ戻します。
        /// </summary>
        /// <param name="mode">指定するモード</param>
        /// <returns>指定したモードへ戻れたか。</returns>
        protected bool RollbackMode(T mode)
        {
            _changeSecceed = false;
            if (_modes.Count <= 1)
            {
                return false;
            }

            //下記の場合はLastIndexOfの検索ができないため考慮が必要
            //モード履歴 | Mode2 Mode1 Mode3
            //ロールバック先たるMode3
            T lastMode = _modes[_modes.Count - 1];
            // When the target equals the current top, the search runs backwards from the
            // second-to-last index over every older entry, skipping the top itself. With history
            // [A, B, A] and target A this finds index 0; with [Mode2, Mode1, Mode3] and target
            // Mode3 it finds nothing and the call fails. Otherwise the latest occurrence anywhere
            // is used.
            int index = lastMode.Equals(mode) ?
                _modes.LastIndexOf(mode, _modes.Count - 2, _modes.Count - 1) :
                _modes.LastIndexOf(mode);

            if (index < 0)
            {
                return false;
            }
            // The rollback must itself be a registered transition from the current top to the
            // target, and OnModeChanging can still veto it; going from C back to A in [A, B, C]
            // needs C to A in the table.
            T newMode = _modes[index];
            //指定するモードが変更可能かつ状態変化への通知がOKである場合
            if (IsChangeAbleMode(newMode) &&
                OnModeChanging(lastMode,newMode))
            {
                _changeSecceed = true;
                if (index + 1 < _modes.Count)
                {
                    // Drops every entry above the target, so [A, B, C] rolled back to A becomes
                    // [A]; the target is the top again and nothing new is pushed.
                    _modes.RemoveRange(index + 1, _modes.Count - (index + 1));
                }
                OnModeChanged(lastMode, newMode);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 指定したモードへ戻して、追加で指定したモードへ遷移する
        /// </summary>
        /// <param name="mode">指定するモード</param>
        /// <param name="addModes">モードリスト</param>
        /// <returns>指定したモードへ戻れたか。</returns>
        protected bool RollbackAddModes(T mode, List<T> addModes)
        {
            // Fails without any change when the history has one entry or addModes is null or
            // empty.
            _changeSecceed = false;
            if (_modes.Count <= 1 
                || addModes == null
                || addModes.Count == 0)
            {
                return false;
            }

            //下記の場合はLastIndexOfの検索ができないため考慮が必要
            //モード履歴 | Mode2 Mode1 Mode3
            //ロールバック先たるMode3
            T lastMode = _modes[_modes.Count - 1];
            // Same target search as RollbackMode(T), skipping the top when the target equals it.
            int index = lastMode.Equals(mode) ?
                _modes.LastIndexOf(mode, _modes.Count - 2, _modes.Count - 1) :
                _modes.LastIndexOf(mode);

            if (index < 0)
            {
                return false;
            }

            T destMode = _modes[index];
            T lastAddMode = addModes[addModes.Count - 1];
            if (!IsChangeAbleMode(destMode))
            {
                return false;
            }
            // Walks the chain from the target through each added mode in order, so every
            // consecutive pair must be registered. With history [A, B, C], target A and addModes
            // [D, E], the table needs C to A, A to D and D to E, and the check after the loop also
            // requires C to E.
            T addAbleMode = destMode;
            foreach (T addListMode in addModes)
            {
                if (!this.IsChangeAbleMode(addAbleMode, addListMode))
                {
                    return false;
                }
                addAbleMode = addListMode;
            }

            if (!IsChangeAbleMode(lastMode, lastAddMode))
            {
                return false;
            }
            //指定するモードが変更可能かつ状態変化への通知がOKである場合
            if (OnModeChanging(lastMode, lastAddMode))
            {
                // OnModeChanging and OnModeChanged see only the overall move from the old top to
                // the last added mode; the intermediate modes raise no notifications.
                _changeSecceed = true;
                if (index + 1 < _modes.Count)
                {
                    _modes.RemoveRange(index + 1, _modes.Count - (index + 1));
                }
                // After truncation the added modes are appended in order, giving [A, D, E] in the
                // example above.
                _modes.AddRange(addModes);
                OnModeChanged(lastMode, lastAddMode);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 現在のモード以外の履歴をクリアする。
        /// </summary>
        protected void ClearOtherTopState()
        {
            // Read before clearing so the top survives; an empty history ends up with a single
            // default entry.
            T mode = Mode;

            _modes.Clear();
            _modes.Add(mode);
        }

        /// <summary>
        /// Factoryにより構築されたときに呼びだされます。
        /// </summary>
        /// <param name="param">パラメータ</param>
        /// <returns>構築が成功したかどうか</returns>
        public virtual bool Construct(object param)
        {
            //メインウィンドウとのイベント通知
            Program.MainWindow.UserMessage += new EventHandler<MessageEventArgs>(MainWindow_UserMessage);
            //変更可能なモードを設定する
            T[,] changeableModes = param as T[,];
            // This subscribes to UserMessage and can replace the table set by the constructor; a
            // param that is not a T[,] keeps the existing table.
            if (changeableModes != null)
            {
                SetChangeAbleModes(changeableModes);
            }

            return true;
        }

        /// <summary>
        /// Factoryにより破棄されるときに呼びだされます。
        /// </summary>
        public virtual void Destruct()
        {
            // A new delegate for the same instance and method compares equal to the one added in
            // Construct, so this removes that subscription.
            Program.MainWindow.UserMessage -= new EventHandler<MessageEventArgs>(MainWindow_UserMessage);
        }

        /// <summary>メインウィンドウの伝言を受信したときのイベント。</summary>
        protected virtual void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
        }
    }
}
