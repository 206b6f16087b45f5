/*
 * Lets the user rearrange the monitoring window at runtime and shows image frames that arrive over
 * UDP. Designer panels and the panels or labels created from the context menu get the shared
 * Control_MouseMove handler, which drags them with the left button. Created labels get
 * control_MouseDoubleClick, which lays a RichTextBox over them; pressing Enter there writes the
 * text back through label_temp or label_window, as winOrLabel decides. For the network side, setND
 * stores the partner's IP and port before it starts the thread running Receive, because Receive
 * reads those fields when it connects.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Net.Sockets;
using System.Net;
using System.IO;
using System.Text;
using System.Threading;

namespace RenteZa
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Bound to local UDP port 11000 by the first startConnection, so a new window can open
        /// while this one holds the port; Receive then connects it to the partner, so it takes
        /// datagrams only from that endpoint.
        /// </summary>
        UdpClient udpclient;
        Thread Sender;
        Thread Receiver;
        /// <summary>
        /// Chooses where temp_KeyPress puts the edited text: true sends it to the double-clicked
        /// control in label_temp, false to label_window. It starts false and is set true by the
        /// label, text box and streaming window creators.
        /// </summary>
        bool winOrLabel;
        //Daten
        byte[] daten = new byte[120000];
        byte[] daten2 = new byte[60000];
        byte[] daten3 = new byte[60000];
        bool NDset = false;

        bool Closing = false;
        string ClosingString = "FORM#CLOSING";
        byte[] ClosingBytes;
        ASCIIEncoding ByteConverter = new ASCIIEncoding();

        /// <summary>
        /// Holds the designer panels and every control created from the main context menu; the
        /// dragging itself works through the MouseMove handler attached as each entry is added.
        /// </summary>
        List<Control> m_MovebleControls;
        /// <summary>
        /// The control last double-clicked, kept so the Enter handler of its editor knows which
        /// text to replace.
        /// </summary>
        Control label_temp;
        /// <summary>
        /// Label of the most recently created streaming window; each new window overwrites this
        /// reference.
        /// </summary>
        Label label_window;
        string str_temp;
        /// <summary>
        /// Partner address and port as text, set through setND or the property setters and read by
        /// Receive when it connects.
        /// </summary>
        string partnerIP;
        string partnerPort;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Only these four designer panels become draggable; their picture boxes and labels
            // receive their own mouse events, so a drag must start on the panel's uncovered area.
            m_MovebleControls = new List<Control>();
            //Controls der verschiebbare Liste hinzufügen
            m_MovebleControls.Add(panel_actPosCam);
            m_MovebleControls.Add(panel_leftCam);
            m_MovebleControls.Add(panel_rightCam);
            m_MovebleControls.Add(panel_stereoCam);

            foreach (Control control in m_MovebleControls)
            {
                control.MouseMove += new MouseEventHandler(Control_MouseMove);
            }
            setToolTips();
        }

        void Control_MouseMove(object sender, MouseEventArgs e)
        {
            //wenn der Linke Mausknopf gedrückt ist
            if (e.Button == MouseButtons.Left)
            {
                Control control = (Control)sender;
                // Raised first so the dragged control is drawn above any neighbour it crosses.
                control.BringToFront();
                // e.Location is relative to the dragged control, so adding it to the control's
                // position and subtracting 10 moves the control until the pointer sits 10 pixels
                // right of and below its top-left corner. Example: a control at (100, 50) with the
                // pointer at (30, 20) inside it moves to (120, 60), after which the pointer is at
                // (10, 10) within it.
                control.Location = new Point(control.Location.X + e.Location.X - 10, control.Location.Y + e.Location.Y - 10);
            }
        }
        private void control_MouseDoubleClick(object sender,MouseEventArgs e)
        {
            
            // Stored for temp_KeyPress, which runs later on the editor control and has no other
            // way to reach this sender.
            label_temp = (Control)sender;
            
            RichTextBox temp_text = new RichTextBox();
            
            // The editor is added to the form itself rather than to the label's parent, so it can
            // appear above any panel.
            Controls.Add(temp_text);
            temp_text.Size = new Size(100,25);
            temp_text.Enabled = true;
            temp_text.Visible = true;
            // The label's Location is relative to its parent, so it is converted to screen
            // coordinates through the parent and then into the form's client coordinates, where
            // the form-level editor is placed.
            temp_text.Location = label_temp.FindForm().PointToClient(label_temp.Parent.PointToScreen(label_temp.Location));
            temp_text.BringToFront();
            temp_text.KeyPress += new KeyPressEventHandler(temp_KeyPress);
        }

        private void temp_KeyPress(object sender,KeyPressEventArgs e)
        {
                // Character code 13 is carriage return, which the Enter key produces; other keys
                // are left to the text box.
                if(e.KeyChar == 13)
                {
                    Control temp_control = (Control)sender;
                    str_temp = temp_control.Text;
                    // The editor is disposed before its text is applied, so str_temp holds the
                    // only copy of the typed text.
                    temp_control.Dispose();

                    Controls.Remove(temp_control);

                    // The target depends on winOrLabel, not on which control was double-clicked,
                    // so while winOrLabel is false the text goes to label_window.
                    if (winOrLabel == true)
                        label_temp.Text = str_temp;
                    else
                        label_window.Text = str_temp;

                    
                }
        }
  
        private void timer_move_Tick(object sender, EventArgs e)
        {
            
        }

        private void toolStripMenuItem_PictureBox_Click(object sender, EventArgs e)
        {

             Panel panel = new Panel();
             panel.Size = panel_leftCam.Size;
             panel.BackColor = panel_leftCam.BackColor;
             panel.BorderStyle = panel_leftCam.BorderStyle;
             // Control.MousePosition is in screen coordinates, so it is converted to the form's
             // client coordinates for the panel's position within the form.
             panel.Location = PointToClient(Control.MousePosition);
             panel.Visible = true;
             panel.Enabled = true;
             Controls.Add(panel);
             panel.BringToFront();
             panel.ContextMenuStrip = contextMenuStrip_Controls;
             
             PictureBox window = new PictureBox();
             window.Size = pictureBox_Cam_l.Size;
             window.Enabled = true;
             window.Visible = true;
             window.BorderStyle = BorderStyle.Fixed3D;
             window.BackColor = pictureBox_Cam_l.BackColor;
             window.ContextMenuStrip = contextMenuStrip_Controls;
             // The picture box and label are added to the form first and then to the panel; adding
             // a control to a second collection moves it, so both end up as children of the panel
             // only.
             Controls.Add(window);

             label_window = new Label();
             label_window.Size = label_Cam_l.Size;
             label_window.Font = label_Cam_l.Font;
             label_window.Enabled = true;
             label_window.Visible = true;
             label_window.Text = "NAME";
             Controls.Add(label_window);
             label_window.ContextMenuStrip = contextMenuStrip_Controls;

             panel.Controls.Add(window);
             panel.Controls.Add(label_window);

             // These locations are set after reparenting, so they count as offsets inside the new
             // panel and repeat the left camera layout.
             window.Location = pictureBox_Cam_l.Location;
             label_window.Location = label_Cam_l.Location;
             window.BringToFront();
             label_window.BringToFront();
            
            // Only the panel gets the drag handler; the label can be renamed, and the picture box
            // gets neither.
            m_MovebleControls.Add(panel);
            panel.MouseMove += new MouseEventHandler(Control_MouseMove);
            label_window.MouseDoubleClick += new MouseEventHandler(control_MouseDoubleClick);
            winOrLabel = true;
            this.toolTip1.SetToolTip(label_window, "If you want move the Control, please push the right mousebutton on the gray field and hold it.");
            this.toolTip1.SetToolTip(panel,"If you want move the Control, please push the right mousebutton on the gray field and hold it.");
            this.toolTip1.SetToolTip(window, "If you want move the Control, please push the right mousebutton on the gray field and hold it.");
        }

        private void textboxInputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The input and output entries both build the same panel; nothing here tells the two
            // apart.
            creatInOrOutPut();
        }

        private void textboxOutputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            creatInOrOutPut();
        }

        private void newWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The new Form1 runs its own constructor and then loses all designer controls, leaving
            // an empty window.
            Form1 f1 = new Form1();
            f1.Controls.Clear();
            f1.Show();
        }

        private void labelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Label label = new Label();
            label.Size = label_Cam_l.Size;
            label.Font = label_Cam_l.Font;
            label.Location = PointToClient(Cursor.Position);
            label.Enabled = true;
            label.Visible = true;
            label.Text = "NAME";
            Controls.Add(label);
            label.BringToFront();
            label.ContextMenuStrip = contextMenuStrip_Controls;

            // The label is a direct child of the form, so it is dragged and renamed itself rather
            // than through a panel.
            m_MovebleControls.Add(label);
            label.MouseMove += new MouseEventHandler(Control_MouseMove);
            label.MouseDoubleClick += new MouseEventHandler(control_MouseDoubleClick);
            // Set so that a later Enter in a rename editor writes to the double-clicked control
            // rather than to label_window.
            winOrLabel = true;
        }

        private void creatInOrOutPut()
        {
            // The panel, its rich text box and its label copy size, position and look from the
            // three controls of the hidden panel_template, which itself stays invisible.
            Panel new_panel = new Panel();
            RichTextBox new_text = new RichTextBox();
            Label new_label = new Label();

            new_panel.Size = panel_template.Size;
            new_panel.BackColor = panel_template.BackColor;
            new_panel.Visible = true;
            new_panel.Enabled = true;
            new_panel.BorderStyle = panel_template.BorderStyle;
            Controls.Add(new_panel);
            new_panel.Location = PointToClient(Cursor.Position);
            // Copying the template's menu gives the panel contextMenuStrip_Controls, the menu that
            // offers Delete.
            new_panel.ContextMenuStrip = panel_template.ContextMenuStrip;

            new_text.Size = richTextBox_template.Size;
            new_text.Location = richTextBox_template.Location;
            new_text.Visible = true;
            new_text.Enabled = true;
            new_text.ContextMenuStrip = richTextBox_template.ContextMenuStrip;

            new_label.Size = label_template.Size;
            new_label.Location = label_template.Location;
            new_label.Visible = true;
            new_label.Enabled = true;
            new_label.Text = label_template.Text;
            new_label.Font = label_template.Font;
            
            

            new_panel.Controls.Add(new_text);
            new_panel.Controls.Add(new_label);

            new_panel.BringToFront();
            new_text.BringToFront();
            new_label.BringToFront();

            // As with streaming windows, only the panel is dragged, while its label can be renamed
            // by double-click.
            m_MovebleControls.Add(new_panel);
            new_panel.MouseMove += new MouseEventHandler(Control_MouseMove);
            new_label.MouseDoubleClick += new MouseEventHandler(control_MouseDoubleClick);
            winOrLabel = true;
            this.toolTip1.SetToolTip(new_panel, "If you want move the Control, please push the right mousebutton on the gray field and hold it.");
            this.toolTip1.SetToolTip(new_text, "If you want move the Control, please push the right mousebutton on the gray field and hold it.");
            this.toolTip1.SetToolTip(new_label, "If you want move the Control, please push the right mousebutton on the gray field and hold it.");
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SourceControl is the control the menu was opened on; it is taken out of its parent's
            // collection, the form's or a created panel's, but not disposed.
            contextMenuStrip_Controls.SourceControl.Parent.Controls.Remove(contextMenuStrip_Controls.SourceControl);
        }

        private void connectToToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown modelessly, so the monitoring window stays usable while the network dialog is
            // open.
            Form_NetworkData FormND = new Form_NetworkData(this);
            FormND.Show();
        }
        
        public void setND(string IP, string Port)
        {
            // Both fields are set before startConnection because the receiving thread reads them
            // as soon as it runs.
            partnerPort = Port;
            partnerIP = IP;
            startConnection();
        }

        public string PartnerIP
        {
            // These setters only store the value; unlike setND, they start no connection.
            set{partnerIP = value;}
        }

        public string PartnerPort
        {
            set{partnerPort = value;}
        }

        public void startConnection()
        {
            if (udpclient == null)
                udpclient = new UdpClient(11000);
            // While the receiving thread runs, a later call only points its socket at the new
            // partner, so one thread keeps taking every frame.
            if (Receiver != null && Receiver.IsAlive)
            {
                udpclient.Connect(partnerIP, Convert.ToInt32(partnerPort));
                return;
            }
            //Receiver-Thread deklarieren
            // Starte neue Threads (parametrisiert mit den IPs)
            Receiver = new Thread(Receive);
            // A background thread, so the receive loop does not keep the process alive.
            Receiver.IsBackground = true;
            // Its argument is the port and the IP joined by a hyphen.
            Receiver.Start(partnerPort+"-"+ partnerIP);
            
        }

        private void Receive(object portip)
        {
            // Convert.ToInt32 throws a FormatException if the port text is not a number; that
            // error is shown and ends the thread, so a later Connect To... starts a new one.
            // Connecting the UDP client sets its default remote endpoint and limits received
            // datagrams to that partner.
            try
            {
                udpclient.Connect(partnerIP, Convert.ToInt32(partnerPort));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return;
            }
           
            //IPEndPoint object will allow us to read datagrams sent from any source.
            IPEndPoint RemoteIpEndPoint = new IPEndPoint(IPAddress.Any, 0);

            // The loop ends only when a receive fails; each pass handles one datagram.
            while (true)
            {
                // Blocks until a message returns on this socket from a remote host.
                try
                {
                    // Each datagram is taken as one complete JPEG image, so a frame must fit into
                    // a single UDP datagram, at most 65,507 bytes of payload over IPv4.
                    daten2 = udpclient.Receive(ref RemoteIpEndPoint);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString());
                    return;
                }
                // FileMode.Create truncates the file, so R2D2.jpeg in the working directory holds
                // just the latest frame.
                FileStream stream = new FileStream("R2D2.jpeg", FileMode.Create);
                stream.Write(daten2, 0, daten2.Length);
                
                stream.Close();
                
                try
                {
                    // The frame is loaded from the file just written, on the thread that owns the
                    // picture box; exceptions from loading are swallowed so one bad frame does not
                    // end the receive loop.
                    pictureBox_Cam_r.Invoke((MethodInvoker)delegate { pictureBox_Cam_r.Load("R2D2.jpeg"); });
                }
                catch (Exception)
                {
                }


            }
        }

        private Image ReadImage(NetworkStream stream)
        {
            Image img;
            
            int i = 0;
            byte[] syncData = new byte[20];
            i = stream.Read(syncData, 0, syncData.Length);

            if ((i == ClosingString.Length) && (ByteConverter.GetString(syncData, 0, ClosingString.Length) == ClosingString))
            {
                Closing = true;

                return null;

            }
            else
            {
                byte[] data = new byte[100000000];
                ASCIIEncoding byteConverter = new ASCIIEncoding();
                string size;
                size = byteConverter.GetString(syncData).Replace("x", "");
                if (!Int32.TryParse(size, out i) || i < 0 || i > data.Length)
                {
                    stream.Read(data, 0, data.Length);
                    return null;
                }

                byte[] JPG = new byte[i];

                stream.Read(JPG, 0, JPG.Length);
                MemoryStream ms = new MemoryStream();
               
                try
                {
                    ms.Write(JPG, 0, JPG.Length);
                    img = Image.FromStream(ms);
                    return img;
                }
                catch
                {
                    
                    return null;
                }
            }
        }

        //Hilfe hinzufügen
        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
            
        }
        /// <summary>
        /// Gives all twelve designer pictures, labels and panels the same hint text.
        /// </summary>
        private void setToolTips()
        {
            this.toolTip1.SetToolTip(pictureBox_actualPosition, "If you want move the Control, please push the right mousebutton on the gray field and hold it.");
            this.toolTip1.SetToolTip(pictureBox_Cam_l, "If you want move the Control, please push the right mousebutton on the gray field and hold it.");
            this.toolTip1.SetToolTip(pictureBox_Cam_r, "If you want move the Control, please push the right mousebutton on the gray field and hold it.");
            this.toolTip1.SetToolTip(pictureBox_Stereovision, "If you want move the Control, please push the right mousebutton on the gray field and hold it.");
            this.toolTip1.SetToolTip(label_actualPosition, "If you want move the Control, please push the right mousebutton on the gray field and hold it.");
            this.toolTip1.SetToolTip(label_Cam_l, "If you want move the Control, please push the right mousebutton on the gray field and hold it.");
            this.toolTip1.SetToolTip(label_Cam_r, "If you want move the Control, please push the right mousebutton on the gray field and hold it.");
            this.toolTip1.SetToolTip(label_Stereovision, "If you want move the Control, please push the right mousebutton on the gray field and hold it.");
            this.toolTip1.SetToolTip(panel_actPosCam, "If you want move the Control, please push the right mousebutton on the gray field and hold it.");
            this.toolTip1.SetToolTip(panel_leftCam, "If you want move the Control, please push the right mousebutton on the gray field and hold it.");
            this.toolTip1.SetToolTip(panel_rightCam, "If you want move the Control, please push the right mousebutton on the gray field and hold it.");
            this.toolTip1.SetToolTip(panel_stereoCam, "If you want move the Control, please push the right mousebutton on the gray field and hold it.");
        }

        protected override void Dispose(bool disposing)
        {
            // The components container holds the two context menus, the timer and the tool tip, so
            // they are released before the base form disposes its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
