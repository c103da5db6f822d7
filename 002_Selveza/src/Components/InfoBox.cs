/*
 * Static helpers that show a modal message box with a fixed button and icon set: Yes/No with an
 * exclamation for warnings, OK with an asterisk for info, and OK with an error icon. Each returns
 * the button the user pressed.
 */
using System.Windows.Forms;

namespace Selveza.Components
{
    public class InfoBox
    {
        public InfoBox() { }

        public static DialogResult showYesNoWarning(string message, string title) 
        {
            return MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
        }

        public static DialogResult ShowInfo(string message, string title)
        {
            return MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static DialogResult ShowError(string message, string title)
        {
            return MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    } 
}
