/*
 * Holds navigation output settings as plain mutable properties: four output patterns, a
 * trigger-error flag and a total type, with no checks between them.
 */
namespace Keyence.AS.ImagerApplication.Views.Navi.DataSource
{
    public class NaviOutputData
    {
        public LogicCtrlWrapper.teOUT_PATTERN OutFirst { get; set; }
        public LogicCtrlWrapper.teOUT_PATTERN OutSecond { get; set; }
        public LogicCtrlWrapper.teOUT_PATTERN OutThird { get; set; }
        public LogicCtrlWrapper.teOUT_PATTERN OutFourth { get; set; }
        public bool TrigErrValid { get; set; }
        public LogicCtrlWrapper.teTOTAL_TYPE TotalType { get; set; }

    }
}
