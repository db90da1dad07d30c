using System;
using System.IO;
using System.Xml.Serialization;

namespace Nova.Runtime.Serialization
{
    /// <summary>
    /// Reads an object kept as XML in one file.
    /// </summary>
    public class DataAccessor
    {
        private string _filePath;

        public DataAccessor(string filePath)
        {
            _filePath = filePath;
        }

        /// <summary>
        /// The object of the given type read from the file, or null when the file is missing or
        /// does not hold one.
        /// </summary>
        public object LoadData(Type type)
        {
            try
            {
                using (Stream stream = new FileStream(_filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    return new XmlSerializer(type).Deserialize(stream);
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
