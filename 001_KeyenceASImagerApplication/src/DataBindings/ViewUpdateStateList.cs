/*
 * Groups several IViewUpdateState objects behind one, so callers can read or set their updating
 * flag together and run view updates over the whole group.
 */
using System.Collections.Generic;

namespace Keyence.AS.ImagerApplication.DataBindings
{
    public class ViewUpdateStateList : IViewUpdateState
    {
        protected ICollection<IViewUpdateState> Items { get { return _items; } }

        private List<IViewUpdateState> _items = new List<IViewUpdateState>();

        public ViewUpdateStateList()
        {
        }

        public bool UpdatingView
        {
            // True if any item is updating; an empty list reports false.
            get
            {
                foreach (IViewUpdateState item in Items)
                {
                    if (item.UpdatingView)
                        return true;
                }

                return false;
            }
            set
            {
                // Pushes the value to every item; with no items this does nothing.
                foreach (IViewUpdateState item in Items)
                {
                    item.UpdatingView = value;
                }
            }
        }

        public ViewUpdateStateList(ICollection<IViewUpdateState> items)
        {
            // Copies the given items, so later changes to that collection do not affect this list.
            _items = new List<IViewUpdateState>(items);
        }

        public void Add(IViewUpdateState item)
        {
            _items.Add(item);
        }

        public void Clear()
        {
            _items.Clear();
        }

        public void UpdateView(UpdateViewAction action)
        {
            // Passes an array copy of the current items, so the caller gets a fixed set even if
            // Add or Clear is called later.
            ViewUpdateState.UpdateView(_items.ToArray(), action);
        }

        public T UpdateView<T>(UpdateViewFunc<T> func)
        {
            return ViewUpdateState.UpdateView(_items.ToArray(), func);
        }
    }

}
