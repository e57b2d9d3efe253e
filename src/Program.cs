using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

using HM.Common;

using Newtonsoft.Json;
namespace SendMessage
{
    class Program
    {
        /// <summary>
        /// Display command line help information
        /// </summary>
        static void ShowHelp()
        {
            Console.WriteLine("/Host hostname /Port 3000 /File ExampleJson.json /Binary /Terminate /Forward [True|False] /Repeat [n] /Delay [n]");

            Console.WriteLine("\r\nUsage\r\n=========================================================================\r\n\r\n" +
                "Host = remote host to connect to\r\n" +
                "Port = TCP/IP port number the host is listening on\r\n" +
                "File = JSon or binary file to send to the service\r\n" +
                "Terminate = Include the termination char '0x04'.  Used for JSon messages\r\n"+
                "Forward = Used with the message forwarding handler (testing only)\r\n"+
                "Repeat = Number of times to send the message\r\n" +
                "Delay = Delay between repeated messages\r\n" +
                "\r\n");

        }

        static void Main(string[] args)
        {
            try
            {
                // Create the command line args parser
                SendMessageCommandLineArgs cmdLineArgs = new SendMessageCommandLineArgs();
                // Parser reads the whole Environment.CommandLine rather than args, filling the
                // properties marked with CommandLineSwitch.
                Parser parser = new Parser(Environment.CommandLine, cmdLineArgs);
                parser.Parse();

                // Check for a source file
                if(String.IsNullOrEmpty(cmdLineArgs.File))
                {
                    Console.WriteLine("Missing source file to send");
                    ShowHelp();
                    return;
                }

                if (String.IsNullOrEmpty(cmdLineArgs.Host))
                    cmdLineArgs.Host = "localhost";
                
                // A Port of 0 means the switch was not given, so it falls back to 3000.
                if (cmdLineArgs.Port == 0)
                    cmdLineArgs.Port = 3000;

                // Create the client ready to send the messages
                MessageClient client = new MessageClient();

                // Flag set to repeat send messages
                for (int i = 0; i < cmdLineArgs.Repeat; i++)
                {
                    // Send the message
                    if(cmdLineArgs.Binary)
                    {
                        // Just load the contents of the file
                        // The file should include the termination byte
                        byte[] bs = File.ReadAllBytes(cmdLineArgs.File);
                        // Binary files go out byte for byte with no termination byte added, so the
                        // file itself must end with whatever the service expects.
                        client.Send(cmdLineArgs.Host, cmdLineArgs.Port, bs);
                    }
                    else // Send a Json resource
                    {
                        // Forwarding wraps the file text as a JSON string field, so the file
                        // content is escaped and sent inside a forwardMessage envelope rather than
                        // as raw JSON.
                        if(cmdLineArgs.Forward == true)
                        {
                            // Load the contents of the file
                            // Message structure for forwarding, the caller needs to include the complete message to the real target
                            var testMsg = new
                            {
                                msg_id = "forwardMessage",
                                test_msg = File.ReadAllText(cmdLineArgs.File)
                            };

                            // Send to the "echo service to test the forwarding service message handler
                            string s = JsonConvert.SerializeObject(testMsg);
                            Console.WriteLine("Send to MessageManager to forward to the Writer");
                            // The same MessageClient is reused for every repeat, so all sends
                            // share one TCP connection opened on the first send; later Host or
                            // Port values are ignored.
                            client.Send(cmdLineArgs.Host, cmdLineArgs.Port, s, cmdLineArgs.Terminate);
                        }
                        else
                        {
                            // Send a message directly to a service
                            Console.WriteLine("Send to direct target");
                            client.Send(cmdLineArgs.Host, cmdLineArgs.Port, File.ReadAllText(cmdLineArgs.File), cmdLineArgs.Terminate);
                        }
                    }

                    // Sleep only between sends, so n repeats wait n-1 times; e.g. Repeat 3, Delay
                    // 500 waits 1000 ms in all. Delay is in milliseconds and 0 sends back to back.
                    if (i < (cmdLineArgs.Repeat - 1))
                        Thread.Sleep(cmdLineArgs.Delay);
                }

                // Waiting for ENTER keeps the process, and so the open connection, alive until the
                // user ends the run.
                Console.WriteLine("Press ENTER to terminate");
                Console.ReadLine();
                
            }
            catch(Exception e)
            {
                // Any failure, including connect errors or a missing file, is reported here and
                // ends the run without sending the remaining repeats.
                Console.WriteLine(e.Message);
                Console.WriteLine(e.StackTrace);
            }
        }

    }

    /// <summary>
    /// Class used to store the command line arguments
    /// </summary>
    public class SendMessageCommandLineArgs
    {
        public SendMessageCommandLineArgs()
        {
            // Repeat defaults to 1 so a run with no /Repeat switch still sends once; a value of 0
            // or less sends nothing.
            Repeat = 1;
        }

        [CommandLineSwitch("Host", "Hostname to connect to the remote server")]
        public string Host { get; set; }

        [CommandLineSwitch("Port", "Port number")]
        public int Port { get; set; }

        [CommandLineSwitch("File", "Json Filename")]
        public string File { get; set; }

        [CommandLineSwitch("Forward", "Forward the message to the MessageManager")]
        public bool Forward { get; set; }
        
        [CommandLineSwitch("Binary", "Send the message as binary MessageManager")]
        public bool Binary { get; set; }

        [CommandLineSwitch("Terminate", "Include the termination character at the end of the message (Json only)")]
        public bool Terminate { get; set; }

        [CommandLineSwitch("Repeat", "Number of times to send the messages again")]
        public int Repeat { get; set; }

        [CommandLineSwitch("Delay", "Delay between each message")]
        public int Delay { get; set; }
    }

    /// <summary>
    /// SimpleClient
    /// </summary>
    public class MessageClient
    {
        /// <summary>
        /// Send a binary file to the connecting server
        /// </summary>
        /// <param name="server"></param>
        /// <param name="port"></param>
        /// <param name="message"></param>
        public void Send(string server, int port, byte[] message)
        {
            // Connect to
            if(client==null)
                client = new TcpClient(server, port);

            // The connection is opened only on the first send; later calls write to the existing
            // stream.
            Console.WriteLine("Connected to server... sending echo string");
            NetworkStream nsSend = client.GetStream();
            // Write may block until the data is handed to the socket; the connection is never
            // closed here, so it stays open for later sends.
            nsSend.Write(message, 0, message.Length);
            Console.WriteLine("Sent {0} bytes to server...", message.Length);
        }

        /// <summary>
        /// Send a message to the server, with an optional termination character
        /// </summary>
        /// <param name="server"></param>
        /// <param name="port"></param>
        /// <param name="message"></param>
        /// <param name="terminationChar"></param>
        public void Send(string server, int port, string message, bool terminationChar=true)
        {
            // Connect to
            if(client==null)
                client = new TcpClient(server, port);

            // Debug
            client.NoDelay = true;

            Console.WriteLine("Connected to server... sending echo string");

            // Get the inbound network stream
            NetworkStream nsSend = client.GetStream();

            // create a byte array to hold our data to send to server
            byte[] bb;

            // Get the UTF-8 bytes
            byte[] rawBytes = Encoding.UTF8.GetBytes(message);

            // The optional parameter defaults to true, but Main always passes the /Terminate
            // switch, which is false when not given.
            if(terminationChar)
            {
                Console.Write("With Termination: ");
                Console.WriteLine(message);

                // Add the termination char for this service
                bb = new byte[rawBytes.Length+1];
                // The termination byte comes from the application setting TerminationChar (default
                // 4), placed in the one extra slot after the copied message bytes.
                bb[rawBytes.Length] = AppSettings.Default.TerminationChar; // Set the termination
            }
            else
            {
                Console.WriteLine(message);
                bb = new byte[rawBytes.Length];
            }

            // Show the array size
            Console.WriteLine(String.Format("With Termination: bb{0} rb{1}", bb.Length, rawBytes.Length));

            // copy message bytes into our data-to-send array
            Array.Copy(rawBytes, 0, bb, 0, rawBytes.Length);

            // send it
            if (nsSend.CanWrite)
            {
                // send data
                nsSend.Write(bb, 0, bb.Length);
            }
            else
            {
                // something happened!
                throw new Exception("Cannot write to network stream");
            }

        }

        // Shared client
        private TcpClient client = null;
    }
}
