/*
 * Runs TESt.exe under Mono as a separate process, feeds it two UDP datagrams from a chosen port,
 * and checks the R2D2.jpeg it writes in its working directory, where each datagram fills its own
 * 60000-byte slot.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

public class TEStTests
{
    // Runs TESt.exe with Mono against a partner on 127.0.0.1:port and returns the file it writes.
    static byte[] Run(int port, byte[] first, byte[] second)
    {
        string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "TESt" + port)).FullName;
        File.Delete(Path.Combine(dir, "R2D2.jpeg"));
        // The path is quoted so that a base directory containing spaces stays one argument.
        ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TESt.exe") + "\" 127.0.0.1 " + port);
        start.WorkingDirectory = dir;
        start.UseShellExecute = false;
        using (Process process = Process.Start(start))
        {
            Form1Tests.WaitFor(() => Form1Tests.Listening(port));
            Form1Tests.Send(port, first);
            Form1Tests.Send(port, second);
            // The process must end by itself within ten seconds of the second datagram.
            Assert.True(process.WaitForExit(10000));
        }
        return File.ReadAllBytes(Path.Combine(dir, "R2D2.jpeg"));
    }

    [Fact]
    public void WritesTwoDatagramsAtOffsetsZeroAnd60000()
    {
        // Patterns of different period keep the two halves distinct, and the second never contains
        // a zero byte.
        byte[] first = Enumerable.Range(0, 60000).Select(i => (byte)(i % 251)).ToArray();
        byte[] second = Enumerable.Range(0, 60000).Select(i => (byte)(i % 241 + 1)).ToArray();
        Assert.Equal(first.Concat(second), Run(11103, first, second));
    }

    [Fact]
    public void PadsShortDatagramsWithZeros()
    {
        byte[] file = Run(11104, new byte[] { 7, 8 }, new byte[] { 9 });
        Assert.Equal(120000, file.Length);
        Assert.Equal(new byte[] { 7, 8 }, file.Take(2));
        Assert.Equal(9, file[60000]);
        // Every byte outside the three sent ones must be zero padding.
        Assert.Equal(0, file.Skip(2).Take(59998).Count(b => b != 0) + file.Skip(60001).Count(b => b != 0));
    }
}
