// Stand-in for the Windows-only HXCFGFILLib COM class HxCfgFile. It keeps a config file's text:
// the ascii form is that text as it is, the binary form is that text gzip-compressed.
using System.IO;
using System.IO.Compression;

namespace HXCFGFILLib
{
    public class HxCfgFile
    {
        private byte[] text;

        public void LoadFile(string fileName)
        {
            text = File.ReadAllBytes(fileName);
            if (text.Length > 0 && text[0] == 0x1F)
            {
                using (GZipStream zip = new GZipStream(new MemoryStream(text), CompressionMode.Decompress))
                using (MemoryStream plain = new MemoryStream())
                {
                    zip.CopyTo(plain);
                    text = plain.ToArray();
                }
            }
        }

        public void StoreFile(string fileName, int options)
        {
            File.WriteAllBytes(fileName, text);
        }

        public void SerializeFile(string fileName, int options)
        {
            using (GZipStream zip = new GZipStream(File.Create(fileName), CompressionMode.Compress))
            {
                zip.Write(text, 0, text.Length);
            }
        }
    }
}
