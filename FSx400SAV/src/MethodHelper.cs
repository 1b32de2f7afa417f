/*
 * Keeps tag and descriptor strings in step between the device's SVD items and private applet
 * items, and sets up the applet's menus, private items and connection-dependent menu state. The
 * four Update methods each pick a source and a target item by name and pass their handles to
 * CopyStringsBetweenAppletItems. That method reads both strings, cleans them with StripASCIIZeros,
 * and writes the source into the target only when the two differ; text written toward the device
 * first goes through ChopString. Each Update method does nothing when the flag value 8 is set in
 * lStateInfo. RegisterPrivAppletItem registers items that other methods later look up by name,
 * such as the connect state read by SetConnectionStateMenus.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using DRAVEVIO.DTM500.Library;

namespace FSx400SAV
{
    public static class MethodHelper
    {
        private const string ComponentName = "MethodHelper";

        private static readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        #region Public methods

        /// <summary>
        /// Copies the device's tag (SVD) to the local tagName.
        /// </summary>
        /// <param name="lStateInfo"></param>
        /// <param name="dtgItems"></param>
        public static void UpdateSVDTag(int lStateInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture, IAppletItemManager clsAppletItemManager)
        {
            // Bitwise test that runs the copy only while the 8 flag is clear: lStateInfo 5 copies,
            // and lStateInfo 12 does nothing because 12 & 8 is 8.
            if ((lStateInfo & 8) == 0)
            {
                // Copies the device tag into the private tag with bSync false, so the text is
                // taken as read, apart from NUL removal and trimming, and is not cut or
                // upper-cased.
                CopyStringsBetweenAppletItems(dtgItems.GetItemByName(Constants.SVD_TAG).ItemHandle, dtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle, false, true, objCurrentCulture, clsAppletItemManager);
            }
        }

        /// <summary>
        /// Copies the local tagName to the device's tag (SVD), cut to the tag length and upper-cased.
        /// </summary>
        /// <param name="lStateInfo"></param>
        /// <param name="dtgItems"></param>
        public static void UpdateAppletItemTagName(int lStateInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture, IAppletItemManager clsAppletItemManager)
        {
            if ((lStateInfo & 8) == 0)
            {
                // Reverse direction of UpdateSVDTag: bSync true and bTag true make ChopString cut
                // the text to 8 characters and upper-case it before the device tag is written.
                CopyStringsBetweenAppletItems(dtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle, dtgItems.GetItemByName(Constants.SVD_TAG).ItemHandle, true, true, objCurrentCulture, clsAppletItemManager);
            }
        }

        /// <summary>
        /// Copies the local Descriptor to the device's Descriptor (SVD), cut to the descriptor length
        /// and upper-cased.
        /// </summary>
        /// <param name="lStateInfo"></param>
        /// <param name="dtgItems"></param>
        public static void UpdateAppletItemDescriptor(int lStateInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture, IAppletItemManager clsAppletItemManager)
        {
            if ((lStateInfo & 8) == 0)
            {
                // bTag false selects the 16-character cut in ChopString, and bSync true means the
                // text is also upper-cased before it reaches the device descriptor.
                CopyStringsBetweenAppletItems(dtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle, dtgItems.GetItemByName(Constants.SVD_DESCRIPTOR).ItemHandle, true, false, objCurrentCulture, clsAppletItemManager);
            }
        }

        /// <summary>
        /// Copies the device's Descriptor (SVD) to the local Descriptor.
        /// </summary>
        /// <param name="lStateInfo"></param>
        /// <param name="dtgItems"></param>
        public static void UpdateDescriptor(int lStateInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture, IAppletItemManager clsAppletItemManager)
        {
            if ((lStateInfo & 8) == 0)
            {
                // Mirror of UpdateAppletItemDescriptor with bSync false, so the device text
                // arrives unchanged apart from NUL removal and trimming.
                CopyStringsBetweenAppletItems(dtgItems.GetItemByName(Constants.SVD_DESCRIPTOR).ItemHandle, dtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle, false, false, objCurrentCulture, clsAppletItemManager);
            }
        }

        /// <summary>
        /// Copies the strings.
        /// </summary>
        /// <param name="iFrom"></param>
        /// <param name="iTo"></param>
        /// <param name="bSync"></param>
        /// <param name="bTag"></param>
        private static void CopyStringsBetweenAppletItems(int iFrom, int iTo, bool bSync, bool bTag, CultureInfo objCurrentCulture, IAppletItemManager objAppletItemManager)
        {
            // Both exception types are swallowed below, so a failing read or write ends the copy
            // without any error reaching the caller.
            try
            {
                String strData = String.Empty;
                String strFrom = String.Empty;
                String strTo = String.Empty;

                // The target is read first so that the write below can be skipped when it already
                // holds the same text; strData is reused for both reads.
                objAppletItemManager.fncGetAsString(iTo, ref strData, false);
                if (!string.IsNullOrEmpty(strData))
                {
                    strTo = StripASCIIZeros(strData);
                }

                objAppletItemManager.fncGetAsString(iFrom, ref strData, false);
                if (!string.IsNullOrEmpty(strData))
                {
                    strFrom = StripASCIIZeros(strData);
                }

                // The comparison uses trimmed text, so 'FT01' and 'FT01  ' count as equal and
                // nothing is written; an empty source still overwrites a non-empty target with an
                // empty string.
                if (strFrom.Trim() != strTo.Trim())
                {
                    if (bSync)
                    {
                        // Chopping happens after the comparison, so a lower-case source 'ft01'
                        // against a target 'FT01' still counts as different and writes 'FT01'.
                        strFrom = ChopString(strFrom, bTag, objCurrentCulture);
                    }
                    objAppletItemManager.fncPutValueAsString(iTo, strFrom);
                }
            }
            catch (NullReferenceException) { }
            catch (IndexOutOfRangeException) { }

        }

        /// <summary>
        /// Strips the ASCII Z.
        /// </summary>
        /// <param name="strData"></param>
        /// <returns></returns>
        private static String StripASCIIZeros(String strData)
        {
            try
            {
                String strRetValue = String.Empty;

                StringBuilder strBuilder = new StringBuilder(strRetValue);
                // Null or empty input returns String.Empty without going through the encoder.
                if (!string.IsNullOrEmpty(strData))
                {
                    char[] chArrData = strData.ToCharArray();
                    // Only the character '\0' encodes to byte 0, so the test on byteData[i] drops
                    // NUL characters and keeps every other one; the original character is
                    // appended, not its ASCII byte.
                    byte[] byteData = System.Text.Encoding.ASCII.GetBytes(strData);

                    for (int i = 0; i < chArrData.Length; i++)
                    {
                        if (byteData[i] != 0)
                            strBuilder.Append(chArrData[i]);
                    }
                    strRetValue = strBuilder.ToString();
                    // Whitespace is trimmed at both ends after NUL removal, so 'AB\0\0 ' becomes
                    // 'AB'.
                    strRetValue = strRetValue.TrimStart().TrimEnd();
                }
                return strRetValue;
            }
            catch (NullReferenceException)
            {
                // On an exception the caller gets an empty string, which
                // CopyStringsBetweenAppletItems then handles like an empty item.
                return "";
            }
            catch (IndexOutOfRangeException)
            {
                return "";
            }
        }

        /// <summary>
        /// Chops the string.
        /// </summary>
        /// <param name="strBase"></param>
        /// <param name="bTag"></param>
        /// <returns></returns>
        private static String ChopString(String strBase, Boolean bTag, CultureInfo objCurrentCulture)
        {
            // bTag picks the maximum length: 8 characters for a tag and 16 for a descriptor.
            if (bTag)
            {
                try
                {
                    // Substring throws when the text is shorter than 8 characters, so
                    // 'temperature' becomes 'TEMPERAT' here while 'ft01' falls through to the
                    // catch.
                    strBase = strBase.Substring(0, 8).ToUpper(objCurrentCulture);
                }
                catch (ArgumentOutOfRangeException)
                {
                    // Shorter text is kept whole and only upper-cased with the given culture, so
                    // 'ft01' becomes 'FT01'.
                    strBase = strBase.ToUpper(objCurrentCulture);
                }
            }
            else
            {
                try
                {
                    // Same pattern with 16 characters: a 20-character descriptor keeps its first
                    // 16, and a shorter one is kept whole.
                    strBase = strBase.Substring(0, 16).ToUpper(objCurrentCulture);
                }
                catch (ArgumentOutOfRangeException)
                {
                    strBase = strBase.ToUpper(objCurrentCulture);
                }
            }
            return strBase;
        }

        /// <summary>
        /// Single Data access check Validity.
        /// </summary>
        /// <param name="dtgItems">Data items collection.</param>
        /// <param name="strSVDObjectName">string.</param>
        /// <param name="intCount">Integer.</param>
        /// <param name="statusInfo">status.</param>
        /// <returns>Boolean</returns>
        public static bool SingleDataAccessCheckValidity(DTGSVItems dtgItems, string strSVDObjectName, int intCount, ref StatusInformation[] statusInfo)
        {
            // Stays true when the item name is unknown, so only a rejected write counts as
            // invalid.
            bool bRetValue = true;

            DTGSVItem itemObject = dtgItems.GetItemByName(strSVDObjectName);
            if (null != itemObject)
            {
                // The item's current value is written back to the same item, and the return code
                // of that write serves as the validity check.
                object objValue = dtgItems.GetItemCurrentValue(itemObject);
                GeneralCodes iRetValue = dtgItems.PutItemValue(strSVDObjectName, objValue);
                if (iRetValue != GeneralCodes.C_OK)
                {
                    bRetValue = false;
                    // statusInfo must have an entry at intCount; that entry is filled only on
                    // failure and is otherwise left as it was.
                    statusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";
                    statusInfo[intCount].name = strSVDObjectName;
                    statusInfo[intCount].index = intCount;
                }
            }
            return bRetValue;
        }

        /// <summary>
        /// Compares the array data.
        /// </summary>
        /// <param name="arrBase"></param>
        /// <param name="arrCmp"></param>
        /// <returns></returns>
        public static bool CompareArrayData(int[] arrBase, int[] arrCmp)
        {
            if (arrBase == null && arrCmp == null)
                return false;
            else if (arrBase != null ? arrCmp.Length != arrBase.Length : false)
                return false;
            else
            {
                // With both arrays given, the result is true only when the lengths match and each
                // position holds the same value: {1,2} against {1,2} gives true, while {1,2}
                // against {1,3} returns false at index 1.
                for (int i = 0; i < arrCmp.Length; i++)
                {
                    if (arrBase != null ? arrCmp[i] != arrBase[i] : false)
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Registers the menu for the method applet.
        /// </summary>
        /// <param name="objMenuManager"></param>
        /// <param name="dtgItems"></param>
        public static void RegisterMenus(DTGMenuManager objMenuManager, DTGSVItems dtgItems)
        {
            // Each menu name is registered with a MenuType; SetConnectionStateMenus later passes
            // the connect state to a menu manager's EnableDisableMenus.
            objMenuManager.AddMenu("Connect", MenuType.DISCONNECTMENU);
            objMenuManager.AddMenu("Disconnect", MenuType.CONNECTMENU);
            objMenuManager.AddMenu("Identification", MenuType.CONTEXTMENU);
            objMenuManager.AddMenu("MainOperation", MenuType.CONTEXTMENU);
            objMenuManager.AddMenu("About", MenuType.CONTEXTMENU);
            objMenuManager.AddMenu("LoadFromDataBase", MenuType.CONTEXTMENU);
            objMenuManager.AddMenu("SaveToDataBase", MenuType.CONTEXTMENU);
            objMenuManager.AddMenu("Print", MenuType.CONTEXTMENU);
            objMenuManager.AddMenu("Parameterize", MenuType.CONTEXTMENU);
            objMenuManager.AddMenu("Calibration", MenuType.CONNECTMENU);
            objMenuManager.AddMenu("Resets", MenuType.CONNECTMENU);
            objMenuManager.AddMenu("MenuSetSlaveAddr", MenuType.CONNECTMENU);
            objMenuManager.AddMenu("LoadFromDevice", MenuType.CONNECTMENU);
            objMenuManager.AddMenu("SaveToDevice", MenuType.CONNECTMENU);
            objMenuManager.AddMenu("EasySetUp", MenuType.CONNECTMENU);
            objMenuManager.AddMenu("Diagnostics", MenuType.CONNECTMENU);
            objMenuManager.AddMenu("Operate", MenuType.CONNECTMENU);
            objMenuManager.AddMenu("Simulation", MenuType.CONNECTMENU);

            //Default Easy Setup View
            int iEasySetupMenu = 0;
            // Registers this view on the menu-state item and returns its handle through
            // iEasySetupMenu; the value 2 is written only when the registration reports C_OK.
            GeneralCodes iRetValue = dtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&DeviceSetupEasySetup", false, dtgItems.ViewHandle, ref iEasySetupMenu, 0, 0);
            if (iRetValue == GeneralCodes.C_OK)
            {
                dtgItems.AppletItemManager.fncPutUIntValue(iEasySetupMenu, 2.0D);
            }

            //Default Easy Setup View
            iRetValue = dtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&IOSettingsEasySetup", false, dtgItems.ViewHandle, ref iEasySetupMenu, 0, 0);
            // iEasySetupMenu is reused, so after this registration it holds the handle of the
            // IOSettings item instead of the DeviceSetup one.
            if (iRetValue == GeneralCodes.C_OK)
            {
                dtgItems.AppletItemManager.fncPutUIntValue(iEasySetupMenu, 2.0);
            }
        }

        /// <summary>
        /// Register Private Applet Items.
        /// </summary>
        /// <param name="dtgItems"></param>
        /// <returns></returns>
        public static bool RegisterPrivAppletItem(DTGSVItems dtgItems)
        {
            // Starts true and turns false when any checked registration returns null; later
            // registrations still run after a failure, so every item is attempted.
            Boolean bRetValue = true;

            if (dtgItems.Register(DataTypeId.UInt16, "&&private&&Connect", false, DTGSVItemType.DEFAULT) == null)
                bRetValue = false;

            if (dtgItems.Register(DataTypeId.UInt16, "&&private&&OperationState", false, DTGSVItemType.DEFAULT) == null)
                bRetValue = false;

            // These three results are not checked, so a failed registration here does not change
            // the return value.
            dtgItems.Register(DataTypeId.UInt16, "&&Menu_State&&Connect", false, DTGSVItemType.DEFAULT);
            dtgItems.Register(DataTypeId.Double, "&&private&&CommunicationActive", false, DTGSVItemType.DEFAULT);
            dtgItems.Register(DataTypeId.String, "&&private&&PRINT_FILE", false, DTGSVItemType.DEFAULT);

            if (dtgItems.Register(DataTypeId.UInt16, "&&private&&CountryCode", false, DTGSVItemType.DEFAULT) == null)
                bRetValue = false;

            if (dtgItems.Register(DataTypeId.UInt16, "&&private&&UserLevel", false, DTGSVItemType.DEFAULT) == null)
                bRetValue = false;

            if (dtgItems.Register(DataTypeId.String, "&&private_PM&&TagName", false, DTGSVItemType.DEFAULT) == null)
                bRetValue = false;

            // The unit-code items are registered under their plain names, without the &&private&&
            // prefix.
            if (dtgItems.Register(DataTypeId.UInt16, "Coordinator_temperature_UnitCode", false, DTGSVItemType.DEFAULT) == null)
                bRetValue = false;

            if (dtgItems.Register(DataTypeId.UInt16, "Mapper_dvDensityUnitCode", false, DTGSVItemType.DEFAULT) == null)
                bRetValue = false;

            if (dtgItems.Register(DataTypeId.UInt16, "Mapper_dvPressureUnitCode", false, DTGSVItemType.DEFAULT) == null)
                bRetValue = false;

            if (dtgItems.Register(DataTypeId.UInt16, "MVMeasurement_QpUnitCode", false, DTGSVItemType.DEFAULT) == null)
                bRetValue = false;

            if (dtgItems.Register(DataTypeId.UInt16, "Totalizer_totEnergyUnit", false, DTGSVItemType.DEFAULT) == null)
                bRetValue = false;

            if (dtgItems.Register(DataTypeId.UInt16, "Totalizer_totQmUnit", false, DTGSVItemType.DEFAULT) == null)
                bRetValue = false;

            if (dtgItems.Register(DataTypeId.UInt16, "MVMeasurement_QmUnitCode", false, DTGSVItemType.DEFAULT) == null)
                bRetValue = false;

            if (dtgItems.Register(DataTypeId.UInt16, "SVMeasurement_QvUnitCode", false, DTGSVItemType.DEFAULT) == null)
                bRetValue = false;

            if (dtgItems.Register(DataTypeId.UInt16, "MVMeasurement_QnUnitCode", false, DTGSVItemType.DEFAULT) == null)
                bRetValue = false;

            return bRetValue;
        }

        /// <summary>
        /// Set the Connection State Menus as per the Current Connection State.
        /// </summary>
        /// <param name="dtgItems"></param>
        /// <param name="objCurrentCulture"></param>
        public static void SetConnectionStateMenus(DTGMenuManager objMenuManager, DTGSVItems dtgItems, System.Globalization.CultureInfo objCurrentCulture)
        {
            // The stored value is converted to a 16-bit integer with the culture's number format
            // and cast to ConnectState; a null value converts to 0, and a value outside the Int16
            // range makes Convert throw OverflowException.
            ConnectState iConnectState = (ConnectState)Convert.ToInt16(dtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCulture.NumberFormat);

            objMenuManager.EnableDisableMenus(iConnectState);
        }

        #endregion

    }
}
