/*
 * Declares a delegate type for methods that take no arguments and return nothing.
 */
namespace MyItLabLaunchToolAppUI
{
    delegate void BeginSystemCheck();
}
