/*
 * Drives RenteZa's Form1 window through menu clicks, private fields read by reflection and direct
 * calls to protected event methods, then checks the controls, the file and the sockets that
 * result. Open shows a window at a fixed spot, and WaitFor pumps the message loop while polling
 * for an outcome. The network tests share one connected window, send JPEG frames from a chosen
 * local port to port 11000, and read back both the picture shown and the R2D2.jpeg file. They read
 * /proc, so they run only on Linux.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RenteZa;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Form1Tests
{
    internal static object Get(object o, string name)
    {
        // Finds a private instance field declared on the object's own runtime type; a misspelt
        // name makes GetField return null and the call throw.
        return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    static void Call(Control control, string method, EventArgs e)
    {
        // Invokes a protected Control method such as OnMouseMove, which raises the control's event
        // handlers as real input would, with no mouse or keyboard needed.
        typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
    }

    /// <summary>
    /// PerformClick runs the item's Click handlers even though its menu is not open.
    /// </summary>
    static void Click(Form1 form, string item)
    {
        ((ToolStripMenuItem)Get(form, item)).PerformClick();
    }

    static Form1 Open()
    {
        Form1 form = new Form1();
        // Away from the screen's origin, so screen and client coordinates differ.
        form.StartPosition = FormStartPosition.Manual;
        form.Location = new Point(100, 80);
        form.Show();
        // Pumping once after Show creates the handle and lets pending layout and paint messages
        // run before a test reads any position.
        Application.DoEvents();
        return form;
    }

    internal static void WaitFor(Func<bool> done)
    {
        // Polls up to 200 times with 50 ms sleeps, about ten seconds, pumping messages so work
        // posted to the UI thread can land; the final Assert fails the test on a timeout.
        for (int i = 0; i < 200 && !done(); i++)
        {
            Application.DoEvents();
            Thread.Sleep(50);
        }
        Assert.True(done());
    }

    // True once a UDP socket on local port 11000 is connected to 127.0.0.1:port.
    internal static bool Listening(int port)
    {
        // /proc/net/udp gives each port as four upper-case hex digits, hence the "X4" format.
        return File.ReadAllText("/proc/net/udp").Contains(":2AF8 0100007F:" + port.ToString("X4"));
    }

    static int BoundTo11000()
    {
        return File.ReadAllLines("/proc/net/udp").Count(l => l.Contains(":2AF8 "));
    }

    internal static void Send(int port, byte[] data)
    {
        using (UdpClient udpClient = new UdpClient(port))
            udpClient.Send(data, data.Length, "127.0.0.1", 11000);
    }

    static byte[] Frame(Color color)
    {
        // A 40 by 30 solid-colour JPEG; lossy compression shifts colour values slightly, so the
        // tests check thresholds such as R > 200 rather than exact colours.
        using (Bitmap bitmap = new Bitmap(40, 30))
        using (MemoryStream stream = new MemoryStream())
        {
            using (Graphics g = Graphics.FromImage(bitmap))
                g.Clear(color);
            bitmap.Save(stream, ImageFormat.Jpeg);
            return stream.ToArray();
        }
    }

    // One window serves the network tests: Mono aborts each receiving thread at the test host's
    // exit, and the error boxes of several such threads at once can crash the host.
    static Form1 connected;

    // Connects that window through its menu and the network dialog, as a user would.
    static Form1 Connect(int port)
    {
        // Each port gets its own temporary working directory, and the old R2D2.jpeg is deleted so
        // that a file left from an earlier run cannot pass the byte comparison.
        Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "RenteZa" + port)).FullName;
        File.Delete("R2D2.jpeg");
        // Only the first call opens a window; later calls reconnect that same one.
        if (connected == null)
            connected = Open();
        ConnectTo(connected, port);
        return connected;
    }

    static void ConnectTo(Form1 form, int port)
    {
        Click(form, "connectToToolStripMenuItem");
        // Single also checks that exactly one dialog is open.
        Form_NetworkData dialog = Application.OpenForms.OfType<Form_NetworkData>().Single();
        ((TextBox)Get(dialog, "textBox_IP")).Text = "127.0.0.1";
        ((TextBox)Get(dialog, "textBox_Port")).Text = port.ToString();
        ((Button)Get(dialog, "button_Connect")).PerformClick();
        // Waiting until /proc shows the connected socket keeps a test from sending before the
        // window can receive, when the datagram could be lost.
        WaitFor(() => Listening(port));
    }

    static Color Shown(Form1 form)
    {
        Image image = ((PictureBox)Get(form, "pictureBox_Cam_r")).Image;
        // Color.Empty has every channel at zero, so a WaitFor on a channel threshold keeps waiting
        // until an image arrives; pixel (5,5) lies well inside the solid frame.
        return image == null ? Color.Empty : ((Bitmap)image).GetPixel(5, 5);
    }

    [Fact]
    public void MainWindowOpensWithFourCameraPanels()
    {
        using (Form1 form = Open())
        {
            Assert.Equal(4, form.Controls.OfType<Panel>().Count(p => p.Visible));
            Assert.Contains(form.Controls.OfType<Panel>(), p => p.Controls.OfType<Label>().Any(l => l.Text == "right camera"));
        }
    }

    [Fact]
    public void LeftButtonDragsAPanelAndRightButtonDoesNot()
    {
        using (Form1 form = Open())
        {
            Panel panel = (Panel)Get(form, "panel_rightCam");
            Point start = panel.Location;
            // A right-button move must leave the panel in place; with the left button, a move to
            // (30,20) is expected to shift it by (20,10).
            Call(panel, "OnMouseMove", new MouseEventArgs(MouseButtons.Right, 0, 30, 20, 0));
            Assert.Equal(start, panel.Location);
            Call(panel, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 30, 20, 0));
            Assert.Equal(new Point(start.X + 20, start.Y + 10), panel.Location);
        }
    }

    [Fact]
    public void WindowForStreamingAddsAPanelWithPictureBoxAndLabel()
    {
        using (Form1 form = Open())
        {
            Panel[] before = form.Controls.OfType<Panel>().ToArray();
            Click(form, "toolStripMenuItem_PictureBox");
            Panel panel = form.Controls.OfType<Panel>().Except(before).Single();
            // The new panel sits at the mouse position converted to client coordinates, which the
            // (100,80) offset from Open makes differ from screen coordinates.
            Assert.Equal(form.PointToClient(Control.MousePosition), panel.Location);
            Assert.Single(panel.Controls.OfType<PictureBox>());
            Assert.Equal("NAME", panel.Controls.OfType<Label>().Single().Text);
        }
    }

    [Theory]
    [InlineData("textboxInputToolStripMenuItem")]
    [InlineData("textboxOutputToolStripMenuItem")]
    public void TextboxAddsAPanelFromTheTemplate(string item)
    {
        using (Form1 form = Open())
        {
            Panel template = (Panel)Get(form, "panel_template");
            Panel[] before = form.Controls.OfType<Panel>().ToArray();
            Click(form, item);
            Panel panel = form.Controls.OfType<Panel>().Except(before).Single();
            Assert.True(panel.Visible);
            // The copy must match the template's size and label text while the template itself
            // stays hidden.
            Assert.Equal(form.PointToClient(Cursor.Position), panel.Location);
            Assert.False(template.Visible);
            Assert.Equal(template.Size, panel.Size);
            Assert.Single(panel.Controls.OfType<RichTextBox>());
            Assert.Equal(((Label)Get(form, "label_template")).Text, panel.Controls.OfType<Label>().Single().Text);
        }
    }

    [Fact]
    public void LabelAddsANameLabel()
    {
        using (Form1 form = Open())
        {
            Click(form, "labelToolStripMenuItem");
            Label label = form.Controls.OfType<Label>().Single();
            Assert.Equal("NAME", label.Text);
            Assert.Equal(form.PointToClient(Cursor.Position), label.Location);
        }
    }

    static void Rename(Form1 form, Label label, string text)
    {
        // A click count of 2 opens an editor RichTextBox on the form; a carriage-return key press
        // is expected to commit the text and remove that editor.
        Call(label, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
        RichTextBox editor = form.Controls.OfType<RichTextBox>().Single();
        editor.Text = text;
        Call(editor, "OnKeyPress", new KeyPressEventArgs('\r'));
        Assert.DoesNotContain(editor, form.Controls.OfType<RichTextBox>());
    }

    [Fact]
    public void DoubleClickAndEnterRenamesALabel()
    {
        using (Form1 form = Open())
        {
            Click(form, "labelToolStripMenuItem");
            Label label = form.Controls.OfType<Label>().Single();
            Rename(form, label, "gate");
            Assert.Equal("gate", label.Text);
        }
    }

    [Fact]
    public void RenameOfAStreamingWindowGoesToItsOwnLabel()
    {
        using (Form1 form = Open())
        {
            Click(form, "toolStripMenuItem_PictureBox");
            // After the first click, label_window holds the first panel's label; the second click
            // points it at a new one, so the rename must reach the label that was double-clicked,
            // not the field.
            Label label = (Label)Get(form, "label_window");
            Click(form, "toolStripMenuItem_PictureBox");
            Rename(form, label, "door");
            Assert.Equal("door", label.Text);
            Assert.Equal("NAME", ((Label)Get(form, "label_window")).Text);
        }
    }

    [Fact]
    public void NewWindowOpensASecondEmptyForm1()
    {
        using (Form1 form = Open())
        {
            // Sockets on port 11000 are counted before and after, to show that the second window
            // opens none.
            int bound = BoundTo11000();
            Form1[] before = Application.OpenForms.OfType<Form1>().ToArray();
            Click(form, "newWindowToolStripMenuItem");
            Form1 second = Application.OpenForms.OfType<Form1>().Except(before).Single();
            Assert.True(second.Visible);
            Assert.Empty(second.Controls);
            // The new window takes no second socket on port 11000, which would fail on Windows.
            Assert.Equal(bound, BoundTo11000());
            // The second window lies outside the using block, so it is closed here.
            second.Close();
        }
    }

    [Fact]
    public void DeleteRemovesTheControlTheMenuWasOpenedOn()
    {
        using (Form1 form = Open())
        {
            Click(form, "labelToolStripMenuItem");
            Label label = form.Controls.OfType<Label>().Single();
            // WM_CONTEXTMENU, which a right-click sends, opens the label's menu on it.
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(label, new object[] { Message.Create(label.Handle, 0x7B, label.Handle, IntPtr.Zero) });
            Click(form, "deleteToolStripMenuItem");
            Assert.DoesNotContain(label, form.Controls.OfType<Label>());
        }
    }

    [Fact]
    public void ConnectToShowsReceivedFramesInTheRightCamera()
    {
        Form1 form = Connect(11101);
        byte[] red = Frame(Color.Red);
        Send(11101, red);
        WaitFor(() => Shown(form).R > 200);
        Assert.Equal(red, File.ReadAllBytes("R2D2.jpeg"));
    }

    [Fact]
    public void ConnectingAgainStartsNoSecondReceivingThread()
    {
        Form1 form = Connect(11105);
        // Each directory under /proc/self/task is one thread of this process, so an unchanged
        // count after reconnecting shows that no receiving thread was added.
        int threads = Directory.GetDirectories("/proc/self/task").Length;
        ConnectTo(form, 11106);
        Assert.Equal(threads, Directory.GetDirectories("/proc/self/task").Length);
        byte[] green = Frame(Color.Green);
        Send(11106, green);
        // Green is (0,128,0), so the check is G > 100 rather than above 200.
        WaitFor(() => Shown(form).G > 100);
        Assert.Equal(green, File.ReadAllBytes("R2D2.jpeg"));
    }

    [Fact]
    public void ADatagramThatIsNoJpegDoesNotEndTheReceiveLoop()
    {
        Form1 form = Connect(11102);
        byte[] blue = Frame(Color.Blue);
        // The three bytes are no JPEG; the blue frame sent after them must still appear, which
        // shows that the receive loop outlived the bad datagram.
        Send(11102, new byte[] { 1, 2, 3 });
        Send(11102, blue);
        WaitFor(() => Shown(form).B > 200);
        Assert.Equal(blue, File.ReadAllBytes("R2D2.jpeg"));
    }
}
