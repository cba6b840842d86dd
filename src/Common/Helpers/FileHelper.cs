/*
 * Helpers for deleting files and for converting settings objects to and from XML files with
 * XmlSerializer. Serialization failures are logged and the call returns. Deserialization returns
 * default(T) when parsing fails, but an error opening the file, such as a missing path, is thrown
 * to the caller because the stream is opened outside the try block.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Common.Helpers
{
    public static class FileHelper
    {
        /// <summary>
        /// A path that does not exist is a no-op; errors such as a locked file are logged, not
        /// thrown.
        /// </summary>
        public static void DeleteFile(string FilePath)
        {
            try
            {
                if (File.Exists(FilePath))
                {
                    File.Delete(FilePath);
                }
            }
            catch(Exception EX)
            {
                LoggingHelper.LogException(EX);
            }
           
        }

        public static void SerializeConfiguration<T>(string FilePath, T Configuration)
        {
            // The old file is deleted first because OpenOrCreate does not truncate, and a shorter
            // new document would otherwise leave the old document's trailing bytes behind.
            if (File.Exists(FilePath))
            {
                File.Delete(FilePath);
            }

            // Opened outside the try, so errors from the path or permissions reach the caller;
            // serializer errors are logged, and a partly written file may be left behind.
            FileStream XmlFileStream = new FileStream(FilePath, FileMode.OpenOrCreate);

            try
            {
                XmlSerializer Serializer = new XmlSerializer(typeof(T));
                Serializer.Serialize(XmlFileStream, Configuration);
                XmlFileStream.Close();
            }
            catch (Exception EX)
            {
                XmlFileStream.Close();
                LoggingHelper.LogException(EX);
            }
        }

        public static T DeserializeConfiguration<T>(string FilePath)
        {
            // FileShare.ReadWrite lets the file be read while another process has it open for
            // writing.
            FileStream XmlFileStream = new FileStream(FilePath, FileMode.Open,FileAccess.Read, FileShare.ReadWrite);

            try
            {
                XmlSerializer Serializer = new XmlSerializer(typeof(T));
                // DTDs are prohibited and external resolution is disabled, so a document that
                // contains a DTD throws, the error is logged, and default(T) is returned.
                XmlReaderSettings ReaderSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                T Config = (T)Serializer.Deserialize(XmlReader.Create(XmlFileStream, ReaderSettings));
                XmlFileStream.Close();
                return Config;
            }
            catch (Exception EX)
            {
                XmlFileStream.Close();
                LoggingHelper.LogException(EX);
            }

            // Reached only after a logged failure; for the settings classes this is null.
            return default(T);
        }
    }
}
