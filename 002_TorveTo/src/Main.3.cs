using System.Windows.Forms;
using Microsoft.Win32;

namespace TorveTo
{
    public partial class Main : Form
    {
        /// <summary>
        /// Empty until assigned; static so it can be read without a Main instance.
        /// </summary>
        internal static string AppLocalizationDir = "";
    }
}
