using System.Windows.Forms;
using LorreLia.Utilities.AppDomainUtils;

namespace LorreLia.Revit.Extentions.Utilities
{
    public static class MessageBoxUtilities
    {
        /// <summary>
        /// The text in a message box with the component's name as caption; topMost keeps it above
        /// other windows.
        /// </summary>
        public static DialogResult ShowMessage1(string text, MessageBoxIcon icon, bool topMost)
        {
            using (var owner = new Form { TopMost = topMost })
                return MessageBox.Show(owner, text, ConfigAppDomain.GetComponentDisplayName(), MessageBoxButtons.OK, icon);
        }
    }
}
