/*
 * Event data that carries a target view type and a state object, both set once at construction and
 * read-only afterwards.
 */
using System;

namespace Keyence.AS.ImagerApplication.Views.Common
{
    public class ChangingViewEventArgs : System.EventArgs
	{
        private readonly ViewTypes      _type;

        /// <summary>
        /// The state is stored as given, with no check, so it may be null.
        /// </summary>
        private readonly object         _state;

		public ViewTypes ViewType
		{
			get
			{
				return _type;
            }
		}

        public object ViewState
        {
            get
            {
                return _state;
            }
        }

        public ChangingViewEventArgs(ViewTypes type, object state)
		{
            _type   = type;
            _state  = state;
		}
	}
}
