using System;

namespace BRARENIX.Common
{
    public static class ThrowException
    {
        /// <summary>
        /// Always throws an ApplicationException carrying the message; it never returns normally.
        /// </summary>
        public static void Throw(string message)
        {
            throw new ApplicationException(message);
        }
    }
}
