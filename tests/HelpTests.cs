/*
 * Tests the update check and licence activation against a local Python stub started for each case
 * on a free loopback port. They also call NoSite, where the request is expected to fail, so the
 * failure path must return its message rather than throw.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using FileSearch.Ui;
using Xunit;

namespace FileSearch.Tests
{
	public class HelpTests
	{
		private const string NoSite = "http://127.0.0.1:9/";

		/// <summary>
		/// Starts stubs/site.py on a free port and waits until it answers.
		/// </summary>
		private static Process StartSite(string version, out string address)
		{
			// Port 0 lets the system pick a free port. The listener is stopped so that the stub
			// can bind that port.
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			// The script path is relative to the test output folder, four levels up.
			string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/site.py");
			Process site = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" " + version + " " + port) { UseShellExecute = false });
			address = "http://127.0.0.1:" + port + "/";
			// Tries to connect up to 100 times, 100 ms apart, and stops at the first success. If
			// the stub never answers, the test fails at its assertion.
			for (int i = 0; i < 100; i++, Thread.Sleep(100))
			{
				try
				{
					new TcpClient("127.0.0.1", port).Close();
					break;
				}
				catch (SocketException)
				{
				}
			}
			return site;
		}

		[Fact]
		public void CheckForUpdatesTellsOfANewerVersionOrNone()
		{
			string address;
			using (Process site = StartSite("99.0", out address))
			{
				Assert.Equal("Version 99.0 is available.", MainForm.CheckUpdate(address));
				site.Kill();
			}
			// The stub reports the running version without its plus suffix, so the two versions
			// are equal.
			using (Process site = StartSite(Application.ProductVersion.Split('+')[0], out address))
			{
				Assert.Equal("You have the latest version.", MainForm.CheckUpdate(address));
				site.Kill();
			}
			Assert.Equal("The update site could not be reached.", MainForm.CheckUpdate(NoSite));
		}
		[Fact]
		public void ActivationIsRefusedAndAnEmptyKeyIsNotSent()
		{
			string address;
			using (Process site = StartSite("1.0", out address))
			{
				// Expects the stub's answer for this key not to be OK.
				Assert.Equal("The licence key is not valid.", MainForm.Activate(address, "ABCD-1234"));
				site.Kill();
			}
			// The blank key trims to empty, so Activate returns before any request is made to
			// NoSite.
			Assert.Equal("Please enter a licence key.", MainForm.Activate(NoSite, " "));
		}
	}
}
