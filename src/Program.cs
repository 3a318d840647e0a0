/*
 * Starts the WinForms app: shows the login dialog modally and, only when it closes with OK, runs
 * the manager window with the password, key path and database path typed into it.
 */
using System;
using System.Windows.Forms;
using passwordOrbit.Views;

namespace passwordOrbit
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            FormLogin formLogin = new FormLogin();
            if (formLogin.ShowDialog() == DialogResult.OK)
                Application.Run(new FormManager(formLogin.textBoxPass.Text, formLogin.comboBoxKey.Text, formLogin.comboBoxDatabase.Text));
        }
    }
}
