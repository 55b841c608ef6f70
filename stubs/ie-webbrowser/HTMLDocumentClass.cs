// Stand-in for Internet Explorer's document object (mshtml.HTMLDocumentClass): the address
// and the bytes that the WebBrowser stand-in loaded; Save writes those bytes to a file.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace mshtml
{
    public class HTMLDocumentClass : UCOMIPersistFile
    {
        byte[] _data;

        public string url { get; private set; }

        public HTMLDocumentClass(string url, byte[] data)
        {
            this.url = url;
            _data = data;
        }

        public void Save(string pszFileName, bool fRemember)
        {
            File.WriteAllBytes(pszFileName, _data);
        }

        public void GetClassID(out Guid pClassID) { pClassID = Guid.Empty; }
        public int IsDirty() { return 1; }
        public void Load(string pszFileName, int dwMode) { throw new NotSupportedException(); }
        public void SaveCompleted(string pszFileName) { }
        public void GetCurFile(out string ppszFileName) { ppszFileName = url; }
    }
}
