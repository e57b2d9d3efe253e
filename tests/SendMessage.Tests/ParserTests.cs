/*
 * Runs Parser over one whole command line with a SendMessageCommandLineArgs object as the target,
 * then checks each property the switches set and that a value which fails to convert throws.
 */
using System;

using HM.Common;
using Xunit;

namespace SendMessage.Tests
{
    public class ParserTests
    {
        [Fact]
        public void SwitchesAreReadFromTheWholeCommandLine()
        {
            SendMessageCommandLineArgs args = new SendMessageCommandLineArgs();
            args.Forward = true;

            // The program path starts with a slash but names no switch, so it is passed over;
            // /File takes /tmp/a.json even though that token starts with a slash.
            new Parser("/usr/bin/SendMessage.dll /Binary /Forward False /Port 3001 /File /tmp/a.json /Host \"my host\" /Terminate", args).Parse();

            Assert.True(args.Binary);
            Assert.False(args.Forward);
            Assert.Equal(3001, args.Port);
            Assert.Equal("/tmp/a.json", args.File);
            Assert.Equal("my host", args.Host);
            Assert.True(args.Terminate);
            Assert.Equal(1, args.Repeat);

            // A value that does not convert to the property's type is an error, not a default
            Assert.Throws<FormatException>(() => new Parser("SendMessage /Port abc", args).Parse());
        }
    }
}
