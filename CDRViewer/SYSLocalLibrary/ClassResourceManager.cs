/*
 * Builds a table from key combinations to command names. Each key is stored as its modifier flags
 * ORed with the key code and cast to int. ZoomIn and ZoomOut are each reached by two keys: the
 * main-row and the numeric-keypad plus and minus.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace SYSLocalLibrary
{
    /// <summary>
    /// Maps each shortcut key, as (int)keyData, to the command name MainForm.ProcessCmdKey
    /// switches on.
    /// </summary>
    class ClassResourceManager
    {
        #region Member Variables

        /// <summary>
        /// Filled once in the constructor; a combination that is not in it has no command.
        /// </summary>
        internal Dictionary<int, string> m_dictShortcutKeys;

        #endregion

        #region Constructor

        public ClassResourceManager()
        {
            m_dictShortcutKeys = new Dictionary<int, string>();
            // Keys.Alt is 0x40000 and Keys.U is 85, so Alt+U is stored as 262229. Dictionary.Add
            // throws on a repeated key, so each combination can appear only once in this list.
            m_dictShortcutKeys.Add((int)(Keys.Alt | Keys.U), "Upgrade");
            m_dictShortcutKeys.Add((int)(Keys.Alt | Keys.Y), "Upgarde+");
            m_dictShortcutKeys.Add((int)(Keys.Alt | Keys.B), "Buy");
            m_dictShortcutKeys.Add((int)(Keys.Alt | Keys.A), "AboutUs");
            m_dictShortcutKeys.Add((int)(Keys.Alt | Keys.S), "Support");
            m_dictShortcutKeys.Add((int)(Keys.Alt | Keys.H), "Help");
            m_dictShortcutKeys.Add((int)(Keys.Alt | Keys.F4), "CloseApp");
            m_dictShortcutKeys.Add((int)(Keys.Control | Keys.Oemplus), "ZoomIn");
            m_dictShortcutKeys.Add((int)(Keys.Control | Keys.Add), "ZoomIn");
            m_dictShortcutKeys.Add((int)(Keys.Control | Keys.OemMinus), "ZoomOut");
            m_dictShortcutKeys.Add((int)(Keys.Control | Keys.Subtract), "ZoomOut");
            m_dictShortcutKeys.Add((int)(Keys.Control | Keys.Up), "ScrollUp");
            m_dictShortcutKeys.Add((int)(Keys.Control | Keys.Down), "ScrollDown");
            m_dictShortcutKeys.Add((int)(Keys.Control | Keys.Right), "ScrollForward");
            m_dictShortcutKeys.Add((int)(Keys.Control | Keys.Left), "ScrollBackward");
            m_dictShortcutKeys.Add((int)(Keys.Control | Keys.E), "Export");
            m_dictShortcutKeys.Add((int)(Keys.Control | Keys.R), "Check");
            m_dictShortcutKeys.Add((int)(Keys.Control | Keys.A), "CheckAll");
        }

        #endregion
    }
}
