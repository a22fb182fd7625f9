using System.IO;
using AutoUpdate;
using Xunit;

namespace Jalvovia.Tests
{
    public class AutoUpdateTests
    {
        [Fact]
        public void UpdateFolderHoldingOnlyTheListAndLogHasNothingToCopy()
        {
            string app = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string temp = Path.Combine(app, "UpdateTemp");
            Directory.CreateDirectory(temp);
            File.WriteAllText(Path.Combine(temp, "UpdateFilesList.xml"), "<FileUpdate />");
            File.WriteAllText(Path.Combine(temp, "UpdateLog.txt"), "");
            try
            {
                using (var form = new AutoUpdateForm())
                {
                    form.GetDirectorys(temp, true, null, null);
                    Assert.Equal(0, form.FilesCount);
                }
            }
            finally
            {
                Directory.Delete(app, true);
            }
        }
    }
}
