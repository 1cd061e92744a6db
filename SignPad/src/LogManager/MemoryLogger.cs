using System.Text;

namespace SignPad.LogManager

{
    /// <summary>
    /// Collects log lines in memory, one per line; it is not thread-safe.
    /// </summary>
    public class MemoryLogger
    {
        StringBuilder stringBuilder;

        public MemoryLogger()
        {
            this.stringBuilder = new StringBuilder();
        }

        /// <summary>
        /// logs a text to memory which can be written later
        /// </summary>
        /// <param name="log"></param>
        public void Add(string log)
        {
            // AppendLine adds the platform newline after each entry.
            this.stringBuilder.AppendLine(log);
        }

        /// <summary>
        /// the texts logged so far, to be written later
        /// </summary>
        public override string ToString() => this.stringBuilder.ToString();

        /// <summary>
        /// clears all texts in the memory
        /// </summary>
        internal void Clear()
        {
            this.stringBuilder.Clear();
        }
    }
}
