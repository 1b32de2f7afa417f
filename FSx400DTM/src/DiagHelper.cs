/*
 * Loads a diagnosis configuration XML that sits beside the help file named in the SAV data, and
 * indexes each DiagNode element into two shared static hash tables keyed by bit number.
 * LoadConfigFileAndStoreData resolves the path, loads the document and passes each node to
 * StoreNodeData. StoreNodeData gathers the node's child values into its own Hashtable. That
 * Hashtable goes into HtActiveDiagData when DiagnosisBit parses, and into HtSimlnDiagData when
 * SimulationBit parses. Nothing here clears the tables, so loading again adds to the existing
 * entries.
 */
using System;
using System.Windows.Forms;
using Jigfdt.Fdt100;
using System.Collections;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using System.Globalization;

namespace FSx400DTM
{
    /// <summary>
    /// All state is static and shared by every caller; the name, category and icon fields keep only
    /// the values of the last node processed.
    /// </summary>
    internal static class DiagHelper
    {
        /// <summary>
        /// Deserialized node list of configuration xml file
        /// </summary>
        static XmlNode[] _xNodes;

        /// <summary>
        /// Diagnostic node name
        /// </summary>
        static string _strName;

        /// <summary>
        /// Category name of the diagnostic node
        /// </summary>
        static string _strCategory;

        /// <summary>
        /// Icon index to be shown in the alarm list
        /// </summary>
        static int _intIconIndex;

        /// <summary>
        /// Hash table containing simulation diagnostics.
        /// </summary>
        public static readonly Hashtable HtSimlnDiagData = new Hashtable();

        /// <summary>
        /// Hash table containing active diagnostics.
        /// </summary>
        public static readonly Hashtable HtActiveDiagData = new Hashtable();

        /// <summary>
        /// Structures the configuration file read and sets the hash table.
        /// </summary>
        /// <param name="xNode">Xml node read from the configuration file.</param>
        private static void StoreNodeData(XmlNode xNode)
        {
            // The catch-all drops a failing node silently while the loop in the caller continues
            // with the next one. A failure after the active-table Add leaves that entry in place
            // without the simulation entry.
            try
            {
                int diagnosisBit = 0;
                int simulationBit = 0;

                // One table per node; when both bits parse, both global tables refer to this same
                // instance, so a change through one is seen through the other.
                Hashtable htDiagNodes = new Hashtable();

                bool isActiveDiagnosis = false;
                bool isSimulationDiagnosis = false;

                XmlNode vxNode = XMLHelper.GetSpecificNode(xNode, "Name");
                if (vxNode != null)
                {
                    _strName = XMLHelper.GetNodeValue(vxNode);
                    htDiagNodes.Add("Name", _strName);
                }

                vxNode = XMLHelper.GetSpecificNode(xNode, "Category");
                if (vxNode != null)
                {
                    _strCategory = XMLHelper.GetNodeValue(vxNode);
                    htDiagNodes.Add("Category", _strCategory);
                }

                vxNode = XMLHelper.GetSpecificNode(xNode, "PossibleCause");
                if (vxNode != null)
                {
                    String strPossibleCause = XMLHelper.GetNodeValue(vxNode);
                    htDiagNodes.Add("PossibleCause", strPossibleCause);
                }

                vxNode = XMLHelper.GetSpecificNode(xNode, "SuggestedAction");
                if (vxNode != null)
                {
                    String strSuggestedAction = XMLHelper.GetNodeValue(vxNode);
                    htDiagNodes.Add("SuggestedAction", strSuggestedAction);
                }

                vxNode = XMLHelper.GetSpecificNode(xNode, "IconIndex");
                if (vxNode != null)
                {
                    // Unlike the bit fields, which are skipped when they don't parse, a
                    // non-integer IconIndex makes int.Parse throw and discards the whole node.
                    _intIconIndex = int.Parse(XMLHelper.GetNodeValue(vxNode), new CultureInfo(1033));
                    htDiagNodes.Add("IconIndex", _intIconIndex);
                }

                vxNode = XMLHelper.GetSpecificNode(xNode, "ConfigurationBit");
                int intConfigurationBit;
                // ConfigurationBit is only stored in the node's table; it plays no part in
                // choosing a global table.
                if (vxNode != null && (int.TryParse(XMLHelper.GetNodeValue(vxNode), System.Globalization.NumberStyles.Number, 
                    new CultureInfo(1033), out intConfigurationBit)))
                {
                    htDiagNodes.Add("ConfigurationBit", intConfigurationBit);
                }

                vxNode = XMLHelper.GetSpecificNode(xNode, "SimulationBit");
                // A SimulationBit that parses marks the node for HtSimlnDiagData under that bit
                // value.
                if (vxNode != null && (int.TryParse(XMLHelper.GetNodeValue(vxNode), System.Globalization.NumberStyles.Number,
                    new CultureInfo(1033), out simulationBit)))
                {
                    simulationBit = int.Parse(XMLHelper.GetNodeValue(vxNode), new CultureInfo(1033));
                    htDiagNodes.Add("SimulationBit", simulationBit);
                    isSimulationDiagnosis = true;
                }

                vxNode = XMLHelper.GetSpecificNode(xNode, "ParentNode");
                if (vxNode != null)
                {
                    string strParentNode = XMLHelper.GetNodeValue(vxNode);
                    // An empty ParentNode value is left out, so readers see the key as absent
                    // rather than empty.
                    if (!string.IsNullOrEmpty(strParentNode))
                    {
                        htDiagNodes.Add("ParentNode", strParentNode);
                    }
                }

                vxNode = XMLHelper.GetSpecificNode(xNode, "DiagnosisBit");
                if (vxNode != null)
                {
                    if (int.TryParse(XMLHelper.GetNodeValue(vxNode),
                                     System.Globalization.NumberStyles.Number, new CultureInfo(1033), out diagnosisBit))
                    {
                        htDiagNodes.Add("DiagnosisBit", diagnosisBit);
                        isActiveDiagnosis = true;
                    }
                    // ExtendedDiagnosis is looked up only when a DiagnosisBit element exists, even
                    // if that element's value failed to parse.
                    vxNode = XMLHelper.GetSpecificNode(xNode, "ExtendedDiagnosis");
                    int extendedDiagnosis;
                    if (vxNode != null && (int.TryParse(XMLHelper.GetNodeValue(vxNode),
                        System.Globalization.NumberStyles.Number, new CultureInfo(1033), out extendedDiagnosis)))
                    {
                        htDiagNodes.Add("ExtendedDiagnosis", extendedDiagnosis);
                    }
                }

                // Example: DiagnosisBit 5 and SimulationBit 12 give HtActiveDiagData[5] and
                // HtSimlnDiagData[12], both pointing to this table. A bit already present makes
                // Add throw, and the catch below drops the node.
                if (isActiveDiagnosis)
                {
                    HtActiveDiagData.Add(diagnosisBit, htDiagNodes);
                }
                if (isSimulationDiagnosis)
                {
                    HtSimlnDiagData.Add(simulationBit, htDiagNodes);
                }

            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Fetches error display xml from SAV and store the read nodes into a hash table.
        /// </summary>
        /// <param name="svItems">Instance of SAV data.</param>
        /// <param name="configFile">Configuration XML file name of error display.</param>
        public static void LoadConfigFileAndStoreData(DTGSVItems svItems,string configFile)
        {
            // Only the four exception types below are swallowed; XML parse errors and other
            // exceptions reach the caller. Nodes stored before the failure stay in the tables.
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, Load fetches no external DTDs or entities that the file
                // references.
                xmlDoc.XmlResolver = null;
                // The help file name is taken relative to the installation root, and the
                // configuration file is looked for in that file's directory.
                string filePath = svItems.FetchGeneralFileName("HelpFile");
                IDlg objIDlg = Dlg.GetInstance;
                filePath = System.IO.Path.Combine(objIDlg.GetInstallationRoot, filePath);
                string docPath = System.IO.Path.GetDirectoryName(filePath);
                if (!string.IsNullOrEmpty(filePath) && !string.IsNullOrEmpty(docPath))
                {
                    filePath = System.IO.Path.Combine(docPath, configFile);
                }
                xmlDoc.Load(filePath);
                // Each DiagNode returned is stored independently, so one bad node does not stop
                // the rest.
                _xNodes = XMLHelper.GetSpecificNode(xmlDoc, "Diagnosis", "DiagNode");

                foreach (XmlNode xNode in _xNodes)
                {
                    StoreNodeData(xNode);
                }
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                return;
            }
            catch (System.IO.FileNotFoundException)
            {
                return;
            }
            catch (System.AccessViolationException)
            {
                return;
            }
            catch (System.IO.FileLoadException)
            {
                return;
            }
        }
    }
}
