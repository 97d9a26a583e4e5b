/*
 * Drives Form1 end to end against real local listeners: a TcpListener on the login port stands for
 * the server, and an HttpListener on the update URL serves a fixed set of files. Each test starts
 * from default settings and opens the form so that its Load and Shown checks run. It then reads
 * the controls and reloads the saved settings to see what was persisted. The tests expect the
 * defaults localversion 1.0, resolution 800x600 and video DirectDraw.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AionLaunch.Properties;
using Xunit;

namespace AionLaunch.Tests
{
    public class Form1Tests
    {
        private static readonly string GameFolder = AppDomain.CurrentDomain.BaseDirectory;

        public Form1Tests()
        {
            // Mono's Reset acts only on values already loaded: load them first.
            string loaded = Settings.Default.localversion;
            Settings.Default.Reset();
        }

        private static Form1 Open()
        {
            Form1 form = new Form1();
            form.Show();
            // Show raises Load, while Shown arrives as a queued message; DoEvents runs it, so both
            // checks are done when Open returns.
            Application.DoEvents();
            return form;
        }

        // The update server: answers each path it holds, 404 for others.
        private static HttpListener Serve(params string[] files)
        {
            HttpListener http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:8088/");
            http.Start();
            new Thread(() =>
            {
                try
                {
                    // The loop ends when Stop makes GetContext throw, which the catch swallows; as
                    // a background thread it cannot keep the test process alive.
                    while (true)
                    {
                        HttpListenerContext context = http.GetContext();
                        // files alternates paths and bodies: a path found at index i is answered
                        // with the text at i + 1, after the leading slash is dropped.
                        int i = Array.IndexOf(files, context.Request.Url.AbsolutePath.Substring(1));
                        context.Response.StatusCode = i < 0 ? 404 : 200;
                        context.Response.Close(i < 0 ? new byte[0] : Encoding.UTF8.GetBytes(files[i + 1]), false);
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            return http;
        }

        [Fact]
        public void UpdateDownloadsTheListedFileOnceAndEnablesStart()
        {
            string patch = Path.Combine(GameFolder, "sub", "patch.txt");
            // Deleting first makes the later read prove a fresh download.
            if (File.Exists(patch)) File.Delete(patch);
            TcpListener login = new TcpListener(IPAddress.Loopback, 2106);
            login.Start();
            // Version 1.1 against the default 1.0 makes one update with one file.
            HttpListener http = Serve("version.txt", "1.1\r\nsub/patch.txt\r\n", "sub/patch.txt", "patch");
            try
            {
                Form1 form = Open();
                Assert.Equal("Server: online", form.Controls["labelStatus"].Text);
                Assert.Equal("patch", File.ReadAllText(patch));
                Assert.True(form.Controls["buttonStart"].Enabled);
                form.Close();
                Settings.Default.Reload();
                Assert.Equal("1.1", Settings.Default.localversion);
                Assert.False(Settings.Default.UpdateStatus);
                Assert.Equal("", Settings.Default.ActualFile);

                File.Delete(patch);
                // The list still says 1.1, now equal to the saved version, so nothing downloads
                // and the deleted file stays gone.
                form = Open();
                Assert.Contains("up to date", form.Controls["labelVersion"].Text);
                Assert.False(File.Exists(patch));
                form.Close();
            }
            finally
            {
                http.Stop();
                login.Stop();
            }
        }

        [Fact]
        public void MissingListedFileLeavesTheUpdateUnderWayAcrossStarts()
        {
            // The listed file is not served, so its download gets a 404 and the update halts.
            HttpListener http = Serve("version.txt", "1.1\nsub/none.txt");
            Form1 form = Open();
            // With the server stopped, the next start takes the did-not-answer path, which changes
            // no settings, so the unfinished update survives.
            http.Stop();
            Assert.Contains("sub/none.txt", form.Controls["labelVersion"].Text);
            form.Close();
            Settings.Default.Reload();
            Open().Close();
            Settings.Default.Reload();
            Assert.Equal("1.0", Settings.Default.localversion);
            Assert.True(Settings.Default.UpdateStatus);
        }

        [Fact]
        public void ServersDownShowOfflineAndKeepTheSettings()
        {
            Form1 form = Open();
            Assert.Equal("Server: offline", form.Controls["labelStatus"].Text);
            Assert.Contains("did not answer", form.Controls["labelVersion"].Text);
            Assert.False(form.Controls["buttonStart"].Enabled);
            form.Close();
            Settings.Default.Reload();
            Assert.Equal("1.0", Settings.Default.localversion);
            Assert.Equal("800x600", Settings.Default.resolution);
            Assert.Equal("DirectDraw", Settings.Default.video);
        }

        [Fact]
        public void ChoicesAreKeptAndStartPassesThemToTheClient()
        {
            string client = Path.Combine(GameFolder, "aion.bin");
            // The fake client is a shell script that writes its arguments to aion.bin.args; chmod
            // makes it runnable.
            File.WriteAllText(client, "#!/bin/sh\necho \"$@\" > \"$0.args\"\n");
            Process.Start("chmod", "+x " + client).WaitForExit();
            File.Delete(client + ".args");
            Form1 form = Open();
            ((ComboBox)form.Controls["comboBoxResolution"]).SelectedItem = "1024x768";
            ((ComboBox)form.Controls["comboBoxVideo"]).SelectedItem = "Direct3D";
            // Reads back what the change handlers saved.
            Settings.Default.Reload();
            Assert.Equal("1024x768", Settings.Default.resolution);
            Assert.Equal("Direct3D", Settings.Default.video);

            Button start = (Button)form.Controls["buttonStart"];
            // No servers run here, so Start is forced on to reach the click handler.
            start.Enabled = true;
            start.PerformClick();
            // Polls up to 50 times 100 ms for the script's output, then waits once more for the
            // write to finish.
            for (int i = 0; i < 50 && !File.Exists(client + ".args"); i++) Thread.Sleep(100);
            Thread.Sleep(100);
            Assert.Equal("1024x768 Direct3D", File.ReadAllText(client + ".args").Trim());
            Assert.True(form.IsDisposed);
        }
    }
}
