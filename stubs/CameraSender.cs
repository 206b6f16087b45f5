/*
 * Stand-in for the camera device that sends the frames; the device itself is not here.
 * Usage: CameraSender.exe HOST PORT LOCALPORT FILE [FILE ...]
 * Sends each file's bytes, in order, as one UDP datagram from LOCALPORT to HOST:PORT.
 */
using System;
using System.IO;
using System.Net.Sockets;

namespace CameraSender
{
    class Program
    {
        static void Main(string[] args)
        {
            UdpClient udpClient = new UdpClient(Convert.ToInt32(args[2]));
            for (int i = 3; i < args.Length; i++)
            {
                byte[] bytes = File.ReadAllBytes(args[i]);
                udpClient.Send(bytes, bytes.Length, args[0], Convert.ToInt32(args[1]));
                Console.WriteLine("sent " + args[i] + " (" + bytes.Length + " bytes) from port " + args[2] + " to " + args[0] + ":" + args[1]);
            }
            udpClient.Close();
        }
    }
}
