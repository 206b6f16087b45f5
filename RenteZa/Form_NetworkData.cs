/*
 * The "Connect To..." dialog: takes the partner's IP and port as text and hands both to
 * Form1.setND, which starts receiving frames from that partner.
 */
using System;
using System.Windows.Forms;

namespace RenteZa
{
    public partial class Form_NetworkData : Form
    {
        Form1 form1;

        public Form_NetworkData(Form1 form1)
        {
            InitializeComponent();
            this.form1 = form1;
        }

        private void button_Connect_Click(object sender, EventArgs e)
        {
            form1.setND(textBox_IP.Text, textBox_Port.Text);
            Close();
        }
    }
}
