/*
 * An IMvxLog that reports every level as enabled and returns true from Log without using the
 * message, the exception or the format parameters.
 */
using System;
using MvvmCross.Logging;

namespace MvxStandardTemplate
{
    public class DebugTrace : IMvxLog
    {
        public bool IsLogLevelEnabled(MvxLogLevel logLevel)
        {
            return true;
        }

        public bool Log(MvxLogLevel logLevel, Func<string> messageFunc, Exception exception = null,
            params object[] formatParameters)
        {
            return true;
        }
    }
}
