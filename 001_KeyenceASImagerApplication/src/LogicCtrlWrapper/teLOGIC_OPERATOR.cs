/*
 * Operators AND at 0 and OR at 1 by implicit numbering; MAX is 2.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teLOGIC_OPERATOR
    {
        LOGIC_OPERATOR_AND = 0,
        LOGIC_OPERATOR_OR,
        LOGIC_OPERATOR_MAX
    }
}
