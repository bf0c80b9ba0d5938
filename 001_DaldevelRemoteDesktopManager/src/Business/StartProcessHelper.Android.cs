/*
 * Starts an external process from given start info and, when RedirectOutput is set, collects its
 * standard output as text. Without redirection, Start launches the process and waits up to
 * WaitForExit milliseconds. With redirection, Start chains asynchronous reads through ReadStream,
 * which appends each decoded chunk to Message and raises OnConsoleOutput until end of stream sets
 * outputEnded. Start waits for the exit and for that signal before raising OnRunCompleted. Set
 * RedirectOutput and WaitForExit before calling Start, because it reads them during the call.
 */
using Daldevel.RemoteDesktopManager.Managers;
using System;
using System.Diagnostics;
using System.Text;
using System.Threading;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class StartProcessHelper
    {
        public delegate void ConsoleOutputEvent(string str);

        private string message;

        private Process process;
        private bool redirectOutput;
        /// <summary>
        /// This is a timeout in milliseconds: at 0, the default, Start does not wait, and -1 waits
        /// without limit.
        /// </summary>
        private int waitForExit;
        private ProcessStartInfo processStartInfo;

        public event ConsoleOutputEvent OnConsoleOutput;

        public event EventHandler OnRunCompleted;

        public string Message
        {
            get
            {
                return this.message;
            }
            private set
            {
                this.message = value;
            }
        }

        public Process Process
        {
            get
            {
                return this.process;
            }
            private set
            {
                this.process = value;
            }
        }

        public bool RedirectOutput
        {
            get
            {
                return this.redirectOutput;
            }
            set
            {
                this.redirectOutput = value;
            }
        }

        public int WaitForExit
        {
            get
            {
                return this.waitForExit;
            }
            set
            {
                this.waitForExit = value;
            }
        }

        /// <summary>
        /// The encoding is looked up again on each read from the command-line code page option. If
        /// GetEncoding throws, for instance for an unknown code page, UTF-8 is used.
        /// </summary>
        private static Encoding encoding
        {
            get
            {
                try
                {
                    return Encoding.GetEncoding(Daldevel.RemoteDesktopManager.Kernel.OptionService.CommandLineCodePage);
                }
                catch
                {
                    return Encoding.GetEncoding("utf-8");
                }
            }
        }

        private ProcessStartInfo StartInfo
        {
            get
            {
                return this.processStartInfo;
            }
            set
            {
                this.processStartInfo = value;
            }
        }

        public StartProcessHelper(System.Diagnostics.ProcessStartInfo processStartInfo)
        {
            this.StartInfo = processStartInfo;
        }

        /// <summary>
        /// Holds one read of at most 255 bytes (byte.MaxValue).
        /// </summary>
        private readonly byte[] buffer = new byte[byte.MaxValue];
        private readonly global::System.Text.Decoder decoder = Encoding.UTF8.GetDecoder();
        /// <summary>
        /// ReadStream sets this when the output reaches end of stream, so Start can wait until
        /// every chunk has been appended to Message.
        /// </summary>
        private readonly ManualResetEvent outputEnded = new ManualResetEvent(false);

        private const int bufferSize = 64;

        public Process Start()
        {
            // Without redirection nothing is read, so the process is started and the call blocks
            // for up to WaitForExit milliseconds.
            if (!RedirectOutput)
            {
                var process = Process.Start(this.StartInfo);
                this.Process = process;
                Process.WaitForExit(WaitForExit);
                return this.Process;
            }

            if (this.StartInfo == null)
                return null;
            try
            {
                // Redirecting output requires UseShellExecute to be false, and CreateNoWindow
                // keeps a console window from appearing.
                this.StartInfo.RedirectStandardOutput = true;

                this.StartInfo.CreateNoWindow = true;
                this.StartInfo.UseShellExecute = false;

                this.Process = new Process();
                //EnableRaisingEvents must be set to true
                this.Process.EnableRaisingEvents = true;
                this.Process.StartInfo = this.StartInfo;

                this.Process.Start();

                // This is the first read, and each completed read in ReadStream queues the next
                // one, so only one read is pending at a time until end of stream.
                this.Process.StandardOutput.BaseStream.BeginRead(buffer, 0, byte.MaxValue,
                    new AsyncCallback(this.ReadStream), null);

                // WaitForExit is in milliseconds; after that wait, RaiseRunCompleted fires even if
                // the process is still running. Once it has exited, the reads of the output it left
                // in the pipe are awaited too (as long again at most), so Message holds all of it.
                if (this.Process.WaitForExit(WaitForExit))
                    this.outputEnded.WaitOne(WaitForExit);
                this.RaiseRunCompleted();

                return Process;
            }
            catch (Exception exception)
            {
                // Any failure, including a failed start, is logged and reported through
                // OnConsoleOutput, and then OnRunCompleted is not raised and null is returned.
                LogManager.LogDebug(exception, false, true);
                this.WriteConsole("Message" + exception);
                return null;
            }
        }

        private void WriteConsole(string str)
        {
            if (OnConsoleOutput != null)
            {
                OnConsoleOutput(str);
            }
        }

        private void RaiseRunCompleted()
        {
            if (OnRunCompleted != null)
            {
                OnRunCompleted(this, new EventArgs());
            }
        }

        private void ReadStream(IAsyncResult ar)
        {
            string consoleOutput = "";
            // EndRead returns 0 only at end of stream, once the process has closed its output.
            int numBytes = process.StandardOutput.BaseStream.EndRead(ar);

            if (numBytes > 0)
            {
                char[] chars = new char[this.decoder.GetCharCount(buffer, 0, buffer.Length)];

                this.decoder.GetChars(buffer, 0, buffer.Length, chars, 0);

                // Only the first numBytes bytes are decoded, since the rest of the buffer may
                // still hold bytes from an earlier read; for example, a read of 10 bytes turns
                // buffer[0..9] into text.
                consoleOutput = encoding.GetString(buffer, 0, numBytes);

                this.Message += consoleOutput;

                // This is raised from the read callback, which may run on a thread other than the
                // one that called Start.
                this.WriteConsole(consoleOutput);

                process.StandardOutput.BaseStream.BeginRead(buffer, 0, byte.MaxValue,
                    new AsyncCallback(this.ReadStream), null);
            }
            else
            {
                // At end of output the stream is closed, no further read is queued, and
                // outputEnded releases the second wait in Start.
                this.process.StandardOutput.BaseStream.Close();
                this.outputEnded.Set();
            }
        }
    }
}
