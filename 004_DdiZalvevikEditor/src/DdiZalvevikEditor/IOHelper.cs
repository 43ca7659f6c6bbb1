using System.Data;

namespace DdiZalvevikEditor
{
    public static class IOHelper
    {
        /// <summary>
        /// Writes the data with its schema, so the file describes its own tables.
        /// </summary>
        public static void SaveXml(string dstFile, DataSet data)
        {
            data.WriteXml(dstFile, XmlWriteMode.WriteSchema);
        }
    }
}
