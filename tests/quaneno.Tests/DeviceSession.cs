using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace quaneno.Tests
{
    /// <summary>
    /// The server stand-in (stubs/Server, as built) on a free 127.0.0.1 port, one per test class
    /// (IClassFixture); its standard output is kept, so tests can read the OTP it "sends".
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        readonly Process process;
        readonly List<string> output = new List<string>();

        public ServerFixture() : this("http://127.0.0.1:0/")
        {
        }

        /// <summary>A server on this address, e.g. that of one stopped before.</summary>
        internal ServerFixture(string url)
        {
            process = Start(Built("Server"), "--urls " + url.TrimEnd('/'), null);
            process.OutputDataReceived += (s, e) =>
            {
                lock (output)
                {
                    output.Add(e.Data ?? "");
                    System.Threading.Monitor.PulseAll(output);
                }
            };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            lock (output)
            {
                var until = DateTime.Now.AddSeconds(60);
                string listening;
                while ((listening = output.FirstOrDefault(l => l.Contains("Now listening on"))) == null)
                {
                    if (process.HasExited || DateTime.Now > until)
                    {
                        throw new InvalidOperationException("The server did not start:\n" + string.Join("\n", output));
                    }
                    System.Threading.Monitor.Wait(output, 500);
                }
                Url = Regex.Match(listening, "http://\\S+").Value.TrimEnd('/') + "/";
            }
        }

        public string Url { get; }

        /// <summary>
        /// The code of the last OTP SMS the server printed for a mobile number, or null, once the
        /// server's output has been quiet for a moment (so a code sent just before has arrived).
        /// </summary>
        public string Otp(string mobile) => Otps(mobile).LastOrDefault();

        /// <summary>The codes of every OTP SMS the server printed for a mobile number, oldest first.</summary>
        public string[] Otps(string mobile)
        {
            lock (output)
            {
                while (System.Threading.Monitor.Wait(output, 300))
                {
                }
                return output.Where(l => l.StartsWith("SMS to " + mobile + " ")).Select(l => Regex.Match(l, "secret code is: (\\d+)").Groups[1].Value).ToArray();
            }
        }

        /// <summary>Stops the server and waits until it has gone; a test may stop it early.</summary>
        public void Dispose()
        {
            if (!process.HasExited)
            {
                process.Kill(true);
                process.WaitForExit();
            }
        }

        /// <summary>The built dll of a project in stubs/, in the configuration the tests were built in.</summary>
        internal static string Built(string project)
        {
            var bin = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            string configuration = bin.Parent.Name;
            var root = bin;
            while (!File.Exists(Path.Combine(root.FullName, "quaneno.sln")))
            {
                root = root.Parent;
            }
            return Path.Combine(root.FullName, "stubs", project, "bin", configuration, bin.Name, project + ".dll");
        }

        internal static Process Start(string dll, string arguments, IDictionary<string, string> environment)
        {
            var info = new ProcessStartInfo("dotnet", "\"" + dll + "\" " + arguments)
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
                StandardOutputEncoding = Encoding.UTF8,
                WorkingDirectory = Path.GetDirectoryName(dll)
            };
            foreach (var e in environment ?? new Dictionary<string, string>())
            {
                info.Environment[e.Key] = e.Value;
            }
            return Process.Start(info);
        }
    }

    /// <summary>
    /// One run of the phone (stubs/Device) against the server, with its own data folder. Screen
    /// holds the last screen print; Send types a command and returns the screen that follows.
    /// </summary>
    public sealed class DeviceSession : IDisposable
    {
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(60);
        readonly Process process;
        readonly StringBuilder log = new StringBuilder();
        readonly string dataDir;
        readonly bool ownData;

        /// <summary>Starts the app; dataDir keeps the device's storage of an earlier session.</summary>
        public DeviceSession(ServerFixture server, string dataDir = null)
        {
            ownData = dataDir == null;
            this.dataDir = dataDir ?? Path.Combine(Path.GetTempPath(), "quaneno-device-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(this.dataDir);
            process = ServerFixture.Start(ServerFixture.Built("Device"), "", new Dictionary<string, string>
            {
                ["QUANENO_API"] = server.Url,
                ["QUANENO_FILES"] = server.Url,
                ["QUANENO_DATA"] = this.dataDir
            });
            process.ErrorDataReceived += (s, e) =>
            {
                lock (log)
                {
                    log.AppendLine(e.Data);
                }
            };
            process.BeginErrorReadLine();
            Screen = Read();
        }

        public string Screen { get; private set; }

        public string DataDir => dataDir;

        public string Send(string command)
        {
            process.StandardInput.WriteLine(command);
            process.StandardInput.Flush();
            Screen = Read();
            return Screen;
        }

        /// <summary>Logs in on the login page with an email or mobile and a password.</summary>
        public string LogIn(string login, string password)
        {
            Send("type idOfPhoneNumberTextField " + login);
            Send("type idOfPasswordTextField " + password);
            return Send("tap signInButton");
        }

        string Read()
        {
            var screen = new StringBuilder();
            var reading = process.StandardOutput.ReadLineAsync();
            while (true)
            {
                if (!reading.Wait(Timeout))
                {
                    throw new TimeoutException("No screen within " + Timeout + ":\n" + screen + "\nDevice log:\n" + Log);
                }
                string line = reading.Result;
                if (line == null)
                {
                    throw new InvalidOperationException("The device stopped:\n" + screen + "\nDevice log:\n" + Log);
                }
                if (line == ">")
                {
                    return screen.ToString();
                }
                screen.AppendLine(line);
                reading = process.StandardOutput.ReadLineAsync();
            }
        }

        string Log
        {
            get
            {
                lock (log)
                {
                    return log.ToString();
                }
            }
        }

        public void Dispose()
        {
            try
            {
                process.StandardInput.WriteLine("quit");
                process.StandardInput.Flush();
            }
            catch (IOException)
            {
            }
            if (!process.WaitForExit(5000))
            {
                process.Kill(true);
            }
            process.Dispose();
            if (ownData)
            {
                Directory.Delete(dataDir, true);
            }
        }
    }
}
