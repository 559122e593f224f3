using System;
using System.IO;

namespace WMLIB.ENV
{
    /// <summary>
    /// Where the application's settings files are.
    /// </summary>
    public class MdiEnvironment
    {
        /// <summary>
        /// The settings file named by its parts, under the application's folder:
        /// base/kind/name_item_number.extension
        /// (MdiWinFileNameGet("M", "受付ルール", "ＩＤ", 0, "xml") gives base/M/受付ルール_ＩＤ_0.xml).
        /// </summary>
        public string MdiWinFileNameGet(string kind, string name, string item, int number, string extension)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, kind, name + "_" + item + "_" + number + "." + extension);
        }
    }
}
