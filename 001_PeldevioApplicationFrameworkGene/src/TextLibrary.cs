/*
 * Gives code access to a fixed set of MessageGroup and MessageItem objects on a MessageLibrary
 * subclass, each by its own property name instead of by a lookup. The properties come in runs: a
 * MessageGroup property such as BaseRate, followed by MessageItem properties named after it with a
 * _MessageItemN suffix. Every accessor only reads or writes the m_-prefixed field of the same
 * name, with no validation and no other side effect, so a read returns whatever was last assigned.
 * A group and its items sit in separate fields, and setting one never updates another, so code
 * that replaces a group must also reassign any item properties that should follow it.
 */
using System.Diagnostics.CodeAnalysis;
using System.Security.Principal;
using System.Windows.Forms;
namespace Peldevio.ApplicationFramework.Generated {
    public partial class TextLibrary : Peldevio.ApplicationFramework.Common.MessageLibrary.MessageLibrary {
        
        /// <summary>
        /// Heads the BaseRate run, whose item properties are BaseRate_MessageItem0 and
        /// BaseRate_MessageItem1. The group is held only in m_BaseRate; nothing here builds it or
        /// fills it.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageGroup BaseRate {
            get {
                // Returns the stored field as it is, computing nothing, so repeated reads with no
                // set in between give back the same stored value.
                return this.m_BaseRate;
            }
            set {
                // Replaces only m_BaseRate, with no check on the incoming value.
                // BaseRate_MessageItem0 and BaseRate_MessageItem1 keep what they held, because no
                // code here ties them to the group.
                this.m_BaseRate = value;
            }
        }
        
        /// <summary>
        /// First BaseRate item. The numeric suffix is part of the property name only: the getter
        /// does not read the item out of BaseRate, so the two can disagree if one is reassigned and
        /// the other is not.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem BaseRate_MessageItem0 {
            get {
                return this.m_BaseRate_MessageItem0;
            }
            set {
                // Writes m_BaseRate_MessageItem0 alone. No list or count on the group changes.
                this.m_BaseRate_MessageItem0 = value;
            }
        }
        
        /// <summary>
        /// Second and last BaseRate item. Suffixes 0 and 1 give a run of two properties.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem BaseRate_MessageItem1 {
            get {
                return this.m_BaseRate_MessageItem1;
            }
            set {
                this.m_BaseRate_MessageItem1 = value;
            }
        }
        
        /// <summary>
        /// Heads a run of seven item properties whose suffixes are 0, 2, 4, 5, 6, 7 and 8. The
        /// suffix is therefore a label, not a position. For example,
        /// LiquidChemInstructions_MessageItem4 is the third item property of this run, not the
        /// fifth, and no property here has suffix 1 or 3.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageGroup LiquidChemInstructions {
            get {
                return this.m_LiquidChemInstructions;
            }
            set {
                // Swapping this group leaves all seven LiquidChemInstructions item fields
                // untouched.
                this.m_LiquidChemInstructions = value;
            }
        }
        
        /// <summary>
        /// Suffix 0, the first item of the LiquidChemInstructions run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem LiquidChemInstructions_MessageItem0 {
            get {
                return this.m_LiquidChemInstructions_MessageItem0;
            }
            set {
                this.m_LiquidChemInstructions_MessageItem0 = value;
            }
        }
        
        /// <summary>
        /// Suffix 2, the second item property of the run. Code that turns a suffix into an ordinal
        /// by arithmetic would put it in the wrong place.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem LiquidChemInstructions_MessageItem2 {
            get {
                return this.m_LiquidChemInstructions_MessageItem2;
            }
            set {
                this.m_LiquidChemInstructions_MessageItem2 = value;
            }
        }
        
        /// <summary>
        /// Suffix 4, the third item property here. Counting from 0, the suffixes seen so far are 0,
        /// 2, 4.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem LiquidChemInstructions_MessageItem4 {
            get {
                return this.m_LiquidChemInstructions_MessageItem4;
            }
            set {
                this.m_LiquidChemInstructions_MessageItem4 = value;
            }
        }
        
        /// <summary>
        /// Suffix 5. From here to suffix 8 the numbering runs without gaps.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem LiquidChemInstructions_MessageItem5 {
            get {
                return this.m_LiquidChemInstructions_MessageItem5;
            }
            set {
                this.m_LiquidChemInstructions_MessageItem5 = value;
            }
        }
        
        /// <summary>
        /// Suffix 6, fifth item property of the run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem LiquidChemInstructions_MessageItem6 {
            get {
                return this.m_LiquidChemInstructions_MessageItem6;
            }
            set {
                this.m_LiquidChemInstructions_MessageItem6 = value;
            }
        }
        
        /// <summary>
        /// Suffix 7, sixth item property of the run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem LiquidChemInstructions_MessageItem7 {
            get {
                return this.m_LiquidChemInstructions_MessageItem7;
            }
            set {
                this.m_LiquidChemInstructions_MessageItem7 = value;
            }
        }
        
        /// <summary>
        /// Suffix 8, the seventh and last LiquidChemInstructions item. The highest suffix is 8 even
        /// though only seven item properties exist, so a count of items cannot be worked out from
        /// the highest suffix.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem LiquidChemInstructions_MessageItem8 {
            get {
                return this.m_LiquidChemInstructions_MessageItem8;
            }
            set {
                this.m_LiquidChemInstructions_MessageItem8 = value;
            }
        }
        
        /// <summary>
        /// Heads a run of nine items, Language_MessageItem0 through Language_MessageItem8. The
        /// suffixes are unbroken, so for this run suffix n is also the n-th item counting from 0.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageGroup Language {
            get {
                return this.m_Language;
            }
            set {
                // Only m_Language changes. The nine Language item fields stay as they were.
                this.m_Language = value;
            }
        }
        
        /// <summary>
        /// Suffix 0 of the Language run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem Language_MessageItem0 {
            get {
                return this.m_Language_MessageItem0;
            }
            set {
                this.m_Language_MessageItem0 = value;
            }
        }
        
        /// <summary>
        /// Suffix 1 of the Language run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem Language_MessageItem1 {
            get {
                return this.m_Language_MessageItem1;
            }
            set {
                this.m_Language_MessageItem1 = value;
            }
        }
        
        /// <summary>
        /// Suffix 2 of the Language run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem Language_MessageItem2 {
            get {
                return this.m_Language_MessageItem2;
            }
            set {
                this.m_Language_MessageItem2 = value;
            }
        }
        
        /// <summary>
        /// Suffix 3 of the Language run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem Language_MessageItem3 {
            get {
                return this.m_Language_MessageItem3;
            }
            set {
                this.m_Language_MessageItem3 = value;
            }
        }
        
        /// <summary>
        /// Suffix 4, the middle of the nine Language items.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem Language_MessageItem4 {
            get {
                return this.m_Language_MessageItem4;
            }
            set {
                this.m_Language_MessageItem4 = value;
            }
        }
        
        /// <summary>
        /// Suffix 5 of the Language run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem Language_MessageItem5 {
            get {
                return this.m_Language_MessageItem5;
            }
            set {
                this.m_Language_MessageItem5 = value;
            }
        }
        
        /// <summary>
        /// Suffix 6 of the Language run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem Language_MessageItem6 {
            get {
                return this.m_Language_MessageItem6;
            }
            set {
                this.m_Language_MessageItem6 = value;
            }
        }
        
        /// <summary>
        /// Suffix 7 of the Language run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem Language_MessageItem7 {
            get {
                return this.m_Language_MessageItem7;
            }
            set {
                this.m_Language_MessageItem7 = value;
            }
        }
        
        /// <summary>
        /// Suffix 8, the last Language item. The run has nine properties: 8 minus 0, plus 1.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem Language_MessageItem8 {
            get {
                return this.m_Language_MessageItem8;
            }
            set {
                this.m_Language_MessageItem8 = value;
            }
        }
        
        /// <summary>
        /// Heads a run of two items, TubMode_MessageItem0 and TubMode_MessageItem1.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageGroup TubMode {
            get {
                return this.m_TubMode;
            }
            set {
                // Replaces m_TubMode only. Like every setter here, it raises no event, so anything
                // showing the old group learns nothing of the change through this property.
                this.m_TubMode = value;
            }
        }
        
        /// <summary>
        /// First of the two TubMode items.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem TubMode_MessageItem0 {
            get {
                return this.m_TubMode_MessageItem0;
            }
            set {
                this.m_TubMode_MessageItem0 = value;
            }
        }
        
        /// <summary>
        /// Second and last TubMode item.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem TubMode_MessageItem1 {
            get {
                return this.m_TubMode_MessageItem1;
            }
            set {
                this.m_TubMode_MessageItem1 = value;
            }
        }
        
        /// <summary>
        /// Heads a run of three items, with suffixes 0, 1 and 2.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageGroup AutoManualStatus {
            get {
                return this.m_AutoManualStatus;
            }
            set {
                this.m_AutoManualStatus = value;
            }
        }
        
        /// <summary>
        /// Suffix 0 of the three AutoManualStatus items.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AutoManualStatus_MessageItem0 {
            get {
                return this.m_AutoManualStatus_MessageItem0;
            }
            set {
                this.m_AutoManualStatus_MessageItem0 = value;
            }
        }
        
        /// <summary>
        /// Suffix 1 of the three AutoManualStatus items.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AutoManualStatus_MessageItem1 {
            get {
                return this.m_AutoManualStatus_MessageItem1;
            }
            set {
                this.m_AutoManualStatus_MessageItem1 = value;
            }
        }
        
        /// <summary>
        /// Suffix 2, the last AutoManualStatus item.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AutoManualStatus_MessageItem2 {
            get {
                return this.m_AutoManualStatus_MessageItem2;
            }
            set {
                this.m_AutoManualStatus_MessageItem2 = value;
            }
        }
        
        /// <summary>
        /// Heads a run of five items, FlowUnits_MessageItem0 through FlowUnits_MessageItem4.
        /// FlowRateUnits below has the same count, but its fields are separate, so assigning one
        /// run never alters the other.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageGroup FlowUnits {
            get {
                return this.m_FlowUnits;
            }
            set {
                this.m_FlowUnits = value;
            }
        }
        
        /// <summary>
        /// Suffix 0 of the five FlowUnits items.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem FlowUnits_MessageItem0 {
            get {
                return this.m_FlowUnits_MessageItem0;
            }
            set {
                this.m_FlowUnits_MessageItem0 = value;
            }
        }
        
        /// <summary>
        /// Suffix 1 of the FlowUnits run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem FlowUnits_MessageItem1 {
            get {
                return this.m_FlowUnits_MessageItem1;
            }
            set {
                this.m_FlowUnits_MessageItem1 = value;
            }
        }
        
        /// <summary>
        /// Suffix 2, the middle of the five FlowUnits items.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem FlowUnits_MessageItem2 {
            get {
                return this.m_FlowUnits_MessageItem2;
            }
            set {
                this.m_FlowUnits_MessageItem2 = value;
            }
        }
        
        /// <summary>
        /// Suffix 3 of the FlowUnits run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem FlowUnits_MessageItem3 {
            get {
                return this.m_FlowUnits_MessageItem3;
            }
            set {
                this.m_FlowUnits_MessageItem3 = value;
            }
        }
        
        /// <summary>
        /// Suffix 4, the last FlowUnits item.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem FlowUnits_MessageItem4 {
            get {
                return this.m_FlowUnits_MessageItem4;
            }
            set {
                this.m_FlowUnits_MessageItem4 = value;
            }
        }
        
        /// <summary>
        /// Heads a run of two items, with suffixes 0 and 1.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageGroup ChemicalKFactorUnits {
            get {
                return this.m_ChemicalKFactorUnits;
            }
            set {
                this.m_ChemicalKFactorUnits = value;
            }
        }
        
        /// <summary>
        /// First ChemicalKFactorUnits item.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem ChemicalKFactorUnits_MessageItem0 {
            get {
                return this.m_ChemicalKFactorUnits_MessageItem0;
            }
            set {
                this.m_ChemicalKFactorUnits_MessageItem0 = value;
            }
        }
        
        /// <summary>
        /// Second and last ChemicalKFactorUnits item.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem ChemicalKFactorUnits_MessageItem1 {
            get {
                return this.m_ChemicalKFactorUnits_MessageItem1;
            }
            set {
                this.m_ChemicalKFactorUnits_MessageItem1 = value;
            }
        }
        
        /// <summary>
        /// Heads a run of two items, with suffixes 0 and 1.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageGroup ChemicalHiLoLimitUnits {
            get {
                return this.m_ChemicalHiLoLimitUnits;
            }
            set {
                this.m_ChemicalHiLoLimitUnits = value;
            }
        }
        
        /// <summary>
        /// First ChemicalHiLoLimitUnits item.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem ChemicalHiLoLimitUnits_MessageItem0 {
            get {
                return this.m_ChemicalHiLoLimitUnits_MessageItem0;
            }
            set {
                this.m_ChemicalHiLoLimitUnits_MessageItem0 = value;
            }
        }
        
        /// <summary>
        /// Second and last ChemicalHiLoLimitUnits item.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem ChemicalHiLoLimitUnits_MessageItem1 {
            get {
                return this.m_ChemicalHiLoLimitUnits_MessageItem1;
            }
            set {
                this.m_ChemicalHiLoLimitUnits_MessageItem1 = value;
            }
        }
        
        /// <summary>
        /// Heads a run of five items, with suffixes 0 to 4. It matches FlowUnits in shape but is
        /// stored in distinct m_FlowRateUnits fields.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageGroup FlowRateUnits {
            get {
                return this.m_FlowRateUnits;
            }
            set {
                this.m_FlowRateUnits = value;
            }
        }
        
        /// <summary>
        /// Suffix 0 of the FlowRateUnits run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem FlowRateUnits_MessageItem0 {
            get {
                return this.m_FlowRateUnits_MessageItem0;
            }
            set {
                this.m_FlowRateUnits_MessageItem0 = value;
            }
        }
        
        /// <summary>
        /// Suffix 1 of the FlowRateUnits run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem FlowRateUnits_MessageItem1 {
            get {
                return this.m_FlowRateUnits_MessageItem1;
            }
            set {
                this.m_FlowRateUnits_MessageItem1 = value;
            }
        }
        
        /// <summary>
        /// Suffix 2 of the FlowRateUnits run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem FlowRateUnits_MessageItem2 {
            get {
                return this.m_FlowRateUnits_MessageItem2;
            }
            set {
                this.m_FlowRateUnits_MessageItem2 = value;
            }
        }
        
        /// <summary>
        /// Suffix 3 of the FlowRateUnits run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem FlowRateUnits_MessageItem3 {
            get {
                return this.m_FlowRateUnits_MessageItem3;
            }
            set {
                this.m_FlowRateUnits_MessageItem3 = value;
            }
        }
        
        /// <summary>
        /// Suffix 4, the last FlowRateUnits item.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem FlowRateUnits_MessageItem4 {
            get {
                return this.m_FlowRateUnits_MessageItem4;
            }
            set {
                this.m_FlowRateUnits_MessageItem4 = value;
            }
        }
        
        /// <summary>
        /// Heads a run of two items. LiquidChemRateUnits further down is a separate group with its
        /// own two items.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageGroup LiquidChemTotalUnits {
            get {
                return this.m_LiquidChemTotalUnits;
            }
            set {
                this.m_LiquidChemTotalUnits = value;
            }
        }
        
        /// <summary>
        /// First LiquidChemTotalUnits item.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem LiquidChemTotalUnits_MessageItem0 {
            get {
                return this.m_LiquidChemTotalUnits_MessageItem0;
            }
            set {
                this.m_LiquidChemTotalUnits_MessageItem0 = value;
            }
        }
        
        /// <summary>
        /// Second and last LiquidChemTotalUnits item.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem LiquidChemTotalUnits_MessageItem1 {
            get {
                return this.m_LiquidChemTotalUnits_MessageItem1;
            }
            set {
                this.m_LiquidChemTotalUnits_MessageItem1 = value;
            }
        }
        
        /// <summary>
        /// Heads a run of two items, with suffixes 0 and 1.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageGroup ProppantUnits {
            get {
                return this.m_ProppantUnits;
            }
            set {
                this.m_ProppantUnits = value;
            }
        }
        
        /// <summary>
        /// First ProppantUnits item.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem ProppantUnits_MessageItem0 {
            get {
                return this.m_ProppantUnits_MessageItem0;
            }
            set {
                this.m_ProppantUnits_MessageItem0 = value;
            }
        }
        
        /// <summary>
        /// Second and last ProppantUnits item.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem ProppantUnits_MessageItem1 {
            get {
                return this.m_ProppantUnits_MessageItem1;
            }
            set {
                this.m_ProppantUnits_MessageItem1 = value;
            }
        }
        
        /// <summary>
        /// Heads a run of two items, stored apart from the ProppantUnits fields above.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageGroup ProppantRateUnits {
            get {
                return this.m_ProppantRateUnits;
            }
            set {
                this.m_ProppantRateUnits = value;
            }
        }
        
        /// <summary>
        /// First ProppantRateUnits item.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem ProppantRateUnits_MessageItem0 {
            get {
                return this.m_ProppantRateUnits_MessageItem0;
            }
            set {
                this.m_ProppantRateUnits_MessageItem0 = value;
            }
        }
        
        /// <summary>
        /// Second and last ProppantRateUnits item.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem ProppantRateUnits_MessageItem1 {
            get {
                return this.m_ProppantRateUnits_MessageItem1;
            }
            set {
                this.m_ProppantRateUnits_MessageItem1 = value;
            }
        }
        
        /// <summary>
        /// Heads a run of two items, with suffixes 0 and 1.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageGroup PressureUnits {
            get {
                return this.m_PressureUnits;
            }
            set {
                this.m_PressureUnits = value;
            }
        }
        
        /// <summary>
        /// First PressureUnits item.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem PressureUnits_MessageItem0 {
            get {
                return this.m_PressureUnits_MessageItem0;
            }
            set {
                this.m_PressureUnits_MessageItem0 = value;
            }
        }
        
        /// <summary>
        /// Second and last PressureUnits item.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem PressureUnits_MessageItem1 {
            get {
                return this.m_PressureUnits_MessageItem1;
            }
            set {
                this.m_PressureUnits_MessageItem1 = value;
            }
        }
        
        /// <summary>
        /// Heads a run of four items, DensityUnits_MessageItem0 through DensityUnits_MessageItem3.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageGroup DensityUnits {
            get {
                return this.m_DensityUnits;
            }
            set {
                this.m_DensityUnits = value;
            }
        }
        
        /// <summary>
        /// Suffix 0 of the four DensityUnits items.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem DensityUnits_MessageItem0 {
            get {
                return this.m_DensityUnits_MessageItem0;
            }
            set {
                this.m_DensityUnits_MessageItem0 = value;
            }
        }
        
        /// <summary>
        /// Suffix 1 of the DensityUnits run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem DensityUnits_MessageItem1 {
            get {
                return this.m_DensityUnits_MessageItem1;
            }
            set {
                this.m_DensityUnits_MessageItem1 = value;
            }
        }
        
        /// <summary>
        /// Suffix 2 of the DensityUnits run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem DensityUnits_MessageItem2 {
            get {
                return this.m_DensityUnits_MessageItem2;
            }
            set {
                this.m_DensityUnits_MessageItem2 = value;
            }
        }
        
        /// <summary>
        /// Suffix 3, the last DensityUnits item.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem DensityUnits_MessageItem3 {
            get {
                return this.m_DensityUnits_MessageItem3;
            }
            set {
                this.m_DensityUnits_MessageItem3 = value;
            }
        }
        
        /// <summary>
        /// Heads a run of two items, with suffixes 0 and 1.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageGroup LiquidChemRateUnits {
            get {
                return this.m_LiquidChemRateUnits;
            }
            set {
                this.m_LiquidChemRateUnits = value;
            }
        }
        
        /// <summary>
        /// First LiquidChemRateUnits item.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem LiquidChemRateUnits_MessageItem0 {
            get {
                return this.m_LiquidChemRateUnits_MessageItem0;
            }
            set {
                this.m_LiquidChemRateUnits_MessageItem0 = value;
            }
        }
        
        /// <summary>
        /// Second and last LiquidChemRateUnits item.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem LiquidChemRateUnits_MessageItem1 {
            get {
                return this.m_LiquidChemRateUnits_MessageItem1;
            }
            set {
                this.m_LiquidChemRateUnits_MessageItem1 = value;
            }
        }
        
        /// <summary>
        /// Heads a run of four items, with suffixes 0 to 3. DryChemicalTotalUnits that follows has
        /// the same count in separate fields.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageGroup DryChemicalRateUnits {
            get {
                return this.m_DryChemicalRateUnits;
            }
            set {
                this.m_DryChemicalRateUnits = value;
            }
        }
        
        /// <summary>
        /// Suffix 0 of the DryChemicalRateUnits run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem DryChemicalRateUnits_MessageItem0 {
            get {
                return this.m_DryChemicalRateUnits_MessageItem0;
            }
            set {
                this.m_DryChemicalRateUnits_MessageItem0 = value;
            }
        }
        
        /// <summary>
        /// Suffix 1 of the DryChemicalRateUnits run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem DryChemicalRateUnits_MessageItem1 {
            get {
                return this.m_DryChemicalRateUnits_MessageItem1;
            }
            set {
                this.m_DryChemicalRateUnits_MessageItem1 = value;
            }
        }
        
        /// <summary>
        /// Suffix 2 of the DryChemicalRateUnits run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem DryChemicalRateUnits_MessageItem2 {
            get {
                return this.m_DryChemicalRateUnits_MessageItem2;
            }
            set {
                this.m_DryChemicalRateUnits_MessageItem2 = value;
            }
        }
        
        /// <summary>
        /// Suffix 3, the last DryChemicalRateUnits item.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem DryChemicalRateUnits_MessageItem3 {
            get {
                return this.m_DryChemicalRateUnits_MessageItem3;
            }
            set {
                this.m_DryChemicalRateUnits_MessageItem3 = value;
            }
        }
        
        /// <summary>
        /// Heads a run of four items, with suffixes 0 to 3.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageGroup DryChemicalTotalUnits {
            get {
                return this.m_DryChemicalTotalUnits;
            }
            set {
                this.m_DryChemicalTotalUnits = value;
            }
        }
        
        /// <summary>
        /// Suffix 0 of the DryChemicalTotalUnits run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem DryChemicalTotalUnits_MessageItem0 {
            get {
                return this.m_DryChemicalTotalUnits_MessageItem0;
            }
            set {
                this.m_DryChemicalTotalUnits_MessageItem0 = value;
            }
        }
        
        /// <summary>
        /// Suffix 1 of the DryChemicalTotalUnits run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem DryChemicalTotalUnits_MessageItem1 {
            get {
                return this.m_DryChemicalTotalUnits_MessageItem1;
            }
            set {
                this.m_DryChemicalTotalUnits_MessageItem1 = value;
            }
        }
        
        /// <summary>
        /// Suffix 2 of the DryChemicalTotalUnits run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem DryChemicalTotalUnits_MessageItem2 {
            get {
                return this.m_DryChemicalTotalUnits_MessageItem2;
            }
            set {
                this.m_DryChemicalTotalUnits_MessageItem2 = value;
            }
        }
        
        /// <summary>
        /// Suffix 3, the last DryChemicalTotalUnits item.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem DryChemicalTotalUnits_MessageItem3 {
            get {
                return this.m_DryChemicalTotalUnits_MessageItem3;
            }
            set {
                this.m_DryChemicalTotalUnits_MessageItem3 = value;
            }
        }
        
        /// <summary>
        /// Heads a run of eight items with suffixes 0 to 7. They are declared in the order 1, 2, 3,
        /// 4, 5, 6, 7 and then 0, so a reader scanning the source for suffix 0 will find it last.
        /// The order changes nothing about which field each accessor touches.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageGroup ChemRateUnits {
            get {
                return this.m_ChemRateUnits;
            }
            set {
                this.m_ChemRateUnits = value;
            }
        }
        
        /// <summary>
        /// Suffix 1, declared first in the ChemRateUnits run even though it is not the lowest
        /// suffix.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem ChemRateUnits_MessageItem1 {
            get {
                return this.m_ChemRateUnits_MessageItem1;
            }
            set {
                this.m_ChemRateUnits_MessageItem1 = value;
            }
        }
        
        /// <summary>
        /// Suffix 2 of the ChemRateUnits run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem ChemRateUnits_MessageItem2 {
            get {
                return this.m_ChemRateUnits_MessageItem2;
            }
            set {
                this.m_ChemRateUnits_MessageItem2 = value;
            }
        }
        
        /// <summary>
        /// Suffix 3 of the ChemRateUnits run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem ChemRateUnits_MessageItem3 {
            get {
                return this.m_ChemRateUnits_MessageItem3;
            }
            set {
                this.m_ChemRateUnits_MessageItem3 = value;
            }
        }
        
        /// <summary>
        /// Suffix 4 of the ChemRateUnits run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem ChemRateUnits_MessageItem4 {
            get {
                return this.m_ChemRateUnits_MessageItem4;
            }
            set {
                this.m_ChemRateUnits_MessageItem4 = value;
            }
        }
        
        /// <summary>
        /// Suffix 5 of the ChemRateUnits run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem ChemRateUnits_MessageItem5 {
            get {
                return this.m_ChemRateUnits_MessageItem5;
            }
            set {
                this.m_ChemRateUnits_MessageItem5 = value;
            }
        }
        
        /// <summary>
        /// Suffix 6 of the ChemRateUnits run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem ChemRateUnits_MessageItem6 {
            get {
                return this.m_ChemRateUnits_MessageItem6;
            }
            set {
                this.m_ChemRateUnits_MessageItem6 = value;
            }
        }
        
        /// <summary>
        /// Suffix 7, the highest ChemRateUnits suffix, though not the last one declared.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem ChemRateUnits_MessageItem7 {
            get {
                return this.m_ChemRateUnits_MessageItem7;
            }
            set {
                this.m_ChemRateUnits_MessageItem7 = value;
            }
        }
        
        /// <summary>
        /// Suffix 0 of ChemRateUnits, declared after suffix 7. It still reads and writes
        /// m_ChemRateUnits_MessageItem0, like any other suffix-0 property.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem ChemRateUnits_MessageItem0 {
            get {
                return this.m_ChemRateUnits_MessageItem0;
            }
            set {
                this.m_ChemRateUnits_MessageItem0 = value;
            }
        }
        
        /// <summary>
        /// Heads a run of eight items, ChemTotalUnits_MessageItem0 through
        /// ChemTotalUnits_MessageItem7, declared in numeric order.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageGroup ChemTotalUnits {
            get {
                return this.m_ChemTotalUnits;
            }
            set {
                this.m_ChemTotalUnits = value;
            }
        }
        
        /// <summary>
        /// Suffix 0 of the eight ChemTotalUnits items.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem ChemTotalUnits_MessageItem0 {
            get {
                return this.m_ChemTotalUnits_MessageItem0;
            }
            set {
                this.m_ChemTotalUnits_MessageItem0 = value;
            }
        }
        
        /// <summary>
        /// Suffix 1 of the ChemTotalUnits run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem ChemTotalUnits_MessageItem1 {
            get {
                return this.m_ChemTotalUnits_MessageItem1;
            }
            set {
                this.m_ChemTotalUnits_MessageItem1 = value;
            }
        }
        
        /// <summary>
        /// Suffix 2 of the ChemTotalUnits run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem ChemTotalUnits_MessageItem2 {
            get {
                return this.m_ChemTotalUnits_MessageItem2;
            }
            set {
                this.m_ChemTotalUnits_MessageItem2 = value;
            }
        }
        
        /// <summary>
        /// Suffix 3 of the ChemTotalUnits run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem ChemTotalUnits_MessageItem3 {
            get {
                return this.m_ChemTotalUnits_MessageItem3;
            }
            set {
                this.m_ChemTotalUnits_MessageItem3 = value;
            }
        }
        
        /// <summary>
        /// Suffix 4 of the ChemTotalUnits run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem ChemTotalUnits_MessageItem4 {
            get {
                return this.m_ChemTotalUnits_MessageItem4;
            }
            set {
                this.m_ChemTotalUnits_MessageItem4 = value;
            }
        }
        
        /// <summary>
        /// Suffix 5 of the ChemTotalUnits run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem ChemTotalUnits_MessageItem5 {
            get {
                return this.m_ChemTotalUnits_MessageItem5;
            }
            set {
                this.m_ChemTotalUnits_MessageItem5 = value;
            }
        }
        
        /// <summary>
        /// Suffix 6 of the ChemTotalUnits run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem ChemTotalUnits_MessageItem6 {
            get {
                return this.m_ChemTotalUnits_MessageItem6;
            }
            set {
                this.m_ChemTotalUnits_MessageItem6 = value;
            }
        }
        
        /// <summary>
        /// Suffix 7, the last ChemTotalUnits item. The run holds 7 minus 0, plus 1, which is eight
        /// properties.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem ChemTotalUnits_MessageItem7 {
            get {
                return this.m_ChemTotalUnits_MessageItem7;
            }
            set {
                this.m_ChemTotalUnits_MessageItem7 = value;
            }
        }
        
        /// <summary>
        /// Heads the longest run here: 29 items, AccAinLabels_MessageItem0 through
        /// AccAinLabels_MessageItem28. Each is its own property, and no indexer is declared, so
        /// picking an item from a computed number means choosing among the named properties.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageGroup AccAinLabels {
            get {
                return this.m_AccAinLabels;
            }
            set {
                // Only m_AccAinLabels changes. None of the 29 item fields is touched.
                this.m_AccAinLabels = value;
            }
        }
        
        /// <summary>
        /// Suffix 0 of the AccAinLabels run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem0 {
            get {
                return this.m_AccAinLabels_MessageItem0;
            }
            set {
                this.m_AccAinLabels_MessageItem0 = value;
            }
        }
        
        /// <summary>
        /// Suffix 1 of the AccAinLabels run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem1 {
            get {
                return this.m_AccAinLabels_MessageItem1;
            }
            set {
                this.m_AccAinLabels_MessageItem1 = value;
            }
        }
        
        /// <summary>
        /// Suffix 2 of the AccAinLabels run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem2 {
            get {
                return this.m_AccAinLabels_MessageItem2;
            }
            set {
                this.m_AccAinLabels_MessageItem2 = value;
            }
        }
        
        /// <summary>
        /// Suffix 3 of the AccAinLabels run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem3 {
            get {
                return this.m_AccAinLabels_MessageItem3;
            }
            set {
                this.m_AccAinLabels_MessageItem3 = value;
            }
        }
        
        /// <summary>
        /// Suffix 4 of the AccAinLabels run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem4 {
            get {
                return this.m_AccAinLabels_MessageItem4;
            }
            set {
                this.m_AccAinLabels_MessageItem4 = value;
            }
        }
        
        /// <summary>
        /// Suffix 5 of the AccAinLabels run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem5 {
            get {
                return this.m_AccAinLabels_MessageItem5;
            }
            set {
                this.m_AccAinLabels_MessageItem5 = value;
            }
        }
        
        /// <summary>
        /// Suffix 6 of the AccAinLabels run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem6 {
            get {
                return this.m_AccAinLabels_MessageItem6;
            }
            set {
                this.m_AccAinLabels_MessageItem6 = value;
            }
        }
        
        /// <summary>
        /// Suffix 7 of the AccAinLabels run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem7 {
            get {
                return this.m_AccAinLabels_MessageItem7;
            }
            set {
                this.m_AccAinLabels_MessageItem7 = value;
            }
        }
        
        /// <summary>
        /// Suffix 8 of the AccAinLabels run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem8 {
            get {
                return this.m_AccAinLabels_MessageItem8;
            }
            set {
                this.m_AccAinLabels_MessageItem8 = value;
            }
        }
        
        /// <summary>
        /// Suffix 9, the tenth AccAinLabels item.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem9 {
            get {
                return this.m_AccAinLabels_MessageItem9;
            }
            set {
                this.m_AccAinLabels_MessageItem9 = value;
            }
        }
        
        /// <summary>
        /// Suffix 10 of the AccAinLabels run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem10 {
            get {
                return this.m_AccAinLabels_MessageItem10;
            }
            set {
                this.m_AccAinLabels_MessageItem10 = value;
            }
        }
        
        /// <summary>
        /// Suffix 11 of the AccAinLabels run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem11 {
            get {
                return this.m_AccAinLabels_MessageItem11;
            }
            set {
                this.m_AccAinLabels_MessageItem11 = value;
            }
        }
        
        /// <summary>
        /// Suffix 12 of the AccAinLabels run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem12 {
            get {
                return this.m_AccAinLabels_MessageItem12;
            }
            set {
                this.m_AccAinLabels_MessageItem12 = value;
            }
        }
        
        /// <summary>
        /// Suffix 13 of the AccAinLabels run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem13 {
            get {
                return this.m_AccAinLabels_MessageItem13;
            }
            set {
                this.m_AccAinLabels_MessageItem13 = value;
            }
        }
        
        /// <summary>
        /// Suffix 14, the middle of the 29 AccAinLabels items: 14 lie on each side of it.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem14 {
            get {
                return this.m_AccAinLabels_MessageItem14;
            }
            set {
                this.m_AccAinLabels_MessageItem14 = value;
            }
        }
        
        /// <summary>
        /// Suffix 15 of the AccAinLabels run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem15 {
            get {
                return this.m_AccAinLabels_MessageItem15;
            }
            set {
                this.m_AccAinLabels_MessageItem15 = value;
            }
        }
        
        /// <summary>
        /// Suffix 16 of the AccAinLabels run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem16 {
            get {
                return this.m_AccAinLabels_MessageItem16;
            }
            set {
                this.m_AccAinLabels_MessageItem16 = value;
            }
        }
        
        /// <summary>
        /// Suffix 17 of the AccAinLabels run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem17 {
            get {
                return this.m_AccAinLabels_MessageItem17;
            }
            set {
                this.m_AccAinLabels_MessageItem17 = value;
            }
        }
        
        /// <summary>
        /// Suffix 18 of the AccAinLabels run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem18 {
            get {
                return this.m_AccAinLabels_MessageItem18;
            }
            set {
                this.m_AccAinLabels_MessageItem18 = value;
            }
        }
        
        /// <summary>
        /// Suffix 19, the twentieth AccAinLabels item.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem19 {
            get {
                return this.m_AccAinLabels_MessageItem19;
            }
            set {
                this.m_AccAinLabels_MessageItem19 = value;
            }
        }
        
        /// <summary>
        /// Suffix 20 of the AccAinLabels run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem20 {
            get {
                return this.m_AccAinLabels_MessageItem20;
            }
            set {
                this.m_AccAinLabels_MessageItem20 = value;
            }
        }
        
        /// <summary>
        /// Suffix 21 of the AccAinLabels run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem21 {
            get {
                return this.m_AccAinLabels_MessageItem21;
            }
            set {
                this.m_AccAinLabels_MessageItem21 = value;
            }
        }
        
        /// <summary>
        /// Suffix 22 of the AccAinLabels run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem22 {
            get {
                return this.m_AccAinLabels_MessageItem22;
            }
            set {
                this.m_AccAinLabels_MessageItem22 = value;
            }
        }
        
        /// <summary>
        /// Suffix 23 of the AccAinLabels run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem23 {
            get {
                return this.m_AccAinLabels_MessageItem23;
            }
            set {
                this.m_AccAinLabels_MessageItem23 = value;
            }
        }
        
        /// <summary>
        /// Suffix 24 of the AccAinLabels run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem24 {
            get {
                return this.m_AccAinLabels_MessageItem24;
            }
            set {
                this.m_AccAinLabels_MessageItem24 = value;
            }
        }
        
        /// <summary>
        /// Suffix 25 of the AccAinLabels run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem25 {
            get {
                return this.m_AccAinLabels_MessageItem25;
            }
            set {
                this.m_AccAinLabels_MessageItem25 = value;
            }
        }
        
        /// <summary>
        /// Suffix 26 of the AccAinLabels run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem26 {
            get {
                return this.m_AccAinLabels_MessageItem26;
            }
            set {
                this.m_AccAinLabels_MessageItem26 = value;
            }
        }
        
        /// <summary>
        /// Suffix 27 of the AccAinLabels run.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem27 {
            get {
                return this.m_AccAinLabels_MessageItem27;
            }
            set {
                this.m_AccAinLabels_MessageItem27 = value;
            }
        }
        
        /// <summary>
        /// Suffix 28, the last AccAinLabels item. The suffixes run 0 to 28 without gaps, giving 29
        /// properties.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageItem AccAinLabels_MessageItem28 {
            get {
                return this.m_AccAinLabels_MessageItem28;
            }
            set {
                this.m_AccAinLabels_MessageItem28 = value;
            }
        }
        
        /// <summary>
        /// The last group property. No AccAoutLabels_MessageItem property is declared in this class
        /// body, so through these properties only the group itself can be read or replaced.
        /// </summary>
        public Peldevio.ApplicationFramework.Common.MessageLibrary.MessageGroup AccAoutLabels {
            get {
                return this.m_AccAoutLabels;
            }
            set {
                // Replaces m_AccAoutLabels with no check and no other effect, like every setter in
                // this class.
                this.m_AccAoutLabels = value;
            }
        }
    }
}
