/*
 * Holds the detection settings as public fields that XmlSerializer writes and reads. LoadInfo
 * falls back to a fresh instance, with detection off and a one-minute period, whenever the file
 * cannot be read. SaveInfo writes the same instance back in place.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using LCT.Common;
using Nova.Runtime.Serialization;

namespace LCTServerProvider
{
    /// <summary>
    /// The server's periodic detection settings, kept as XML in the server folder.
    /// </summary>
    [Serializable]
    public class SysConfig
    {
        private static readonly string _configPath = LedInfo.STR_SERVERPATH + "SysConfig.xml";

        public bool IsAutoDetectPlc = false;
        public bool IsAutoDetectController = false;
        public int Detect_hour = 0;
        public int Detect_Minite = 1;
        public int Detect_second = 0;

        public static SysConfig LoadInfo()
        {
            return (SysConfig)new DataAccessor(_configPath).LoadData(typeof(SysConfig)) ?? new SysConfig();
        }

        public void SaveInfo()
        {
            // The file stream cannot be opened in a missing folder, and creating a folder that
            // already exists does nothing.
            Directory.CreateDirectory(LedInfo.STR_SERVERPATH);
            XmlSerializer serializer = new XmlSerializer(typeof(SysConfig));
            // FileMode.Create truncates any old file, so a shorter document leaves no stale tail.
            using (Stream stream = new FileStream(_configPath, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                serializer.Serialize(stream, this);
            }
        }
    }
}
