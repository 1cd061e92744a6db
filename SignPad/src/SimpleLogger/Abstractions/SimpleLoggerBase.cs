/*
 * Base for file-based loggers. It holds shared settings: the session ID, log level, folder, file
 * name base, and limits on file count and size, plus a lock object. Appending, saving, loading,
 * deleting, naming and sizing files are left to subclasses.
 */
using System.Collections.Generic;

namespace SignPad.SimpleLogger.Abstractions
{
    public abstract class SimpleLoggerBase : ISimpleLogger
    {
        private const string DEFAULT_LOG_NAME = "appevents";

        string _SessionID;
        public string _localFolder;
        /// <summary>
        /// Readonly, so the reference cannot be replaced and every lock taken on it uses the same
        /// object.
        /// </summary>
        public readonly object objectLock = new object();
        SignPad.LogManager.MemoryLogger memoryLogger;
        public string logFileNameBase;
        public int maxLogFilesCount;
        public int maxLogFileSizeKb;
        LogLevel logLevel;
        List<string> logFiles;

        public abstract void Error(string message);

        protected abstract bool AppendToFile(string filename, string message);

        protected abstract bool SaveToFile(string filename, string message);

        protected abstract string LoadFromFile(string filename);

        protected abstract bool DeleteFile(string filename);

        protected abstract string GetNextAvailableFileName(string logFileNameBase);

        protected abstract long GetFileSizeKb(string fileName);

        public string SessionID
        {
            set { _SessionID = value; }
        }

        public LogLevel LogLevel
        {
            set { logLevel = value; }
        }
    }
}
