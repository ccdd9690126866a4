/*
 * Defines the contract for a navigation output-setting view and the delegate used to report
 * validity changes.
 */
using System.Windows.Forms;

using Keyence.AS.ImagerApplication.Views.Navi.DataSource;
using Keyence.AS.ImagerApplication.Views.Navi.States;
using Keyence.AS.ImagerApplication.Views.Common.Events;

namespace Keyence.AS.ImagerApplication.Views.Navi.Interfaces
{
	public delegate void ValidChangedEventHandler( object sender, ValidChangedEventArgs e );

    public interface IOutputSetting
    {
		
		event ValidChangedEventHandler ValidChanged;
    	

    	/// <summary>
    	/// Write-only, so implementers receive output data but callers cannot read it back through
    	/// this interface.
    	/// </summary>
    	NaviOutputData OutputData { set; }
		/// <summary>
		/// Hands back the implementer as a WinForms Control.
		/// </summary>
		Control AsControl();
		void Setup(StepOutput stepOutput);
		/// <summary>
		/// Like IState.Construct, this takes an untyped parameter, but it returns no bool result.
		/// </summary>
		void OnConstruct(object param);
		void OnDestruct();
		void OnUserMessage(object sender, MessageEventArgs e);
		void SetCustomFont();
		void SetStringTable();
    }
}
