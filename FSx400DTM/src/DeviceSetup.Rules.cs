/*
 * Builds the device-setup view for the current operating mode and exports what it shows. SetRules
 * first hides the mode-dependent controls in three group boxes and empties their layout panels. It
 * then re-adds the controls for _coordinatorOperatingMode, applies the visibility rules for the
 * two reference fields, and refreshes the min/max tooltips. The same tooltip routine also runs
 * from the units-changed event. The three buttons only start named sequences on _alwaysView.
 * LoadvaluesforAppId walks the group boxes and writes one row per visible labeled control into a
 * three-column table.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Data;
using FSx400SAV;
using System.Globalization;

namespace FSx400DTM
{
    public partial class DeviceSetup : UserControl, IView
    {
        /// <summary>
        /// this member function to add unit controls to the layout for the each operating mode
        /// </summary>
        /// <param name="operatingMode"></param>
        private void AddUnitControlsToLayoutPnel(uint operatingMode)
        {
            // Every case places the same shared combo instances at (column, row) positions in
            // tableLayoutPanel2. Column 0 is filled from row 0 down to at most row 4, and any
            // further unit continues at the top of column 1. SetRules clears the panel before this
            // call, so each call starts from an empty grid. A mode value outside 0 to 12 matches
            // no case and leaves the panel empty.
            switch (operatingMode)
            {
                // Mode 0 needs only four units, so they all fit in column 0 (rows 0 to 3).
                case 0:
                    tableLayoutPanel2.Controls.Add(cmbVolumeFlowUnit1, 0, 0);
                    tableLayoutPanel2.Controls.Add(cmbVolumeUnit1, 0, 1);
                    tableLayoutPanel2.Controls.Add(cmbTemperatureUnit1, 0, 2);
                    tableLayoutPanel2.Controls.Add(cmbUnitDensity1, 0, 3);
                    break;
                case 1:
                    tableLayoutPanel2.Controls.Add(cmbVolumeUnit1, 0, 0);
                    tableLayoutPanel2.Controls.Add(cmbStdVolumeFlowUnit1, 0, 1);
                    tableLayoutPanel2.Controls.Add(cmbVolumeFlowUnit1, 0, 2);
                    tableLayoutPanel2.Controls.Add(cmbStdVolumeUnit1, 0, 3);
                    tableLayoutPanel2.Controls.Add(cmbTemperatureUnit1, 0, 4);
                    // In mode 1, rows 0 to 4 of column 0 are already taken, so the sixth unit,
                    // density, starts column 1 at (1, 0).
                    tableLayoutPanel2.Controls.Add(cmbUnitDensity1, 1, 0);
                    break;
                case 2:
                    tableLayoutPanel2.Controls.Add(cmbMassFlowUnit1, 0, 0);  //(mass) flow Unit	
                    tableLayoutPanel2.Controls.Add(cmbMassUnit1, 0, 1);  //(mass) total flow Unit	
                    tableLayoutPanel2.Controls.Add(cmbUnitDensity1, 0, 2);  //Densitymass unit
                    tableLayoutPanel2.Controls.Add(cmbVolumeFlowUnit1, 0, 3);  //volume flow unit 
                    tableLayoutPanel2.Controls.Add(cmbVolumeUnit1, 0, 4);  //volume total unit
                    tableLayoutPanel2.Controls.Add(cmbTemperatureUnit1, 1, 0);  //temperature unit
                    break;
                case 3:
                    tableLayoutPanel2.Controls.Add(cmbMassFlowUnit1, 0, 0);  //mass flow Unit	
                    tableLayoutPanel2.Controls.Add(cmbMassUnit1, 0, 1);    //mass total flow Unit	
                    tableLayoutPanel2.Controls.Add(cmbEnergyFlowUnit1, 0, 2);//energy  flow unit 	
                    tableLayoutPanel2.Controls.Add(cmbEnergyUnit1, 0, 3);    //energy total flow unit 
                    tableLayoutPanel2.Controls.Add(cmbTemperatureUnit1, 0, 4);    //temperature unit 
                    tableLayoutPanel2.Controls.Add(cmbUnitDensity1, 1, 0);          //Densitymass unit
                    tableLayoutPanel2.Controls.Add(cmbVolumeFlowUnit1, 1, 1);          //Volume flow unit 	
                    tableLayoutPanel2.Controls.Add(cmbVolumeUnit1, 1, 2);    //Volume total unit
                    break;
                // Modes 4 and 8 place the same four units as mode 0, but temperature and density
                // swap rows 2 and 3.
                case 4:
                    {
                        tableLayoutPanel2.Controls.Add(cmbVolumeFlowUnit1, 0, 0);  //volume flow Unit	
                        tableLayoutPanel2.Controls.Add(cmbVolumeUnit1, 0, 1);    //volume total flow Unit	
                        tableLayoutPanel2.Controls.Add(cmbUnitDensity1, 0, 2);    // Density mass unit
                        tableLayoutPanel2.Controls.Add(cmbTemperatureUnit1, 0, 3);  // Temperature unit
                    }
                    break;
                case 5:
                    {
                        tableLayoutPanel2.Controls.Add(cmbVolumeFlowUnit1, 0, 0);    //volume flow Unit
                        tableLayoutPanel2.Controls.Add(cmbVolumeUnit1, 0, 1);         //volume total flow Unit	
                        tableLayoutPanel2.Controls.Add(cmbStdVolumeFlowUnit1, 0, 2);  //standard volume Flow Unit 
                        tableLayoutPanel2.Controls.Add(cmbStdVolumeUnit1, 0, 3);      //standard volume total flow Unit
                        tableLayoutPanel2.Controls.Add(cmbTemperatureUnit1, 0, 4);    //temperature unit 
                        tableLayoutPanel2.Controls.Add(cmbPressureUnit1, 1, 0);       //pressure unit
                        tableLayoutPanel2.Controls.Add(cmbUnitDensity1, 1, 1);         //Densitymass unit
                        break;
                    }

                case 6:
                    {
                        tableLayoutPanel2.Controls.Add(cmbMassFlowUnit1, 0, 0);  //mass flow Unit	
                        tableLayoutPanel2.Controls.Add(cmbMassUnit1, 0, 1);       //mass total flow Unit	
                        tableLayoutPanel2.Controls.Add(cmbStdVolumeFlowUnit1, 0, 2); //standard volume Flow Unit	
                        tableLayoutPanel2.Controls.Add(cmbStdVolumeUnit1, 0, 3);  //standard volume total flow Unit
                        tableLayoutPanel2.Controls.Add(cmbVolumeFlowUnit1, 0, 4);  //Volume flow unit
                        tableLayoutPanel2.Controls.Add(cmbVolumeUnit1, 1, 0);        //Volume total unit	

                        tableLayoutPanel2.Controls.Add(cmbUnitDensity1, 1, 1);         //Densitymass unit
                        tableLayoutPanel2.Controls.Add(cmbTemperatureUnit1, 1, 2);    //temperature unit
                        break;
                    }
                // Mode 7 places nine units, the most of any mode: five in column 0 and four in
                // column 1, ending at (1, 3).
                case 7:
                    {
                        tableLayoutPanel2.Controls.Add(cmbEnergyFlowUnit1, 0, 0);       //energy flow unit
                        tableLayoutPanel2.Controls.Add(cmbEnergyUnit1, 0, 1);           //energy total unit
                        tableLayoutPanel2.Controls.Add(cmbTemperatureUnit1, 0, 2);     //temperature unit
                        tableLayoutPanel2.Controls.Add(cmbPressureUnit1, 0, 3);       //pressure unit
                        tableLayoutPanel2.Controls.Add(cmbStdVolumeFlowUnit1, 0, 4);    //standard volume flow unit
                        tableLayoutPanel2.Controls.Add(cmbStdVolumeUnit1, 1, 0);       //standard volume total unit
                        tableLayoutPanel2.Controls.Add(cmbVolumeFlowUnit1, 1, 1);       //volume flow unit
                        tableLayoutPanel2.Controls.Add(cmbVolumeUnit1, 1, 2);       //volume total unit
                        tableLayoutPanel2.Controls.Add(cmbUnitDensity1, 1, 3);
                        break;
                    }
                case 8:
                    {
                        tableLayoutPanel2.Controls.Add(cmbVolumeFlowUnit1, 0, 0);         //volume flow unit
                        tableLayoutPanel2.Controls.Add(cmbVolumeUnit1, 0, 1);              // volume total unit
                        tableLayoutPanel2.Controls.Add(cmbUnitDensity1, 0, 2);             //densitymass unit
                        tableLayoutPanel2.Controls.Add(cmbTemperatureUnit1, 0, 3);          //temperature unit
                        break;
                    }
                case 9:
                    {
                        tableLayoutPanel2.Controls.Add(cmbStdVolumeFlowUnit1, 0, 0);       //standard volume flow unit
                        tableLayoutPanel2.Controls.Add(cmbStdVolumeUnit1, 0, 1);           // standard volume total unit
                        tableLayoutPanel2.Controls.Add(cmbTemperatureUnit1, 0, 2);           //temperature unit
                        tableLayoutPanel2.Controls.Add(cmbPressureUnit1, 0, 3);             //pressure unit
                        tableLayoutPanel2.Controls.Add(cmbVolumeFlowUnit1, 0, 4);           //volume flow unit
                        tableLayoutPanel2.Controls.Add(cmbVolumeUnit1, 1, 0);               //volume total unit
                        break;
                    }
                // Mode 10 splits its four units two per column instead of stacking them, so
                // density and temperature sit at (1, 0) and (1, 1).
                case 10:
                    {
                        tableLayoutPanel2.Controls.Add(cmbVolumeFlowUnit1, 0, 0);        //volume flow unit
                        tableLayoutPanel2.Controls.Add(cmbVolumeUnit1, 0, 1);             // volume total unit
                        tableLayoutPanel2.Controls.Add(cmbUnitDensity1, 1, 0);          //density mass unit
                        tableLayoutPanel2.Controls.Add(cmbTemperatureUnit1, 1, 1);        //temperature unit
                        break;
                    }
                case 11:
                    {
                        tableLayoutPanel2.Controls.Add(cmbMassFlowUnit1, 0, 0);      //mass flow unit
                        tableLayoutPanel2.Controls.Add(cmbMassUnit1, 0, 1);          // mass total unit
                        tableLayoutPanel2.Controls.Add(cmbTemperatureUnit1, 0, 2);     //temperature unit
                        tableLayoutPanel2.Controls.Add(cmbUnitDensity1, 0, 3);         // densitymass unit
                        tableLayoutPanel2.Controls.Add(cmbVolumeFlowUnit1, 0, 4);     //volume flow unit
                        tableLayoutPanel2.Controls.Add(cmbVolumeUnit1, 1, 0);         //volume total unit
                        tableLayoutPanel2.Controls.Add(cmbPressureUnit1, 1, 1);     //pressure unit
                        break;
                    }
                case 12:
                    {
                        tableLayoutPanel2.Controls.Add(cmbMassFlowUnit1, 0, 0);      //mass flow unit
                        tableLayoutPanel2.Controls.Add(cmbMassUnit1, 0, 1);          // mass total unit	
                        tableLayoutPanel2.Controls.Add(cmbEnergyFlowUnit1, 0, 2);     //energy flow unit
                        tableLayoutPanel2.Controls.Add(cmbEnergyUnit1, 0, 3);         // energy total unit
                        tableLayoutPanel2.Controls.Add(cmbTemperatureUnit1, 0, 4);     //temperature unit
                        tableLayoutPanel2.Controls.Add(cmbUnitDensity1, 1, 0);       //densitymass unit

                        tableLayoutPanel2.Controls.Add(cmbPressureUnit1, 1, 1);     //pressure unit
                        tableLayoutPanel2.Controls.Add(cmbVolumeFlowUnit1, 1, 2);     //volume flow unit
                        tableLayoutPanel2.Controls.Add(cmbVolumeUnit1, 1, 3);         //volume total unit
                        break;
                    }
            }
            // SetRules has just hidden the unit combos, so only the controls added for this mode
            // become visible again; units not used by the mode stay hidden.
            foreach (Control unitcontrols in tableLayoutPanel2.Controls)
                unitcontrols.Visible = true;
        }

        /// <summary>
        /// The &amp;&amp; operators bind tighter than ||, and that grouping decides each rule. For
        /// the reference temperature, mode 1 shows the field whatever the liquid correction is,
        /// while modes 2 and 3 show it only when _mVMeasurementliquidCorrection is not 2. For
        /// example, mode 1 with correction 2 is visible, and mode 2 with correction 2 is hidden.
        /// For the reference density, mode 2 always shows it, mode 3 needs the correction not equal
        /// to 2, and mode 6 needs _mVMeasurementgasDensitySelection equal to 0.
        /// </summary>
        private void SetControls()
        {
            // Parameter "Reference temperature"
            if ((_coordinatorOperatingMode == 0x01) || ((_coordinatorOperatingMode == 0x02) || (_coordinatorOperatingMode == 0x03)) && (_mVMeasurementliquidCorrection != 0x02))
                txtRefTemperature1.Visible = true;
            else
                txtRefTemperature1.Visible = false;
            // Parameter "Reference density"
            if ((_coordinatorOperatingMode == 0x02) || ((_coordinatorOperatingMode == 0x03) && (_mVMeasurementliquidCorrection != 0x02)) || (_coordinatorOperatingMode == 0x06) && (_mVMeasurementgasDensitySelection == 0x00))
                txtReferdensityvalue1.Visible = true;
            else
                txtReferdensityvalue1.Visible = false;
        }

        /// <summary>
        /// set all the dynamic controls invisible and clear the layouts,
        /// then add the controls according to the individual operating mode.
        /// finally call SetControls() and update the tool tips
        /// </summary>
        private void SetRules()
        {
            // Controls are spared by their Name string. Renaming the mode combo, its layout panel
            // or the Set button in the designer would make this loop hide them too.
            foreach (Control ctrl in grpPlantCustomize1.Controls)
            {
                if (ctrl.Name != "cmbProcessMode1" && ctrl.Name != "tableLayoutPanel1" && ctrl.Name != "btnSet")
                    ctrl.Visible = false;
            }
            // Every direct child of the units group except its layout panel is hidden.
            // AddUnitControlsToLayoutPnel then re-shows only what it places.
            foreach (Control con in grpTransmitterUnits1.Controls)
            {
                if (con.Name != "tableLayoutPanel2")
                    con.Visible = false;
            }
            // The damping group is treated the same way, keeping only tableLayoutPanel3.
            foreach (Control cont in grpDamping1.Controls)
            {
                if (cont.Name != "tableLayoutPanel3")
                    cont.Visible = false;
            }
            //// Clear own layout
            tableLayoutPanel1.Controls.Clear();
            /// Clear unitlayout
            tableLayoutPanel2.Controls.Clear();
            /// Clear referencelayout
            tableLayoutPanel3.Controls.Clear();

            //// Add controls to the own layout
            AddControlsToLayoutPnel(_coordinatorOperatingMode);
            /// Add  controls to the unitlayout
            AddUnitControlsToLayoutPnel(_coordinatorOperatingMode);
            /// Add controls to the referencelayout
            AddDampingControlsToLayoutPnel(_coordinatorOperatingMode);

            // This runs after the three layout calls, so the two reference-field visibility rules
            // are the last ones applied in this method.
            SetControls();

            // Tooltips are refreshed for every tracked field on each rule pass, whether or not
            // that field is visible.
            UpdateToolTipsOnLoad();
        }
        /// <summary>
        /// Forwards the affected object name unchanged. Only names that match a case in
        /// UpdateToolTipsAfterUnitsChange change a tooltip.
        /// </summary>
        private void _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged(object sender, UnitsChangeEventArgs e)
        {
            UpdateToolTipsAfterUnitsChange(e.AffectedObjectName);
        }
        /// <summary>
        /// Reads the current min and max limits for the named object and formats them into one
        /// tooltip string. It then assigns that string to the text box bound to that object name.
        /// </summary>
        private void UpdateToolTipsAfterUnitsChange(string affectedObjectName)
        {
            string strMin;
            string strMax;
            string strTooltipMinMax;

            // The lookup key wraps a fixed tag and the object name. For
            // "Mapper_dvPressurePresetObj_value" the min key is
            // "&&CurrentLimitMin&&Mapper_dvPressurePresetObj_value".
            Single sLimitMin=DTMHelper.GetFloatObjectValue("&&" + "CurrentLimitMin" + "&&" + affectedObjectName, false); //Get the Minlimit SAV name
            // Invariant culture keeps '.' as the decimal separator on any system locale. A min of
            // -50 and a max of 150.5 give "Min Limit : -50 ... Max Limit : 150.5".
            strMin = sLimitMin.ToString(CultureInfo.InvariantCulture);
            Single sLimitMax=DTMHelper.GetFloatObjectValue("&&" + "CurrentLimitMax" + "&&" + affectedObjectName, false);//Get the Maxlimit SAV name 
            strMax = sLimitMax.ToString(CultureInfo.InvariantCulture);
            strTooltipMinMax = "Min Limit : " + strMin + " ... " + "Max Limit : " + strMax;

            // Both limits are read before this switch for every name, including names that match
            // no case and so leave every tooltip unchanged.
            switch (affectedObjectName)
            {
                case "MVMeasurement_refTemperatureObj_value":
                    txtRefTemperature1.ToolTipText = strTooltipMinMax;
                    break;
                case "Coordinator_temperaturePreset_Obj_value":
                    txtActualtemperaturevalue1.ToolTipText = strTooltipMinMax;
                    break;
                case "Mapper_dvTExtPresetObj_value":
                    txtActualexttemperaturevalue1.ToolTipText = strTooltipMinMax;
                    break;
                // This entry ignores the limits read above. It picks a fixed text from the current
                // temperature unit code instead.
                case "Coordinator_temperatureOffsetCorrectUserObj_value":
                    int iTemperatureUnit=DTMHelper.GetUIntObjectValue("Coordinator_temperature_UnitCode", false);

                    // A unit code other than the three listed leaves the offset tooltip as it was.
                    switch (iTemperatureUnit)
                    {
                        case (int)Coordinator_temperature_UnitCodeValue.Kelvin:
                            txtTemperatureoffsetcorrection1.ToolTipText = "Min Limit : " + "223K" + " ... " +"Max Limit : "+"323K";
                          break;
                        case (int)Coordinator_temperature_UnitCodeValue.Celcius:
                            txtTemperatureoffsetcorrection1.ToolTipText = "Min Limit : " + "-50C" + " ... " + "Max Limit : " + "50C";
                            break;
                        case (int)Coordinator_temperature_UnitCodeValue.Fahrenheit:
                            txtTemperatureoffsetcorrection1.ToolTipText = "Min Limit : " + "-90F" + " ... " + "Max Limit : " + "90F";
                            break;
                    }
                    break;
                case "MVMeasurement_densigyRefObj_value":
                    txtReferdensityvalue1.ToolTipText = strTooltipMinMax;
                    break;
                case "Mapper_dvDensityPresetObj_value":
                    txtPressetDensity1.ToolTipText = strTooltipMinMax;
                    break;
                case "Mapper_dvPressurePresetObj_value":
                    txtActualPressureValue1.ToolTipText = strTooltipMinMax;
                    break;
            }

        }


        /// <summary>
        /// Refreshes all seven tracked tooltips. Each call is independent, so their order does not
        /// matter, and each costs two limit reads.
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
        /// <summary>
        /// Only starts the "WriteRTDPassword" sequence on _alwaysView; nothing else happens in this
        /// handler.
        /// </summary>
        private void btnActivateRTD1_Click(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("WriteRTDPassword", true);
        }

        /// <summary>
        /// Only starts the "WriteEnergyPassword" sequence on _alwaysView.
        /// </summary>
        private void btnActivateEnergyMode1_Click(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("WriteEnergyPassword", true);
        }

        /// <summary>
        /// Only starts the "WriteOperatingModeValue" sequence on _alwaysView.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("WriteOperatingModeValue", true);
        }

        /// <summary>
        /// method is used to add the captions and values of the visible controls to the table
        /// </summary>
        /// <param name="dt"></param>
        internal void LoadvaluesforAppId(ref DataTable dt)
        {
          
            // Every row carries three values, so the caller's table needs at least three columns.
            // DataRowCollection.Add throws an ArgumentException when the array is longer than the
            // column count.
            dt.Rows.Add(new object[] { "Device setup", "", "" });
            // Only direct children of this control that are GroupBoxes are exported, in the order
            // of this.Controls. Each box adds a header row from its Text even if none of its
            // fields are visible.
            foreach (object ctrls in this.Controls)
            {
                GroupBox grp = ctrls as GroupBox;
                if (grp != null)
                {
                    GroupBox gpb = grp;
                    dt.Rows.Add(new object[] { gpb.Text, "", "" });
                    foreach ( object crt in gpb.Controls )
                    {
                        DTGLabelTextUnit txt = crt as DTGLabelTextUnit;
                        // In WinForms, Visible reads false when a parent is hidden. So fields
                        // inside a hidden container are skipped even if their own flag is set.
                        if (txt != null && txt.Visible)
                        {
                            DTGLabelTextUnit ctr = txt;
                            // A text field's value and unit are joined with a space, for example
                            // "20 C". The caption is passed through LoadResString before it is
                            // stored.
                            dt.Rows.Add(new object[] { "", _alwaysView.LoadResString(ctr.CaptionLabel), ctr.Text + " " + ctr.CaptionUnit });
                        }
                        DTGLblCmbUnit cmb = crt as DTGLblCmbUnit;
                        if (cmb != null && cmb.Visible)
                        {
                            DTGLblCmbUnit ctr = cmb;
                            // A combo row stores only its Text, with no unit appended.
                            dt.Rows.Add(new object[] { "", _alwaysView.LoadResString(ctr.CaptionLabel), ctr.Text  });
                        }
                        // Layout panels are searched only one level deep. A control nested in a
                        // panel inside another panel would not be exported.
                        TableLayoutPanel tl = crt as TableLayoutPanel;
                        if (tl != null)
                        {
                            // Rows follow the panel's Controls order, which is the order the
                            // controls were added, not grid position. In mode 1 the unit rows come
                            // out volume, standard volume flow, volume flow, standard volume,
                            // temperature, then density.
                            foreach (object ctr in tl.Controls)
                            {
                                txt = ctr as DTGLabelTextUnit;
                                if (txt != null && txt.Visible)
                                {
                                    DTGLabelTextUnit ctr1 = txt;
                                    dt.Rows.Add(new object[] { "", _alwaysView.LoadResString(ctr1.CaptionLabel), ctr1.Text + " " + ctr1.CaptionUnit });
                                }
                                cmb = ctr as DTGLblCmbUnit;
                                if (cmb != null && cmb.Visible)
                                {
                                    DTGLblCmbUnit ctr1 = cmb;
                                    dt.Rows.Add(new object[] { "", _alwaysView.LoadResString(ctr1.CaptionLabel), ctr1.Text  });
                                }

                            }
                        }
                    }
                }
            }

            
        }

        /// <summary>
        /// When disposing is true, the designer-created components container is released before the
        /// base control cleans up. A null container is skipped.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
