// Stand-in for the maker's GUI helper library (GenericGUI): message boxes owned by a form, and the
// application loader. The loader's access prompt and nag screen belong to the suite's sign-in
// service, which is not rebuilt here: Load shows its step on the splash screen and lets the start go on.
using System;
using System.Windows.Forms;
using ATSIICore;
using AlraLio.UI.Scalable.Form;
using AlraLio.Utility.IniFile;

namespace GenericGUI
{
    public class Shower
    {
        private readonly Form m_form;

        public Shower(Form form)
        {
            m_form = form;
        }

        public virtual void PopupErrorMessageBox(Exception exception)
        {
            MessageBox.Show(m_form, exception.Message, m_form.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public virtual void PopupMessageBox(string text)
        {
            MessageBox.Show(m_form, text, m_form.Text);
        }

        public virtual void PopupMessageBoxWithTitle(string text, string title)
        {
            MessageBox.Show(m_form, text, title);
        }

        /// <summary>
        /// For errors met before any form exists; the text also goes to the standard error stream.
        /// </summary>
        public static void PopupErrorMessageBox(string text, Exception exception)
        {
            Console.Error.WriteLine(text);
            Console.Error.WriteLine(exception);
            MessageBox.Show(text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    public class ApplicationLoader
    {
        private readonly string m_name;
        private Form m_form;

        public ApplicationLoader(string name, INIFileFactory iniFileFactory, ATS2IniFile ats2IniFile, FileLocationHelper fileLocationHelper)
        {
            m_name = name;
        }

        public Shower Shower => new Shower(m_form);

        public void SetForm(Form form)
        {
            m_form = form;
        }

        public bool Load(Type appType, bool displayNagScreen, string password, FrmSplashScreen splashScreen,
            bool belreroApplication, ApplicationType applicationType)
        {
            splashScreen.CurrentItem = "Loading " + m_name;
            return true;
        }
    }
}
