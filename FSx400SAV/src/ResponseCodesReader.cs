namespace FSx400SAV
{
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.IO;
    using System.Xml;
    using DRAVEVIO.DTM500.Library;

    /// <summary>
    /// This class reads the required entries from the response code XML file.
    /// </summary>
    public class ResponseCodesReader
    {
        /// <summary>
        /// Object for DTGDebuggerHelper class
        /// </summary>
        private readonly DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;

        #region Private variables

        /// <summary>
        /// Contains Response Codes and Bits Value Table
        /// </summary>
        private readonly Hashtable htResponseCodes;

        /// <summary>
        /// AlwaysView interface object
        /// </summary>
        private readonly IAlwaysView objAlwaysView;

        /// <summary>
        /// XmlDocument object
        /// </summary>
        private readonly XmlDocument objXMLDocument;

        /// <summary>
        /// Hashtable to store the Value and Description from xml
        /// </summary>
        private Hashtable htResCodValDesc;

        #endregion Private variables

        #region Methods
        /// <summary>
        /// Load the Response Code file and Stores its entries
        /// </summary>
        /// <param name="fileName">File to be parsed</param>
        /// <param name="objectAlwaysView">AlwaysView interface object</param>
        public ResponseCodesReader(string fileName, IAlwaysView objectAlwaysView)
        {
            if (String.IsNullOrEmpty(fileName))
            {
                return;
            }

            // Building the respose code xml file name based on DD file name
            string strFileName = fileName.Substring(0, fileName.LastIndexOf('\\') + 1) + "ResponseCode.xml";
            // When the file is missing, htResponseCodes stays null and GetDescription returns
            // empty for every code.
            if (!File.Exists(strFileName))
            {
                return;
            }

            this.objXMLDocument = new XmlDocument();
            // Clearing the resolver stops the XML loader from fetching external DTDs or entities.
            this.objXMLDocument.XmlResolver = null;
            this.objXMLDocument.Load(strFileName);
            this.htResponseCodes = new Hashtable();
            this.objAlwaysView = objectAlwaysView;
            this.LoadXML();
        }

        /// <summary>
        /// Load all the Response Codes and Description from XML file and Store it in Hashtable
        /// </summary>
        private void LoadXML()
        {
            try
            {
                XmlNodeList commandList = this.objXMLDocument.SelectNodes("//ResponseCode");

                if (commandList != null)
                {
                    foreach (XmlNode commandNode in commandList)
                    {
                        if (commandNode != null && commandNode.Attributes != null)
                        {
                            // A ResponseCode node without a command attribute throws
                            // NullReferenceException, which the catch below logs, and loading
                            // stops at that node.
                            string strCommand = commandNode.Attributes["command"].Value;

                            if (commandNode.ChildNodes.Count > 0)
                            {
                                // A command node with no children is stored with the table of the
                                // previous command, or with null if it comes first.
                                this.htResCodValDesc = new Hashtable();
                                foreach (XmlNode commandChildNode in commandNode.ChildNodes)
                                {
                                    if (commandChildNode.Attributes != null)
                                    {
                                        // A duplicate value within one command throws
                                        // ArgumentException, which is not caught here.
                                        this.htResCodValDesc.Add(commandChildNode.Attributes["value"].Value, commandChildNode.Attributes["Description"].Value);
                                    }
                                }
                            }

                            // A command number given twice also throws ArgumentException from
                            // Hashtable.Add.
                            this.htResponseCodes.Add(strCommand, this.htResCodValDesc);
                        }
                    }
                }
            }
            catch (XmlException xe)
            {
                Trace.WriteLine("ResponseCodesReader-->" + xe.Message + xe.StackTrace);
            }
            catch (NullReferenceException ne)
            {
                Trace.WriteLine("ResponseCodesReader-->" + ne.Message + ne.StackTrace);
            }
        }

        /// <summary>
        /// Retrieves the Value and Description from hashtable
        /// </summary>
        /// <param name="commandNumber">Command number</param>
        /// <param name="responseCode">Response code</param>
        /// <returns>Description string</returns>
        public string GetDescription(int commandNumber, int responseCode)
        {
            if (this.htResponseCodes == null)
            {
                return string.Empty;
            }

            // Keys are the strings from the XML, so numbers must be written in the decimal form
            // the current culture produces, for example "48", not "0x30".
            Hashtable htDescription = (Hashtable)this.htResponseCodes[commandNumber.ToString(this.objAlwaysView.CurrentFrameCulture)];

            if (htDescription == null)
            {
                return string.Empty;
            }

            if (htDescription.ContainsKey(responseCode.ToString(this.objAlwaysView.CurrentFrameCulture)))
            {
                string strResourceCode = htDescription[responseCode.ToString(this.objAlwaysView.CurrentFrameCulture)].ToString();
                // The XML holds resource keys, not display text, so the description shown is taken
                // from the language resources.
                return this.objAlwaysView.LoadResString(strResourceCode);
            }

            return string.Empty;
        } 
        #endregion Methods
    }
}
