/*
 * Gives static, process-wide access to float and unsigned applet items by name through the
 * IAlwaysView stored in AlwaysView, and holds shared settings such as the easy-setup level and the
 * current log-view names. Each accessor first resolves the item name to a handle with
 * GetItemHandle, then reads or writes by that handle, and traces any non-OK code under
 * strComponentName instead of throwing. AlwaysView must be set before these methods run; otherwise
 * the NullReferenceException is caught and traced, and reads return -1.
 * CalculatePressureTemperatureRange uses these accessors to respace the axes of the
 * compression-factor table and reset its entries.
 */
using System;
using DRAVEVIO.DTM500.Library;
using System.Diagnostics;
using System.Net.NetworkInformation;

namespace FSx400SAV
{
    public static class VT5Helper
    {
        #region Class Variables
        /// <summary>
        /// -1 is the starting level until a caller sets EasySetupCurrentLevelGui.
        /// </summary>
        private static int intCurrentEasySetupLevelGui = -1;

        /// <summary>
        /// Set through AlwaysView; every item accessor in this class dereferences it.
        /// </summary>
        private static IAlwaysView objAlwaysView = null;

        /// <summary>
        /// Source name passed with every trace message from this class.
        /// </summary>
        private static String strComponentName = "DRAVEVIO DTM VT5 HART:Helper";

        private static DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        #endregion

        #region Class Properties

        /// <summary>
        /// Plain wrapper over intCurrentEasySetupLevelGui, with no range check on the value.
        /// </summary>
        public static int EasySetupCurrentLevelGui
        {
            get
            {
                return intCurrentEasySetupLevelGui;
            }
            set
            {
                intCurrentEasySetupLevelGui = value;
            }
        }

        public static IAlwaysView AlwaysView
        {
            get
            {
                return objAlwaysView;
            }
            set
            {
                objAlwaysView = value;
            }

        }



        /// <summary>
        /// Get or Sets the current Sequence Name for the LogView.
        /// </summary>
        public static string CurrentSequenceName
        {
            get;
            set;
        }

        /// <summary>
        /// Get or Sets the current Record Name for the LogView.
        /// </summary>
        public static string CurrentRecordName
        {
            get;
            set;
        }

        /// <summary>
        /// Get or Sets the current Object Name for the LogView.
        /// </summary>
        public static string CurrentObjectName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Level of Usage.
        /// </summary>
        public static int LevelType
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Manager Callback.
        /// </summary>
        public static IFDTManagerCallback FDTManagerCallback
        {
            get;
            set;
        }

        /// <summary>
        /// Get or Sets the Operator SVDItems.
        /// </summary>
        public static DTGSVItems ObjOperateSvItems
        {
            get;
            set;
        }

        #endregion

        #region Public Methods

        public static int GetUIntObjectValue(String objectName, bool shadow)
        {
            // -1 is returned when the handle lookup fails or a NullReferenceException is caught;
            // after a failed GetUInt the caller gets whatever iValue then holds.
            int iValue = -1;

            int iAppletIntHandle = -1;

            GeneralCodes iRetValue;
            try
            {
                iRetValue = objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out iAppletIntHandle);
                if (iRetValue != GeneralCodes.C_OK)
                {
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to get the Item Handle for " + objectName);
                }
                else
                {
                    // shadow is passed to GetUInt unchanged.
                    iRetValue = objAlwaysView.GetIAppletItemManager.GetUInt(iAppletIntHandle, ref iValue, shadow);
                    if (iRetValue != GeneralCodes.C_OK)
                    {
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to update the value for " + objectName);
                    }
                }
            }
            catch (NullReferenceException e)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.SEVERITY_ERROR, e.Message + " " + e.StackTrace);
            }
            return iValue;
        }




        /// <summary>
        /// Calculates the pressure and temperature ranges of the compression factor table.
        /// </summary>
        public static void CalculatePressureTemperatureRange()
        {
            //Pressure
            double dblMinPress = GetFloatObjectValue("MVMeasurement_CFPressArrayObj_value_0", false);
            // The pressure axis endpoints are elements 0 and 8, giving nine points; the
            // temperature axis uses elements 0 and 6, giving seven points.
            double dblMaxPress = GetFloatObjectValue("MVMeasurement_CFPressArrayObj_value_8", false);
            //Temperature
            double dblMinTemp = GetFloatObjectValue("MVMeasurement_CFTempArrayObj_value_0", false);
            double dblMaxTemp = GetFloatObjectValue("MVMeasurement_CFTempArrayObj_value_6", false);

            // Equal spacing between the endpoints: pressures 0 and 80 give a step of 10, and
            // temperatures 20 and 80 also give 10, so the axes become 0,10,...,80 and
            // 20,30,...,80.
            double dblPressStep = (dblMaxPress - dblMinPress) / 8;
            double dblTempStep = (dblMaxTemp - dblMinTemp) / 6;

            int tempIndex = 0;
            int pressIndex = 0;

            //Cal Table 1 : value_0
            UpdateFloatSVDObject("MVMeasurement_CFPressArrayObj_value_" + pressIndex, (float)dblMinPress);
            UpdateFloatSVDObject("MVMeasurement_CFTempArrayObj_value_" + tempIndex, (float)dblMinTemp);
            //Cal Table 9 : value_8
            UpdateFloatSVDObject("MVMeasurement_CFPressArrayObj_value_8", (float)dblMaxPress);
            UpdateFloatSVDObject("MVMeasurement_CFTempArrayObj_value_6", (float)dblMaxTemp);

            pressIndex = 1;
            // Interior pressure points 1 to 7 are written here, and the nested loop writes the
            // table entries for each of them.
            for (; pressIndex <= 7; pressIndex++)
            {
                // Table indices are one lower than the axis index, so pressIndex 1..7 and
                // tempIndex 1..5 fill compressFactorArray rows 0..6 and columns 0..4, 35 entries
                // in all.
                String strPressIndex = Convert.ToString((pressIndex - 1), objAlwaysView.CurrentFrameCulture);
                double dblPressValue = (dblMinPress + (dblPressStep * pressIndex));
                UpdateFloatSVDObject("MVMeasurement_CFPressArrayObj_value_" + pressIndex, (float)dblPressValue);
                tempIndex = 1;
                for (; tempIndex <= 5; tempIndex++)
                {
                    String strTempIndex = Convert.ToString((tempIndex - 1), objAlwaysView.CurrentFrameCulture);
                    // Interior temperatures 1 to 5 are written once, during the first pressure
                    // pass only.
                    if (pressIndex == 1)
                    {
                        double dblTempValue = (dblMinTemp + ((dblTempStep * tempIndex)));
                        UpdateFloatSVDObject("MVMeasurement_CFTempArrayObj_value_" + tempIndex, (float)dblTempValue);
                    }

                    // Every table entry is reset to 1.0, whatever the new axis values are.
                    UpdateFloatSVDObject("MVMeasurement_compressFactorArray_" + strPressIndex + "_" + strTempIndex, (float)1.0);
                }
            }
        }

        /// <summary>
        /// Gets the float value for given AppletItem.
        /// </summary>
        /// <param name="objectName">name of the applet item</param>
        /// <param name="shadow">checks for shadow values</param>
        /// <returns>float value of given applet item</returns>
        public static float GetFloatObjectValue(String objectName, bool shadow)
        {
            int iAppletIntHandle;

            // -1 is returned when the handle lookup fails or a NullReferenceException is caught.
            float fValue = -1;

            GeneralCodes iRetValue;
            try
            {
                iRetValue = objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out iAppletIntHandle);
                if (iRetValue != GeneralCodes.C_OK)
                {
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to get the Item Handle for " + objectName);
                }
                else
                {
                    // shadow is passed to GetFloat unchanged.
                    iRetValue = objAlwaysView.GetIAppletItemManager.GetFloat(iAppletIntHandle, ref fValue, shadow);
                    if (iRetValue != GeneralCodes.C_OK)
                    {
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to update the value for " + objectName);
                    }
                }
            }
            catch (NullReferenceException e)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.SEVERITY_ERROR, e.Message + " " + e.StackTrace);
            }
            return fValue;
        }

        /// <summary>
        /// Updates the float applet items.
        /// </summary>
        /// <param name="objectName">name of the applet item</param>
        /// <param name="value">value of the applet item</param>
        public static void UpdateFloatSVDObject(String objectName, float value)
        {
            int iPutItemHandle;
            try
            {
                GeneralCodes iRetValue;
                // The name is resolved again on every call, so each write costs a lookup plus a
                // put.
                iRetValue = objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out iPutItemHandle);
                if (iRetValue != GeneralCodes.C_OK)
                {
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to get the Item Handle for " + objectName);
                }
                else
                {
                    // Failures are traced and not returned, so callers such as
                    // CalculatePressureTemperatureRange carry on with the next item.
                    iRetValue = objAlwaysView.GetIAppletItemManager.fncPutFloatValue(iPutItemHandle, value);
                    if (iRetValue != GeneralCodes.C_OK)
                    {
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.SEVERITY_ERROR, "Failed to update the value for " + objectName);
                    }
                }
            }
            catch (NullReferenceException e)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.SEVERITY_ERROR, e.Message + " " + e.StackTrace);
            }
        }

        #endregion
    }
}
