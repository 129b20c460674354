/*
 * Loads the display text of each message item in TextLibrary from a multi-language resource
 * manager. One private method builds the manager from the TextLibrary type. For each item it sets
 * Message to the result of GetText, passing a resource key and an English text. Each key is a
 * string literal of the form TextLibrary.<group>_MessageItem<index>.Message. Items within a group
 * differ only by that index, and several unit groups list the same units in the same index order,
 * so each index has to be read against its matching group.
 */
namespace Peldevio.ApplicationFramework.Generated
{
    public partial class TextLibrary : Peldevio.ApplicationFramework.Common.MessageLibrary.MessageLibrary
    {
        /// <summary>
        /// Reassigns the Message of every item listed below, using one resource lookup per item and
        /// nothing else. The attribute hides the method from editor completion lists. Being
        /// private, it can be called only from inside TextLibrary. A second call repeats every
        /// lookup against a newly built manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private void ApplyLanguageInternal()
        {
            // The manager is built from typeof(TextLibrary), so the type, not a string name, is
            // what this code hands over to reach the texts. It is held only in this local, so each
            // call builds its own and nothing is kept between calls.
            Peldevio.ApplicationFramework.Tools.MultiLanguage.MultiLanguageResourceManager resources = new Peldevio.ApplicationFramework.Tools.MultiLanguage.MultiLanguageResourceManager(typeof(TextLibrary));
            // Groups are interleaved rather than sorted: SerialFormat items 0 to 3 are split by a
            // SensorType line, and SerialFormat item 4 is set much later. Find an item by its key,
            // not by its position in this method. Fields without the m_ prefix use their own name
            // unchanged in the key.
            this.SerialFormat_MessageItem0.Message = resources.GetText("TextLibrary.SerialFormat_MessageItem0.Message", "ASCII");
            // SensorType has two items, 0 and 1, and item 1 is set a few lines further down. Its
            // index alone tells the two sensor ranges apart.
            this.SensorType_MessageItem0.Message = resources.GetText("TextLibrary.SensorType_MessageItem0.Message", "0-20 mA or 0-10 V");
            this.SerialFormat_MessageItem1.Message = resources.GetText("TextLibrary.SerialFormat_MessageItem1.Message", "AccuFrac PC");
            this.SerialFormat_MessageItem2.Message = resources.GetText("TextLibrary.SerialFormat_MessageItem2.Message", "FracCAT");
            this.SerialFormat_MessageItem3.Message = resources.GetText("TextLibrary.SerialFormat_MessageItem3.Message", "WITS");
            this.SensorType_MessageItem1.Message = resources.GetText("TextLibrary.SensorType_MessageItem1.Message", "4-20 mA");
            // ChemType runs from 0 to 2 in the same order as its texts: 0 is DISABLED, 1 is LIQUID
            // and 2 is DRY.
            this.ChemType_MessageItem0.Message = resources.GetText("TextLibrary.ChemType_MessageItem0.Message", "DISABLED");
            this.ChemType_MessageItem1.Message = resources.GetText("TextLibrary.ChemType_MessageItem1.Message", "LIQUID");
            this.ChemType_MessageItem2.Message = resources.GetText("TextLibrary.ChemType_MessageItem2.Message", "DRY");
            // For m_-prefixed fields the key drops the prefix: m_BaseRate_MessageItem0 is looked
            // up as TextLibrary.BaseRate_MessageItem0.Message. Keys are literals, so renaming a
            // field leaves its key unchanged, and editing a key changes which entry is looked up.
            this.m_BaseRate_MessageItem0.Message = resources.GetText("TextLibrary.BaseRate_MessageItem0.Message", "BASE RATE 1");
            this.m_BaseRate_MessageItem1.Message = resources.GetText("TextLibrary.BaseRate_MessageItem1.Message", "BASE RATE 2");
            // The literal is split with + only to wrap the source line, and adjacent constant
            // strings are joined at compile time. \" puts quotation marks into the text itself.
            // The step number in the text is not the item index: step 1 is item 0, step 2 is item
            // 2, step 3 is item 4, and steps 4 to 7 are items 5 to 8.
            this.m_LiquidChemInstructions_MessageItem0.Message = resources.GetText("TextLibrary.LiquidChemInstructions_MessageItem0.Message", "1. On the 8372C, tap the down arrow until \"XMTR Test\" displays. Tap the right arrow" +
                    " to select.");
            // The trailing + "" appends nothing, so the stored text ends at "select.".
            this.m_LiquidChemInstructions_MessageItem2.Message = resources.GetText("TextLibrary.LiquidChemInstructions_MessageItem2.Message", "2. Tap the down arrow until \"Pulse Test\" displays. Tap the right arrow to select." +
                    "");
            // The split falls inside a word: "i" + "s" joins to "is". Editing either half on its
            // own can break that word in the stored text.
            this.m_LiquidChemInstructions_MessageItem4.Message = resources.GetText("TextLibrary.LiquidChemInstructions_MessageItem4.Message", "3. Enter the desired hold frequency using the up, down and right arrows. 2000 Hz i" +
                    "s a suitable test value.");
            this.m_LiquidChemInstructions_MessageItem5.Message = resources.GetText("TextLibrary.LiquidChemInstructions_MessageItem5.Message", "4. Tap the left arrow twice to start pulse output.");
            // Step 5 asks for a value to be typed in and step 6 refers to a button. The text only
            // describes these, so changing it does not change any control.
            this.m_LiquidChemInstructions_MessageItem6.Message = resources.GetText("TextLibrary.LiquidChemInstructions_MessageItem6.Message", "5. Enter the value displayed on the transmitter in the field below.");
            this.m_LiquidChemInstructions_MessageItem7.Message = resources.GetText("TextLibrary.LiquidChemInstructions_MessageItem7.Message", "6. Click the Auto Scale button below.");
            // The last step, item 8, again spans two joined literals. Its note about the
            // five-minute exit is part of the same single string.
            this.m_LiquidChemInstructions_MessageItem8.Message = resources.GetText("TextLibrary.LiquidChemInstructions_MessageItem8.Message", "7. Tap the left arrow three times to exit test mode. Note: The transmitter exits" +
                    " test mode automatically after five minutes.");
            // Language runs as items 0 to 8, nine entries in all, and each index names one
            // language. These names go through GetText like every other text.
            this.m_Language_MessageItem0.Message = resources.GetText("TextLibrary.Language_MessageItem0.Message", "English");
            this.m_Language_MessageItem1.Message = resources.GetText("TextLibrary.Language_MessageItem1.Message", "Russian");
            this.m_Language_MessageItem2.Message = resources.GetText("TextLibrary.Language_MessageItem2.Message", "Spanish");
            this.m_Language_MessageItem3.Message = resources.GetText("TextLibrary.Language_MessageItem3.Message", "Chinese");
            this.m_Language_MessageItem4.Message = resources.GetText("TextLibrary.Language_MessageItem4.Message", "Turkish");
            this.m_Language_MessageItem5.Message = resources.GetText("TextLibrary.Language_MessageItem5.Message", "French");
            this.m_Language_MessageItem6.Message = resources.GetText("TextLibrary.Language_MessageItem6.Message", "Indonesian");
            this.m_Language_MessageItem7.Message = resources.GetText("TextLibrary.Language_MessageItem7.Message", "Hindi");
            this.m_Language_MessageItem8.Message = resources.GetText("TextLibrary.Language_MessageItem8.Message", "Polish");
            // TubMode has two items, where 0 is Manual and 1 is Automatic.
            this.m_TubMode_MessageItem0.Message = resources.GetText("TextLibrary.TubMode_MessageItem0.Message", "Manual");
            this.m_TubMode_MessageItem1.Message = resources.GetText("TextLibrary.TubMode_MessageItem1.Message", "Automatic");
            // AutoManualStatus has three items: 0 Disabled, 1 Auto, 2 Manual. "Manual" also
            // appears as TubMode item 0, but under a separate key and a different index, so the
            // two can differ once looked up.
            this.m_AutoManualStatus_MessageItem0.Message = resources.GetText("TextLibrary.AutoManualStatus_MessageItem0.Message", "Disabled");
            this.m_AutoManualStatus_MessageItem1.Message = resources.GetText("TextLibrary.AutoManualStatus_MessageItem1.Message", "Auto");
            this.m_AutoManualStatus_MessageItem2.Message = resources.GetText("TextLibrary.AutoManualStatus_MessageItem2.Message", "Manual");
            // FlowUnits, FlowRateUnits and DischargeKfactorUnits share one index order: gal, kgal,
            // bbl, m³, L. For example, index 3 gives "m³", " m³ / min" and "K-Factors (pulses /
            // m³)". Index 4, L, is set later for all three groups.
            this.m_FlowUnits_MessageItem0.Message = resources.GetText("TextLibrary.FlowUnits_MessageItem0.Message", "gal");
            this.m_FlowUnits_MessageItem1.Message = resources.GetText("TextLibrary.FlowUnits_MessageItem1.Message", "kgal");
            this.m_FlowUnits_MessageItem2.Message = resources.GetText("TextLibrary.FlowUnits_MessageItem2.Message", "bbl");
            this.m_FlowUnits_MessageItem3.Message = resources.GetText("TextLibrary.FlowUnits_MessageItem3.Message", "m³");
            // ChemicalKFactorUnits has two items, per revolution (0) and per gallon (1).
            // ChemicalHiLoLimitUnits below likewise has two, flow (0) and RPM (1).
            this.m_ChemicalKFactorUnits_MessageItem0.Message = resources.GetText("TextLibrary.ChemicalKFactorUnits_MessageItem0.Message", "Pulses / rev.");
            this.m_ChemicalKFactorUnits_MessageItem1.Message = resources.GetText("TextLibrary.ChemicalKFactorUnits_MessageItem1.Message", "Pulses / gal");
            this.m_ChemicalHiLoLimitUnits_MessageItem0.Message = resources.GetText("TextLibrary.ChemicalHiLoLimitUnits_MessageItem0.Message", "Flow Limits");
            this.m_ChemicalHiLoLimitUnits_MessageItem1.Message = resources.GetText("TextLibrary.ChemicalHiLoLimitUnits_MessageItem1.Message", "RPM Limits");
            // Unlike FlowUnits, each rate text begins with a space, and that space is part of the
            // string stored in Message. FlowRateUnits item 4 is set at a later line.
            this.m_FlowRateUnits_MessageItem0.Message = resources.GetText("TextLibrary.FlowRateUnits_MessageItem0.Message", " gal / min");
            this.m_FlowRateUnits_MessageItem1.Message = resources.GetText("TextLibrary.FlowRateUnits_MessageItem1.Message", " kgal / min");
            this.m_FlowRateUnits_MessageItem2.Message = resources.GetText("TextLibrary.FlowRateUnits_MessageItem2.Message", " bbl / min");
            this.m_FlowRateUnits_MessageItem3.Message = resources.GetText("TextLibrary.FlowRateUnits_MessageItem3.Message", " m³ / min");
            // LiquidChemTotalUnits and LiquidChemRateUnits share the order gal then L. Index 1
            // gives "L" and " L / min".
            this.m_LiquidChemTotalUnits_MessageItem0.Message = resources.GetText("TextLibrary.LiquidChemTotalUnits_MessageItem0.Message", "gal");
            this.m_LiquidChemTotalUnits_MessageItem1.Message = resources.GetText("TextLibrary.LiquidChemTotalUnits_MessageItem1.Message", "L");
            // This index 4 line follows the LiquidChemTotalUnits lines rather than FlowRateUnits
            // item 3, which is another case where source order is not index order.
            this.m_FlowRateUnits_MessageItem4.Message = resources.GetText("TextLibrary.FlowRateUnits_MessageItem4.Message", " L / min");
            this.m_FlowUnits_MessageItem4.Message = resources.GetText("TextLibrary.FlowUnits_MessageItem4.Message", "L");
            // ProppantUnits and ProppantRateUnits share the order lbs then kg. Only the rate texts
            // carry a leading space.
            this.m_ProppantUnits_MessageItem0.Message = resources.GetText("TextLibrary.ProppantUnits_MessageItem0.Message", "lbs");
            this.m_ProppantUnits_MessageItem1.Message = resources.GetText("TextLibrary.ProppantUnits_MessageItem1.Message", "kg");
            this.m_ProppantRateUnits_MessageItem0.Message = resources.GetText("TextLibrary.ProppantRateUnits_MessageItem0.Message", " lbs / min");
            this.m_ProppantRateUnits_MessageItem1.Message = resources.GetText("TextLibrary.ProppantRateUnits_MessageItem1.Message", " kg / min");
            // PressureUnits has two items, psi (0) and kPa (1), both written with a leading space.
            this.m_PressureUnits_MessageItem0.Message = resources.GetText("TextLibrary.PressureUnits_MessageItem0.Message", " psi");
            this.m_PressureUnits_MessageItem1.Message = resources.GetText("TextLibrary.PressureUnits_MessageItem1.Message", " kPa");
            // DensityUnits has four items, 0 to 3, with no leading space. Only item 3 is written
            // as a ratio.
            this.m_DensityUnits_MessageItem0.Message = resources.GetText("TextLibrary.DensityUnits_MessageItem0.Message", "SGU");
            this.m_DensityUnits_MessageItem1.Message = resources.GetText("TextLibrary.DensityUnits_MessageItem1.Message", "PPG");
            this.m_DensityUnits_MessageItem2.Message = resources.GetText("TextLibrary.DensityUnits_MessageItem2.Message", "PPA");
            this.m_DensityUnits_MessageItem3.Message = resources.GetText("TextLibrary.DensityUnits_MessageItem3.Message", "kg / m³");
            this.m_LiquidChemRateUnits_MessageItem0.Message = resources.GetText("TextLibrary.LiquidChemRateUnits_MessageItem0.Message", " gal / min");
            this.m_LiquidChemRateUnits_MessageItem1.Message = resources.GetText("TextLibrary.LiquidChemRateUnits_MessageItem1.Message", " L / min");
            // DryChemicalRateUnits texts have no leading space, unlike the other rate groups. They
            // share the order lbs, ft³, kg, m³ with DryChemicalTotalUnits, so index 1 gives "ft³ /
            // min" and "ft³".
            this.m_DryChemicalRateUnits_MessageItem0.Message = resources.GetText("TextLibrary.DryChemicalRateUnits_MessageItem0.Message", "lbs / min");
            this.m_DryChemicalRateUnits_MessageItem1.Message = resources.GetText("TextLibrary.DryChemicalRateUnits_MessageItem1.Message", "ft³ / min");
            this.m_DryChemicalRateUnits_MessageItem2.Message = resources.GetText("TextLibrary.DryChemicalRateUnits_MessageItem2.Message", "kg / min");
            this.m_DryChemicalRateUnits_MessageItem3.Message = resources.GetText("TextLibrary.DryChemicalRateUnits_MessageItem3.Message", "m³ / min");
            this.m_DryChemicalTotalUnits_MessageItem0.Message = resources.GetText("TextLibrary.DryChemicalTotalUnits_MessageItem0.Message", "lbs");
            this.m_DryChemicalTotalUnits_MessageItem1.Message = resources.GetText("TextLibrary.DryChemicalTotalUnits_MessageItem1.Message", "ft³");
            this.m_DryChemicalTotalUnits_MessageItem2.Message = resources.GetText("TextLibrary.DryChemicalTotalUnits_MessageItem2.Message", "kg");
            this.m_DryChemicalTotalUnits_MessageItem3.Message = resources.GetText("TextLibrary.DryChemicalTotalUnits_MessageItem3.Message", "m³");
            // ChemRateUnits is offset by one from ChemTotalUnits. Rate items 1 to 6 match total
            // items 0 to 5; for example, rate 5 " kg / min" pairs with total 4 " kg". Rate item 0,
            // the per-mille text, is set further down.
            this.m_ChemRateUnits_MessageItem1.Message = resources.GetText("TextLibrary.ChemRateUnits_MessageItem1.Message", " gal / min");
            this.m_ChemRateUnits_MessageItem2.Message = resources.GetText("TextLibrary.ChemRateUnits_MessageItem2.Message", " L / min");
            this.m_ChemRateUnits_MessageItem3.Message = resources.GetText("TextLibrary.ChemRateUnits_MessageItem3.Message", " lbs / min");
            this.m_ChemRateUnits_MessageItem4.Message = resources.GetText("TextLibrary.ChemRateUnits_MessageItem4.Message", " ft³ / min");
            this.m_ChemRateUnits_MessageItem5.Message = resources.GetText("TextLibrary.ChemRateUnits_MessageItem5.Message", " kg / min");
            this.m_ChemRateUnits_MessageItem6.Message = resources.GetText("TextLibrary.ChemRateUnits_MessageItem6.Message", " m³ / min");
            // Item 7 is two spaces and nothing else, yet it is still looked up under its own key.
            this.m_ChemRateUnits_MessageItem7.Message = resources.GetText("TextLibrary.ChemRateUnits_MessageItem7.Message", "  ");
            this.m_ChemTotalUnits_MessageItem0.Message = resources.GetText("TextLibrary.ChemTotalUnits_MessageItem0.Message", " gal");
            // ChemRateUnits item 0 is set here, after item 7 and after ChemTotalUnits item 0. Its
            // text is a space followed by the per-mille sign.
            this.m_ChemRateUnits_MessageItem0.Message = resources.GetText("TextLibrary.ChemRateUnits_MessageItem0.Message", " ‰");
            this.m_ChemTotalUnits_MessageItem1.Message = resources.GetText("TextLibrary.ChemTotalUnits_MessageItem1.Message", " L");
            this.m_ChemTotalUnits_MessageItem2.Message = resources.GetText("TextLibrary.ChemTotalUnits_MessageItem2.Message", " lbs");
            this.m_ChemTotalUnits_MessageItem3.Message = resources.GetText("TextLibrary.ChemTotalUnits_MessageItem3.Message", " ft³");
            this.m_ChemTotalUnits_MessageItem4.Message = resources.GetText("TextLibrary.ChemTotalUnits_MessageItem4.Message", " kg");
            this.m_ChemTotalUnits_MessageItem5.Message = resources.GetText("TextLibrary.ChemTotalUnits_MessageItem5.Message", " m³");
            // ChemTotalUnits items 6 and 7 are each a single space, so the total group has no
            // counterpart to the rate group's per-mille item 0.
            this.m_ChemTotalUnits_MessageItem6.Message = resources.GetText("TextLibrary.ChemTotalUnits_MessageItem6.Message", " ");
            this.m_ChemTotalUnits_MessageItem7.Message = resources.GetText("TextLibrary.ChemTotalUnits_MessageItem7.Message", " ");
            // AccAinLabels covers items 0 to 28, spread over the method: 0 to 23 run from here, 24
            // and 25 come later, then 26, then 27 and 28 at the end. For items 0 to 11 the
            // chemical number is the index plus one, so item 4 is "CHEMICAL 5 POTENTIOMETER".
            this.m_AccAinLabels_MessageItem0.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem0.Message", "CHEMICAL 1 POTENTIOMETER");
            this.m_AccAinLabels_MessageItem1.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem1.Message", "CHEMICAL 2 POTENTIOMETER");
            this.m_AccAinLabels_MessageItem2.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem2.Message", "CHEMICAL 3 POTENTIOMETER");
            this.m_AccAinLabels_MessageItem3.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem3.Message", "CHEMICAL 4 POTENTIOMETER");
            this.m_AccAinLabels_MessageItem4.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem4.Message", "CHEMICAL 5 POTENTIOMETER");
            this.m_AccAinLabels_MessageItem5.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem5.Message", "CHEMICAL 6 POTENTIOMETER");
            this.m_AccAinLabels_MessageItem6.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem6.Message", "CHEMICAL 7 POTENTIOMETER");
            this.m_AccAinLabels_MessageItem7.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem7.Message", "CHEMICAL 8 POTENTIOMETER");
            this.m_AccAinLabels_MessageItem8.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem8.Message", "CHEMICAL 9 POTENTIOMETER");
            this.m_AccAinLabels_MessageItem9.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem9.Message", "CHEMICAL 10 POTENTIOMETER");
            this.m_AccAinLabels_MessageItem10.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem10.Message", "CHEMICAL 11 POTENTIOMETER");
            this.m_AccAinLabels_MessageItem11.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem11.Message", "CHEMICAL 12 POTENTIOMETER");
            // Items 12 to 14 leave the chemical numbering. Item 14 is the text "RESERVED" but
            // still gets its own key.
            this.m_AccAinLabels_MessageItem12.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem12.Message", "SUCTION PUMP POTENTIOMETER");
            this.m_AccAinLabels_MessageItem13.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem13.Message", "DISCHARGE PUMP POTENTIOMETER");
            this.m_AccAinLabels_MessageItem14.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem14.Message", "RESERVED");
            this.m_AccAinLabels_MessageItem15.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem15.Message", "BLENDER CLEAN RATE");
            this.m_AccAinLabels_MessageItem16.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem16.Message", "HYDRATION CLEAN RATE");
            this.m_AccAinLabels_MessageItem17.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem17.Message", "SUCTION PUMP HYDRAULIC PRESSURE");
            this.m_AccAinLabels_MessageItem18.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem18.Message", "DISCHARGE PUMP HYDRAULIC PRESSURE");
            // \r\n embeds a carriage return and line feed, so this label is stored as two lines.
            // Items 22 and 26 contain the same break.
            this.m_AccAinLabels_MessageItem19.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem19.Message", "CHEMICAL PUMP SYSTEM 1\r\nHYDRAULIC PRESSURE");
            this.m_AccAinLabels_MessageItem20.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem20.Message", "TANK LEVEL");
            this.m_AccAinLabels_MessageItem21.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem21.Message", "VISCOSITY");
            this.m_AccAinLabels_MessageItem22.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem22.Message", "MIXER / AUX. SYSTEM HYDRAULIC\r\nPRESSURE");
            this.m_AccAinLabels_MessageItem23.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem23.Message", "pH");
            // AccAoutLabels has items 0 to 15. Items 0 to 7 are here and 8 to 15 come later, and
            // for items 0 to 11 the index is the chemical number minus one.
            this.m_AccAoutLabels_MessageItem0.Message = resources.GetText("TextLibrary.AccAoutLabels_MessageItem0.Message", "CHEMICAL 1");
            this.m_AccAoutLabels_MessageItem1.Message = resources.GetText("TextLibrary.AccAoutLabels_MessageItem1.Message", "CHEMICAL 2");
            this.m_AccAoutLabels_MessageItem2.Message = resources.GetText("TextLibrary.AccAoutLabels_MessageItem2.Message", "CHEMICAL 3");
            this.m_AccAoutLabels_MessageItem3.Message = resources.GetText("TextLibrary.AccAoutLabels_MessageItem3.Message", "CHEMICAL 4");
            this.m_AccAoutLabels_MessageItem4.Message = resources.GetText("TextLibrary.AccAoutLabels_MessageItem4.Message", "CHEMICAL 5");
            this.m_AccAoutLabels_MessageItem5.Message = resources.GetText("TextLibrary.AccAoutLabels_MessageItem5.Message", "CHEMICAL 6");
            this.m_AccAoutLabels_MessageItem6.Message = resources.GetText("TextLibrary.AccAoutLabels_MessageItem6.Message", "CHEMICAL 7");
            this.m_AccAoutLabels_MessageItem7.Message = resources.GetText("TextLibrary.AccAoutLabels_MessageItem7.Message", "CHEMICAL 8");
            // AccPidLabels has items 0 to 15, with chemicals at 0 to 11. Items 9 to 11 and 13 come
            // later, and item 12 is set after 13.
            this.m_AccPidLabels_MessageItem0.Message = resources.GetText("TextLibrary.AccPidLabels_MessageItem0.Message", "CHEMICAL 1");
            this.m_AccPidLabels_MessageItem1.Message = resources.GetText("TextLibrary.AccPidLabels_MessageItem1.Message", "CHEMICAL 2");
            this.m_AccPidLabels_MessageItem2.Message = resources.GetText("TextLibrary.AccPidLabels_MessageItem2.Message", "CHEMICAL 3");
            this.m_AccPidLabels_MessageItem3.Message = resources.GetText("TextLibrary.AccPidLabels_MessageItem3.Message", "CHEMICAL 4");
            this.m_AccPidLabels_MessageItem4.Message = resources.GetText("TextLibrary.AccPidLabels_MessageItem4.Message", "CHEMICAL 5");
            this.m_AccPidLabels_MessageItem5.Message = resources.GetText("TextLibrary.AccPidLabels_MessageItem5.Message", "CHEMICAL 6");
            this.m_AccPidLabels_MessageItem6.Message = resources.GetText("TextLibrary.AccPidLabels_MessageItem6.Message", "CHEMICAL 7");
            this.m_AccPidLabels_MessageItem7.Message = resources.GetText("TextLibrary.AccPidLabels_MessageItem7.Message", "CHEMICAL 8");
            this.m_AccPidLabels_MessageItem8.Message = resources.GetText("TextLibrary.AccPidLabels_MessageItem8.Message", "CHEMICAL 9");
            // AccFinLabels has items 0 to 23. The twelve chemicals are at 0 to 11, paddles at 12
            // to 15, suction at 16 and 17, discharge at 18 and 19, and spares at 20 to 23.
            this.m_AccFinLabels_MessageItem0.Message = resources.GetText("TextLibrary.AccFinLabels_MessageItem0.Message", "CHEMICAL 1");
            this.m_AccFinLabels_MessageItem1.Message = resources.GetText("TextLibrary.AccFinLabels_MessageItem1.Message", "CHEMICAL 2");
            this.m_AccFinLabels_MessageItem2.Message = resources.GetText("TextLibrary.AccFinLabels_MessageItem2.Message", "CHEMICAL 3");
            this.m_AccFinLabels_MessageItem3.Message = resources.GetText("TextLibrary.AccFinLabels_MessageItem3.Message", "CHEMICAL 4");
            this.m_AccFinLabels_MessageItem4.Message = resources.GetText("TextLibrary.AccFinLabels_MessageItem4.Message", "CHEMICAL 5");
            this.m_AccFinLabels_MessageItem5.Message = resources.GetText("TextLibrary.AccFinLabels_MessageItem5.Message", "CHEMICAL 6");
            this.m_AccFinLabels_MessageItem6.Message = resources.GetText("TextLibrary.AccFinLabels_MessageItem6.Message", "CHEMICAL 7");
            this.m_AccFinLabels_MessageItem7.Message = resources.GetText("TextLibrary.AccFinLabels_MessageItem7.Message", "CHEMICAL 8");
            this.m_AccFinLabels_MessageItem8.Message = resources.GetText("TextLibrary.AccFinLabels_MessageItem8.Message", "CHEMICAL 9");
            this.m_AccFinLabels_MessageItem9.Message = resources.GetText("TextLibrary.AccFinLabels_MessageItem9.Message", "CHEMICAL 10");
            this.m_AccFinLabels_MessageItem10.Message = resources.GetText("TextLibrary.AccFinLabels_MessageItem10.Message", "CHEMICAL 11");
            this.m_AccFinLabels_MessageItem11.Message = resources.GetText("TextLibrary.AccFinLabels_MessageItem11.Message", "CHEMICAL 12");
            // Items 8 to 11 resume the chemical numbering of AccAoutLabels: item 8 is "CHEMICAL
            // 9", continuing from item 7 many lines above.
            this.m_AccAoutLabels_MessageItem8.Message = resources.GetText("TextLibrary.AccAoutLabels_MessageItem8.Message", "CHEMICAL 9");
            this.m_AccAoutLabels_MessageItem9.Message = resources.GetText("TextLibrary.AccAoutLabels_MessageItem9.Message", "CHEMICAL 10");
            this.m_AccAoutLabels_MessageItem10.Message = resources.GetText("TextLibrary.AccAoutLabels_MessageItem10.Message", "CHEMICAL 11");
            this.m_AccAoutLabels_MessageItem11.Message = resources.GetText("TextLibrary.AccAoutLabels_MessageItem11.Message", "CHEMICAL 12");
            // Item 12 is the one AccAoutLabels entry that names two things in a single label.
            this.m_AccAoutLabels_MessageItem12.Message = resources.GetText("TextLibrary.AccAoutLabels_MessageItem12.Message", "TANK LEVEL / SUCTION PUMP");
            this.m_AccAoutLabels_MessageItem13.Message = resources.GetText("TextLibrary.AccAoutLabels_MessageItem13.Message", "DISCHARGE PUMP");
            // Items 14 and 15 have the same text but different keys, so each is looked up on its
            // own.
            this.m_AccAoutLabels_MessageItem14.Message = resources.GetText("TextLibrary.AccAoutLabels_MessageItem14.Message", "SPARE");
            this.m_AccAoutLabels_MessageItem15.Message = resources.GetText("TextLibrary.AccAoutLabels_MessageItem15.Message", "SPARE");
            // Tank paddles 1 to 4 are AccFinLabels items 12 to 15. In AccDinLabels the paddles are
            // items 17 to 20, so the same paddle has a different index in each group.
            this.m_AccFinLabels_MessageItem12.Message = resources.GetText("TextLibrary.AccFinLabels_MessageItem12.Message", "TANK PADDLE 1");
            this.m_AccFinLabels_MessageItem13.Message = resources.GetText("TextLibrary.AccFinLabels_MessageItem13.Message", "TANK PADDLE 2");
            this.m_AccFinLabels_MessageItem14.Message = resources.GetText("TextLibrary.AccFinLabels_MessageItem14.Message", "TANK PADDLE 3");
            this.m_AccFinLabels_MessageItem15.Message = resources.GetText("TextLibrary.AccFinLabels_MessageItem15.Message", "TANK PADDLE 4");
            this.m_AccFinLabels_MessageItem16.Message = resources.GetText("TextLibrary.AccFinLabels_MessageItem16.Message", "SUCTION");
            this.m_AccFinLabels_MessageItem17.Message = resources.GetText("TextLibrary.AccFinLabels_MessageItem17.Message", "BACKUP SUCTION");
            this.m_AccPidLabels_MessageItem9.Message = resources.GetText("TextLibrary.AccPidLabels_MessageItem9.Message", "CHEMICAL 10");
            this.m_AccPidLabels_MessageItem10.Message = resources.GetText("TextLibrary.AccPidLabels_MessageItem10.Message", "CHEMICAL 11");
            this.m_AccPidLabels_MessageItem11.Message = resources.GetText("TextLibrary.AccPidLabels_MessageItem11.Message", "CHEMICAL 12");
            // AccPidLabels item 13 is set here, before item 12, which comes a few lines below.
            this.m_AccPidLabels_MessageItem13.Message = resources.GetText("TextLibrary.AccPidLabels_MessageItem13.Message", "TANK LEVEL");
            this.m_AccFinLabels_MessageItem18.Message = resources.GetText("TextLibrary.AccFinLabels_MessageItem18.Message", "DISCHARGE");
            this.m_AccFinLabels_MessageItem19.Message = resources.GetText("TextLibrary.AccFinLabels_MessageItem19.Message", "BACKUP DISCHARGE");
            // AccAinLabels items 24 and 25 continue that group from item 23, set many lines above.
            this.m_AccAinLabels_MessageItem24.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem24.Message", "SYSTEM AIR PRESSURE");
            this.m_AccAinLabels_MessageItem25.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem25.Message", "HYDRAULIC TEMPERATURE");
            this.m_AccFinLabels_MessageItem20.Message = resources.GetText("TextLibrary.AccFinLabels_MessageItem20.Message", "SPARE");
            this.m_AccFinLabels_MessageItem21.Message = resources.GetText("TextLibrary.AccFinLabels_MessageItem21.Message", "SPARE");
            this.m_AccFinLabels_MessageItem22.Message = resources.GetText("TextLibrary.AccFinLabels_MessageItem22.Message", "SPARE");
            this.m_AccFinLabels_MessageItem23.Message = resources.GetText("TextLibrary.AccFinLabels_MessageItem23.Message", "SPARE");
            // AccPidLabels item 12 fills the gap left between items 11 and 13.
            this.m_AccPidLabels_MessageItem12.Message = resources.GetText("TextLibrary.AccPidLabels_MessageItem12.Message", "DISCHARGE");
            this.m_AccPidLabels_MessageItem14.Message = resources.GetText("TextLibrary.AccPidLabels_MessageItem14.Message", "SPARE");
            this.m_AccPidLabels_MessageItem15.Message = resources.GetText("TextLibrary.AccPidLabels_MessageItem15.Message", "SPARE");
            // AccDinLabels runs from 0 to 23 in one unbroken block. For items 0 to 11 the index is
            // the chemical number minus one, so item 9 is "CHEMICAL 10 AUTO / MANUAL".
            this.m_AccDinLabels_MessageItem0.Message = resources.GetText("TextLibrary.AccDinLabels_MessageItem0.Message", "CHEMICAL 1 AUTO / MANUAL");
            this.m_AccDinLabels_MessageItem1.Message = resources.GetText("TextLibrary.AccDinLabels_MessageItem1.Message", "CHEMICAL 2 AUTO / MANUAL");
            this.m_AccDinLabels_MessageItem2.Message = resources.GetText("TextLibrary.AccDinLabels_MessageItem2.Message", "CHEMICAL 3 AUTO / MANUAL");
            this.m_AccDinLabels_MessageItem3.Message = resources.GetText("TextLibrary.AccDinLabels_MessageItem3.Message", "CHEMICAL 4 AUTO / MANUAL");
            this.m_AccDinLabels_MessageItem4.Message = resources.GetText("TextLibrary.AccDinLabels_MessageItem4.Message", "CHEMICAL 5 AUTO / MANUAL");
            this.m_AccDinLabels_MessageItem5.Message = resources.GetText("TextLibrary.AccDinLabels_MessageItem5.Message", "CHEMICAL 6 AUTO / MANUAL");
            this.m_AccDinLabels_MessageItem6.Message = resources.GetText("TextLibrary.AccDinLabels_MessageItem6.Message", "CHEMICAL 7 AUTO / MANUAL");
            this.m_AccDinLabels_MessageItem7.Message = resources.GetText("TextLibrary.AccDinLabels_MessageItem7.Message", "CHEMICAL 8 AUTO / MANUAL");
            this.m_AccDinLabels_MessageItem8.Message = resources.GetText("TextLibrary.AccDinLabels_MessageItem8.Message", "CHEMICAL 9 AUTO / MANUAL");
            this.m_AccDinLabels_MessageItem9.Message = resources.GetText("TextLibrary.AccDinLabels_MessageItem9.Message", "CHEMICAL 10 AUTO / MANUAL");
            this.m_AccDinLabels_MessageItem10.Message = resources.GetText("TextLibrary.AccDinLabels_MessageItem10.Message", "CHEMICAL 11 AUTO / MANUAL");
            this.m_AccDinLabels_MessageItem11.Message = resources.GetText("TextLibrary.AccDinLabels_MessageItem11.Message", "CHEMICAL 12 AUTO / MANUAL");
            // Items 12 and 13 are flow meters, and pump and tank auto/manual entries follow at 14
            // to 16.
            this.m_AccDinLabels_MessageItem12.Message = resources.GetText("TextLibrary.AccDinLabels_MessageItem12.Message", "SUCTION FLOW METER");
            this.m_AccDinLabels_MessageItem13.Message = resources.GetText("TextLibrary.AccDinLabels_MessageItem13.Message", "DISCHARGE FLOW METER");
            this.m_AccDinLabels_MessageItem14.Message = resources.GetText("TextLibrary.AccDinLabels_MessageItem14.Message", "SUCTION PUMP AUTO / MANUAL");
            this.m_AccDinLabels_MessageItem15.Message = resources.GetText("TextLibrary.AccDinLabels_MessageItem15.Message", "DISCHARGE PUMP AUTO / MANUAL");
            this.m_AccDinLabels_MessageItem16.Message = resources.GetText("TextLibrary.AccDinLabels_MessageItem16.Message", "TANK LEVEL AUTO / MANUAL");
            // These ON / OFF paddle entries are items 17 to 20. The same paddles are items 12 to
            // 15 in AccFinLabels.
            this.m_AccDinLabels_MessageItem17.Message = resources.GetText("TextLibrary.AccDinLabels_MessageItem17.Message", "TANK PADDLE 1 ON / OFF");
            this.m_AccDinLabels_MessageItem18.Message = resources.GetText("TextLibrary.AccDinLabels_MessageItem18.Message", "TANK PADDLE 2 ON / OFF");
            this.m_AccDinLabels_MessageItem19.Message = resources.GetText("TextLibrary.AccDinLabels_MessageItem19.Message", "TANK PADDLE 3 ON / OFF");
            this.m_AccDinLabels_MessageItem20.Message = resources.GetText("TextLibrary.AccDinLabels_MessageItem20.Message", "TANK PADDLE 4 ON / OFF");
            this.m_AccDinLabels_MessageItem21.Message = resources.GetText("TextLibrary.AccDinLabels_MessageItem21.Message", "SPARE");
            this.m_AccDinLabels_MessageItem22.Message = resources.GetText("TextLibrary.AccDinLabels_MessageItem22.Message", "SPARE");
            this.m_AccDinLabels_MessageItem23.Message = resources.GetText("TextLibrary.AccDinLabels_MessageItem23.Message", "SPARE");
            // AccAinLabels item 26 is set here, away from its group. Its text follows the same
            // two-line pattern as item 19, differing only in the system number.
            this.m_AccAinLabels_MessageItem26.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem26.Message", "CHEMICAL PUMP SYSTEM 2\r\nHYDRAULIC PRESSURE");
            // CT5_Suction_Labels has items 0 to 2 (Suction, Blender, then item 2 below).
            // CT10_Suction_Labels has 0 and 1 (Blender, Hydrator). "Blender" therefore sits at
            // index 1 for CT5 but at index 0 for CT10.
            this.m_CT5_Suction_Labels_MessageItem0.Message = resources.GetText("TextLibrary.CT5_Suction_Labels_MessageItem0.Message", "Suction");
            this.m_CT10_Suction_Labels_MessageItem0.Message = resources.GetText("TextLibrary.CT10_Suction_Labels_MessageItem0.Message", "Blender");
            this.m_CT10_Suction_Labels_MessageItem1.Message = resources.GetText("TextLibrary.CT10_Suction_Labels_MessageItem1.Message", "Hydrator");
            this.m_CT5_Suction_Labels_MessageItem1.Message = resources.GetText("TextLibrary.CT5_Suction_Labels_MessageItem1.Message", "Blender");
            // Null is passed instead of an English text, so this file gives the item no text of
            // its own. What Message then receives depends entirely on GetText.
            this.m_CT5_Suction_Labels_MessageItem2.Message = resources.GetText("TextLibrary.CT5_Suction_Labels_MessageItem2.Message", null);
            // The BaseRate1 and BaseRate2 labels pair by index: index 0 is Suction and Blender,
            // and index 1 is Blender and Hydration. "Hydration" here and "Hydrator" in CT10 are
            // separate keys with different texts.
            this.m_BaseRate1_Labels_MessageItem0.Message = resources.GetText("TextLibrary.BaseRate1_Labels_MessageItem0.Message", "Suction");
            this.m_BaseRate2_Labels_MessageItem0.Message = resources.GetText("TextLibrary.BaseRate2_Labels_MessageItem0.Message", "Blender");
            this.m_BaseRate1_Labels_MessageItem1.Message = resources.GetText("TextLibrary.BaseRate1_Labels_MessageItem1.Message", "Blender");
            this.m_BaseRate2_Labels_MessageItem1.Message = resources.GetText("TextLibrary.BaseRate2_Labels_MessageItem1.Message", "Hydration");
            // DryChemDeliveryFactor has two items, ft³ (0) and m³ (1) per revolution, in the same
            // relative order as ft³ before m³ in DryChemicalRateUnits.
            this.m_DryChemDeliveryFactor_MessageItem0.Message = resources.GetText("TextLibrary.DryChemDeliveryFactor_MessageItem0.Message", "ft³ / revolution");
            this.m_DryChemDeliveryFactor_MessageItem1.Message = resources.GetText("TextLibrary.DryChemDeliveryFactor_MessageItem1.Message", "m³ / revolution");
            // SerialFormat item 4 also passes null as its text, and it is set far from items 0 to
            // 3.
            this.SerialFormat_MessageItem4.Message = resources.GetText("TextLibrary.SerialFormat_MessageItem4.Message", null);
            // DischargeKfactorUnits follows the FlowUnits index order exactly: index 1 gives
            // "K-Factors (pulses / kgal)", matching FlowUnits "kgal".
            this.m_DischargeKfactorUnits_MessageItem0.Message = resources.GetText("TextLibrary.DischargeKfactorUnits_MessageItem0.Message", "K-Factors (pulses / gal)");
            this.m_DischargeKfactorUnits_MessageItem1.Message = resources.GetText("TextLibrary.DischargeKfactorUnits_MessageItem1.Message", "K-Factors (pulses / kgal)");
            this.m_DischargeKfactorUnits_MessageItem2.Message = resources.GetText("TextLibrary.DischargeKfactorUnits_MessageItem2.Message", "K-Factors (pulses / bbl)");
            this.m_DischargeKfactorUnits_MessageItem3.Message = resources.GetText("TextLibrary.DischargeKfactorUnits_MessageItem3.Message", "K-Factors (pulses / m³)");
            this.m_DischargeKfactorUnits_MessageItem4.Message = resources.GetText("TextLibrary.DischargeKfactorUnits_MessageItem4.Message", "K-Factors (pulses / L)");
            // AccAinLabels items 27 and 28 end the group at 29 entries, 0 to 28 in all, and are
            // the last assignments the method makes.
            this.m_AccAinLabels_MessageItem27.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem27.Message", "SUCTION PRESSURE");
            this.m_AccAinLabels_MessageItem28.Message = resources.GetText("TextLibrary.AccAinLabels_MessageItem28.Message", "DISCHARGE PRESSURE");
        }
    }
}
