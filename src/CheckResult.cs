/*
 * Holds the outcome of one check: which CheckType ran, the Result it ended with and a message, all
 * set once by the internal constructor and then exposed only through read-only properties.
 */
using System;

namespace MyItLabLaunchToolAppUI
{
    class CheckResult
    {
        private CheckType _type;
        private Result _result;
        private string _message;

        internal CheckResult(CheckType type, Result result, string message)
        {
            this._type = type;
            this._result = result;
            this._message = message;
        }

        internal CheckType Type
        {
            get { return _type; }
        }

        internal Result Result
        {
            get { return _result; }
        }

        internal string Message
        {
            get { return _message; }
        }
    }
}
