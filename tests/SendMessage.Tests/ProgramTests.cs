/*
 * Starts the built SendMessage.dll as a child process aimed at a loopback listener on a free port,
 * and compares what one accepted connection receives with the source file. Send owns the listener
 * and the process: the accept is pending before the run, the output is read and the process has
 * exited before the connection is read, and the listener is stopped afterwards.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

using Newtonsoft.Json.Linq;
using Xunit;

namespace SendMessage.Tests
{
    /// <summary>
    /// Runs the built program against a listener on 127.0.0.1 and checks the bytes that arrive
    /// </summary>
    public class ProgramTests
    {
        [Fact]
        public void JsonWithTerminateAndRepeatIsSentTwiceOnOneConnection()
        {
            // The non-ASCII text makes the byte comparison fail if the file's UTF-8 bytes are sent
            // re-encoded.
            string file = WriteFile(Encoding.UTF8.GetBytes("{\"msg_id\": \"ping\", \"text\": \"café 祝福\"}"));

            byte[] received = Send("/File " + file + " /Terminate /Repeat 2", out string output);

            // Each repeat is the file bytes followed by one 0x04 byte, so /Repeat 2 gives file,
            // 0x04, file, 0x04 on one connection.
            byte[] once = File.ReadAllBytes(file).Concat(new byte[] { 0x04 }).ToArray();
            Assert.Equal(once.Concat(once).ToArray(), received);
            Assert.Contains("Send to direct target", output);
        }

        [Fact]
        public void ForwardWrapsTheFileTextInAForwardMessage()
        {
            // The CR LF inside the text checks that the line break survives unchanged inside the
            // test_msg string.
            string text = "{\"msg_id\": \"ping\",\r\n \"value\": 1}";
            string file = WriteFile(Encoding.ASCII.GetBytes(text));

            byte[] received = Send("/File " + file + " /Forward", out string output);

            JObject message = JObject.Parse(Encoding.ASCII.GetString(received));
            Assert.Equal("forwardMessage", (string)message["msg_id"]);
            Assert.Equal(text, (string)message["test_msg"]);
        }

        [Fact]
        public void BinarySendsExactlyTheFileBytes()
        {
            // With /Terminate also given, exact equality shows that nothing is appended in binary
            // mode and that bytes such as 0x00 and 0xFF pass through unchanged.
            byte[] bytes = { 0x00, 0xFF, 0x7B, 0x04, 0x80, 0x0A };
            string file = WriteFile(bytes);

            byte[] received = Send("/File " + file + " /Binary /Terminate", out string output);

            Assert.Equal(bytes, received);
        }

        [Fact]
        public void MissingFileShowsHelpAndConnectsToNothing()
        {
            // Only the /Host and /Port switches that Send adds are passed; null means no
            // connection was made.
            byte[] received = Send("", out string output);

            Assert.Null(received);
            Assert.Contains("Missing source file to send", output);
            Assert.Contains("/Host hostname /Port 3000 /File ExampleJson.json", output);
        }

        private static string WriteFile(byte[] bytes)
        {
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, bytes);
            return file;
        }

        /// <summary>
        /// Runs SendMessage with the switches, standard input closed, and returns what one
        /// connection received, or null when nothing connected
        /// </summary>
        private static byte[] Send(string switches, out string output)
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint and
            // passed to the program.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                Task<TcpClient> accept = listener.AcceptTcpClientAsync();

                // DOTNET_HOST_PATH, when set, names the dotnet executable running the tests;
                // otherwise dotnet is found on the path.
                ProcessStartInfo start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
                {
                    Arguments = "\"" + Path.Combine(AppContext.BaseDirectory, "SendMessage.dll") + "\" /Host 127.0.0.1 /Port " + port + " " + switches,
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true,
                    UseShellExecute = false
                };
                using (Process process = Process.Start(start))
                {
                    // Closing standard input means any read from the console ends at once instead
                    // of waiting.
                    process.StandardInput.Close();
                    // Standard output is read to its end before WaitForExit, so a full output pipe
                    // cannot stall the child.
                    output = process.StandardOutput.ReadToEnd();
                    Assert.True(process.WaitForExit(30000), "SendMessage did not exit");
                }

                // A connection made during the run is already queued, so a short wait is enough to
                // choose between its data and null.
                if (!accept.Wait(1000))
                    return null;
                using (TcpClient client = accept.Result)
                using (MemoryStream received = new MemoryStream())
                {
                    // CopyTo reads until the program closes its side, so every byte from the run
                    // is captured.
                    client.GetStream().CopyTo(received);
                    return received.ToArray();
                }
            }
            finally
            {
                // Stopping frees the port and ends the pending accept, even when an assertion has
                // thrown.
                listener.Stop();
            }
        }
    }
}
