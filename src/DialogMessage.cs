using System;
using System.IO;

namespace mf2sf
{
    public partial class DialogMessage
    {
        // Set by Form1.Button_Convert_Click before each ShowDialog.
        public string lst_file;

        public string msg;

        public string dlg_title;

        public DialogMessage()
        {
            this.Load += new EventHandler(DialogMessage_Load);
            InitializeComponent();
        }

        private void DialogMessage_Load(object sender, EventArgs e)
        {
            this.Text = this.dlg_title;
            this.TextBox_msg.Text = this.msg;
            // The converter's log, shown line by line; empty when the converter wrote none.
            this.TextBox_lst.Lines = File.Exists(this.lst_file) ? File.ReadAllLines(this.lst_file) : new string[0];
        }
    }
}
