/*
 * Tests the options form and the VersionUpdate client. An HTTP server on a free loopback port
 * serves a temporary folder laid out like an update server, with an UpdateFilesList.xml that
 * WriteServerList rewrites for each version. The update test checks for a new version, downloads
 * it, checks again and reads the tip form, then publishes a second version and repeats; finally
 * removes what it leaves in the application folder. The options test edits one function node
 * through the form's bound list and restores its name afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Jalvovia.Platform;
using Main.Options;
using Xunit;

namespace Jalvovia.Tests
{
    // The options form (function nodes) and VersionUpdate downloading from an update server on this machine.
    public class MainTests
    {
        // Serves the files of a folder over HTTP on 127.0.0.1, as the update server does.
        private sealed class UpdateServer : IDisposable
        {
            private readonly HttpListener listener = new HttpListener();
            private readonly string folder;
            public readonly string Address;

            public UpdateServer(string folder)
            {
                this.folder = folder;
                TcpListenerPort port = new TcpListenerPort();
                // The prefix ends in a slash, as HttpListener requires, and the same string
                // becomes the client's ServerAddress.
                Address = "http://127.0.0.1:" + port.Number + "/";
                listener.Prefixes.Add(Address);
                listener.Start();
                // A background thread does not keep the test process alive if the listener is left
                // open.
                new Thread(Serve) { IsBackground = true }.Start();
            }

            private void Serve()
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    // GetContext throws once Dispose closes the listener, and returning then ends
                    // the thread.
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    string file = Path.Combine(folder, context.Request.Url.AbsolutePath.TrimStart('/'));
                    if (File.Exists(file))
                    {
                        byte[] data = File.ReadAllBytes(file);
                        context.Response.OutputStream.Write(data, 0, data.Length);
                    }
                    else
                        context.Response.StatusCode = 404;
                    context.Response.Close();
                }
            }

            public void Dispose()
            {
                listener.Close();
            }
        }

        private sealed class TcpListenerPort
        {
            public readonly int Number;

            public TcpListenerPort()
            {
                // Port 0 lets the system pick a free loopback port. The listener stops at once so
                // HttpListener can bind the number it reported.
                System.Net.Sockets.TcpListener l = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
                l.Start();
                Number = ((IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
            }
        }

        private static XElement ServerFile(string fileUrl, string modifyDate)
        {
            return new XElement("FileInfo", new XAttribute("FileName", fileUrl.Substring(fileUrl.LastIndexOf('/') + 1)),
                new XAttribute("ModifyDate", modifyDate), new XAttribute("FileUrl", fileUrl));
        }

        private static void WriteServerList(string folder, string version, params XElement[] files)
        {
            // Overwrites any earlier list. The writer's gb2312 encoding matches the encoding named
            // in the XML declaration.
            using (StreamWriter writer = new StreamWriter(Path.Combine(folder, "UpdateFilesList.xml"), false, Encoding.GetEncoding("gb2312")))
            new XDocument(new XDeclaration("1.0", "gb2312", "yes"),
                new XElement("FileUpdate",
                    new XElement("Version", new XAttribute("ID", version), new XAttribute("VersionDate", "2026-12-01 10:00:00"),
                        new XAttribute("VersionMemo", "memo"), new XAttribute("IsForce", "0"), new XAttribute("UpdateLevel", "0")),
                    new XElement("FileList", files)))
                .Save(writer);
        }

        [Fact]
        public void NewVersionOnTheUpdateServerIsFoundAndDownloaded()
        {
            string server = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(server, "doc"));
            Directory.CreateDirectory(Path.Combine(server, "help"));
            File.WriteAllText(Path.Combine(server, "doc", "Readme.txt"), "version 1.0.1");
            File.WriteAllText(Path.Combine(server, "help", "Readme.txt"), "help 1.0.1");
            WriteServerList(server, "1.0.1.0", ServerFile("/doc/Readme.txt", "2026-12-01 10:00:00"), ServerFile("/help/Readme.txt", "2026-12-01 10:00:00"));
            string temp = Path.Combine(Application.StartupPath, "UpdateTemp");
            // The finally block deletes UpdateTemp, so the test stops before its try if the folder
            // already exists.
            Assert.False(Directory.Exists(temp), temp + " is in use");
            try
            {
                using (UpdateServer http = new UpdateServer(server))
                {
                    Main.VersionUpdate.VersionUpdate update = new Main.VersionUpdate.VersionUpdate();
                    update.ServerAddress = http.Address;

                    Assert.True(update.CheckNewVersion());
                    update.DownForUpdate();

                    Assert.False(update.IsHasError);
                    Assert.Equal("version 1.0.1", File.ReadAllText(Path.Combine(temp, "doc", "Readme.txt")));
                    XDocument list = XDocument.Load(Path.Combine(temp, "UpdateFilesList.xml"));
                    Assert.Equal("1.0.1.0", list.Root.Element("Version").Attribute("ID").Value);
                    Assert.Equal(new[] { "/doc/Readme.txt", "/help/Readme.txt" }, list.Descendants("FileInfo").Select(f => f.Attribute("FileUrl").Value));
                    // Once downloaded, the same list no longer counts as new.
                    Assert.False(update.CheckNewVersion());

                    using (Form main = new Form())
                    using (Main.VersionUpdate.UpdateTipForm tip = new Main.VersionUpdate.UpdateTipForm(main, true, true))
                    {
                        // OnLoad is protected; invoking it fills the labels without showing the
                        // form.
                        typeof(Form).GetMethod("OnLoad", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tip, new object[] { EventArgs.Empty });
                        Control version = tip.Controls["lbVersion"];
                        Assert.Equal("版本为：【1.0.1.0】", version.Text);
                    }

                    // Version 1.0.2.0 changes only the help's Readme.txt, which shares its name with the doc's.
                    File.WriteAllText(Path.Combine(server, "help", "Readme.txt"), "help 1.0.2");
                    WriteServerList(server, "1.0.2.0", ServerFile("/doc/Readme.txt", "2026-12-01 10:00:00"), ServerFile("/help/Readme.txt", "2026-12-05 10:00:00"));
                    Assert.True(update.CheckNewVersion());
                    update.DownForUpdate();

                    Assert.False(update.IsHasError);
                    // The new content must land under help, not doc, although both entries carry
                    // the same FileName.
                    Assert.Equal("help 1.0.2", File.ReadAllText(Path.Combine(temp, "help", "Readme.txt")));
                    list = XDocument.Load(Path.Combine(temp, "UpdateFilesList.xml"));
                    Assert.Equal(new[] { "2026-12-01 10:00:00", "2026-12-05 10:00:00" }, list.Descendants("FileInfo").Select(f => f.Attribute("ModifyDate").Value));
                }
            }
            finally
            {
                Directory.Delete(server, true);
                if (Directory.Exists(temp))
                    Directory.Delete(temp, true);
                // File.Delete does nothing when the file is absent.
                File.Delete(Path.Combine(Application.StartupPath, "VersionTemp.xml"));
            }
        }

        [Fact]
        public void VersionsCompareByNumberAndNeedThreeParts()
        {
            Main.VersionUpdate.VersionUpdate update = new Main.VersionUpdate.VersionUpdate();
            // Parts compare as numbers: 10 beats 9 here, although as text "10" sorts before "9".
            Assert.True(update.CompareVersion("1.2.10", "1.2.9"));
            Assert.False(update.CompareVersion("1.2.9.5", "1.2.10.0"));
            // When the first three parts are equal the fourth decides, 5 over 4.
            Assert.True(update.CompareVersion("1.2.9.5", "1.2.9.4"));
            // "2.0" has only two parts, so it is not reported newer even though its first part is
            // larger.
            Assert.False(update.CompareVersion("2.0", "1.0.0"));
        }

        [Fact]
        public void OptionsFormSavesAnEditedFunctionNode()
        {
            using (FunNodeOptionForm form = new FunNodeOptionForm())
            {
                // bindingSource is private; its DataSource is the editable list that the form
                // saves.
                FunNodeEditList list = (FunNodeEditList)((BindingSource)typeof(FunNodeOptionForm)
                    .GetField("bindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).DataSource;
                FunNodeEdit node = list.Single(f => f.Id == "F09001001");
                // Nothing is edited yet, so there is nothing to save.
                Assert.False(form.CanSave());
                try
                {
                    node.Name = "功能节点维护Y";
                    Assert.True(form.CanSave());
                    // The saved name is read back through Function.GetFunInfo, and CanSave drops
                    // to false once the list is clean.
                    Assert.True(form.Save());

                    Assert.Equal("功能节点维护Y", Function.GetFunInfo("F09001001").Name);
                    Assert.False(form.CanSave());
                }
                finally
                {
                    // A freshly loaded list restores the original name, so the stored row is reset
                    // even when an assertion fails.
                    FunNodeEditList again = FunNodeEditList.GetFunNode();
                    again.Single(f => f.Id == "F09001001").Name = "功能节点维护";
                    again.Save();
                }
            }
        }
    }
}
