using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace CYNELIX.AppObject
{
    /// <summary>The OEM branding: key=value lines of SetOEM.oem, or the built-in ones.</summary>
    public class TOEM
    {
        private Dictionary<string, string> Values = new Dictionary<string, string>();

        public bool LoadFile(string path)
        {
            if (!File.Exists(path))
            {
                return false;
            }
            foreach (string line in File.ReadAllLines(path))
            {
                int at = line.IndexOf('=');
                if (at > 0)
                {
                    Values[line.Substring(0, at).Trim()] = line.Substring(at + 1).Trim();
                }
            }
            return true;
        }

        public bool LoadDefault()
        {
            Values["regurl"] = "http://validate.example/reg.asp?softid=duanxinmao";
            Values["modifyuser"] = "http://validate.example/user.asp?softid=duanxinmao";
            Values["forgetpassword"] = "http://validate.example/getpass.asp?softid=duanxinmao";
            return true;
        }

        public string GetStr(string key)
        {
            string value;
            return Values.TryGetValue(key, out value) ? value : "";
        }

        /// <summary>The image in the file that the key names, relative to TAppObject.DataDir; null when the key is absent.</summary>
        public Image GetImage(string key)
        {
            if (!Values.ContainsKey(key))
            {
                return null;
            }
            // Read through System.IO: Image.FromFile under Mono does not take DataDir's backslashes.
            return Image.FromStream(new MemoryStream(File.ReadAllBytes(TAppObject.DataDir + Values[key])));
        }
    }
}
