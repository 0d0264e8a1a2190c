/*
 * Stores one static XML path string that any code can read or overwrite.
 */
namespace DbHeapPer
{
    public static class FileFold
    {
        private static string xmlPath;

        public static string XmlPath
        {
            get { return FileFold.xmlPath; }
            set { FileFold.xmlPath = value; }
        }
    }
}
