/*
 * Saves and loads device command parameter files and device scripts for several device families
 * and format generations. Most formats go through BinaryFormatter, either straight to a file or to
 * a caller's MemoryStream. The Cp3000 project script also has an XML form and a Triple DES
 * encrypted binary form. Every binary load installs ParameterFileBinder, which limits the types
 * the file may create. Failures are logged through the shared DcsIOAccess instance, and each
 * method either rethrows, returns false or null, or returns a default object, as noted at each
 * method.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Xml;

using Solecis_Novara.Interface;
using Solecis_Novara.Serializer;
using static Solecis_Novara.Logic.EnovaVarsStruct;
using static Solecis_Novara.Logic.NovaraCp3000VarsStruct;
using static Solecis_Novara.Logic.SolecisVarsStructSerializable201301;
using static Solecis_Novara.Logic.SolecisVarsStructSerializable401601;

namespace Solecis_Novara.Logic
{
    public class DcsSerializer : IDcsObjectSerializer
    {
        #region Private Variables
        private IO_Access.DcsIOAccess m_DcsIOAcess;
        /// <summary>
        /// Shared by the encrypted save and load. Each call creates a new encryptor or decryptor
        /// from it, so the key, IV and padding set in the constructor apply in both directions.
        /// Changing them affects whether files written before the change can still be read.
        /// </summary>
        TripleDESCryptoServiceProvider m_CryptorTripleDes = new TripleDESCryptoServiceProvider();
        #endregion
        #region DCS serializer constructor
        public DcsSerializer()
        {
            try
            {
                // This is created first because every method's error path logs through it.
                m_DcsIOAcess = new Solecis_Novara.IO_Access.DcsIOAccess();

                m_CryptorTripleDes.IV = CommonVars.TripleDesIV;
                m_CryptorTripleDes.Key = CommonVars.TripleDesKey;
                // With zero padding, the last block is filled with zero bytes rather than a length
                // marker. Decrypted data can therefore carry trailing zeros after the serialized
                // graph.
                m_CryptorTripleDes.Padding = PaddingMode.Zeros;
            }
            catch (Exception ex)
            {
                // A failure is shown to the user and logged rather than rethrown to whoever
                // constructed the serializer.
                string strMessage = "Error in DcsSerializer constructor.";
                MessageBox.Show(strMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_DcsIOAcess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
        }

        #endregion
        #region Interface IObjectSerializer Implementation

        #region Enova v1.0, v1.1 and v1.2 device command parameter file
        // Serializes the DcsObjectToSerialize
        public void SerializeEnovaObject(string filename, DcsEnovaObjectToSerialize objectToSerialize)
        {

            try
            {
                // FileMode.Create replaces any existing file of that name, so a failed write can
                // leave a truncated file behind.
                Stream str = File.Open(filename, FileMode.Create);
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(str, objectToSerialize);
                str.Close();

            }
            catch (Exception ex)
            {
                string strMessage = "Error in DcsSerializer_SerializeEnovaObject";
                m_DcsIOAcess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
                // Rethrows after logging, so the caller sees the failure. The Novara 1K/2K save
                // below only logs.
                throw;
            }
        }
        // De-Serializes the DcsObjectToSerialize
        public DcsEnovaObjectToSerialize DeSerializeEnovaObject(string filename)
        {
            DcsEnovaObjectToSerialize objDcsEnovaObjectToSerialize;
            Stream str;
            BinaryFormatter bf;

            try
            {
                str = File.Open(filename, FileMode.Open);
                bf = new BinaryFormatter();
                // The binder is set before Deserialize, so it vets every type named in the stream,
                // including nested members and list elements.
                bf.Binder = new ParameterFileBinder();
                objDcsEnovaObjectToSerialize = (DcsEnovaObjectToSerialize)bf.Deserialize(str);
                str.Close();
                return objDcsEnovaObjectToSerialize;
            }
            catch (Exception ex)
            {
                string strMessage = "Error in DcsSerializer_DeSerializeEnovaObject";
                m_DcsIOAcess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
                // Any failure, such as a missing file, a rejected type or a cast to the wrong root
                // type, ends in null, so callers must check for it.
                return null;
            }
        }
        #endregion
        #region Novara 1K,2K v1.0 device command parameter file
        // Serializes the DcsObjectToSerialize
        public void SerializeNovara1K2KObject(string filename, DcsNovaraObjectToSerialize objectToSerialize)
        {

            try
            {
                Stream str = File.Open(filename, FileMode.Create);
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(str, objectToSerialize);
                str.Close();
            }
            catch (Exception ex)
            {
                // The exception is only logged, not rethrown, so the caller gets no sign that the
                // save failed.
                string strMessage = "Error in DcsSerializer_SerializeNovaraObject";
                m_DcsIOAcess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
        }
        // De-Serializes the DcsObjectToSerialize
        public DcsNovaraObjectToSerialize DeSerializeNovaraObject1K2K(string filename)
        {
            DcsNovaraObjectToSerialize objDcsNovaraObjectToSerialize;
            Stream str;
            BinaryFormatter bf;

            try
            {
                str = File.Open(filename, FileMode.Open);
                bf = new BinaryFormatter();
                bf.Binder = new ParameterFileBinder();
                objDcsNovaraObjectToSerialize = (DcsNovaraObjectToSerialize)bf.Deserialize(str);
                str.Close();
                return objDcsNovaraObjectToSerialize;

            }
            catch (Exception ex)
            {
                string strMessage = "Error in DcsSerializer_DeSerializeNovaraObject";
                m_DcsIOAcess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
                return null;
            }
        }
        #endregion
        #region Novara Cp3000 v1.0 device command parameter file
        // Serializes the DcsObjectToSerialize
        public void SerializeCp3000ScriptToStream(DcsNovaraCp3000ObjectToSerialize objectToSerialize, ref MemoryStream memStream)
        {

            try
            {
                BinaryFormatter bf = new BinaryFormatter();
                // Writes at the stream's current position and leaves the stream open, with its
                // position at the end of the written data.
                bf.Serialize(memStream, objectToSerialize);
            }
            catch (Exception ex)
            {
                string strMessage = "Error in DcsSerializer_SerializeCp3000ScriptToStream";
                m_DcsIOAcess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
        }
        // De-Serializes the DcsObjectToSerialize
        public DcsNovaraCp3000ObjectToSerialize DeSerializeCp3000ScriptFromMemStream(MemoryStream scriptMemStream)
        {
            // Starts as an empty object. On failure the caller receives this empty instance rather
            // than null.
            DcsNovaraCp3000ObjectToSerialize objDcsNovaraObjectToSerialize = new DcsNovaraCp3000ObjectToSerialize();
            try
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Binder = new ParameterFileBinder();
                // Rewinds first, because a stream just filled by SerializeCp3000ScriptToStream has
                // its position at its end.
                scriptMemStream.Position = 0;
                objDcsNovaraObjectToSerialize = (DcsNovaraCp3000ObjectToSerialize)bf.Deserialize(scriptMemStream);
            }
            catch (Exception ex)
            {
                string strMessage = "Error in DcsSerializer_DeSerializeCp3000ScriptFromMemStream";
                m_DcsIOAcess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
            return objDcsNovaraObjectToSerialize;
        }

        public bool SerializeNovaraCp3000ProjectScriptToXml(string filename, StructCp3000ProjectDeviceScripts deviceScript)
        {
            bool serializationSuccessful = true;
            // Serialize
            try
            {
                // Creates or overwrites the file and writes it as UTF-16 (Encoding.Unicode).
                XmlTextWriter XmlWriter = new XmlTextWriter(filename, Encoding.Unicode);

                try
                {
                    // Emits the XML declaration before the serializer writes the root element.
                    // WriteEndDocument closes any elements still open.
                    XmlWriter.WriteStartDocument();

                    XmlSerializer ser = new XmlSerializer(typeof(StructCp3000ProjectDeviceScripts));
                    ser.Serialize(XmlWriter, deviceScript);

                    XmlWriter.WriteEndDocument();
                }
                finally
                {
                    // The file is closed even when serialization throws, so the catch below is
                    // able to delete it.
                    XmlWriter.Close();
                }
            }
            catch (Exception ex)
            {
                string strMessage = "Error in DcsSerializer_SerializeNovaraCp3000ProjectScriptToXml.";
                serializationSuccessful = false;
                // Matches on the exception's message text. Only that case deletes the partial file
                // and shows a disk-space dialog. Every other failure is just logged, and false is
                // returned.
                if (ex.Message.Contains("not enough space"))
                {
                    try
                    {
                        //Delete the file
                        System.IO.FileInfo fileScript = new System.IO.FileInfo(filename);
                        // A failed delete is reported in its own dialog, and the disk-space
                        // message is still shown afterward.
                        if (fileScript.Exists) { System.IO.File.Delete(filename); }
                    }
                    catch (Exception ex1)
                    {
                        MessageBox.Show(ex1.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    MessageBox.Show(ex.Message, "Insufficient Disk Space", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                m_DcsIOAcess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
            return serializationSuccessful;
        }

        public bool DeSerializeNovaraCp3000ProjectScriptFromXml(string filename, ref StructCp3000ProjectDeviceScripts deviceScript)
        {
            // Load our object from Xml
            XmlTextReader XmlReader = new XmlTextReader(filename);
            // With no resolver, the reader does not fetch external DTDs or entities that the file
            // refers to.
            XmlReader.XmlResolver = null;
            try
            {
                try
                {
                    XmlSerializer ser = new XmlSerializer(typeof(StructCp3000ProjectDeviceScripts));
                    // The ref argument is replaced only on success. On failure the caller's
                    // previous value is kept.
                    deviceScript = (StructCp3000ProjectDeviceScripts)ser.Deserialize(XmlReader);
                }
                finally
                {
                    XmlReader.Close();
                }
            }
            catch (Exception ex)
            {
                // show message
                string strError = "Unable to load the device script file, the script file is either incompatible with DCS's version or corrupted; Please verify the device script file.";
                // The user sees the same message for every cause, including a missing file, a
                // format mismatch or a damaged file. The exception detail goes only to the log.
                MessageBox.Show(strError, "Loading Device Script File", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                m_DcsIOAcess.LogExceptionError(strError + "\r\n" + ex.ToString());
                return false;
            }
            return true;
        }

        #region Encrypted Serialization/De-Serialization
        // Serializes abd Encrypts the DcsObjectToSerialize
        public void SerializeEncryptNovaraCp3000ProjectDeviceScript(string filename, DcsNovaraCp3000ObjectToSerialize objectToSerialize)
        {
            try
            {
                // The file stream is the outer stream and the CryptoStream wraps it, so serialized
                // bytes are encrypted before they reach the disk.
                using (FileStream fileStr = File.Open(filename, FileMode.Create))
                {
                    using (CryptoStream cryptoStream = new CryptoStream(fileStr, m_CryptorTripleDes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        BinaryFormatter bf = new BinaryFormatter();
                        bf.Serialize(cryptoStream, objectToSerialize);
                        // Flushing the file here pushes out only the blocks already encrypted. The
                        // final padded block is written when the CryptoStream closes on the next
                        // line.
                        fileStr.Flush();
                        // This has to happen before the file stream closes. Otherwise the final
                        // block cannot be written and the file ends short.
                        cryptoStream.Close();
                        fileStr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                string strMessage = "Error in DcsSerializer_EncryptSerializeNovaraCp3000ProjectScriptSetupObject";
                m_DcsIOAcess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
                // Rethrows after logging, so callers must handle the failure themselves.
                throw;
            }
        }
        // De-Serializes and De-crypts the DcsObjectToSerialize
        public DcsNovaraCp3000ObjectToSerialize DeSerializeDecryptNovaraCp3000Object(string filename)
        {
            DcsNovaraCp3000ObjectToSerialize objectDetails = null;
            try
            {
                using (FileStream fileStr = File.Open(filename, FileMode.Open))
                {
                    // The decryptor must use the same key, IV and zero padding as the encryptor.
                    // With zero padding, any trailing zero bytes come after the end of the
                    // serialized graph.
                    using (CryptoStream cryptoStream = new CryptoStream(fileStr, m_CryptorTripleDes.CreateDecryptor(), CryptoStreamMode.Read))
                    {
                        BinaryFormatter bf = new BinaryFormatter();
                        bf.Binder = new ParameterFileBinder();
                        objectDetails = (DcsNovaraCp3000ObjectToSerialize)bf.Deserialize(cryptoStream);
                        cryptoStream.Close();
                        fileStr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                string strMessage = "Error in De-Serializing/Decrypting Novara Cp3000 script file.";
                // The user is told in a dialog, and the method then returns null.
                MessageBox.Show(strMessage, "De-Serializing Novara Script File", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_DcsIOAcess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
            return objectDetails;
        }
        #endregion

        #endregion
        #region Solecis v2013.1 device command parameter file
        // Serializes the DcsObjectToSerialize
        public bool SerializeSolecisObject201301(string filename, DcsSolecisObjectToSerialize201301 objectToSerialize)
        {
            // Set to true only after the write and close both succeed, so any exception yields
            // false.
            bool serializationSuccessful = false;
            try
            {
                Stream str = File.Open(filename, FileMode.Create);
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(str, objectToSerialize);
                str.Close();

                // The Solecis save methods report failure by returning false, unlike the Enova
                // save, which rethrows.
                serializationSuccessful = true;
            }
            catch (Exception ex)
            {
                string strMessage = "Error in DcsSerializer_SerializeSolecisObject";
                m_DcsIOAcess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
            return serializationSuccessful;
        }
        // De-Serializes the DcsObjectToSerialize
        public DcsSolecisObjectToSerialize201301 DeSerializeSolObject201301(string filename)
        {
            DcsSolecisObjectToSerialize201301 objDcsSolecisObjectToSerialize;
            Stream str;
            BinaryFormatter bf;

            try
            {
                str = File.Open(filename, FileMode.Open);
                bf = new BinaryFormatter();
                bf.Binder = new ParameterFileBinder();
                objDcsSolecisObjectToSerialize = (DcsSolecisObjectToSerialize201301)bf.Deserialize(str);
                str.Close();
                return objDcsSolecisObjectToSerialize;
            }
            catch (Exception ex)
            {
                string strMessage = "Error in DcsSerializer_DeSerializeSolecisObject";
                m_DcsIOAcess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
            // Reached only after a failure, since the try block returns on success.
            return null;
        }
        #endregion
        #region Solecis v2014.1 device command parameter file
        // Serializes the DcsObjectToSerialize
        public bool SerializeSolecisObject401601(string filename, DcsSolecisObjectToSerialize401601 objectToSerialize)
        {
            bool serializationSuccessful = false;
            try
            {
                Stream str = File.Open(filename, FileMode.Create);
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(str, objectToSerialize);
                str.Close();

                // Same pattern as the v2013.1 save. It returns true only once the close has
                // succeeded.
                serializationSuccessful = true;
            }
            catch (Exception ex)
            {
                string strMessage = "Error in DcsSerializer_SerializeSolecisObject";
                m_DcsIOAcess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
            return serializationSuccessful;
        }
        // De-Serializes the DcsObjectToSerialize
        public DcsSolecisObjectToSerialize401601 DeSerializeSolObject401601(string filename)
        {
            DcsSolecisObjectToSerialize401601 objDcsSolecisObjectToSerialize;
            Stream str;
            BinaryFormatter bf;

            try
            {
                str = File.Open(filename, FileMode.Open);
                bf = new BinaryFormatter();
                bf.Binder = new ParameterFileBinder();
                objDcsSolecisObjectToSerialize = (DcsSolecisObjectToSerialize401601)bf.Deserialize(str);
                str.Close();
                return objDcsSolecisObjectToSerialize;
            }
            catch (Exception ex)
            {
                string strMessage = "Error in DcsSerializer_DeSerializeSolecisObject";
                m_DcsIOAcess.LogExceptionError(strMessage + "\r\n" + ex.ToString());
            }
            // A failed load is seen only as null. The exception itself is recorded in the log.
            return null;
        }
        #endregion
        #endregion

        /// <summary>
        /// A parameter file may come from someone else, so reading one brings back only the types
        /// these files hold: the program's own, lists and arrays of them, and plain values. Any
        /// other type ends the read, as a damaged file does.
        /// </summary>
        private sealed class ParameterFileBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Builds an assembly-qualified name from the two parts recorded in the stream. A
                // name that no loadable type matches gives null and is rejected like a disallowed
                // type.
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type == null || !IsParameterFileType(type))
                {
                    // The exception ends the whole Deserialize call. Each loader's catch then
                    // handles it in the same way as a damaged file.
                    throw new SerializationException("A parameter file cannot hold " + typeName);
                }
                return type;
            }

            private static bool IsParameterFileType(Type type)
            {
                // Arrays are judged by their element type, recursively. For example, int[][]
                // checks int[], then int, which is primitive, so it is accepted.
                if (type.IsArray)
                {
                    return IsParameterFileType(type.GetElementType());
                }
                if (type.IsGenericType)
                {
                    // List<T> is the only generic type allowed, and only when T passes the same
                    // checks. List<string> is accepted, while Dictionary<string,int> and generics
                    // defined in this program's own assembly are rejected.
                    return type.GetGenericTypeDefinition() == typeof(List<>) && IsParameterFileType(type.GetGenericArguments()[0]);
                }
                // Any type from this program's own assembly is accepted, including its enums and
                // structs. decimal and DateTime are listed separately because IsPrimitive is false
                // for them, as it is for string.
                return type.Assembly == typeof(DcsSerializer).Assembly || type.IsPrimitive || type == typeof(string) ||
                       type == typeof(decimal) || type == typeof(DateTime) || type == typeof(System.Drawing.Color);
            }
        }
    }
}
