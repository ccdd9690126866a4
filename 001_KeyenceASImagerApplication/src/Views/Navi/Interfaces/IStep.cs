/*
 * Internal contract for a navigation step: a SetNaviExecuting method shaped like an EventHandler,
 * plus its NaviState.
 */
using System;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.Views.Navi.Interfaces
{
	interface IStep
	{
		void SetNaviExecuting(object sender, EventArgs e);
		NaviState StateType{get;}
	}
}
