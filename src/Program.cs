/*
 * Starts the Windows Forms application after writing a default settings file if none exists, then
 * picks the start form by whether the connection file exists: Form2 when absent, Form1 otherwise.
 * Both paths are relative, so they resolve against the current working directory.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace invent_PC_DB
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            string connect_link = "connect.txt";
            string setting_link = "setting.ini";
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (!File.Exists(setting_link))
            {
                // Close releases the handle File.Create opened; without it the AppendAllText calls
                // below would fail on the still-open file.
                File.Create(setting_link).Close();
                // Eight lines are written as two four-line groups, headed "main" and "selected".
                File.AppendAllText(setting_link,
                                        "main" + Environment.NewLine);
                File.AppendAllText(setting_link,
                                        "38" + Environment.NewLine);
                File.AppendAllText(setting_link,
                                        "0" + Environment.NewLine);
                File.AppendAllText(setting_link,
                                        "18" + Environment.NewLine);
                File.AppendAllText(setting_link,
                                        "selected" + Environment.NewLine);
                File.AppendAllText(setting_link,
                                        "38" + Environment.NewLine);
                File.AppendAllText(setting_link,
                                        "15" + Environment.NewLine);
                File.AppendAllText(setting_link,
                                        "18" + Environment.NewLine);
            }

            if (!File.Exists(connect_link))
            {
                // The empty file exists before Form2 runs, so any later start takes the Form1
                // branch.
                File.Create(connect_link).Close();
                Application.Run(new Form2());
            }
            else
            {
                Application.Run(new Form1());
            }
           
        }
    }
}
