/*
 * Converts a WinForms TreeView plus a list of device property records to and from one XML file,
 * and can also show any XML file as a plain read-only tree. Saving walks the tree recursively
 * through SaveNodes, writing one "node" element per tree node, with extra credential and address
 * attributes when a node's Tag holds a global-tag struct or a NetService. It then appends the
 * device list through XmlSerializer inside the same root element. Loading reads forward through
 * the file to rebuild the nodes and their typed Tag objects, stops at the serialized list element,
 * and hands the reader to XmlSerializer for the list. Each public method catches its own
 * exceptions, shows a message box and logs through the shared DcsIOAccess instance.
 */
namespace Solecis_Novara.Serializer
{
    #region Using Directive

    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Serialization;

    using Solecis_Novara.IO_Access;
    using Solecis_Novara.Logic;
    using static Solecis_Novara.Logic.NovaraCp3000VarsStruct;

    #endregion

    /// <summary>
    /// Serializes & De-serializes the TreeView data in/from an XML file. 
    /// </summary>
    public class TreeViewSerializer
    {
        #region private fields

        /// <summary>
        /// Element name for each tree node; the loader compares it case-sensitively, so saving and
        /// loading must both use this constant.
        /// </summary>
        private const string XmlNodeTag = "node";
        /// <summary>
        /// Attribute holding the node text; SetAttributeValue matches this exact name to set
        /// TreeNode.Text.
        /// </summary>
        private const string XmlNodeTextAtt = "text";
        /// <summary>
        /// Attribute holding Tag.ToString(); the loader looks for type names in its value to decide
        /// which typed Tag to rebuild.
        /// </summary>
        private const string XmlNodeTagAtt = "tag";
        /// <summary>
        /// Only read on load; SaveNodes writes no such attribute, so nodes loaded from files
        /// written here keep their ImageIndex untouched.
        /// </summary>
        private const string XmlNodeImageIndexAtt = "imageindex";
        /// <summary>
        /// Key and IV are taken from CommonVars and used both to configure the provider and again
        /// as explicit arguments when creating the encryptor and decryptor.
        /// </summary>
        private byte[] m_TripleDesKey = CommonVars.TripleDesKey;
        private byte[] m_TripleDesIV = CommonVars.TripleDesIV;
        /// <summary>
        /// Logger used by every catch block in this class.
        /// </summary>
        private DcsIOAccess m_DcsIOAcess;
        /// <summary>
        /// One provider instance shared by EncryptString and DecryptString.
        /// </summary>
        private TripleDESCryptoServiceProvider m_CryptorTripleDes =
            new TripleDESCryptoServiceProvider();
        #endregion

        /// <summary>
        /// TreeView serializer to XML
        /// </summary>
        public TreeViewSerializer()
        {
            try
            {
                m_DcsIOAcess = new DcsIOAccess();
                // Assigning Key and IV makes the provider check their lengths; a bad length throws
                // here and is reported by the catch below.
                this.m_CryptorTripleDes.Key = m_TripleDesKey;
                this.m_CryptorTripleDes.IV = m_TripleDesIV;
            }
            catch (Exception tvSerializeError)
            {
                string appError = "Error in tree view serializer constructor.";
                // The user only sees a generic message; the exception text goes to the log.
                MessageBox.Show(appError, "Treeview Serialization", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.m_DcsIOAcess.LogExceptionError(appError + "\r\n" + tvSerializeError.ToString());
            }
        }

        /// <summary>
        /// Saves the tree view data to an XML file.
        /// </summary>
        /// <param name="treeView">Tree View Object.</param>
        /// <param name="fileName">XML File To Save To.</param>
        /// <returns></returns>
        public bool SerializeSaveTreeViewDataToXml(TreeView treeView, List<StructCp3000DeviceProperties> devicePropsList, string fileName)
        {
            // Passed to SaveNodes; because it is false, node text is written as it stands rather
            // than through EncryptString.
            const bool encryptElements = false;
            // Stays false unless every write step below completes.
            bool result = false;
            try
            {
                #region Writing TreeView device configurations in XML

                // Opens or overwrites the target file and writes UTF-16 text.
                XmlTextWriter textWriter = new XmlTextWriter(fileName, System.Text.Encoding.Unicode);
                try
                {
                    // Writes the XML declaration, which the loaders skip.
                    textWriter.WriteStartDocument();

                    //First write our treeview nodes ( our root ) 
                    textWriter.WriteStartElement("DcsDeviceConfigLayout_TreeView");
                    // Writes one nested node element per tree node, recursing through children.
                    SaveNodes(treeView.Nodes, textWriter, encryptElements);

                    //Now write the selected device related properties
                    XmlSerializer devicePropertySerializer = new XmlSerializer(typeof(List<StructCp3000DeviceProperties>));
                    // Serializing into the same open writer puts the list element, named
                    // ArrayOfStructCp3000DeviceProperties by XmlSerializer's default naming, after
                    // the node elements and inside the root. The loader stops its manual loop at
                    // that name.
                    devicePropertySerializer.Serialize(textWriter, devicePropsList);

                    // Closes the root element opened above.
                    textWriter.WriteEndElement();
                    result = true;
                }
                finally
                {
                    // Closing in finally releases the file even when a write throws, so the delete
                    // in the catch below can remove it.
                    textWriter.Close();
                }

                #endregion Writing TreeView device configurations in XML
            }
            catch (Exception tvssError)
            {
                string error = "Error in saving & serializing project device configuration file.";
                // Disk-full errors are recognised only by this substring of the exception message.
                // Any other failure takes the generic branch.
                if (tvssError.Message.Contains("not enough space"))
                {
                    result = false;
                    try
                    {
                        // The partly written file is removed so a truncated configuration is not
                        // left on disk.
                        FileInfo fileInfo = new FileInfo(fileName);
                        if (fileInfo.Exists)
                        {
                            File.Delete(fileName);
                        }

                    }
                    catch (Exception ex)
                    {
                        // A failed delete is only shown to the user; the disk-space message still
                        // follows.
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    MessageBox.Show(tvssError.Message, "Insufficient Disk Space", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(error, "Save Project Device Config. File", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Both branches log the full exception.
                this.m_DcsIOAcess.LogExceptionError(error + "\r\n" + tvssError.ToString());

                // Returns false directly, whatever result held.
                return false;
            }
            return result;
        }

        /// <summary>
        /// Load the XML File into TreeView
        /// </summary>
        /// <param name="treeView">TreeView Object</param>
        /// <param name="fileName">XML File To Open From.</param>
        /// <returns></returns>
        public List<StructCp3000DeviceProperties> DeserializeLoadTreeViewDataFromXml(TreeView treeView, string fileName)
        {
            // Because it is false, the text attribute is read back exactly as stored.
            const bool decryptElements = false;
            // Returned even on failure; it stays empty unless the deserialization at the end of
            // the try block succeeds.
            List<StructCp3000DeviceProperties> devicePropsList = new List<StructCp3000DeviceProperties>();
            XmlTextReader textReader = null;
            try
            {
                try
                {
                    // Set when the current node's tag attribute names the global-tag type. It
                    // routes that node's remaining attributes into globalTag and is reset once the
                    // node is finished.
                    bool isGlobalTagDataNode = false;
                    // Same role as the flag above, for nodes whose tag names NetService.
                    bool isNetServiceData = false; 
                    // Clears existing nodes so the file replaces the tree instead of adding to it.
                    treeView.Nodes.Clear();

                    #region Reading from serialized file, load TreeView

                    // Suppresses redraws while nodes are added; EndUpdate in finally restores
                    // them.
                    treeView.BeginUpdate();
                
                    textReader = new XmlTextReader(fileName);
                    // With no resolver, the reader does not fetch external resources such as DTDs.
                    textReader.XmlResolver = null;

                    // Created once before the loop; each global-tag node has its fields
                    // overwritten from its own attributes before it is assigned to newNode.Tag.
                    StructCp3000DeviceGlobalTag globalTag = new StructCp3000DeviceGlobalTag();
                    ZeroconfService.NetService netService = null;

                    // The node element currently open in the file; null means new nodes go at the
                    // top level of the TreeView.
                    TreeNode parentNode = null;
                    while (textReader.Read())
                    {
                        if (textReader.NodeType == XmlNodeType.Element)
                        {
                            // The XmlSerializer list root marks the end of the tree data. Breaking
                            // here leaves the reader on that element for the Deserialize call
                            // below.
                            if (textReader.Name.ToLower() == "arrayofstructcp3000deviceproperties")
                            {
                                break;
                            }

                            if (textReader.Name == XmlNodeTag)
                            {
                                TreeNode newNode = new TreeNode();

                                // Captured before MoveToAttribute, because IsEmptyElement only
                                // describes the element while the reader is positioned on it, not
                                // on one of its attributes.
                                bool isEmptyElement = textReader.IsEmptyElement;

                                //Load attributes
                                int attributeCount = textReader.AttributeCount;
                                if (attributeCount > 0)
                                {
                                    // Reset for each node that has attributes, so a NetService
                                    // from an earlier node is never filled or attached again.
                                    netService = null;
                                    for (int i = 0; i < attributeCount; i++)
                                    {
                                        textReader.MoveToAttribute(i);
                                        string attValue = textReader.Value;
                                   
                                        if (decryptElements)
                                        {
                                            if ((textReader.Name == XmlNodeTextAtt))
                                            {
                                                attValue = DecryptString(textReader.Value);
                                            }
                                        }

                                        // Sets Text, ImageIndex or Tag (as the raw string)
                                        // according to the attribute name. A typed object assigned
                                        // after the loop replaces that string Tag.
                                        SetAttributeValue(newNode, textReader.Name, attValue);

                                        //Check for the StructCp3000DeviceGlobalTag's Data
                                        if (attValue.ToLower().Contains("structcp3000deviceglobaltag"))
                                        {
                                            if (!isGlobalTagDataNode)
                                            {
                                                isGlobalTagDataNode = true;
                                                continue;
                                            }
                                        }
                                        else if (attValue.ToLower() == "zeroconfservice.netservice" && !isNetServiceData)
                                        {
                                            // Uses newNode.Text as the third argument, which works
                                            // because SaveNodes writes the text attribute before
                                            // the tag attribute, so Text is already set when this
                                            // attribute is reached.
                                            netService = new ZeroconfService.NetService(string.Empty, string.Empty, newNode.Text);
                                            isNetServiceData = true;
                                            continue;
                                        }

                                        //Fill up the device info as per the type it is.
                                        if (isGlobalTagDataNode)
                                        {
                                            // Names are lower-cased before comparison, so
                                            // "WebUserName" as written by SaveNodes matches
                                            // "webusername".
                                            if (textReader.Name.ToLower() == "webusername")
                                            {
                                                globalTag.WebUsername = attValue;
                                            }
                                            else if (textReader.Name.ToLower() == "webuserpassword")
                                            {
                                                globalTag.WebUserPassword = attValue;
                                            }
                                            else if (textReader.Name.ToLower() == "webadminname")
                                            {
                                                globalTag.WebAdminName = attValue;
                                            }
                                            else if (textReader.Name.ToLower() == "webadminpassword")
                                            {
                                                globalTag.WebAdminPassword = attValue;
                                            }
                                        }
                                        else if (netService != null)
                                        {
                                            // Fields are filled only while the NetService flag is
                                            // set, that is, for the node whose tag attribute
                                            // created this object.
                                            if (isNetServiceData)
                                            {

                                                if (textReader.Name.ToLower() == "macaddress")
                                                {
                                                    netService.MacAddress = attValue;
                                                }
                                                else if (textReader.Name.ToLower() == "webusername")
                                                {
                                                    netService.WebUserName = attValue;
                                                }
                                                else if (textReader.Name.ToLower() == "webuserpassword")
                                                {
                                                    netService.WebUserPassword = attValue;
                                                }
                                                else if (textReader.Name.ToLower() == "webadminname")
                                                {
                                                    netService.WebAdminName = attValue;
                                                }
                                                else if (textReader.Name.ToLower() == "webadminpassword")
                                                {
                                                    netService.WebAdminPassword =attValue;
                                                }
                                                else if (textReader.Name.ToLower() == "ipaddress")
                                                {
                                                    // The saved "IPAddress" attribute maps back to
                                                    // IPAddressPort, mirroring SaveNodes.
                                                    netService.IPAddressPort = attValue;
                                                }

                                            }

                                        }

                                    }

                                    // Attaches the rebuilt object in place of the string Tag and
                                    // clears the flag so the next node starts clean.
                                    if (isGlobalTagDataNode)
                                    {
                                        newNode.Tag = globalTag;
                                        isGlobalTagDataNode = false;
                                    }
                                    else if (netService != null)
                                    {
                                        // Same handover for a NetService node; its flag is cleared
                                        // so a later NetService node can be detected again.
                                        if (isNetServiceData)
                                        {
                                            newNode.Tag = netService;
                                            isNetServiceData = false;
                                        }
                                    }
                                }

                                // Children of an open node element are nested under it; otherwise
                                // they become top-level nodes.
                                if (parentNode != null)
                                {
                                    parentNode.Nodes.Add(newNode);
                                }
                                else
                                {
                                    treeView.Nodes.Add(newNode);
                                }

                                // Only a non-empty element can hold children and a matching end
                                // tag, so only it becomes the parent; an empty element stays a
                                // leaf.
                                if (!isEmptyElement)
                                {
                                    parentNode = newNode;
                                }
                            }
                        }
                        else if (textReader.NodeType == XmlNodeType.EndElement)
                        {
                            if (textReader.Name == XmlNodeTag)
                            {
                                // The end of a node element climbs one level. For a top-level node
                                // Parent is null, which returns insertion to the TreeView root.
                                parentNode = parentNode.Parent;
                            }
                        }
                        else if (textReader.NodeType == XmlNodeType.XmlDeclaration)
                        {
                            // The XML declaration carries no tree data.
                            continue;
                        }
                        else if (textReader.NodeType == XmlNodeType.None)
                        {
                            // NodeType None means nothing further was read, so the loop ends.
                            break;
                        }
                        else if (textReader.NodeType == XmlNodeType.Text)
                        {
                            // Text content inside a node element becomes a child node showing that
                            // text.
                            parentNode.Nodes.Add(textReader.Value);
                        }
                    }
                    #endregion Reading from serialized file, load TreeView

                    #region Reading selected device properties

                    XmlSerializer deviceSerializer = new XmlSerializer(typeof(List<StructCp3000DeviceProperties>));
                    // Returns the reader to the element if it is on an attribute, so Deserialize
                    // starts at the list element found above.
                    textReader.MoveToElement();
                    // Reads the whole list element into typed records; a mismatch with the class
                    // layout throws and is reported below.
                    devicePropsList = (List<StructCp3000DeviceProperties>)deviceSerializer.Deserialize(textReader);
                    #endregion Reading selected device properties
                }
                finally
                {
                    // Runs on success and failure alike, so the tree is always redrawn and the
                    // file released.
                    treeView.EndUpdate();
                    textReader.Close();
                }
            }
            catch (Exception tvdsError)
            {
                // One message covers every load failure. Nodes read before the failure stay in the
                // tree, and the returned list is empty.
                string error = "Unable to load the project device configuration file, the configuration file is either incompatible with DCS's version or corrupted; Please verify the project device configuration file.";
                MessageBox.Show(error, "Open Project Device Config. File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.m_DcsIOAcess.LogExceptionError(error + "\r\n" + tvdsError.ToString());
                return devicePropsList;
            }

            return devicePropsList;
        }

        /// <summary>
        /// Load Xml FileThis just displays the Xml in a Treeview no treeview serialization happens here
        /// </summary>
        /// <param name="treeView">TreeView Object</param>
        /// <param name="fileName">XML File To Open From</param>
        /// <returns></returns>
        public bool LoadXmlFileIntoTreeView(TreeView treeView, string fileName)
        {
            // Becomes true only after the whole file has been read without an exception.
            bool result = false;
            XmlTextReader textReader = null;
            try
            {
                try
                {
                    // Suppresses redraws until the finally block.
                    treeView.BeginUpdate();

                    textReader = new XmlTextReader(fileName);
                    // Stops the reader from fetching external resources such as DTDs.
                    textReader.XmlResolver = null;

                    // A root labelled with the file path. The tree is not cleared, so each call
                    // adds another root.
                    TreeNode parentNode = new TreeNode(fileName);
                    treeView.Nodes.Add(parentNode);

                    while (textReader.Read())
                    {
                        if (textReader.NodeType == XmlNodeType.Element)
                        {
                            // Read before attributes are visited, since moving to an attribute
                            // changes what IsEmptyElement reports.
                            bool isEmptyElement = textReader.IsEmptyElement;

                            // The label starts with the element name and then lists attributes,
                            // for example <device id="1" name="A"/> becomes "device ( id = 1, name
                            // = A ) ".
                            string newVal = textReader.Name;
                            StringBuilder stringBuilder = new StringBuilder();
                            stringBuilder.Append(newVal);

                            //Load attributes
                            int attributeCount = textReader.AttributeCount;
                            if (attributeCount > 0)
                            {
                                stringBuilder.Append(" ( ");
                                for (int i = 0; i < attributeCount; i++)
                                {
                                    // Separators go between attributes only, never before the
                                    // first one.
                                    if (i != 0)
                                    {
                                        stringBuilder.Append(", ");
                                    }

                                    textReader.MoveToAttribute(i);

                                    // Add Attribute.
                                    stringBuilder.Append(textReader.Name);
                                    stringBuilder.Append(" = ");
                                    stringBuilder.Append(textReader.Value);
                                }
                                stringBuilder.Append(" ) ");
                            }

                            // An empty element has no end tag, so it is added as a leaf and
                            // parentNode stays where it is.
                            if (isEmptyElement)
                            {
                                parentNode.Nodes.Add(stringBuilder.ToString());
                            }
                            else
                            {
                                // Nodes.Add(string) returns the new TreeNode, so a non-empty
                                // element becomes the parent for its content.
                                parentNode = parentNode.Nodes.Add(stringBuilder.ToString());
                            }
                        }
                        else if (textReader.NodeType == XmlNodeType.EndElement)
                        {
                            // Every end element climbs one level, matching the descent for
                            // non-empty elements.
                            parentNode = parentNode.Parent;
                        }
                        else if (textReader.NodeType == XmlNodeType.XmlDeclaration)
                        {
                            continue;
                        }
                        else if (textReader.NodeType == XmlNodeType.None)
                        {
                            // Returns early with false; the finally block still ends the update
                            // and closes the reader.
                            return false;
                        }
                        else if (textReader.NodeType == XmlNodeType.Text)
                        {
                            // Text content becomes a child of the element that holds it.
                            parentNode.Nodes.Add(textReader.Value);
                        }
                    }
                }
                finally
                {
                    treeView.EndUpdate();
                    textReader.Close();
                }

                result = true;
            }
            catch (Exception tvlError)
            {
                // Failures show a generic message, log the exception and leave result false.
                string error = "Error de-serializing tree view.";
                MessageBox.Show(error, "Error Treeview De-serialization", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.m_DcsIOAcess.LogExceptionError(error + "\r\n" + tvlError.ToString());
            }

            return result;
        }

        /// <summary>
        /// Recursively saves the tree nodes and their tag data as XML elements.
        /// </summary>
        /// <param name="nodesCollection">collection of child nodes in TreeView</param>
        /// <param name="textWriter">XmlTextWriter</param>
        private void SaveNodes(TreeNodeCollection nodesCollection, XmlTextWriter textWriter, bool encryptElements)
        {
            try
            {
                // Writes each node as an element, with attributes first and nested child elements
                // after them.
                for (int i = 0; i < nodesCollection.Count; i++)
                {
                    TreeNode node = nodesCollection[i];
                    textWriter.WriteStartElement(XmlNodeTag);
                    if (encryptElements)
                    {
                        // Only taken when encryptElements is true; the save path passes false.
                        textWriter.WriteAttributeString(XmlNodeTextAtt, EncryptString(node.Text));
                    }
                    else
                    {
                        textWriter.WriteAttributeString(XmlNodeTextAtt, node.Text);
                    }

                    if (node.Tag != null)
                    {
                        // Written for every non-null Tag; the loader searches this value for the
                        // global-tag or NetService type name to rebuild the typed object.
                        textWriter.WriteAttributeString(XmlNodeTagAtt, node.Tag.ToString());
                        // Global-tag nodes also carry four credential attributes, which the loader
                        // maps back by lower-cased name.
                        if (node.Tag is StructCp3000DeviceGlobalTag)
                        {
                            StructCp3000DeviceGlobalTag globalTag = (StructCp3000DeviceGlobalTag)node.Tag;
                            textWriter.WriteAttributeString("WebUserName", globalTag.WebUsername);
                            textWriter.WriteAttributeString("WebUserPassword", globalTag.WebUserPassword);
                            textWriter.WriteAttributeString("WebAdminName", globalTag.WebAdminName);
                            textWriter.WriteAttributeString("WebAdminPassword", globalTag.WebAdminPassword);
                        }
                        else if (node.Tag is ZeroconfService.NetService)
                        {
                            ZeroconfService.NetService netService = (ZeroconfService.NetService)node.Tag;
                            textWriter.WriteAttributeString("MacAddress", netService.MacAddress);
                            textWriter.WriteAttributeString("WebUserName", netService.WebUserName);
                            textWriter.WriteAttributeString("WebUserPassword", netService.WebUserPassword);
                            textWriter.WriteAttributeString("WebAdminName", netService.WebAdminName);
                            textWriter.WriteAttributeString("WebAdminPassword", netService.WebAdminPassword);
                            textWriter.WriteAttributeString("IPAddress", netService.IPAddressPort);
                        }
                    }

                    // Recursion writes children inside the still-open parent element, so the
                    // nesting in the file matches the tree depth.
                    if (node.Nodes.Count > 0)
                    {
                        SaveNodes(node.Nodes, textWriter, encryptElements);
                    }

                    // Closes this node's element after its children, keeping start and end tags
                    // balanced.
                    textWriter.WriteEndElement();
                }
            }
            catch (Exception tvsnError)
            {
                // The exception is reported here and rethrown, so the save method's catch also
                // reports it and the save returns false.
                string error = "Error saving tree nodes in Treeview serializer.";
                MessageBox.Show(error, "Error Treeview Serialization", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.m_DcsIOAcess.LogExceptionError(error + "\r\n" + tvsnError.ToString());
                throw;
            }
        }

        /// <summary>
        /// Based upon the Property type that was saved this method will 
        /// set's its value in the node object.
        /// </summary>
        /// <param name="node">TreeNode object</param>
        /// <param name="propertyName">Name of Property</param>
        /// <param name="value">value of property</param>
        private void SetAttributeValue(TreeNode node, string propertyName, string value)
        {
            // Only the text, imageindex and tag names are mapped; any other attribute, such as the
            // credential ones, is ignored here.
            if (propertyName == XmlNodeTextAtt)
            {
                node.Text = value;
                return;
            }

            if (propertyName == XmlNodeImageIndexAtt)
            {
                // Int32.Parse throws on a non-numeric value; the load method's catch reports it.
                node.ImageIndex = Int32.Parse(value);
                return;
            }

            if (propertyName == XmlNodeTagAtt)
            {
                // Stores the raw string; the load loop may replace it with a typed object
                // afterwards.
                node.Tag = value;
                return;
            }
        }

        /// <summary>
        /// Encrypts a string using the Triple DES Encryption algo. 
        /// </summary>
        /// <param name="originalString">String to be encrypted.</param>
        /// <returns>Returns the Encrypted String.</returns>
        private string EncryptString(string originalString)
        {
            // On failure the original string is returned unchanged, so callers always get some
            // value.
            string encryptedString = originalString;
            MemoryStream memoryStream;
            CryptoStream cryptoStream;
            StreamWriter encryptWriter;
            try
            {
                // An empty string is returned as is, without any encryption.
                if (originalString.Length == 0)
                {
                    return originalString;
                }

                memoryStream = new MemoryStream();
                // The encryptor is built with the explicit key and IV fields each time it is
                // called.
                cryptoStream = new CryptoStream(memoryStream, this.m_CryptorTripleDes.CreateEncryptor(m_TripleDesKey, this.m_TripleDesIV), CryptoStreamMode.Write);
                encryptWriter = new StreamWriter(cryptoStream);
                encryptWriter.Write(originalString);
                // The writer is flushed before FlushFinalBlock so all characters reach the cipher
                // before the final padded block is written.
                encryptWriter.Flush();
                cryptoStream.FlushFinalBlock();
                encryptWriter.Flush();
                // GetBuffer can be longer than the data, so only Length bytes are Base64-encoded.
                encryptedString = Convert.ToBase64String(memoryStream.GetBuffer(), 0,(int)memoryStream.Length);
            }
            catch (Exception encError)
            {
                string error = "Error sencrypting string in Treeview serializer.";
                MessageBox.Show(error, "Error Treeview Serialization", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.m_DcsIOAcess.LogExceptionError(error + "\r\n" + encError.ToString());
            }
            return encryptedString;
        }

        /// <summary>
        /// Decrupts a string using the Triple DES Decryption algo.
        /// </summary>
        /// <param name="cryptedString">String to be Decrypted.</param>
        /// <returns>Returns the Decrypted String.</returns>
        private string DecryptString(string cryptedString)
        {
            // Null or empty input throws at once, before any Base64 parsing.
            if (string.IsNullOrEmpty(cryptedString))
            {
                throw new ArgumentNullException("The string which needs to be decrypted can not be null.");
            }

            // Convert.FromBase64String throws FormatException for text that is not valid Base64.
            MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(cryptedString));
            CryptoStream cryptoStream = new CryptoStream(memoryStream, this.m_CryptorTripleDes.CreateDecryptor(m_TripleDesKey, this.m_TripleDesIV), CryptoStreamMode.Read);
            StreamReader decryptReader = new StreamReader(cryptoStream);
            // ReadToEnd decrypts to the end of the data, removes the padding and decodes the bytes
            // into a string.
            string decryptedString = decryptReader.ReadToEnd();
            return decryptedString;
        }
    }
}
