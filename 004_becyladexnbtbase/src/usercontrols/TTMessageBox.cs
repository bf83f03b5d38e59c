/*
 * Wraps MessageBox.Show with a fixed caption made of a constant prefix and a localized string from
 * the shared static resource manager. Every overload first turns each two-character backslash-n
 * sequence in the text into a real line break, so text holding escaped newlines, such as resource
 * strings, shows on several lines.
 */
using System;
using System.Windows.Forms;
using System.Resources;

namespace be.cyladex.nbtbase.usercontrols
{
    public class TTMessageBox
    {
        static ResourceManager mRes = new ResourceManager("be.cyladex.resources.Resources.ProsoftNames", typeof(be.cyladex.resources.Resources.ProsoftNames).Assembly);

        public static DialogResult Show(String text)
        {
            return MessageBox.Show(text.Replace("\\n", "\n"), "CYLADEX " + mRes.GetString("Domotic_System"));
        }

        public static DialogResult Show(String text, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text.Replace("\\n", "\n"), "CYLADEX " + mRes.GetString("Domotic_System"), buttons);
        }

        public static DialogResult Show(String text, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text.Replace("\\n", "\n"), "CYLADEX " + mRes.GetString("Domotic_System"), buttons, icon);
        }

        public static DialogResult Show(String text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text.Replace("\\n", "\n"), "CYLADEX " + mRes.GetString("Domotic_System"), buttons, icon, defaultButton);
        }

        /// <summary>
        /// Only this overload takes an owner window, so the box opens over that window instead of
        /// with no owner.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, String text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(owner, text.Replace("\\n", "\n"), "CYLADEX " + mRes.GetString("Domotic_System"), buttons, icon, defaultButton);
        }
    }
}
