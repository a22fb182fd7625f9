/*
 * Runs the auto-update form against real folders. A throwaway folder checks that the file scan
 * skips the update list and the log. The program's own startup folder checks that a prepared
 * update in UpdateTemp is moved into place and that its version is written to Version.xml. Each
 * test removes what it created in a finally block, so a failed assertion leaves no update files
 * behind.
 */
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using AutoUpdate;
using Xunit;

namespace Jalvovia.Tests
{
    public class AutoUpdateTests
    {
        [Fact]
        public void UpdateFolderHoldingOnlyTheListAndLogHasNothingToCopy()
        {
            // A random folder under the temp path keeps this scan away from the program folder,
            // and deleting it at the end also removes UpdateTemp.
            string app = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string temp = Path.Combine(app, "UpdateTemp");
            Directory.CreateDirectory(temp);
            File.WriteAllText(Path.Combine(temp, "UpdateFilesList.xml"), "<FileUpdate />");
            File.WriteAllText(Path.Combine(temp, "UpdateLog.txt"), "");
            try
            {
                using (var form = new AutoUpdateForm())
                {
                    // UpdateTemp holds only UpdateFilesList.xml and UpdateLog.txt, so a count of 0
                    // shows that the scan passes over both names.
                    form.GetDirectorys(temp, true, null, null);
                    Assert.Equal(0, form.FilesCount);
                }
            }
            finally
            {
                Directory.Delete(app, true);
            }
        }

        [Fact]
        public void PreparedUpdateIsMovedIntoTheProgramFolderAndItsVersionRecorded()
        {
            // This uses the real startup folder because BeginCopy and UpdateXmlVersion work there.
            // The two checks below stop the test from overwriting an existing UpdateTemp or
            // Version.xml.
            string app = Application.StartupPath;
            string temp = Path.Combine(app, "UpdateTemp");
            string version = Path.Combine(app, "Version.xml");
            string sub = Path.GetRandomFileName();
            Assert.False(Directory.Exists(temp), temp + " is in use");
            Assert.False(File.Exists(version), version + " is in use");
            Directory.CreateDirectory(Path.Combine(temp, sub));
            File.WriteAllText(Path.Combine(temp, sub, "Readme.txt"), "version 1.0.1");
            File.WriteAllText(Path.Combine(temp, "UpdateFilesList.xml"), "<FileUpdate><Version ID=\"1.0.1.0\" VersionDate=\"2026-12-01\" VersionMemo=\"m\" IsForce=\"0\" UpdateLevel=\"0\" /></FileUpdate>");
            File.WriteAllText(version, "<FileUpdate><Version ID=\"1.0.0.0\" IsSuccess=\"1\" IsHasTip=\"0\" /></FileUpdate>");
            try
            {
                using (var form = new AutoUpdateForm())
                {
                    Assert.True(form.BeginCopy(new BackgroundWorker { WorkerReportsProgress = true }, null));
                    form.UpdateXmlVersion(true);
                }
                Assert.Equal("version 1.0.1", File.ReadAllText(Path.Combine(app, sub, "Readme.txt")));
                // The file no longer exists under UpdateTemp, so BeginCopy moved it rather than
                // leaving a copy behind.
                Assert.False(File.Exists(Path.Combine(temp, sub, "Readme.txt")));
                XElement current = XDocument.Load(version).Root.Element("Version");
                Assert.Equal("1.0.1.0", current.Attribute("ID").Value);
                // UpdateXmlVersion(true) replaced the old ID with the one from UpdateFilesList.xml
                // and set IsSuccess to 1.
                Assert.Equal("1", current.Attribute("IsSuccess").Value);
            }
            finally
            {
                Directory.Delete(temp, true);
                File.Delete(version);
                if (Directory.Exists(Path.Combine(app, sub)))
                    Directory.Delete(Path.Combine(app, sub), true);
            }
        }
    }
}
