/*
 * Provides one shared exception logger that writes to ErrorWarning.log.
 */
using Logger;

namespace PelroLin
{
    internal static class Constants
    {
        public static ExceptionLogger ObjLogger;

        static Constants()
        {
            ObjLogger = new ExceptionLogger("ErrorWarning.log");
        }
    }
}
