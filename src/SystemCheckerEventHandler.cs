/*
 * Declares a delegate type for methods given one CheckResult, returning nothing.
 */
namespace MyItLabLaunchToolAppUI
{
    delegate void SystemCheckerEventHandler(CheckResult result);
}
