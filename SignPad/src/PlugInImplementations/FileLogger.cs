/*
 * Appends timestamped ERROR lines to numbered log files under one folder, rolling over by size and
 * pruning older files at each rollover. The overridden file operations are implemented with
 * System.IO.
 */
using System;
using System.IO;
using System.Linq;
using SignPad.SimpleLogger.Abstractions;

namespace SignPad.PlugInImplementations
{
    /// <summary>
    /// Writes log lines into numbered files of a folder; a file that passes maxLogFileSizeKb is
    /// closed and a new one begun, and only the newest maxLogFilesCount files are kept.
    /// </summary>
    public class FileLogger : SimpleLoggerBase
    {
        string currentFile;

        public FileLogger(string folder, string fileNameBase = "appevents", int maxFiles = 5, int maxFileSizeKb = 512)
        {
            _localFolder = folder;
            logFileNameBase = fileNameBase;
            maxLogFilesCount = maxFiles;
            maxLogFileSizeKb = maxFileSizeKb;
            Directory.CreateDirectory(folder);
        }

        public override void Error(string message)
        {
            lock (objectLock)
            {
                // currentFile starts null, so each new logger opens a fresh file on its first
                // error rather than appending to one left by an earlier run.
                if (currentFile == null || GetFileSizeKb(currentFile) >= maxLogFileSizeKb)
                {
                    currentFile = GetNextAvailableFileName(logFileNameBase);
                    // The new file does not exist yet, so keeping maxLogFilesCount - 1 existing
                    // files leaves maxLogFilesCount once it is written. With 5 files, 0001 to
                    // 0005, and the new name 0006, the descending list skips 0005 to 0002 and
                    // deletes 0001.
                    foreach (var old in Directory.GetFiles(_localFolder, logFileNameBase + "_*.log").OrderByDescending(f => f).Skip(maxLogFilesCount - 1))
                        DeleteFile(old);
                }
                AppendToFile(currentFile, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} ERROR {message}");
            }
        }

        protected override bool AppendToFile(string filename, string message)
        {
            File.AppendAllText(filename, message + Environment.NewLine);
            return true;
        }

        protected override bool SaveToFile(string filename, string message)
        {
            File.WriteAllText(filename, message);
            return true;
        }

        protected override string LoadFromFile(string filename) => File.Exists(filename) ? File.ReadAllText(filename) : null;

        protected override bool DeleteFile(string filename)
        {
            if (!File.Exists(filename))
                return false;
            File.Delete(filename);
            return true;
        }

        protected override string GetNextAvailableFileName(string logFileNameBase)
        {
            // One past the highest number, so the newest file always sorts last.
            var last = Directory.GetFiles(_localFolder, logFileNameBase + "_*.log").OrderBy(f => f).LastOrDefault();
            // For example, appevents_0007.log gives 7 + 1, which names appevents_0008.log. The D4
            // padding keeps name order equal to number order up to 9999.
            int number = last == null ? 1 : int.Parse(Path.GetFileNameWithoutExtension(last).Substring(logFileNameBase.Length + 1)) + 1;
            return Path.Combine(_localFolder, $"{logFileNameBase}_{number:D4}.log");
        }

        /// <summary>
        /// Sizes are whole kilobytes, rounded down: a 1023-byte file counts as 0. With the default
        /// 512, a file rolls over once it reaches 524288 bytes.
        /// </summary>
        protected override long GetFileSizeKb(string fileName) => File.Exists(fileName) ? new FileInfo(fileName).Length / 1024 : 0;
    }
}
