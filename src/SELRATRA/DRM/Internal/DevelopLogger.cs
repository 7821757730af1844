/*
 * Debug logging that is compiled out unless DRM_DEBUG is defined; each message is formatted and
 * stamped with the local time.
 */
using System;
using System.Diagnostics;
using UnityEngine;

#nullable enable

namespace SELRATRA.DRM.Internal
{
    public static class DevelopLogger
    {
        public static void Debug(string fmt, params object[] args)
        {
            DebugInternal(fmt, args);
        }
        /// <summary>
        /// Conditional drops calls to this method when DRM_DEBUG is undefined, so Debug becomes a
        /// no-op.
        /// </summary>
        [Conditional("DRM_DEBUG")]
        private static void DebugInternal(string fmt, params object[] args)
        {
            var text = string.Format(fmt, args);
            UnityEngine.Debug.LogFormat("[{0}] {1}", DateTime.Now.ToString("HH:mm:ss.ffff"), text);
        }
    }
}
