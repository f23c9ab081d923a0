/*
 * A fixed dialog showing the program's name and version, closed by its OK button.
 */
using System;
using System.Windows.Forms;

namespace QuranSearch
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
