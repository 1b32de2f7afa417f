using System;

namespace FSx400DTM
{
    partial class DeviceSetupEasySetup : System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IView, DRAVEVIO.DTM500.Library.IResource, Jigfdt.Fdt100.IDtmActiveXControl
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }  
        
        #region Adding and removing controls based on coordinator operating mode

        /// <summary>
        /// Places the damping-time text boxes in tableLayoutPanel3 for the given mode, as (column,
        /// row). An unlisted mode leaves the panel empty. The panel is expected to have been
        /// cleared first, as SetRules does.
        /// </summary>
        private void AddDampingControlsToLayoutPnel(uint operatingMode)
        {
            switch (operatingMode)
            {
                case (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_QvTm:
                    {
                        tableLayoutPanel3.Controls.Add(txtQvDampingTime1, 0, 0);
                        tableLayoutPanel3.Controls.Add(txtTemperatureDampingtime1, 0, 1);

                        break;
                    }
                case (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_NvTmPVT:
                    {
                        tableLayoutPanel3.Controls.Add(txtQnDampingTime1, 0, 0);
                        tableLayoutPanel3.Controls.Add(txtTemperatureDampingtime1, 0, 1);
                        tableLayoutPanel3.Controls.Add(txtQvDampingTime1, 0, 2);
                        break;
                    }
                case (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_QmQvTm:
                    {
                        tableLayoutPanel3.Controls.Add(txtQmDampingTime1, 0, 0);
                        tableLayoutPanel3.Controls.Add(txtQvDampingTime1, 0, 1);
                        tableLayoutPanel3.Controls.Add(txtTemperatureDampingtime1, 0, 3);
                        break;
                    }
                case (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_QmQpTmQv:
                    {
                        tableLayoutPanel3.Controls.Add(txtQmDampingTime1, 0, 0);
                        tableLayoutPanel3.Controls.Add(txtQpDampingTime1, 0, 1);
                        tableLayoutPanel3.Controls.Add(txtTemperatureDampingtime1, 0, 2);
                        tableLayoutPanel3.Controls.Add(txtQvDampingTime1, 0, 3);

                        break;
                    }
                case (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_BiaGasQvTmC:
                    {
                        tableLayoutPanel3.Controls.Add(txtQvDampingTime1, 0, 0);
                        tableLayoutPanel3.Controls.Add(txtTemperatureDampingtime1, 0, 1);

                        break;
                    }
                case (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_BiaGasQnPTmTg:
                    {
                        tableLayoutPanel3.Controls.Add(txtQnDampingTime1, 0, 0);
                        tableLayoutPanel3.Controls.Add(txtTemperatureDampingtime1, 0, 1);
                        tableLayoutPanel3.Controls.Add(txtQvDampingTime1, 0, 2);
                        

                        break;
                    }
                case (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_BiaGasQmQvTmTg:
                    {
                        tableLayoutPanel3.Controls.Add(txtQmDampingTime1, 0, 0);
                        tableLayoutPanel3.Controls.Add(txtQvDampingTime1, 0, 1);
                        tableLayoutPanel3.Controls.Add(txtQnDampingTime1, 0, 2);
                        tableLayoutPanel3.Controls.Add(txtTemperatureDampingtime1, 0, 3);
                        break;
                    }
                case (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_BiaGasQmQpTmQvC:
                    {
                        tableLayoutPanel3.Controls.Add(txtQpDampingTime1, 0, 0);
                        tableLayoutPanel3.Controls.Add(txtTemperatureDampingtime1, 0, 1);
                        tableLayoutPanel3.Controls.Add(txtQvDampingTime1, 0, 2);
                        tableLayoutPanel3.Controls.Add(txtQnDampingTime1, 0, 3);
                        break;
                    }

                case (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_BiaGasQnPVTmC:
                    {
                        tableLayoutPanel3.Controls.Add(txtBiaGasQvDampingTime2, 0, 0);
                        tableLayoutPanel3.Controls.Add(txtQvDampingTime1, 0, 1);
                        tableLayoutPanel3.Controls.Add(txtTemperatureDampingtime1, 0, 2);
                        break;
                    }
                case (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_BiaGasNvTmTgPVQeC:
                    {
                        tableLayoutPanel3.Controls.Add(txtQnDampingTime1, 0, 0);
                        tableLayoutPanel3.Controls.Add(txtTemperatureDampingtime1, 0, 1);
                        tableLayoutPanel3.Controls.Add(txtBiaGasQnDampingTime1, 0, 2);
                        tableLayoutPanel3.Controls.Add(txtQvDampingTime1, 0, 3);
                        break;
                    }

                case (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_BiaLiqQvTmC:
                    {
                        tableLayoutPanel3.Controls.Add(txtQvDampingTime1, 0, 0);
                        tableLayoutPanel3.Controls.Add(txtTemperatureDampingtime1, 0, 1);
                        
                        break;
                    }
                case (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_BiaLiqQmQvTmTg:
                    {
                        tableLayoutPanel3.Controls.Add(txtQmDampingTime1, 0, 0);
                        tableLayoutPanel3.Controls.Add(txtTemperatureDampingtime1, 0, 1);
                        tableLayoutPanel3.Controls.Add(txtQvDampingTime1, 0, 2);
                        break;
                    }
                case (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_BiaLiqQmQpTmQvC:
                    {
                        tableLayoutPanel3.Controls.Add(txtQmDampingTime1, 0, 0);
                        tableLayoutPanel3.Controls.Add(txtQpDampingTime1, 0, 1);
                        tableLayoutPanel3.Controls.Add(txtTemperatureDampingtime1, 0, 2);
                        tableLayoutPanel3.Controls.Add(txtQvDampingTime1, 0, 3);
                        break;
                    }

            }
            // Every child of the panel is made visible here, including any control that was
            // already in it before this call.
            foreach (System.Windows.Forms.Control ctrl in tableLayoutPanel3.Controls)
            {
                ctrl.Visible = true;
            }
        }
        

        /// <summary>
        /// Places the unit combo boxes in tableLayoutPanel2 for the given mode, using (column, row)
        /// cells. A mode with no case adds nothing, so the panel stays empty after SetRules has
        /// cleared it. Each control can have only one parent, but only one case runs per call, so
        /// sharing combo boxes across cases is fine.
        /// </summary>
        private void AddUnitControlsToLayoutPnel(uint operatingMode)
        {
            switch (operatingMode)
            {
                case (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_QvTm:
                    {
                        tableLayoutPanel2.Controls.Add(cmbVolumeFlowUnit1, 0, 0);
                        tableLayoutPanel2.Controls.Add(cmbVolumeUnit1, 0, 1);
                        tableLayoutPanel2.Controls.Add(cmbTemperatureUnit1, 0, 2);
                        tableLayoutPanel2.Controls.Add(cmbUnitDensity1, 0, 3);         
                        
                        break;
                    }
                case (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_NvTmPVT:
                    {
                        tableLayoutPanel2.Controls.Add(cmbVolumeUnit1, 0, 0);
                        tableLayoutPanel2.Controls.Add(cmbStdVolumeFlowUnit1, 0, 1);
                        tableLayoutPanel2.Controls.Add(cmbVolumeFlowUnit1, 0, 2);
                        tableLayoutPanel2.Controls.Add(cmbStdVolumeUnit1, 0, 3);
                        tableLayoutPanel2.Controls.Add(cmbTemperatureUnit1, 0, 4);
                        tableLayoutPanel2.Controls.Add(cmbUnitDensity1, 1, 0);                        
                        break;
                    }
                case (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_QmQvTm:
                    {
                        tableLayoutPanel2.Controls.Add(cmbMassFlowUnit1, 0, 0);
                        tableLayoutPanel2.Controls.Add(cmbMassUnit1, 0, 1);
                        tableLayoutPanel2.Controls.Add(cmbUnitDensity1, 0, 2);
                        tableLayoutPanel2.Controls.Add(cmbVolumeFlowUnit1, 0, 3);
                        tableLayoutPanel2.Controls.Add(cmbVolumeUnit1, 0, 4);
                        tableLayoutPanel2.Controls.Add(cmbTemperatureUnit1, 1, 0);
                        break;
                    }
                case (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_QmQpTmQv:
                    {
                        // In most modes column 0 fills rows 0 to 4 before column 1 is used. For
                        // example, QmQpTmQv has eight units: five go in column 0 and three in
                        // column 1, rows 0 to 2.
                        tableLayoutPanel2.Controls.Add(cmbMassFlowUnit1, 0, 0);
                        tableLayoutPanel2.Controls.Add(cmbMassUnit1, 0, 1);
                        tableLayoutPanel2.Controls.Add(cmbEnergyFlowUnit1, 0, 2);
                        tableLayoutPanel2.Controls.Add(cmbEnergyUnit1, 0, 3);
                        tableLayoutPanel2.Controls.Add(cmbTemperatureUnit1, 0, 4);
                        tableLayoutPanel2.Controls.Add(cmbUnitDensity1, 1, 0);
                        tableLayoutPanel2.Controls.Add(cmbVolumeFlowUnit1, 1, 1);
                        tableLayoutPanel2.Controls.Add(cmbVolumeUnit1, 1, 2);

                        break;
                    }
                case (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_BiaGasQvTmC:
                    {
                        tableLayoutPanel2.Controls.Add(cmbVolumeFlowUnit1, 0, 0);
                        tableLayoutPanel2.Controls.Add(cmbVolumeUnit1, 0, 1);
                        tableLayoutPanel2.Controls.Add(cmbUnitDensity1, 0, 2);
                        tableLayoutPanel2.Controls.Add(cmbTemperatureUnit1, 0, 3);
                        break;
                    }

                case (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_BiaGasQnPTmTg:
                    {
                        tableLayoutPanel2.Controls.Add(cmbVolumeFlowUnit1, 0, 0);
                        tableLayoutPanel2.Controls.Add(cmbVolumeUnit1, 0, 1);
                        tableLayoutPanel2.Controls.Add(cmbStdVolumeFlowUnit1, 0, 2);
                        tableLayoutPanel2.Controls.Add(cmbStdVolumeUnit1, 0, 3);
                        tableLayoutPanel2.Controls.Add(cmbTemperatureUnit1, 0, 4);
                        tableLayoutPanel2.Controls.Add(cmbPressureUnit1, 1, 0);
                        tableLayoutPanel2.Controls.Add(cmbUnitDensity1, 1, 1);
                        

                        break;
                    }
                case (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_BiaGasQmQvTmTg:
                    {
                        tableLayoutPanel2.Controls.Add(cmbMassFlowUnit1, 0, 0);
                        tableLayoutPanel2.Controls.Add(cmbMassUnit1, 0, 1);
                        tableLayoutPanel2.Controls.Add(cmbStdVolumeFlowUnit1, 0, 2);
                        tableLayoutPanel2.Controls.Add(cmbStdVolumeUnit1, 0, 3);
                        tableLayoutPanel2.Controls.Add(cmbVolumeFlowUnit1, 0, 4);
                        tableLayoutPanel2.Controls.Add(cmbVolumeUnit1, 1, 0);
                        tableLayoutPanel2.Controls.Add(cmbUnitDensity1, 1, 1);
                        tableLayoutPanel2.Controls.Add(cmbTemperatureUnit1, 1, 2);
                      
                        break;
                    }
                case (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_BiaGasQmQpTmQvC:
                    {
                        tableLayoutPanel2.Controls.Add(cmbEnergyFlowUnit1, 0, 0);
                        tableLayoutPanel2.Controls.Add(cmbEnergyUnit1, 0, 1);
                        tableLayoutPanel2.Controls.Add(cmbTemperatureUnit1, 0, 2);
                        tableLayoutPanel2.Controls.Add(cmbPressureUnit1, 0, 3);
                        tableLayoutPanel2.Controls.Add(cmbStdVolumeFlowUnit1, 0, 4);
                        tableLayoutPanel2.Controls.Add(cmbStdVolumeUnit1, 1, 0);
                        tableLayoutPanel2.Controls.Add(cmbVolumeFlowUnit1, 1, 1);
                        tableLayoutPanel2.Controls.Add(cmbVolumeUnit1, 1, 2);
                        tableLayoutPanel2.Controls.Add(cmbUnitDensity1, 1, 3);
                        

                        break;
                    }
                case (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_BiaGasQnPVTmC:
                    {
                        tableLayoutPanel2.Controls.Add(cmbVolumeFlowUnit1, 0, 0);
                        tableLayoutPanel2.Controls.Add(cmbVolumeUnit1, 0, 1);
                        tableLayoutPanel2.Controls.Add(cmbUnitDensity1, 0, 2);
                        tableLayoutPanel2.Controls.Add(cmbTemperatureUnit1, 0, 3);
                        break;
                    }
                case (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_BiaGasNvTmTgPVQeC:
                    {
                        tableLayoutPanel2.Controls.Add(cmbStdVolumeFlowUnit1, 0, 0);
                        tableLayoutPanel2.Controls.Add(cmbStdVolumeUnit1, 0, 1);
                        tableLayoutPanel2.Controls.Add(cmbTemperatureUnit1, 0, 2);
                        tableLayoutPanel2.Controls.Add(cmbPressureUnit1, 0, 3);
                        tableLayoutPanel2.Controls.Add(cmbVolumeFlowUnit1, 0, 4);
                        tableLayoutPanel2.Controls.Add(cmbVolumeUnit1, 1, 0);
                        break;
                    }

                case (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_BiaLiqQvTmC:
                    {
                        tableLayoutPanel2.Controls.Add(cmbVolumeFlowUnit1, 0, 0);
                        tableLayoutPanel2.Controls.Add(cmbVolumeUnit1, 0, 1);
                        tableLayoutPanel2.Controls.Add(cmbUnitDensity1, 1, 0);
                        tableLayoutPanel2.Controls.Add(cmbTemperatureUnit1, 1, 1);
                        

                        break;
                    }
                case (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_BiaLiqQmQvTmTg:
                    {
                        tableLayoutPanel2.Controls.Add(cmbMassFlowUnit1, 0, 0);
                        tableLayoutPanel2.Controls.Add(cmbMassUnit1, 0, 1);
                        tableLayoutPanel2.Controls.Add(cmbTemperatureUnit1, 0, 2);
                        tableLayoutPanel2.Controls.Add(cmbUnitDensity1, 0, 3);
                        tableLayoutPanel2.Controls.Add(cmbVolumeFlowUnit1, 0, 4);
                        tableLayoutPanel2.Controls.Add(cmbVolumeUnit1, 1, 0);
                        tableLayoutPanel2.Controls.Add(cmbPressureUnit1, 1, 1);
                        break;
                    }
                case (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_BiaLiqQmQpTmQvC:
                    {
                        tableLayoutPanel2.Controls.Add(cmbMassFlowUnit1, 0, 0);
                        tableLayoutPanel2.Controls.Add(cmbMassUnit1, 0, 1);
                        tableLayoutPanel2.Controls.Add(cmbEnergyFlowUnit1, 0, 2);
                        tableLayoutPanel2.Controls.Add(cmbEnergyUnit1, 0, 3);
                        tableLayoutPanel2.Controls.Add(cmbTemperatureUnit1, 0, 4);
                        tableLayoutPanel2.Controls.Add(cmbUnitDensity1, 1, 0);
                        tableLayoutPanel2.Controls.Add(cmbPressureUnit1, 1, 1);
                        tableLayoutPanel2.Controls.Add(cmbVolumeFlowUnit1, 1, 2);
                        tableLayoutPanel2.Controls.Add(cmbVolumeUnit1, 1, 3);
                        
                        break;
                    }

            }
            foreach (System.Windows.Forms.Control ctrl in tableLayoutPanel2.Controls)
            {
                ctrl.Visible = true;
            }

        }
        #endregion

        #region Fuctions to hide or Show refTemperature and refDensity based on coordinator operating mode

        private void SetControls()
        {
            // The reference temperature box is shown for NvTmPVT in every case. For QmQvTm and
            // QmQpTmQv it is shown only when the liquid correction is not densityMeasured. Every
            // other mode hides it.
            if (_coordinatorOperatingMode == (uint) CommonFSx400.Coordinator_operatingMode.OperatingMode_NvTmPVT ||
                     ((_coordinatorOperatingMode == (uint) CommonFSx400.Coordinator_operatingMode.OperatingMode_QmQvTm ||
                        _coordinatorOperatingMode == (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_QmQpTmQv) &&
                        _mVMeasurementliquidCorrection != (uint) CommonFSx400.MVMeasurement_liquidCorrection.LiquidCorrection_densityMeasured))
                txtRefTemperature1.Visible = true;
            else
                txtRefTemperature1.Visible = false;
            // The reference density box is shown for QmQvTm regardless of the correction, and for
            // QmQpTmQv only when the correction is not densityMeasured. For BiaGasQmQvTmTg it is
            // shown only when the gas density selection is GasS. All other modes hide it.
            if (_coordinatorOperatingMode == (uint) CommonFSx400.Coordinator_operatingMode.OperatingMode_QmQvTm ||
                (_coordinatorOperatingMode == (uint) CommonFSx400.Coordinator_operatingMode.OperatingMode_QmQpTmQv &&
                 _mVMeasurementliquidCorrection != (uint) CommonFSx400.MVMeasurement_liquidCorrection.LiquidCorrection_densityMeasured)||
                    (_coordinatorOperatingMode == (uint)CommonFSx400.Coordinator_operatingMode.OperatingMode_BiaGasQmQvTmTg &&
                 _mVMeasurementgasDensitySelection == (uint)CommonFSx400.MVMeasurement_gasDensitySelection.GasComputationMode_GasS))

                    txtReferdensityvalue1.Visible = true;
            else
                txtReferdensityvalue1.Visible = false;
        }
        #endregion
        #region Adding and Removing controls based on Coordinator operating Mode

        /// <summary>
        /// Rebuilds the easy-setup page for _coordinatorOperatingMode. It hides the direct children
        /// of the three group boxes but keeps the layout panels themselves visible. It then refills
        /// the panels for the mode, applies the mode-specific visibility and refreshes the limit
        /// tooltips.
        /// </summary>
        private void SetRules()
        {
            //Hide all the Visiablity of controls.
            foreach (System.Windows.Forms.Control ctrl in grpPlantCustomize1.Controls)
            {
                // The exclusions are matched by control name as a string. If a control is renamed
                // in the designer, it is no longer excluded and gets hidden along with the rest.
                if ((ctrl.Name != "cmbProcessMode1") && (ctrl.Name != "tableLayoutPanel1"))
                {
                    ctrl.Visible = false;
                }        
            }
            foreach (System.Windows.Forms.Control ctrl in grpTransmitterUnits1.Controls)
            {
                if (ctrl.Name != "tableLayoutPanel2")
                {
                    ctrl.Visible = false;
                }
            }
            foreach (System.Windows.Forms.Control ctrl in grpDamping1.Controls)
            {
                if (ctrl.Name != "tableLayoutPanel3")
                {
                    ctrl.Visible = false;
                }
            }
            // Clear runs after the hide loops and before the three Add calls. Without it, controls
            // placed for the previous operating mode would stay in their cells next to the new
            // ones. Clear only detaches the controls from the panels; the calls below add the ones
            // needed for the current mode again.
            tableLayoutPanel1.Controls.Clear();
            tableLayoutPanel2.Controls.Clear();
            tableLayoutPanel3.Controls.Clear(); 
            AddControlsToLayoutPnel(_coordinatorOperatingMode);
            AddUnitControlsToLayoutPnel(_coordinatorOperatingMode);
            AddDampingControlsToLayoutPnel(_coordinatorOperatingMode);
            // This has to run after the Add calls, so its decision about the reference temperature
            // and reference density boxes is applied last. The layout methods make every child of
            // their panel visible, and this call would otherwise be overridden by them if those
            // boxes sat in a panel.
            SetControls();
            UpdateToolTipsOnLoad();
            
        }
        #endregion

        

        #region Fuctions To Update Tooltips After Units Change

        /// <summary>
        /// Only the object named in the event gets its tooltip refreshed. The other tooltips keep
        /// their earlier text until the next SetRules.
        /// </summary>
        void _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged(object sender, FSx400SAV.UnitsChangeEventArgs e)
        {
            UpdateToolTipsAfterUnitsChange(e.AffectedObjectName);
        }

        /// <summary>
        /// Refreshes the "Min ... Max" tooltip of the one text box bound to affectedObjectName,
        /// using the current limits in the current unit.
        /// </summary>
        private void UpdateToolTipsAfterUnitsChange(string affectedObjectName)
        {
            string minimumLimit, maximumLimit, toolTipString;
            // The limit object names are built as "&&CurrentLimitMin&&" or "&&CurrentLimitMax&&"
            // followed by the affected name. InvariantCulture keeps a '.' decimal point in the
            // tooltip whatever the user's locale is.
            minimumLimit=DTMHelper.GetFloatObjectValue("&&CurrentLimitMin&&" + affectedObjectName, false).ToString(System.Globalization.CultureInfo.InvariantCulture);
            maximumLimit = DTMHelper.GetFloatObjectValue("&&CurrentLimitMax&&" + affectedObjectName, false).ToString(System.Globalization.CultureInfo.InvariantCulture);
            // For example, limits of -40 and 85.5 give "Min Limit : -40 ... Max Limit : 85.5".
            toolTipString = "Min Limit : " + minimumLimit + " ... Max Limit : " + maximumLimit;
            // The case labels must match the object names exactly as they are passed in, spelling
            // included. A name with no case changes no tooltip, although both limits have already
            // been read.
            switch (affectedObjectName)
            {
                case "MVMeasurement_refTemperatureObj_value":
                    txtRefTemperature1.ToolTipText =toolTipString;
                    break;
                case "Coordinator_temperaturePreset_Obj_value":
                    txtActualtemperaturevalue1.ToolTipText = toolTipString;
                    break;
                case "Mapper_dvTExtPresetObj_value":
                    txtActualexttemperaturevalue1.ToolTipText = toolTipString;
                    break;
                case "Coordinator_temperatureOffsetCorrectUserObj_value":
                    // This box ignores the limits read above and uses fixed text chosen by the
                    // temperature unit code. A code other than 1, 2 or 3 leaves its tooltip as it
                    // was.
                    var temperatureUnitCode = DTMHelper.GetUIntObjectValue("Coordinator_temperature_UnitCode", false);
                    if (temperatureUnitCode == 1)
                        txtTemperatureoffsetcorrection1.ToolTipText = "Min Limit : 223K ... Max Limit : 323K";
                    else if (temperatureUnitCode == 2)
                        txtTemperatureoffsetcorrection1.ToolTipText = "Min Limit : -50C ... Max Limit : 50C";
                    else if (temperatureUnitCode == 3)
                        txtTemperatureoffsetcorrection1.ToolTipText = "Min Limit : -58F ... Max Limit : 122F";
                    break;
                case "MVMeasurement_densigyRefObj_value":
                    txtReferdensityvalue1.ToolTipText = toolTipString;
                    break;
                case "Mapper_dvDensityPresetObj_value":
                    txtPressetDensity1.ToolTipText = toolTipString;
                    break;
                case "Mapper_dvPressurePresetObj_value":
                    txtActualPressureValue1.ToolTipText = toolTipString;
                    break;
            }
        }

        /// <summary>
        /// Calls the refresh once for every name handled in UpdateToolTipsAfterUnitsChange. A new
        /// case added there also needs a call here, or its tooltip stays empty until a unit change.
        /// </summary>
        private void UpdateToolTipsOnLoad()
        {
            UpdateToolTipsAfterUnitsChange("MVMeasurement_refTemperatureObj_value");
            UpdateToolTipsAfterUnitsChange("Coordinator_temperaturePreset_Obj_value");
            UpdateToolTipsAfterUnitsChange("Mapper_dvTExtPresetObj_value");
            UpdateToolTipsAfterUnitsChange("Coordinator_temperatureOffsetCorrectUserObj_value");
            UpdateToolTipsAfterUnitsChange("MVMeasurement_densigyRefObj_value");
            UpdateToolTipsAfterUnitsChange("Mapper_dvDensityPresetObj_value");
            UpdateToolTipsAfterUnitsChange("Mapper_dvPressurePresetObj_value");
           
            
        }
        #endregion

        #region IResource Implemented Methods
        
        private void btnActivateRTD1_Click(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("WriteRTDPassword", true);
        }

        private void btnActivateEnergyMode1_Click(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("WriteEnergyPassword", true);
        }

        System.Drawing.Icon DRAVEVIO.DTM500.Library.IResource.GetIconFromResource(string resourceId)
        {
            // Before Init has fetched _alwaysView, or after Cleanup has cleared it, the three
            // resource getters return null. A non-null result of another type makes the casts
            // throw InvalidCastException.
            if (_alwaysView != null)
            {
                return (System.Drawing.Icon)_alwaysView.LoadResIcon(resourceId);
            }
            return null;
        }

        System.Drawing.Image DRAVEVIO.DTM500.Library.IResource.GetImageFromResource(string resourceId)
        {
            if (_alwaysView != null)
            {
                return (System.Drawing.Image)_alwaysView.LoadResImage(resourceId);
            }
            return null;
        }

        string DRAVEVIO.DTM500.Library.IResource.GetTextFromResource(string resourceId)
        {
            if (_alwaysView != null)
            {
                return _alwaysView.LoadResString(resourceId);
            }
            return null;
        }

        void DRAVEVIO.DTM500.Library.IResource.IsLaunchedFromEasySetUp()
        {
            // PrepareToRelease reads this flag to decide whether to close the ActiveX.
            _isLaunchedfromEasySetup = true;

        }

        bool DRAVEVIO.DTM500.Library.IResource.IsLaunchedfromMDI
        {
            // The assigned value is ignored.
            set { }
        }

        void DRAVEVIO.DTM500.Library.IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            // Pending edits are committed before the page reports where to go next. isError is
            // never assigned, so the caller's value stays as it was.
            dtgCtrlItemHandler1.CommitDataChanges();
            // The next page index is always 3, and this page is never reported as the last one.
            nextControlIndex = 3;
            isLastControl = false;
        }
        void DRAVEVIO.DTM500.Library.IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Needs the manager reference set by Init. Cleanup sets it to null.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }
        void DRAVEVIO.DTM500.Library.IResource.UpdateParameterDataState(string objectName, DRAVEVIO.DTM500.Library.DataState parameterState)
        {
        }
        #endregion

        #region Public Methods
        public bool Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            try
            {
                // If dtm does not implement IFDTManagerCallback, this is null. In that case
                // neither _alwaysView nor _objAppManager is fetched here.
                _objFDTManagerRef = dtm as DRAVEVIO.DTM500.Library.IFDTManagerCallback;
                DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback callBack;
                if (_objFDTManagerRef != null)
                {
                    callBack = _objFDTManagerRef.FetchStartAlwaysView();
                    _alwaysView = (FSx400SAV.IAlwaysView)callBack;
                }
                _objIView = this;
                bool result;

                if (_objFDTManagerRef != null)
                {
                    // The view must register successfully before the item manager is fetched. On
                    // failure the method returns before the handler is registered or the form is
                    // started.
                    result = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                    if (!result)
                    {
                        DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance.DTGTraceMessage("", DRAVEVIO.DTM500.Library.Severity.Code_6, "Returning since not registered.");
                        return false;
                    }

                    _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                }
                dtgCtrlItemHandler1.Register(_objAppManager, this);
                // If _objAppManager is still null here, this call throws a NullReferenceException,
                // and the catch below turns it into false.
                DRAVEVIO.DTM500.Library.GeneralCodes result1 = _objAppManager.fncStartFormbyRef(ref _objIView, "FSx400DTM.DeviceSetupEasySetup");

                // Any code other than Code_00 counts as failure.
                if (result1 != DRAVEVIO.DTM500.Library.GeneralCodes.Code_00)
                {
                    return false;
                }
                // The invoke id is stored only on success. PrepareToRelease later passes it to
                // CloseActivex.
                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException)
            {
                // Only NullReferenceException is turned into false. Any other exception propagates
                // to the caller.
                return false;               
            }
        }
        public bool PrepareToRelease()
        {
            if (_isLaunchedfromEasySetup)
            {
                // The ActiveX has to be closed before Cleanup, because Cleanup disposes
                // _objDtgItems and sets it to null.
                _objDtgItems.CloseActivex(_strInvokeID);                
            }
            Cleanup();
            return true;
        }
        

        /// <summary>
        /// This Method releases all the resources.
        /// </summary>
        private void Cleanup()
        {
            //Objects to be disposed/closed                   
            try 
            {
                // Because of this flag, calls after a completed cleanup do nothing. The flag is
                // set only on the last line, so if an exception stops the cleanup partway, the
                // next call starts again from the top.
                if (_blnDisposed)
                    return;
                if (dtgCtrlItemHandler1!=null)
                {
                    dtgCtrlItemHandler1.UnRegister();
                }
                
                if (_objDtgItems != null)
                {
                    // The view is unregistered through AppletItemManager while _objDtgItems can
                    // still be reached. After Dispose and the null assignment that is no longer
                    // possible.
                    _objDtgItems.AppletItemManager.fncUnRegisterView(this);
                    _objDtgItems.Dispose();
                    _objDtgItems = null;
                }

                
                _objFDTManagerRef = null;
                _alwaysView = null;
                dtgCtrlItemHandler1 = null;                    
                _blnDisposed = true;
            }
            
            catch (NullReferenceException ObjError)
            {
                if (_objDlg == null)
                {
                    _objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                }
                // Only NullReferenceException is reported, as Critical, with its message and stack
                // trace. Any other exception leaves this method.
                _objDlg.DTGErrorMsg("", DRAVEVIO.DTM500.Library.SeverityLevel.Critical, ObjError.Message + ObjError.StackTrace);
            }
            
        }
        #endregion

    }
}
