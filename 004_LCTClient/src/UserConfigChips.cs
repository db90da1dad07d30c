/*
 * Keeps one process-wide set of chip records in memory and stores it as a binary-serialized file
 * under the application data path. LoadInfo must run before the property is read, because the
 * field starts out null. A failed load falls back to an empty configuration. SaveInfo writes the
 * current object back and creates the folder if needed.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using LCT.Common;

namespace LCT.Client
{
    [Serializable]
    public class UserConfigChips
    {
        public List<ChipInfo> UserChipInfoList = new List<ChipInfo>();
    }

    /// <summary>
    /// 芯片信息静态操作器
    /// </summary>
    public static class StaticUserChipInfo
    {
        /// <summary>
        /// LED类型用户配置（静态）
        /// </summary>
        private static UserConfigChips _configChips = null;
        /// <summary>
        /// LED类型用户配置路径
        /// </summary>
        private readonly static string _configPath = ConfigInfo.APPDATA_PATH + "\\ChipInfo.bin";

        /// <summary>
        /// 加载
        /// </summary>
        public static void LoadInfo()
        {
            try
            {
                IFormatter formatter = new BinaryFormatter();
                using (Stream stream = new FileStream(_configPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    _configChips = (UserConfigChips)formatter.Deserialize(stream);
                }
                // A deserialized object may carry a null list. Replacing it lets callers add
                // entries without null checks.
                if (_configChips.UserChipInfoList == null)
                {
                    _configChips.UserChipInfoList = new List<ChipInfo>();
                }
            }
            catch (Exception)
            {
                // A missing file, unreadable data or a wrong type all end here, giving an empty
                // list instead of an exception.
                LoadDefault();
            }
        }

        public static void SaveInfo()
        {
            try
            {
                IFormatter formatter = new BinaryFormatter();
                if ( !Directory.Exists( Path.GetDirectoryName( _configPath ) ) )
                {
                    Directory.CreateDirectory( Path.GetDirectoryName( _configPath ) );
                }
                // FileMode.Create truncates an existing file, so each save rewrites the whole
                // list.
                Stream stream = new FileStream(_configPath, FileMode.Create, FileAccess.Write, FileShare.None);
                formatter.Serialize(stream, _configChips);
                stream.Close();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 加载默认配置
        /// </summary>
        private static void LoadDefault()
        {
            _configChips = new UserConfigChips();
        }

        /// <summary>
        /// 获取用户用户配置
        /// </summary>
        public static UserConfigChips UserConfigChips
        {
            get
            {
                // Returns null until LoadInfo has been called.
                return _configChips;
            }
        }
    }
}
