// Replacement for the online text-to-speech service that Form_Dowload_Now downloads name clips
// from. A small HTTP server on 127.0.0.1 (port from the first argument, 5005 when absent):
// GET ...?tl=<voice>&q=<text> answers audio/mpeg spoken by Debian's espeak-ng (voice tl, th
// when absent) and encoded by lame. An empty q is a 400.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;

namespace tts
{
    static class Program
    {
        static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "5005";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("tts listening on 127.0.0.1:" + port);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex.Message);
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }

        static void Answer(HttpListenerContext context)
        {
            string text = context.Request.QueryString["q"];
            string voice = context.Request.QueryString["tl"] ?? "th";
            if (string.IsNullOrEmpty(text))
            {
                context.Response.StatusCode = 400;
                return;
            }
            string wav = Path.GetTempFileName();
            string mp3 = wav + ".mp3";
            try
            {
                Run("espeak-ng", "-v \"" + voice + "\" -w \"" + wav + "\" --stdin", text);
                Run("lame", "--quiet \"" + wav + "\" \"" + mp3 + "\"", null);
                byte[] audio = File.ReadAllBytes(mp3);
                context.Response.ContentType = "audio/mpeg";
                context.Response.ContentLength64 = audio.Length;
                context.Response.OutputStream.Write(audio, 0, audio.Length);
                Console.WriteLine(voice + " " + text + ": " + audio.Length + " bytes");
            }
            finally
            {
                File.Delete(wav);
                File.Delete(mp3);
            }
        }

        static void Run(string program, string arguments, string input)
        {
            ProcessStartInfo info = new ProcessStartInfo(program, arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true
            };
            using (Process process = Process.Start(info))
            {
                byte[] bytes = Encoding.UTF8.GetBytes(input ?? "");
                process.StandardInput.BaseStream.Write(bytes, 0, bytes.Length);
                process.StandardInput.Close();
                process.WaitForExit();
                if (process.ExitCode != 0) throw new Exception(program + " exited with " + process.ExitCode);
            }
        }
    }
}
