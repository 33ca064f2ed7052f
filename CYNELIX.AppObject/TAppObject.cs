/*
 * Holds application-wide state: construction makes sure the Data folder exists and creates the OEM
 * and client objects, and Init then loads settings and OEM data from that folder.
 */
using System;

using System.Windows.Forms;
using System.IO;
 
namespace CYNELIX.AppObject
{
    public class TAppObject
    {
        /// <summary>
        /// The trailing backslash lets file names be appended directly.
        /// </summary>
        public static string DataDir = Application.StartupPath + "\\Data\\";

        public TSetting Setting { get; set; }
        public TOEM OEM { get; set;} 
        public bfbqf.Type.TClient Client { get; set; }
        public bfbqf.Func.TUser LoginUser { get; set; }
        public bfbqf.Type.TDBUser DBUser { get; set; }

        public TAppObject()
        {
            try
            {
                if (!Directory.Exists(DataDir))
                {
                    Directory.CreateDirectory(DataDir);
                }
            }
            catch { }
            OEM = new TOEM();
            Client = new bfbqf.Type.TClient();
        }

        ~TAppObject()
        {
        }

        public bool Init()
        {
            //Setting
            Setting = SettingMag.LoadSetting(DataDir+"Setting.cfg");

            // Short-circuit || runs LoadDefault only when LoadFile returns false.
            return OEM.LoadFile(DataDir + "SetOEM.oem")|| OEM.LoadDefault() ;

        }

    }
}
