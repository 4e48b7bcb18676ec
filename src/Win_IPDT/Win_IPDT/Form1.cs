/*
 * A window titled IPDT with one label saying Java could not be started.
 */
using System.Windows.Forms;

namespace Win_IPDT
{
    class Form1 : Form
    {
        public Form1()
        {
            Text = "IPDT";
            Controls.Add(new Label { Text = "Java could not be started: IPDT needs it.", AutoSize = true });
        }
    }
}
