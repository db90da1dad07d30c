/*
 * Keeps one process-wide ConfigInfo and moves it to and from a binary file in the application-data
 * folder. LoadInfo deserializes through a binder that limits the allowed types, and SaveInfo
 * writes the current instance back. SysConfig stays null until LoadInfo has run.
 */
using System;
using System.IO;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;

using System.Runtime.Serialization;


namespace LCT.Client
{
    /// <summary>
    /// 系统的静态数据信息.
    /// </summary>
    public static class StaticSysData
    {
        #region private variables.
        private static ConfigInfo _configInfo = null;
        private static readonly string _configPath = ConfigInfo.APPDATA_PATH + "\\sysInfo.bin";
        #endregion

        #region 系统的检测数据.
        /// <summary>
        /// Any failure, whether a missing or corrupt file or a rejected type, silently replaces the
        /// settings with a fresh ConfigInfo. The stream is closed in every case, so a later SaveInfo
        /// can replace the file.
        /// </summary>
        public static void LoadInfo()
        {
            try
            {
                IFormatter formatter = new BinaryFormatter();
                // Set before Deserialize so that ConfigBinder, not the default lookup, resolves
                // each type named in the stream.
                formatter.Binder = new ConfigBinder();
                using (FileStream fs = new FileStream(_configPath, FileMode.Open,FileAccess.Read,FileShare.Read))
                {
                    _configInfo = (ConfigInfo)formatter.Deserialize(fs);
                }
            }
            catch
            {
                LoadDefault();
            }

        }

        /// <summary>
        /// Creates the folder when it is missing and overwrites the file via FileMode.Create. Any
        /// exception is caught and ignored, so the caller is not told whether the write happened.
        /// </summary>
        public static void SaveInfo()
        {
            try
            {
                IFormatter formatter = new BinaryFormatter();
                if (!Directory.Exists(Path.GetDirectoryName(_configPath)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(_configPath));
                }
                FileStream fs = new FileStream(_configPath, FileMode.Create, FileAccess.Write, FileShare.None);
                formatter.Serialize(fs, _configInfo);
                fs.Close();
            }
            catch
            {

            }
        }

        public static ConfigInfo SysConfig { get { return _configInfo; } }

        private static void LoadDefault()
        {
            _configInfo = new ConfigInfo();
        }
        #endregion

        /// <summary>
        /// 仅允许配置数据所需的类型被反序列化.
        /// </summary>
        private sealed class ConfigBinder : SerializationBinder
        {
            /// <summary>
            /// Resolves the name without throwing, and raises SerializationException both for
            /// unresolved names and for types that IsAllowed rejects.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type == null || !IsAllowed(type))
                {
                    throw new SerializationException("Type not allowed: " + typeName);
                }
                return type;
            }

            /// <summary>
            /// Recursive check, for example: List&lt;ColorTemperatureInfo&gt; passes as
            /// List&lt;&gt; and then as a type from a non-cached assembly, while
            /// Dictionary&lt;string,int&gt; is refused at the generic check.
            /// </summary>
            private static bool IsAllowed(Type type)
            {
                if (type.IsArray)
                {
                    return IsAllowed(type.GetElementType());
                }
                if (type.IsGenericType)
                {
                    if (type.GetGenericTypeDefinition() != typeof(List<>))
                    {
                        return false;
                    }
                    foreach (Type arg in type.GetGenericArguments())
                    {
                        if (!IsAllowed(arg))
                        {
                            return false;
                        }
                    }
                    return true;
                }
                if (type.IsPrimitive || type.IsEnum || type == typeof(string))
                {
                    return true;
                }
                return !type.Assembly.GlobalAssemblyCache || type.Assembly == typeof(Color).Assembly;
            }
        }
    }
}
