using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Obnedor.Utility
{
    /// <summary>
    /// Plain text file helpers for the html pages and the port value csv.
    /// </summary>
    class FileOperator
    {
        /// <summary>
        /// Replaces the file's content with text.
        /// </summary>
        public static void Write(string path, string text)
        {
            File.WriteAllText(path, text, Encoding.UTF8);
        }

        /// <summary>
        /// Appends the values as one comma-separated row, in the dictionary's order.
        /// </summary>
        public static void Write(string path, Dictionary<string, float> values)
        {
            File.AppendAllText(path, string.Join(",", values.Values.Select(v => v.ToString())) + "\n");
        }

        public static void Create(string path)
        {
            File.Create(path).Close();
        }

        public static void Delete(string path)
        {
            File.Delete(path);
        }
    }
}
