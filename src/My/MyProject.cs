using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;

namespace mf2sf.My
{
    // What the Visual Basic compiler makes for a Windows Forms application: the application
    // object with the program's start, and the default instance of each form.
    [StandardModule]
    internal static class MyProject
    {
        private static MyApplication m_Application;

        private static MyForms m_Forms;

        internal static MyApplication Application
        {
            get { return m_Application ?? (m_Application = new MyApplication()); }
        }

        internal static MyForms Forms
        {
            get { return m_Forms ?? (m_Forms = new MyForms()); }
        }

        internal sealed class MyForms
        {
            private Form1 m_Form1;

            private DialogMessage m_DialogMessage;

            public Form1 Form1
            {
                get { return m_Form1 = Create__Instance__(m_Form1); }
            }

            public DialogMessage DialogMessage
            {
                get { return m_DialogMessage = Create__Instance__(m_DialogMessage); }
            }

            // The default instance is made anew when there is none or it has been disposed.
            private static T Create__Instance__<T>(T Instance) where T : Form, new()
            {
                if (Instance == null || Instance.IsDisposed)
                {
                    return new T();
                }

                return Instance;
            }
        }
    }

    internal class MyApplication : WindowsFormsApplicationBase
    {
        [STAThread]
        internal static void Main(string[] Args)
        {
            MyProject.Application.Run(Args);
        }

        protected override void OnCreateMainForm()
        {
            this.MainForm = MyProject.Forms.Form1;
        }
    }
}
