/*
 * Overwrites connect.txt in the working directory with the text box contents when OK is clicked,
 * then closes the window.
 */
using System.IO;
using System.Windows.Forms;

namespace invent_PC_DB
{
    public class Form2 : Form
    {
        TextBox textBox1 = new TextBox { Dock = DockStyle.Top };
        Button button1 = new Button { Text = "OK", Dock = DockStyle.Bottom };

        public Form2()
        {
            Text = "Connection string";
            Controls.Add(textBox1);
            Controls.Add(button1);
            button1.Click += (s, e) => { File.WriteAllText("connect.txt", textBox1.Text); Close(); };
        }
    }
}
