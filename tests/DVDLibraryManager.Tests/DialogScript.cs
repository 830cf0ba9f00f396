using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace DVDLibraryManager.Tests
{
    /// <summary>
    /// Acts on the modal dialogs that a call opens, the way a user would: each step waits for the
    /// newest open form of its kind and runs once on it. Message boxes are answered by the text
    /// of one of their buttons, and their message is kept in Messages.
    /// </summary>
    class DialogScript : IDisposable
    {
        private readonly Queue<Func<Form, bool>> m_Steps = new Queue<Func<Form, bool>>();
        private readonly Timer m_Timer = new Timer();
        private DateTime m_Waiting = DateTime.Now;
        private Exception m_Error;
        public readonly List<string> Messages = new List<string>();

        public DialogScript()
        {
            m_Timer.Interval = 50;
            m_Timer.Tick += delegate { Step(); };
            m_Timer.Start();
        }

        /// <summary>
        /// Runs action on the next open form of type T. It runs from the form's message queue
        /// rather than from the timer, so that a dialog it opens in turn meets the next step.
        /// </summary>
        public DialogScript On<T>(Action<T> action) where T : Form
        {
            m_Steps.Enqueue(delegate(Form form)
            {
                if (!(form is T)) return false;
                form.BeginInvoke((MethodInvoker)delegate
                {
                    try
                    {
                        action((T)form);
                    }
                    catch (Exception ex)
                    {
                        m_Error = ex;
                    }
                });
                return true;
            });
            return this;
        }

        /// <summary>Answers the next message box by clicking its button with that text.</summary>
        public DialogScript Answer(string button)
        {
            m_Steps.Enqueue(delegate(Form form)
            {
                if (!IsMessageBox(form)) return false;
                Messages.Add(Field<string>(form, "msgbox_text"));
                if (!ClickButton(form, button)) throw new InvalidOperationException("No button " + button);
                return true;
            });
            return this;
        }

        private static bool IsMessageBox(Form form)
        {
            return form.GetType().Name == "MessageBoxForm";
        }

        private static bool ClickButton(Form form, string text)
        {
            foreach (Control control in form.Controls)
            {
                if (control is Button && control.Text.Replace("&", "") == text)
                {
                    ((Button)control).PerformClick();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A step that failed, or a dialog that no step took within 10 seconds, ends the script:
        /// what is still open is closed, saying yes to what closing asks, and Dispose throws.
        /// </summary>
        private void Step()
        {
            Form newest = null;
            foreach (Form form in Application.OpenForms)
            {
                if (form.Visible)
                {
                    newest = form;
                }
            }
            if (newest == null)
            {
                return;
            }
            if (m_Error != null)
            {
                if (!IsMessageBox(newest) || !(ClickButton(newest, "Yes") || ClickButton(newest, "OK")))
                {
                    // A dialog whose grid is bound past its list's end ignores Close under Mono.
                    // Both run from the form's queue, so that what closing asks meets a tick.
                    newest.BeginInvoke((MethodInvoker)delegate
                    {
                        newest.DialogResult = DialogResult.Cancel;
                        newest.Close();
                    });
                }
                return;
            }
            try
            {
                if (m_Steps.Count > 0 && m_Steps.Peek()(newest))
                {
                    m_Steps.Dequeue();
                    m_Waiting = DateTime.Now;
                }
                else if (DateTime.Now - m_Waiting > TimeSpan.FromSeconds(10))
                {
                    throw new TimeoutException("No step for " + newest.GetType().Name + " " + newest.Text +
                        (IsMessageBox(newest) ? ": " + Field<string>(newest, "msgbox_text") : ""));
                }
            }
            catch (Exception ex)
            {
                m_Error = ex;
            }
        }

        public void Dispose()
        {
            m_Timer.Dispose();
            if (m_Error != null)
            {
                throw new Exception("Dialog step failed", m_Error);
            }
            if (m_Steps.Count > 0)
            {
                throw new Exception(m_Steps.Count + " dialog steps were not reached");
            }
        }

        /// <summary>Reads a private field of the program's forms, such as a control.</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>Calls a private method of the program's forms, such as a click handler.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }
    }
}
