/*
 * Runs a game launcher window. When the window is first shown, it probes the login server over TCP
 * and compares the local version with the update server's version list, downloading each listed
 * file when the versions differ. Only after that does it enable Start. State passes through the
 * application Settings object: the checks write IsOnline, UpdateStatus, remoteversion and
 * ActualFile, Form1_Shown saves them, and the combo boxes save the chosen resolution and video
 * mode at once. Start runs the client from the program's folder with those two choices as
 * arguments and then closes the launcher.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using AionLaunch.Properties;

namespace AionLaunch
{
    public partial class Form1 : Form
    {
        // The addresses a real server's owner sets; here they point at this machine.
        private const string LoginHost = "127.0.0.1";
        private const int LoginPort = 2106;
        private const string UpdateUrl = "http://127.0.0.1:8088/";
        private const string WebsiteUrl = "http://localhost/";
        private const string ClientFile = "aion.bin";

        /// <summary>
        /// Downloads and the client path are resolved against the folder holding the launcher's
        /// executable, not the working directory.
        /// </summary>
        private static readonly string GameFolder = AppDomain.CurrentDomain.BaseDirectory;

        public Form1()
        {
            InitializeComponent();
            this.Icon = Icon.FromHandle(Resources.AIcon.GetHicon());
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            labelVersion.Text = "Version: " + Settings.Default.localversion;
            // Changing SelectedItem raises SelectedIndexChanged, so the handlers below write the
            // same value back and save it.
            comboBoxResolution.SelectedItem = Settings.Default.resolution;
            comboBoxVideo.SelectedItem = Settings.Default.video;
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // Paints the window first, because the checks below block the UI thread, the server
            // probe for up to two seconds.
            Refresh();
            CheckServer();
            CheckVersion();
            // One save persists whatever the checks left behind, including an unfinished update.
            Settings.Default.Save();
            // If the version list could not be fetched, UpdateStatus keeps its value saved by the
            // last run.
            buttonStart.Enabled = Settings.Default.IsOnline && !Settings.Default.UpdateStatus;
        }

        private void CheckServer()
        {
            using (TcpClient client = new TcpClient())
            {
                IAsyncResult result = client.BeginConnect(LoginHost, LoginPort, null, null);
                // A refused connection also signals the handle, so Connected tells success from
                // failure; disposing the client closes the probe connection.
                Settings.Default.IsOnline = result.AsyncWaitHandle.WaitOne(2000) && client.Connected;
            }
            labelStatus.Text = Settings.Default.IsOnline ? "Server: online" : "Server: offline";
        }

        private void CheckVersion()
        {
            Settings settings = Settings.Default;
            using (WebClient client = new WebClient())
            {
                string[] lines;
                try
                {
                    // The first line is the remote version and each later line a file path under
                    // the update URL; splitting on CR and LF and dropping empty entries accepts
                    // either line ending, so "1.1\r\nsub/patch.txt\r\n" gives ["1.1",
                    // "sub/patch.txt"].
                    lines = client.DownloadString(UpdateUrl + "version.txt").Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                }
                catch (WebException)
                {
                    labelVersion.Text = "Version: " + settings.localversion + " - the update server did not answer";
                    return;
                }
                settings.remoteversion = lines[0].Trim();
                // Any difference counts as an update, not only a higher version.
                settings.UpdateStatus = settings.remoteversion != settings.localversion;
                if (!settings.UpdateStatus)
                {
                    labelVersion.Text = "Version: " + settings.localversion + " - up to date";
                    return;
                }
                for (int i = 1; i < lines.Length; i++)
                {
                    settings.ActualFile = lines[i].Trim();
                    labelVersion.Text = "Downloading " + settings.ActualFile;
                    // Repaints now, since the blocking downloads give the message loop no chance
                    // to.
                    labelVersion.Refresh();
                    string target = Path.Combine(GameFolder, settings.ActualFile);
                    // DownloadFile creates no folders, so a path such as sub/patch.txt needs its
                    // directory made first.
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    try
                    {
                        client.DownloadFile(UpdateUrl + settings.ActualFile, target);
                    }
                    catch (WebException)
                    {
                        labelVersion.Text = "The update server lacks " + settings.ActualFile;
                        // Leaves localversion unchanged and UpdateStatus true, so Start stays
                        // disabled and the next launch fetches every listed file again.
                        return;
                    }
                }
            }
            // Reached only after every listed file downloaded; Form1_Shown saves the committed
            // version.
            settings.localversion = settings.remoteversion;
            settings.UpdateStatus = false;
            settings.ActualFile = "";
            labelVersion.Text = "Version: " + settings.localversion;
        }

        private void comboBoxResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            Settings.Default.resolution = (string)comboBoxResolution.SelectedItem;
            Settings.Default.Save();
        }

        private void comboBoxVideo_SelectedIndexChanged(object sender, EventArgs e)
        {
            Settings.Default.video = (string)comboBoxVideo.SelectedItem;
            Settings.Default.Save();
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            string client = Path.Combine(GameFolder, ClientFile);
            if (!File.Exists(client))
            {
                MessageBox.Show("The game client " + client + " is missing.");
                return;
            }
            // For example "1024x768 Direct3D".
            Process.Start(client, Settings.Default.resolution + " " + Settings.Default.video);
            Close();
        }

        /// <summary>
        /// The picture follows the mouse: url_bw when idle, url_hover while over it, url_clicked
        /// while pressed, url_hover again on release.
        /// </summary>
        private void pictureBoxWebsite_MouseEnter(object sender, EventArgs e)
        {
            pictureBoxWebsite.Image = Resources.url_hover;
        }

        private void pictureBoxWebsite_MouseLeave(object sender, EventArgs e)
        {
            pictureBoxWebsite.Image = Resources.url_bw;
        }

        private void pictureBoxWebsite_MouseDown(object sender, MouseEventArgs e)
        {
            pictureBoxWebsite.Image = Resources.url_clicked;
        }

        private void pictureBoxWebsite_MouseUp(object sender, MouseEventArgs e)
        {
            pictureBoxWebsite.Image = Resources.url_hover;
        }

        private void pictureBoxWebsite_Click(object sender, EventArgs e)
        {
            Process.Start(WebsiteUrl);
        }
    }
}
