/*
 * Reads a job list back from an encrypted file: RijndaelSimple decrypts it with the shared Key
 * settings, and the XML text is deserialized as Log.JobList with DTD processing prohibited.
 */
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using DaltaDex;

namespace replication
{
    public class LogSHolder
    {
        public static  Log.JobList GetLog( string path)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Log.JobList));            
            using (FileStream fStream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                var sr = new StringReader(RijndaelSimple.LoadFromStream(fStream, Key.passPhrase,
                    Key.saltValue, Key.hashAlgorithm, Key.passwordIterations, Key.initVector, Key.keySize));
                return (Log.JobList)serializer.Deserialize(XmlReader.Create(sr, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit }));
            }
        }
    }
}
