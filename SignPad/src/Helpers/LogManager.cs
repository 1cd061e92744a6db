using System;
using System.Diagnostics;
using Xamarin.Forms;

namespace SignPad.Helpers
{
   /// <summary>
   /// Writes diagnostics through Debug.WriteLine, so output appears only in debug builds.
   /// </summary>
   public static class LogManager
    {
        /// <summary>
        /// Trace the specified message with Debug.WriteLine
        /// </summary>
        /// <param name="trace">Message</param>
        private static void WriteLine(string trace)
        {
            // Posted to the main thread, so the line is written later and the caller never blocks.
            Device.BeginInvokeOnMainThread(() =>
            {

                Debug.WriteLine(trace);
            });


        }

        /// <summary>
        /// Trace a formatted message with Debug.WriteLine
        /// </summary>
        /// <param name="mask">Message mask</param>
        /// <param name="parameters">Parameters</param>
        private static void WriteLine(string mask, object[] parameters)
        {
            Device.BeginInvokeOnMainThread(() =>
            {

                // Formatted on the main thread, so a bad mask throws there rather than in the
                // caller.
                string trace = String.Format(mask, parameters);
                Debug.WriteLine(trace);
            });

        }

        /// <summary>
        /// Log the exception ex with Debug.WriteLine
        /// </summary>
        /// <param name="ex">Instance of Exception</param>
        public static void LogError(Exception ex)
        {
            LogManager.WriteLine(ex.ToString());
        }

        /// <summary>
        /// Log the string info with Debug.WriteLine
        /// </summary>
        /// <param name="info">Message to log</param>
        public static void LogInfo(string info)
        {
            LogManager.WriteLine(info);
        }

        /// <summary>
        /// Log a formatted message with Debug.WriteLine
        /// </summary>
        /// <param name="mask">Message mask</param>
        /// <param name="parameters">Parameters</param>
        public static void LogInfo(string mask, object[] parameters)
        {
            LogManager.WriteLine(mask, parameters);
        }
    }
}
