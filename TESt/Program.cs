/*
 * Receives two UDP datagrams on port 11000, copies them into the two 60000-byte halves of one
 * buffer in arrival order, and writes the whole buffer to a JPEG file.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Net;
using System.IO;

namespace TESt
{
	class Program
	{
		static void Main(string[] args)
		{
			byte[] bytes = new byte[120000];
			byte[] bytesread1 = new byte[60000];
			byte[] bytesread2 = new byte[60000];
			UdpClient udpClient = new UdpClient(11000);
			// The partner's IP and port are the first and second argument, when given.
			udpClient.Connect(args.Length > 0 ? args[0] : "169.254.123.79", args.Length > 1 ? Convert.ToInt32(args[1]) : 11000);
			IPEndPoint RemoteIpEndPoint = new IPEndPoint(IPAddress.Any, 0);
			try
			{
				bytesread1 = udpClient.Receive(ref RemoteIpEndPoint);
				bytesread2 = udpClient.Receive(ref RemoteIpEndPoint);
				
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
				return;
			}

			int i = 0;
			// Bytes past a datagram's length stay zero, so the file is always 120000 bytes long.
			while (i < 60000)
			{
				if (i < bytesread1.Length)
					bytes[i] = bytesread1[i];
				if (i < bytesread2.Length)
					bytes[i + 60000] = bytesread2[i];
				i++;
			}
			FileStream writer = new FileStream("R2D2.jpeg", FileMode.Create);
			writer.Write(bytes, 0, bytes.Length);
			writer.Close();
		}
	}
}
