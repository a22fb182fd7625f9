/*
 * Holds the fields of one internet shortcut: target URL, file path, modification text, icon file
 * and icon index. The constructor sets every value once and the properties are read-only, so an
 * instance never changes after creation. The modification time is kept as a raw string.
 */
namespace MilaLor
{
    public class InternetShortcut
    {
        private string url;
        public string Url
        {
            get { return url; }
        }

        private string path;
        public string Path
        {
            get { return path; }
        }

        private string modified;
        public string Modified
        {
            get { return modified; }
        }

        private string iconFile;

        public string IconFile
        {
            get { return iconFile; }

        }

        private int  iconIndex;
        public int  IconIndex
        {
            get { return iconIndex;}
        }

        public InternetShortcut(string url, string path, 
            string modified, string iconFile, int iconIndex)
        {
            this.url = url;
            this.path = path;
            this.modified = modified;
            this.iconFile = iconFile;
            this.iconIndex = iconIndex;
        }
    }
}
