using System;
using UnityEngine;

namespace Solmevio
{
    /// <summary>
    /// Assertions that stay on in release builds.
    /// </summary>
    public static class Assert
    {
        /// <summary>
        /// Logs the message as an error and throws when the condition does not hold.
        /// </summary>
        public static void Release(bool condition, string message)
        {
            if (!condition)
            {
                Debug.LogError(message);
                throw new InvalidOperationException(message);
            }
        }
    }
}
