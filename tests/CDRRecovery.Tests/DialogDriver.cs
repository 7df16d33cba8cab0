using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CDRRecovery.Tests
{
    /// <summary>
    /// Answers the modal windows the program opens while a test runs: a timer on the UI thread
    /// hands each new window to the answer function and records the message boxes' texts.
    /// </summary>
    internal sealed class DialogDriver : IDisposable
    {
        private readonly Timer m_Timer = new Timer();
        private readonly Func<Form, bool> m_Answer;
        private readonly HashSet<Form> m_Answered = new HashSet<Form>();
        public readonly List<string> Messages = new List<string>();

        /// <summary>
        /// p_Answer returns true once it has dealt with the window.
        /// </summary>
        public DialogDriver(Func<Form, bool> p_Answer)
        {
            m_Answer = p_Answer;
            m_Timer.Interval = 50;
            m_Timer.Tick += (sender, e) =>
            {
                foreach (Form l_Form in Application.OpenForms.Cast<Form>().Where(form => form.Modal && !m_Answered.Contains(form)).ToList())
                {
                    string l_Text = MessageText(l_Form);
                    if (l_Text != null && !Messages.Contains(l_Text))
                    {
                        Messages.Add(l_Text);
                    }
                    if (m_Answer(l_Form))
                    {
                        m_Answered.Add(l_Form);
                    }
                }
            };
            m_Timer.Start();
        }

        /// <summary>
        /// Answers every message box with p_Result and leaves other windows alone.
        /// </summary>
        public static DialogDriver AnswerMessages(DialogResult p_Result)
        {
            return new DialogDriver(form => MessageText(form) != null && Close(form, p_Result));
        }

        /// <summary>
        /// The text of a message box, else null.
        /// </summary>
        public static string MessageText(Form p_Form)
        {
            FieldInfo l_Field = p_Form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return l_Field == null ? null : (string)l_Field.GetValue(p_Form);
        }

        public static bool Close(Form p_Form, DialogResult p_Result)
        {
            p_Form.DialogResult = p_Result;
            return true;
        }

        public void Dispose()
        {
            m_Timer.Dispose();
        }
    }
}
