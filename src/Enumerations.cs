/*
 * Codes a CheckResult carries: CheckType names the check, and Result tells how it ended.
 */
namespace MyItLabLaunchToolAppUI
{
    enum CheckType
    {
        OS = 1,
        DR = 2,
        DPI = 3,
        TS = 4,
        Browser = 5,
        TIF = 6,
        BC = 7,
    }

    enum Result
    {
        Compliant = 0,
        Added = 1,
        Updated = 2,
        NotUpdated = 3,
        Failed = 4
    }
}
