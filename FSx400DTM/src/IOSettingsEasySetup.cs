using System.Windows.Forms;
using System.Globalization;
using System;
using System.Drawing;
using System.Diagnostics;
using Jigfdt.Fdt100;
using FSx400SAV;
using DRAVEVIO.DTM500.Library;
namespace FSx400DTM
{
    public partial class IOSettingsEasySetup : System.Windows.Forms.UserControl,DRAVEVIO.DTM500.Library.IView,DRAVEVIO.DTM500.Library.IResource, IDtmActiveXControl
	{
		#region "Constructor & Variables"
		/// <summary>
		/// Only builds the designer controls. The view is wired to the applet item manager later,
		/// by Init and SetAppletItemManagRef.
		/// </summary>
		public IOSettingsEasySetup()
		{
			//defines the initialize components and is used for the design purpose.
			InitializeComponent();
		}

		//Check the flag for dispose.
		private bool _blnDisposed;
		
		//Define variable for next button.
		private bool _blnInNext;
				
		//Variable for currnet culture as English.
        internal System.Globalization.CultureInfo ObjCurrentCulture = new System.Globalization.CultureInfo((int)DRAVEVIO.DTM500.Library.DTGLCIDCodes.DTG_LCID_ENGLISH_US);

		//For the unsigned variable for Coordinator Operation Mode.
		private uint _coordinatorOperatingMode;
		
		//For the unsigned variable for digital output mode.
        private uint _digitalOutputOutputMode;
        /// <summary>
        /// Set only through IResource.IsLaunchedFromEasySetUp. It decides whether PrepareToRelease
        /// closes the ActiveX control.
        /// </summary>
        private bool _isLaunchedfromEasySetup;
        //Define variable for always view.
        private IAlwaysView _objAlwaysView;

        //Define variable for IAppletItemmanager.
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// Variable for the Dialog manager.
        /// </summary>
        private IDlg _objDlg;

        //Define variable for SVItems of DTG.
        private DTGSVItems _objDtgItems;
        
        //Define variable for the FDT manager callback.
        private IFDTManagerCallback _objFDTManagerRef;

        //Define variable for IView.
        private IView _objIView;
        
        //Defines the invokeId to be sent back to show the dialog.
        private string _strInvokeID;

		#endregion

		#region "Windows Form Designer generated code "Functions "
		/// <summary>
		/// Releases the used resources.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// Component disposal does not call Cleanup. Unregistering from the applet item manager
			// happens only through PrepareToRelease.
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion
        //To remove the event in the always view.
        #region "IView Interface Implementation"
        /// <summary>
        /// Releases the object of teh current control.
        /// </summary>
		public ViewResult Destroy()
		{
			// Remove object if you add eventhundler to Alwey View. This must be done!!!!!!!!!!!!!!!
            _objAlwaysView.OnValuesUpdatedAfterUnitIsChanged -= _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged;
			// The always view holds a reference to this control through the handler, so the
			// handler has to come off here. Destroy has to run before Cleanup, because Cleanup
			// sets _objAlwaysView to null.
			return ViewResult.GL_No_Error;
		}
        /// <summary>
        /// to hide the current control.
        /// </summary>
		public ViewResult Hide()
		{
			return ViewResult.GL_No_Error;
		}

        /// <summary>
        /// Notify the in case of the change in the value of an object
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
		public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{
            //If the change in value bit is set then return.
            if ((lStateInfo & (int)AppletItemStateType.GL_BITMASK_CHANGE_IN_VALUE) > 0)
            {
                // When the change-in-value bit is set, the cached modes are not read and the
                // layout is not rebuilt.
                return ViewResult.GL_No_Error;
            }
            
            //Check if there is any parameter for the handle or not.
            DTGSVItem DTGItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
            // Handles this view does not know, and items without a name, are ignored.
            if (DTGItem == null || DTGItem.ItemName == null)
            {
                return ViewResult.GL_No_Error;
            }
            
            //switch case for the value of the parameter.
            switch (DTGItem.ItemName)
			{
				case "Coordinator_operatingMode":
                    // Parsed with the English-US number format whatever the UI culture is. A null
                    // value gives 0, which falls to the default layout; a negative or too-large
                    // value throws OverflowException.
                    _coordinatorOperatingMode = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("Coordinator_operatingMode"), ObjCurrentCulture.NumberFormat);
					break;
                //Check fo the case if the value is Digital Output.
                case "DigitalOutput_outputMode":
                    _digitalOutputOutputMode = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("DigitalOutput_outputMode"), ObjCurrentCulture.NumberFormat);
                    break;
            }

            //Apply current rules if invoke is required.
            if (this.InvokeRequired)
            {
                // BeginInvoke only queues SetRules, so this method returns before the layout
                // changes. SetRules then reads whichever mode values are cached at the time it
                // runs.
                this.BeginInvoke(new MethodInvoker(SetRules));
            }
            else
            {
                this.SetRules();
            }

            //On successfull execution returns GL_No_Error.
            return ViewResult.GL_No_Error;
		}
        /// <summary>
        /// Associate the AppletItemManager to the object.
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
		public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{

            //Create instance of the DTGSV Iteams
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

            //Register the Coordinator_operatingMode with the sv dictionary.
            if (_objDtgItems.Register(DataTypeId.DTG_Unsigned8, "Coordinator_operatingMode", false, DTGSVItemType.DTG_Input_Output) == null)
            {
                // A failed registration is only logged; setup carries on without that item.
                DebugTrace.LogError("FSx400 Modbus", "Failed to Register SVD Object Coordinator_operatingMode");
            }  
            //Register DigitalOutput_outputMode with the sv dictionary.
            if (_objDtgItems.Register(DataTypeId.DTG_Unsigned8, "DigitalOutput_outputMode", false, DTGSVItemType.DTG_Input_Output) == null)
            {
                DebugTrace.LogError("FSx400 Modbus", "Failed to Register SVD Object DigitalOutput_outputMode");
            }
            //Register DUMMY with the sv dictionary.
            if (_objDtgItems.Register(DataTypeId.DTG_Signed32, "DUMMY", false, DTGSVItemType.DTG_Input_Output) == null)
            {
                DebugTrace.LogError("FSx400 Modbus", "Failed to Register SVD Object DUMMY");
            }

            //Update the tool tips for the visible controls
            UpdateToolTipsOnLoad();

            //add the always view to the DataEventHandler.
            _objAlwaysView.OnValuesUpdatedAfterUnitIsChanged += _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged;

            return ViewResult.GL_No_Error;
		}

        /// <summary>
        /// to display the current Control.
        /// </summary>
		public ViewResult Show()
		{
			return ViewResult.GL_No_Error;
		}

        #endregion
        
        //For Applying the rules on the basis of the value at the run time. 
        #region "To apply rules on the basis of data at run time."
        /// <summary>
        /// To set the rules on the control.
        /// </summary>
        private void SetRules()
        {
            // Removing a control from the panel leaves it with no parent, so a field not added
            // again below drops off the page. Clear does not dispose the controls, so the same
            // instances can be added back when the mode changes.
            tableLayoutPaneliosettings.Controls.Clear();
            
            AddControlsToLayoutPnel(_coordinatorOperatingMode);

            //Set visibilty corresponding to the settings of digital output.
            cmbLogicOutputAction1.Visible = _digitalOutputOutputMode == 1;
            
            // The digital-output fields overlap in the designer: Logic Output Action, Lower
            // Frequency and Pulse Width share one spot, and Upper Frequency and Pulse Per Unit
            // share another. Each mode must therefore show only one set. Mode 1 shows the logic
            // action, 2 the pulse fields and 3 the frequency fields; any other value hides all of
            // them and leaves only the DO Function combo.
            txtLowerFrequency1.Visible = _digitalOutputOutputMode == 3;
            txtUpperFrequency1.Visible = _digitalOutputOutputMode == 3;
           
            txtPulsePerUnit1.Visible = _digitalOutputOutputMode == 2;
            txtPulseWidth1.Visible = _digitalOutputOutputMode == 2;
        }

        /// <summary>
        /// Lays out the range fields for a coordinator operating mode, one field per row in a
        /// single column. The panel defines eight rows, so no layout may use a row index above 7.
        /// QMaxDN and Qv always come first and the four pressure and temperature fields always come
        /// last.
        /// </summary>
        private void AddControlsToLayoutPnel(uint mode)
        {
            switch (mode)
            {
                #region Qv and Other's
                case 1:
                    tableLayoutPaneliosettings.Controls.Add(txtQMaxDN1, 0, 0);
                    tableLayoutPaneliosettings.Controls.Add(txtQvUpperRange1, 0, 1);
                    tableLayoutPaneliosettings.Controls.Add(txtQnUpperRange1, 0, 2);
                    tableLayoutPaneliosettings.Controls.Add(txtPressureLowerRange1, 0, 3);
                    tableLayoutPaneliosettings.Controls.Add(txtPressureUpperRange1, 0, 4);
                    tableLayoutPaneliosettings.Controls.Add(txtTemperatureLowerRange1, 0, 5);
                    tableLayoutPaneliosettings.Controls.Add(txtTemperatureUpperRange1, 0, 6);
                    break;
                #endregion Qv and Other's

                #region Qv Qm and Other's
                
                case 2:
                    tableLayoutPaneliosettings.Controls.Add(txtQMaxDN1, 0, 0);
                    tableLayoutPaneliosettings.Controls.Add(txtQvUpperRange1, 0, 1);
                    tableLayoutPaneliosettings.Controls.Add(txtQmUpperRange1, 0, 2);
                    tableLayoutPaneliosettings.Controls.Add(txtPressureLowerRange1, 0, 3);
                    tableLayoutPaneliosettings.Controls.Add(txtPressureUpperRange1, 0, 4);
                    tableLayoutPaneliosettings.Controls.Add(txtTemperatureLowerRange1, 0, 5);
                    tableLayoutPaneliosettings.Controls.Add(txtTemperatureUpperRange1, 0, 6);
                    break;
                #endregion Qv,Qp and Other's
                #region Qv Qm Qp and Other's
                case 3:
                    tableLayoutPaneliosettings.Controls.Add(txtQMaxDN1, 0, 0);
                    tableLayoutPaneliosettings.Controls.Add(txtQvUpperRange1, 0, 1);
                    tableLayoutPaneliosettings.Controls.Add(txtQmUpperRange1, 0, 2);
                    tableLayoutPaneliosettings.Controls.Add(txtQpUpperRange1, 0, 3);
                    tableLayoutPaneliosettings.Controls.Add(txtPressureLowerRange1, 0, 4);
                    tableLayoutPaneliosettings.Controls.Add(txtPressureUpperRange1, 0, 5);
                    tableLayoutPaneliosettings.Controls.Add(txtTemperatureLowerRange1, 0, 6);
                    tableLayoutPaneliosettings.Controls.Add(txtTemperatureUpperRange1, 0, 7);
                    break;
                #endregion Qv, Qp and Other's
                #region Qv Qn and Other's
                // This case lays out the same fields as case 1.
                case 5:
                    tableLayoutPaneliosettings.Controls.Add(txtQMaxDN1, 0, 0);
                    tableLayoutPaneliosettings.Controls.Add(txtQvUpperRange1, 0, 1);
                    tableLayoutPaneliosettings.Controls.Add(txtQnUpperRange1, 0, 2);
                    tableLayoutPaneliosettings.Controls.Add(txtPressureLowerRange1, 0, 3);
                    tableLayoutPaneliosettings.Controls.Add(txtPressureUpperRange1, 0, 4);
                    tableLayoutPaneliosettings.Controls.Add(txtTemperatureLowerRange1, 0, 5);
                    tableLayoutPaneliosettings.Controls.Add(txtTemperatureUpperRange1, 0, 6);
                    break;
                #endregion Qv,Qn and Other's
                #region Qv Qm Qn  and Other's
                case 6:
                    tableLayoutPaneliosettings.Controls.Add(txtQMaxDN1, 0, 0);
                    tableLayoutPaneliosettings.Controls.Add(txtQvUpperRange1, 0, 1);
                    tableLayoutPaneliosettings.Controls.Add(txtQnUpperRange1, 0, 2);
                    tableLayoutPaneliosettings.Controls.Add(txtQmUpperRange1, 0, 3);
                    tableLayoutPaneliosettings.Controls.Add(txtPressureLowerRange1, 0, 4);
                    tableLayoutPaneliosettings.Controls.Add(txtPressureUpperRange1, 0, 5);
                    tableLayoutPaneliosettings.Controls.Add(txtTemperatureLowerRange1, 0, 6);
                    tableLayoutPaneliosettings.Controls.Add(txtTemperatureUpperRange1, 0, 7);
                    break;
                #endregion Qv,Qm,Qn and Other's
                #region Qv Qn Qp and Other's
                case 7:

                    tableLayoutPaneliosettings.Controls.Add(txtQMaxDN1, 0, 0);
                    tableLayoutPaneliosettings.Controls.Add(txtQvUpperRange1, 0, 1);
                    tableLayoutPaneliosettings.Controls.Add(txtQnUpperRange1, 0, 2);
                    tableLayoutPaneliosettings.Controls.Add(txtQpUpperRange1, 0, 3);
                    tableLayoutPaneliosettings.Controls.Add(txtPressureLowerRange1, 0, 4);
                    tableLayoutPaneliosettings.Controls.Add(txtPressureUpperRange1, 0, 5);
                    tableLayoutPaneliosettings.Controls.Add(txtTemperatureLowerRange1, 0, 6);
                    tableLayoutPaneliosettings.Controls.Add(txtTemperatureUpperRange1, 0, 7);
                    break;
                #endregion Qv,Qn,Qp and Other's
                #region Qv Biogasqv and Other's
                case 8:

                    tableLayoutPaneliosettings.Controls.Add(txtQMaxDN1, 0, 0);
                    tableLayoutPaneliosettings.Controls.Add(txtQvUpperRange1, 0, 1);
                    tableLayoutPaneliosettings.Controls.Add(txtBioGasQvUpperRange1, 0, 2);
                    tableLayoutPaneliosettings.Controls.Add(txtPressureLowerRange1, 0, 3);
                    tableLayoutPaneliosettings.Controls.Add(txtPressureUpperRange1, 0, 4);
                    tableLayoutPaneliosettings.Controls.Add(txtTemperatureLowerRange1, 0, 5);
                    tableLayoutPaneliosettings.Controls.Add(txtTemperatureUpperRange1, 0, 6);
                    break;
                #endregion Qv Biogasqv and Other's
                #region Qv biogasqn and Other's
                case 9:
                    tableLayoutPaneliosettings.Controls.Add(txtQMaxDN1, 0, 0);
                    tableLayoutPaneliosettings.Controls.Add(txtQvUpperRange1, 0, 1);
                    tableLayoutPaneliosettings.Controls.Add(txtQnUpperRange1, 0, 2);
                    tableLayoutPaneliosettings.Controls.Add(txtBioGasQnUpperRange1, 0, 3);
                    tableLayoutPaneliosettings.Controls.Add(txtPressureLowerRange1, 0, 4);
                    tableLayoutPaneliosettings.Controls.Add(txtPressureUpperRange1, 0, 5);
                    tableLayoutPaneliosettings.Controls.Add(txtTemperatureLowerRange1, 0, 6);
                    tableLayoutPaneliosettings.Controls.Add(txtTemperatureUpperRange1, 0, 7);
                    break;
                #endregion Qv biogasqn and Other's
                #region Qv Qm Bg Qv  and Other's
                // This case lays out the same fields as case 2.
                case 11:
                    tableLayoutPaneliosettings.Controls.Add(txtQMaxDN1, 0, 0);
                    tableLayoutPaneliosettings.Controls.Add(txtQvUpperRange1, 0, 1);
                    tableLayoutPaneliosettings.Controls.Add(txtQmUpperRange1, 0, 2);
                    tableLayoutPaneliosettings.Controls.Add(txtPressureLowerRange1, 0, 3);
                    tableLayoutPaneliosettings.Controls.Add(txtPressureUpperRange1, 0, 4);
                    tableLayoutPaneliosettings.Controls.Add(txtTemperatureLowerRange1, 0, 5);
                    tableLayoutPaneliosettings.Controls.Add(txtTemperatureUpperRange1, 0, 6);
                    break;
                #endregion Qv Qm Bg Qv and Other's
                #region Qv Qm Qp Qn and Other's
                case 12:
                    tableLayoutPaneliosettings.Controls.Add(txtQMaxDN1, 0, 0);
                    tableLayoutPaneliosettings.Controls.Add(txtQvUpperRange1, 0, 1);
                    tableLayoutPaneliosettings.Controls.Add(txtQmUpperRange1, 0, 2);
                    tableLayoutPaneliosettings.Controls.Add(txtQpUpperRange1, 0, 3);
                    tableLayoutPaneliosettings.Controls.Add(txtPressureLowerRange1, 0, 4);
                    tableLayoutPaneliosettings.Controls.Add(txtPressureUpperRange1, 0, 5);
                    tableLayoutPaneliosettings.Controls.Add(txtTemperatureLowerRange1, 0, 6);
                    tableLayoutPaneliosettings.Controls.Add(txtTemperatureUpperRange1, 0, 7);
                    break;
                #endregion Qv Qm Qp Qn and Other's
                // Modes 0, 4, 10 and anything above 12 land here and show only QMaxDN, Qv,
                // pressure and temperature in six rows.
                default:
                    tableLayoutPaneliosettings.Controls.Add(txtQMaxDN1, 0, 0);
                    tableLayoutPaneliosettings.Controls.Add(txtQvUpperRange1, 0, 1);
                    tableLayoutPaneliosettings.Controls.Add(txtPressureLowerRange1, 0, 2);
                    tableLayoutPaneliosettings.Controls.Add(txtPressureUpperRange1, 0, 3);
                    tableLayoutPaneliosettings.Controls.Add(txtTemperatureLowerRange1, 0, 4);
                    tableLayoutPaneliosettings.Controls.Add(txtTemperatureUpperRange1, 0, 5);
                    break;
            }

            //To make the visibility true
            foreach (Control c in tableLayoutPaneliosettings.Controls)
            {
                // The designer starts txtBioGasQvUpperRange1 hidden, so every field placed in the
                // panel is made visible here. Without this, that field would sit in its row but
                // never show.
                c.Visible = true;
            }
        }

        private void _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged(object sender, UnitsChangeEventArgs e)
        {
            // Only the tooltip of the object named in the event is refreshed.
            UpdateToolTipsAfterUnitsChange(e.AffectedObjectName);
        }

        /// <summary>
        /// For chaning the tool tips of the corresponding unit.
        /// </summary>
        /// <param name="affectedObjectName"></param>
        private void UpdateToolTipsAfterUnitsChange(string affectedObjectName)
        {
            //Storing the min and the max limit in the variable for both limit.
            string strMin = "", strMax = "", strToolTip = "";

            // The limits are formatted with the invariant culture, so the decimal separator is
            // always a point. For example, limits 0.15 and 120 give "Min Limit : 0.15 ... Max
            // Limit : 120".
            strMin = DTMHelper.GetFloatObjectValue("&&CurrentLimitMin&&" + affectedObjectName, false).ToString(System.Globalization.CultureInfo.InvariantCulture);
            strMax = DTMHelper.GetFloatObjectValue("&&CurrentLimitMax&&" + affectedObjectName, false).ToString(System.Globalization.CultureInfo.InvariantCulture);

            //set the string for the tool tips of the corresponding control.
            strToolTip = "Min Limit : " + strMin + " ... Max Limit : " + strMax;

            //switch case for the corresponding value of the unit
            switch (affectedObjectName)
            {
                //For the case if the value is corresponding to the Qp.
                case "MVMeasurement_QpRangeObj_value_max":
                    txtQpUpperRange1.ToolTipText = strToolTip;
                    break;
                //For the case if the value is corresponding to the Qm.
                case "MVMeasurement_QmRangeObj_value_max":
                    txtQmUpperRange1.ToolTipText = strToolTip;
                    break;
                //For the case if the value is corresponding to the Qv.
                case "SVMeasurement_QvRangeObj_value_max":
                    txtQvUpperRange1.ToolTipText = strToolTip;
                    break;
                //For the case if the value is corresponding to the Biogas partial Qv.
                case "MVMeasurement_QvPartialRangeObj_value_max":
                    txtBioGasQvUpperRange1.ToolTipText = strToolTip;
                    break;
                //For the case if the value is corresponding to the Qn.
                case "MVMeasurement_QnRangeObj_value_max":
                    txtQnUpperRange1.ToolTipText = strToolTip;
                    break;
                //For the case if the value is corresponding to the Biogas partial Qn.
                case "MVMeasurement_QnPartialRangeObj_value_max":
                    txtBioGasQnUpperRange1.ToolTipText = strToolTip;
                    break;
            }
        }
		/// <summary>
        /// To Invoke update tool tips after unit changed
		/// </summary>
        private void UpdateToolTipsOnLoad()
        {
            // Every flow field gets its tooltip, including fields the current mode does not lay
            // out, so the tooltips are already right when the mode changes.
            UpdateToolTipsAfterUnitsChange("MVMeasurement_QpRangeObj_value_max");
            UpdateToolTipsAfterUnitsChange("MVMeasurement_QmRangeObj_value_max");
            UpdateToolTipsAfterUnitsChange("SVMeasurement_QvRangeObj_value_max");
            UpdateToolTipsAfterUnitsChange("MVMeasurement_QvPartialRangeObj_value_max");        //bio gas
            UpdateToolTipsAfterUnitsChange("MVMeasurement_QnRangeObj_value_max");
            UpdateToolTipsAfterUnitsChange("MVMeasurement_QnPartialRangeObj_value_max");        //bio gas
        }
        #endregion "To apply the Rules on the Run Time Basis."

        #region IResource overridden functions       

        /// <summary>
        /// Function to initialise the current view
        ///-- Register this view with the AppletItemManager
        ///-- Get the DTM Service handle from the argument sent in by ADT
        ///-- Handle the case in which IAppletItemManager is not intialized
        ///-- Store the invoke id locally to be used while sending notification to invoke DTM service
        /// </summary>
        /// <param name="invokeId"></param>
        /// <param name="functionCall"></param>
        /// <param name="dtm"></param>
        /// <returns></returns>
        public bool Init(String invokeId, String functionCall, IDtm dtm)
        {
            //-- Get the DTM Service handle from the argument sent in by ADT
            try
            {
                // If dtm is not an IFDTManagerCallback, _objAppManager stays null. The call below
                // then throws NullReferenceException, and the catch turns that into false.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                if (_objFDTManagerRef != null)
                {
                    _objAlwaysView = (IAlwaysView)this._objFDTManagerRef.FetchStartAlwaysView();
                }
                this._objIView = this;
                if (_objFDTManagerRef != null)
                {
                    if (!_objFDTManagerRef.InvokeSVAppletRegisterView(ref this._objIView, invokeId, functionCall))
                    {
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage("", Severity.GL_SEVERITY_DEBUG, "Returning since not registered.");
                        // Returning here leaves the applet item manager unset and the invoke id
                        // unstored.
                        return false;
                    }
                    this._objAppManager = this._objFDTManagerRef.FetchAppletItemmanager();
                }
                this.dtgCtrlItemHandler1.Register(this._objAppManager, this);

                // The form name passed here is this class's full name.
                GeneralCodes lReturnCode = this._objAppManager.fncStartFormbyRef(ref _objIView, "FSx400DTM.IOSettingsEasySetup");
                if (lReturnCode != GeneralCodes.GL_No_Error)
                {
                    //-- Handle the case in which IAppletItemManager is not intialized
                    return false;
                }
                //-- Store the invoke id locally to be used while sending notification to invoke DTM service
                this._strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException)
            {
                return false;
            }           
        }
        public bool PrepareToRelease()
        {
            if (_isLaunchedfromEasySetup)
            {
                // This has to come before Cleanup, which disposes _objDtgItems and sets it to
                // null.
                _objDtgItems.CloseActivex(_strInvokeID);
            }
            Cleanup();

            return true;
        }

        /// <summary>
        /// Function used to release resource held by the Wizard Clr COM
        ///-- UnRegister this view with the AppletItemManager
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Makes Cleanup run only once; later calls return at once.
                if (_blnDisposed)
                {
                    return;
                }
                //Unregister the control handler.
                if (dtgCtrlItemHandler1 != null)
                {
                    dtgCtrlItemHandler1.UnRegister();
                }
                //Unregister the view and dispose.
                if (_objDtgItems != null)
                {
                    // The view is unregistered through _objDtgItems, so this has to happen before
                    // that object is disposed.
                    _objDtgItems.AppletItemManager.fncUnRegisterView(this);

                    _objDtgItems.Dispose();
                    _objDtgItems = null;
                }

                //Release the references.
                _objFDTManagerRef = null;
                _objAlwaysView = null;
                // After this, NextClickedinEasySetup cannot commit, because the handler is gone.
                dtgCtrlItemHandler1 = null;

                // Set only when every step above has finished. If a NullReferenceException stops
                // it midway, the flag stays false and a later call tries again.
                _blnDisposed = true;
               
            }
            catch (NullReferenceException nex)
            {
                if (_objDlg == null)
                {
                    // The dialog instance is fetched only the first time an error has to be shown.
                    _objDlg = Dlg.GetInstance;
                }
                _objDlg.DTGErrorMsg("", SeverityLevel.GL_SEVERITY_ERROR, nex.Message + nex.StackTrace);
            }
        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            // The resource lookups return null before Init has set the always view and after
            // Cleanup has cleared it.
            if (_objAlwaysView != null)
            {
                return ((Icon)_objAlwaysView.LoadResIcon(resourceId));
            }
            return null;
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView != null)
            {
                return ((Image)_objAlwaysView.LoadResImage(resourceId));
            }
            return null;
        }

        string IResource.GetTextFromResource(string resourceId)
        {
            if (_objAlwaysView != null)
            {
                return _objAlwaysView.LoadResString(resourceId);
            }
            return null;
        }

        /// <summary>
        /// This is called when control launches from EasySetup process.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            _isLaunchedfromEasySetup = true;
        }

        bool IResource.IsLaunchedfromMDI
        {
            // The value passed in is ignored.
            set
            {
            }
        }
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            // Pending edits on this page are committed when Next is clicked. isLastControl marks
            // this as the last page; nextControlIndex and isError are left as they came in.
            dtgCtrlItemHandler1.CommitDataChanges();
            isLastControl = true;
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Needs Init to have set _objFDTManagerRef, and Cleanup must not have run yet.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DRAVEVIO.DTM500.Library.DataState parameterState)
        {
        }
        #endregion        
    }
}
