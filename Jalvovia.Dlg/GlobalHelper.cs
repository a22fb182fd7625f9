/*
 * Keeps one shared WinForms ImageList of toolbar-style bitmaps that are embedded in this assembly,
 * each stored under a short text key so callers can fetch an image by name. GetInstance builds the
 * object on its first call and hands back the same object afterwards. The constructor does all the
 * loading: it sets the transparent color, checks that the image resources are present, and then
 * adds each bitmap in turn. The file also declares a small enum of gradient directions.
 */
using System.IO;
using System.Reflection;

namespace Jalvovia.Dlg
{
    public class ImageListUnion
    {
        public System.Windows.Forms.ImageList ImageList1;
        /// <summary>
        /// Created on the first GetInstance call and then reused, so every caller shares one
        /// ImageList.
        /// </summary>
        private static ImageListUnion instance;
        /// <summary>
        /// The first call runs the constructor and loads all the bitmaps; later calls return the
        /// stored object without loading anything.
        /// </summary>
        public static ImageListUnion GetInstance()
        {
            if (instance == null)
            {
                instance = new ImageListUnion();
            }
            return instance;
        }
        /// <summary>
        /// Private, so GetInstance is the only way to create the object.
        /// </summary>
        private ImageListUnion()
        {
            Assembly asm = this.GetType().Assembly;

            ImageList1 = new System.Windows.Forms.ImageList();
            // Pixels of pure magenta in the loaded bitmaps are drawn as transparent.
            ImageList1.TransparentColor = System.Drawing.Color.Magenta;

            // Uses the Folder bitmap as the test for whether the images were embedded. If it is
            // absent, the constructor returns early and leaves an empty list that already has its
            // transparent color set.
            if (asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.Folder.bmp") == null)
            {
                return;
            }

            // Each Add appends the image under the given key, so the position in the list follows
            // the order of these calls.
            ImageList1.Images.Add("Find", System.Drawing.Image.FromStream(asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.Folder.bmp")));
            ImageList1.Images.Add("Insert", System.Drawing.Image.FromStream(asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.Insert.bmp")));
            ImageList1.Images.Add("New", System.Drawing.Image.FromStream(asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.New.bmp")));
            ImageList1.Images.Add("Del", System.Drawing.Image.FromStream(asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.Del.bmp")));
            ImageList1.Images.Add("Edit", System.Drawing.Image.FromStream(asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.Edit.bmp")));
            ImageList1.Images.Add("ReName", System.Drawing.Image.FromStream(asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.ReName.bmp")));
            ImageList1.Images.Add("AttachFile", System.Drawing.Image.FromStream(asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.AttachFile.bmp")));
            ImageList1.Images.Add("Save", System.Drawing.Image.FromStream(asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.Save.bmp")));
            ImageList1.Images.Add("Commit", System.Drawing.Image.FromStream(asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.Commit.bmp")));
            ImageList1.Images.Add("Excel", System.Drawing.Image.FromStream(asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.Excel.bmp")));
            ImageList1.Images.Add("Print", System.Drawing.Image.FromStream(asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.Print.bmp")));
            ImageList1.Images.Add("Annotate", System.Drawing.Image.FromStream(asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.Annotate.bmp")));
            ImageList1.Images.Add("Close", System.Drawing.Image.FromStream(asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.Close.bmp")));
            ImageList1.Images.Add("Refurbish", System.Drawing.Image.FromStream(asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.Refurbish.bmp")));
            ImageList1.Images.Add("ReName", System.Drawing.Image.FromStream(asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.ReName.bmp")));
            ImageList1.Images.Add("Copy", System.Drawing.Image.FromStream(asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.Copy.bmp")));
            ImageList1.Images.Add("OK", System.Drawing.Image.FromStream(asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.OK.bmp")));
            ImageList1.Images.Add("Paste", System.Drawing.Image.FromStream(asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.Paste.bmp")));
            ImageList1.Images.Add("Search", System.Drawing.Image.FromStream(asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.Search.bmp")));
            ImageList1.Images.Add("Sum", System.Drawing.Image.FromStream(asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.Sum.bmp")));
            ImageList1.Images.Add("Undo", System.Drawing.Image.FromStream(asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.Undo.bmp")));
            ImageList1.Images.Add("Cancel", System.Drawing.Image.FromStream(asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.Cancel.bmp")));
            ImageList1.Images.Add("Top", System.Drawing.Image.FromStream(asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.Top.bmp")));
            ImageList1.Images.Add("Bottom", System.Drawing.Image.FromStream(asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.Bottom.bmp")));

            ImageList1.Images.Add("Find", System.Drawing.Image.FromStream(asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.Find.bmp")));
            ImageList1.Images.Add("OpenFolder", System.Drawing.Image.FromStream(asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.OpenFolder.bmp")));
            ImageList1.Images.Add("File", System.Drawing.Image.FromStream(asm.GetManifestResourceStream("Jalvovia.Dlg.ImageList.File.bmp")));
        }        
    }

    /// <summary>
    /// Five named gradient directions.
    /// </summary>
    public enum GradientMode
    {
        Vertical,
        VerticalCenter,
        Horizontal,
        HorizontalCenter,
        Diagonal
    }
}
