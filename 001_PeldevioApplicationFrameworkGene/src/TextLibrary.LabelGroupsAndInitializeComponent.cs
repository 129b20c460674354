/*
 * Exposes a text library's message groups and their numbered message items as public read-write
 * properties over backing fields, on a partial TextLibrary class that derives from MessageLibrary.
 * Each accessor only reads or writes its field, so callers get exactly the reference last stored,
 * including null, with no validation, copying, lazy creation or change notification. Items follow
 * the pattern GroupName_MessageItemN, with N counting up from 0, and the tie between a group and
 * its items is carried by the name alone: no accessor here adds an item to a group or looks one
 * up. Setup runs through InitializeComponent, which creates the objects, brackets their
 * initialization between begin and end steps, and connects data bindings last.
 */
using System.ComponentModel;
using System.Drawing.Design;
using Peldevio.ApplicationFramework.Common.MessageLibrary;
using Peldevio.ApplicationFramework.Generated;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Tools;

namespace Peldevio.ApplicationFramework.Generated
{
	/// <summary>
	/// Language library for the project. 
	/// </summary>
	public partial class TextLibrary : MessageLibrary
	{
		#region MessageItem properties
	
		/// <summary>
		/// First of sixteen AccAoutLabels items, indexes 0 through 15. Like every item property in
		/// this file it is a plain field wrapper, so reading it before initialization has assigned
		/// the field yields the field's default value rather than a newly made item.
		/// </summary>
		public MessageItem AccAoutLabels_MessageItem0
		{
			// The getter returns the field exactly as stored, with no fallback or on-demand
			// creation, so a null field comes back as null.
			get
			{
				return m_AccAoutLabels_MessageItem0;
			}
			// The setter only assigns the field and calls nothing else. A new value therefore does
			// not pass through the begin, initialize, end or ConnectDataBindings steps that
			// InitializeComponent ran for the original object, and a null value is stored as is.
			set
			{
				m_AccAoutLabels_MessageItem0 = value;
			}
		}
	
		public MessageItem AccAoutLabels_MessageItem1
		{
			get
			{
				return m_AccAoutLabels_MessageItem1;
			}
			set
			{
				m_AccAoutLabels_MessageItem1 = value;
			}
		}
	
		public MessageItem AccAoutLabels_MessageItem2
		{
			get
			{
				return m_AccAoutLabels_MessageItem2;
			}
			set
			{
				m_AccAoutLabels_MessageItem2 = value;
			}
		}
	
		public MessageItem AccAoutLabels_MessageItem3
		{
			get
			{
				return m_AccAoutLabels_MessageItem3;
			}
			set
			{
				m_AccAoutLabels_MessageItem3 = value;
			}
		}
	
		public MessageItem AccAoutLabels_MessageItem4
		{
			get
			{
				return m_AccAoutLabels_MessageItem4;
			}
			set
			{
				m_AccAoutLabels_MessageItem4 = value;
			}
		}
	
		public MessageItem AccAoutLabels_MessageItem5
		{
			get
			{
				return m_AccAoutLabels_MessageItem5;
			}
			set
			{
				m_AccAoutLabels_MessageItem5 = value;
			}
		}
	
		public MessageItem AccAoutLabels_MessageItem6
		{
			get
			{
				return m_AccAoutLabels_MessageItem6;
			}
			set
			{
				m_AccAoutLabels_MessageItem6 = value;
			}
		}
	
		public MessageItem AccAoutLabels_MessageItem7
		{
			get
			{
				return m_AccAoutLabels_MessageItem7;
			}
			set
			{
				m_AccAoutLabels_MessageItem7 = value;
			}
		}
	
		public MessageItem AccAoutLabels_MessageItem8
		{
			get
			{
				return m_AccAoutLabels_MessageItem8;
			}
			set
			{
				m_AccAoutLabels_MessageItem8 = value;
			}
		}
	
		public MessageItem AccAoutLabels_MessageItem9
		{
			get
			{
				return m_AccAoutLabels_MessageItem9;
			}
			set
			{
				m_AccAoutLabels_MessageItem9 = value;
			}
		}
	
		public MessageItem AccAoutLabels_MessageItem10
		{
			get
			{
				return m_AccAoutLabels_MessageItem10;
			}
			set
			{
				m_AccAoutLabels_MessageItem10 = value;
			}
		}
	
		public MessageItem AccAoutLabels_MessageItem11
		{
			get
			{
				return m_AccAoutLabels_MessageItem11;
			}
			set
			{
				m_AccAoutLabels_MessageItem11 = value;
			}
		}
	
		public MessageItem AccAoutLabels_MessageItem12
		{
			get
			{
				return m_AccAoutLabels_MessageItem12;
			}
			set
			{
				m_AccAoutLabels_MessageItem12 = value;
			}
		}
	
		public MessageItem AccAoutLabels_MessageItem13
		{
			get
			{
				return m_AccAoutLabels_MessageItem13;
			}
			set
			{
				m_AccAoutLabels_MessageItem13 = value;
			}
		}
	
		public MessageItem AccAoutLabels_MessageItem14
		{
			get
			{
				return m_AccAoutLabels_MessageItem14;
			}
			set
			{
				m_AccAoutLabels_MessageItem14 = value;
			}
		}
	
		/// <summary>
		/// Index 15 is the last AccAoutLabels item, and the next property starts the AccPidLabels
		/// group.
		/// </summary>
		public MessageItem AccAoutLabels_MessageItem15
		{
			get
			{
				return m_AccAoutLabels_MessageItem15;
			}
			set
			{
				m_AccAoutLabels_MessageItem15 = value;
			}
		}
	
	
		/// <summary>
		/// Group property for the AccPidLabels items below. Like the items, it only returns or
		/// stores its field, so replacing the group neither moves nor re-creates any of the
		/// AccPidLabels_MessageItemN values, which keep their own fields.
		/// </summary>
		public MessageGroup AccPidLabels
		{
			get
			{
				return m_AccPidLabels;
			}
			set
			{
				m_AccPidLabels = value;
			}
		}
		
		/// <summary>
		/// AccPidLabels has sixteen item properties, indexes 0 through 15, the same count as the
		/// AccAoutLabels set.
		/// </summary>
		public MessageItem AccPidLabels_MessageItem0
		{
			get
			{
				return m_AccPidLabels_MessageItem0;
			}
			set
			{
				m_AccPidLabels_MessageItem0 = value;
			}
		}
	
		public MessageItem AccPidLabels_MessageItem1
		{
			get
			{
				return m_AccPidLabels_MessageItem1;
			}
			set
			{
				m_AccPidLabels_MessageItem1 = value;
			}
		}
	
		public MessageItem AccPidLabels_MessageItem2
		{
			get
			{
				return m_AccPidLabels_MessageItem2;
			}
			set
			{
				m_AccPidLabels_MessageItem2 = value;
			}
		}
	
		public MessageItem AccPidLabels_MessageItem3
		{
			get
			{
				return m_AccPidLabels_MessageItem3;
			}
			set
			{
				m_AccPidLabels_MessageItem3 = value;
			}
		}
	
		public MessageItem AccPidLabels_MessageItem4
		{
			get
			{
				return m_AccPidLabels_MessageItem4;
			}
			set
			{
				m_AccPidLabels_MessageItem4 = value;
			}
		}
	
		public MessageItem AccPidLabels_MessageItem5
		{
			get
			{
				return m_AccPidLabels_MessageItem5;
			}
			set
			{
				m_AccPidLabels_MessageItem5 = value;
			}
		}
	
		public MessageItem AccPidLabels_MessageItem6
		{
			get
			{
				return m_AccPidLabels_MessageItem6;
			}
			set
			{
				m_AccPidLabels_MessageItem6 = value;
			}
		}
	
		public MessageItem AccPidLabels_MessageItem7
		{
			get
			{
				return m_AccPidLabels_MessageItem7;
			}
			set
			{
				m_AccPidLabels_MessageItem7 = value;
			}
		}
	
		public MessageItem AccPidLabels_MessageItem8
		{
			get
			{
				return m_AccPidLabels_MessageItem8;
			}
			set
			{
				m_AccPidLabels_MessageItem8 = value;
			}
		}
	
		public MessageItem AccPidLabels_MessageItem9
		{
			get
			{
				return m_AccPidLabels_MessageItem9;
			}
			set
			{
				m_AccPidLabels_MessageItem9 = value;
			}
		}
	
		public MessageItem AccPidLabels_MessageItem10
		{
			get
			{
				return m_AccPidLabels_MessageItem10;
			}
			set
			{
				m_AccPidLabels_MessageItem10 = value;
			}
		}
	
		public MessageItem AccPidLabels_MessageItem11
		{
			get
			{
				return m_AccPidLabels_MessageItem11;
			}
			set
			{
				m_AccPidLabels_MessageItem11 = value;
			}
		}
	
		/// <summary>
		/// Item 13 is declared ahead of item 12. Property declaration order has no effect in C#, so
		/// access by name and the values returned are unchanged, and the set still covers 0 through
		/// 15 with no gap.
		/// </summary>
		public MessageItem AccPidLabels_MessageItem13
		{
			get
			{
				return m_AccPidLabels_MessageItem13;
			}
			set
			{
				m_AccPidLabels_MessageItem13 = value;
			}
		}
	
		public MessageItem AccPidLabels_MessageItem12
		{
			get
			{
				return m_AccPidLabels_MessageItem12;
			}
			set
			{
				m_AccPidLabels_MessageItem12 = value;
			}
		}
	
		public MessageItem AccPidLabels_MessageItem14
		{
			get
			{
				return m_AccPidLabels_MessageItem14;
			}
			set
			{
				m_AccPidLabels_MessageItem14 = value;
			}
		}
	
		public MessageItem AccPidLabels_MessageItem15
		{
			get
			{
				return m_AccPidLabels_MessageItem15;
			}
			set
			{
				m_AccPidLabels_MessageItem15 = value;
			}
		}
	
	
		/// <summary>
		/// Group property for AccFinLabels, one of two groups in this file with twenty-four items.
		/// </summary>
		public MessageGroup AccFinLabels
		{
			get
			{
				return m_AccFinLabels;
			}
			set
			{
				m_AccFinLabels = value;
			}
		}
		
		/// <summary>
		/// AccFinLabels items run from index 0 to 23. The index in the name is the only ordering
		/// these accessors carry, so code that walks this group by number ends at 23.
		/// </summary>
		public MessageItem AccFinLabels_MessageItem0
		{
			get
			{
				return m_AccFinLabels_MessageItem0;
			}
			set
			{
				m_AccFinLabels_MessageItem0 = value;
			}
		}
	
		public MessageItem AccFinLabels_MessageItem1
		{
			get
			{
				return m_AccFinLabels_MessageItem1;
			}
			set
			{
				m_AccFinLabels_MessageItem1 = value;
			}
		}
	
		public MessageItem AccFinLabels_MessageItem2
		{
			get
			{
				return m_AccFinLabels_MessageItem2;
			}
			set
			{
				m_AccFinLabels_MessageItem2 = value;
			}
		}
	
		public MessageItem AccFinLabels_MessageItem3
		{
			get
			{
				return m_AccFinLabels_MessageItem3;
			}
			set
			{
				m_AccFinLabels_MessageItem3 = value;
			}
		}
	
		public MessageItem AccFinLabels_MessageItem4
		{
			get
			{
				return m_AccFinLabels_MessageItem4;
			}
			set
			{
				m_AccFinLabels_MessageItem4 = value;
			}
		}
	
		public MessageItem AccFinLabels_MessageItem5
		{
			get
			{
				return m_AccFinLabels_MessageItem5;
			}
			set
			{
				m_AccFinLabels_MessageItem5 = value;
			}
		}
	
		public MessageItem AccFinLabels_MessageItem6
		{
			get
			{
				return m_AccFinLabels_MessageItem6;
			}
			set
			{
				m_AccFinLabels_MessageItem6 = value;
			}
		}
	
		public MessageItem AccFinLabels_MessageItem7
		{
			get
			{
				return m_AccFinLabels_MessageItem7;
			}
			set
			{
				m_AccFinLabels_MessageItem7 = value;
			}
		}
	
		public MessageItem AccFinLabels_MessageItem8
		{
			get
			{
				return m_AccFinLabels_MessageItem8;
			}
			set
			{
				m_AccFinLabels_MessageItem8 = value;
			}
		}
	
		public MessageItem AccFinLabels_MessageItem9
		{
			get
			{
				return m_AccFinLabels_MessageItem9;
			}
			set
			{
				m_AccFinLabels_MessageItem9 = value;
			}
		}
	
		public MessageItem AccFinLabels_MessageItem10
		{
			get
			{
				return m_AccFinLabels_MessageItem10;
			}
			set
			{
				m_AccFinLabels_MessageItem10 = value;
			}
		}
	
		public MessageItem AccFinLabels_MessageItem11
		{
			get
			{
				return m_AccFinLabels_MessageItem11;
			}
			set
			{
				m_AccFinLabels_MessageItem11 = value;
			}
		}
	
		public MessageItem AccFinLabels_MessageItem12
		{
			get
			{
				return m_AccFinLabels_MessageItem12;
			}
			set
			{
				m_AccFinLabels_MessageItem12 = value;
			}
		}
	
		public MessageItem AccFinLabels_MessageItem13
		{
			get
			{
				return m_AccFinLabels_MessageItem13;
			}
			set
			{
				m_AccFinLabels_MessageItem13 = value;
			}
		}
	
		public MessageItem AccFinLabels_MessageItem14
		{
			get
			{
				return m_AccFinLabels_MessageItem14;
			}
			set
			{
				m_AccFinLabels_MessageItem14 = value;
			}
		}
	
		public MessageItem AccFinLabels_MessageItem15
		{
			get
			{
				return m_AccFinLabels_MessageItem15;
			}
			set
			{
				m_AccFinLabels_MessageItem15 = value;
			}
		}
	
		/// <summary>
		/// Items 16 through 23 take AccFinLabels past the sixteen entries of the AccAoutLabels and
		/// AccPidLabels sets, using the same accessor shape.
		/// </summary>
		public MessageItem AccFinLabels_MessageItem16
		{
			get
			{
				return m_AccFinLabels_MessageItem16;
			}
			set
			{
				m_AccFinLabels_MessageItem16 = value;
			}
		}
	
		public MessageItem AccFinLabels_MessageItem17
		{
			get
			{
				return m_AccFinLabels_MessageItem17;
			}
			set
			{
				m_AccFinLabels_MessageItem17 = value;
			}
		}
	
		public MessageItem AccFinLabels_MessageItem18
		{
			get
			{
				return m_AccFinLabels_MessageItem18;
			}
			set
			{
				m_AccFinLabels_MessageItem18 = value;
			}
		}
	
		public MessageItem AccFinLabels_MessageItem19
		{
			get
			{
				return m_AccFinLabels_MessageItem19;
			}
			set
			{
				m_AccFinLabels_MessageItem19 = value;
			}
		}
	
		public MessageItem AccFinLabels_MessageItem20
		{
			get
			{
				return m_AccFinLabels_MessageItem20;
			}
			set
			{
				m_AccFinLabels_MessageItem20 = value;
			}
		}
	
		public MessageItem AccFinLabels_MessageItem21
		{
			get
			{
				return m_AccFinLabels_MessageItem21;
			}
			set
			{
				m_AccFinLabels_MessageItem21 = value;
			}
		}
	
		public MessageItem AccFinLabels_MessageItem22
		{
			get
			{
				return m_AccFinLabels_MessageItem22;
			}
			set
			{
				m_AccFinLabels_MessageItem22 = value;
			}
		}
	
		public MessageItem AccFinLabels_MessageItem23
		{
			get
			{
				return m_AccFinLabels_MessageItem23;
			}
			set
			{
				m_AccFinLabels_MessageItem23 = value;
			}
		}
	
	
		/// <summary>
		/// Group property for AccDinLabels, which has the same item count as AccFinLabels:
		/// twenty-four entries, indexes 0 through 23.
		/// </summary>
		public MessageGroup AccDinLabels
		{
			get
			{
				return m_AccDinLabels;
			}
			set
			{
				m_AccDinLabels = value;
			}
		}
		
		public MessageItem AccDinLabels_MessageItem0
		{
			get
			{
				return m_AccDinLabels_MessageItem0;
			}
			set
			{
				m_AccDinLabels_MessageItem0 = value;
			}
		}
	
		public MessageItem AccDinLabels_MessageItem1
		{
			get
			{
				return m_AccDinLabels_MessageItem1;
			}
			set
			{
				m_AccDinLabels_MessageItem1 = value;
			}
		}
	
		public MessageItem AccDinLabels_MessageItem2
		{
			get
			{
				return m_AccDinLabels_MessageItem2;
			}
			set
			{
				m_AccDinLabels_MessageItem2 = value;
			}
		}
	
		public MessageItem AccDinLabels_MessageItem3
		{
			get
			{
				return m_AccDinLabels_MessageItem3;
			}
			set
			{
				m_AccDinLabels_MessageItem3 = value;
			}
		}
	
		public MessageItem AccDinLabels_MessageItem4
		{
			get
			{
				return m_AccDinLabels_MessageItem4;
			}
			set
			{
				m_AccDinLabels_MessageItem4 = value;
			}
		}
	
		public MessageItem AccDinLabels_MessageItem5
		{
			get
			{
				return m_AccDinLabels_MessageItem5;
			}
			set
			{
				m_AccDinLabels_MessageItem5 = value;
			}
		}
	
		public MessageItem AccDinLabels_MessageItem6
		{
			get
			{
				return m_AccDinLabels_MessageItem6;
			}
			set
			{
				m_AccDinLabels_MessageItem6 = value;
			}
		}
	
		public MessageItem AccDinLabels_MessageItem7
		{
			get
			{
				return m_AccDinLabels_MessageItem7;
			}
			set
			{
				m_AccDinLabels_MessageItem7 = value;
			}
		}
	
		public MessageItem AccDinLabels_MessageItem8
		{
			get
			{
				return m_AccDinLabels_MessageItem8;
			}
			set
			{
				m_AccDinLabels_MessageItem8 = value;
			}
		}
	
		public MessageItem AccDinLabels_MessageItem9
		{
			get
			{
				return m_AccDinLabels_MessageItem9;
			}
			set
			{
				m_AccDinLabels_MessageItem9 = value;
			}
		}
	
		public MessageItem AccDinLabels_MessageItem10
		{
			get
			{
				return m_AccDinLabels_MessageItem10;
			}
			set
			{
				m_AccDinLabels_MessageItem10 = value;
			}
		}
	
		public MessageItem AccDinLabels_MessageItem11
		{
			get
			{
				return m_AccDinLabels_MessageItem11;
			}
			set
			{
				m_AccDinLabels_MessageItem11 = value;
			}
		}
	
		public MessageItem AccDinLabels_MessageItem12
		{
			get
			{
				return m_AccDinLabels_MessageItem12;
			}
			set
			{
				m_AccDinLabels_MessageItem12 = value;
			}
		}
	
		public MessageItem AccDinLabels_MessageItem13
		{
			get
			{
				return m_AccDinLabels_MessageItem13;
			}
			set
			{
				m_AccDinLabels_MessageItem13 = value;
			}
		}
	
		public MessageItem AccDinLabels_MessageItem14
		{
			get
			{
				return m_AccDinLabels_MessageItem14;
			}
			set
			{
				m_AccDinLabels_MessageItem14 = value;
			}
		}
	
		public MessageItem AccDinLabels_MessageItem15
		{
			get
			{
				return m_AccDinLabels_MessageItem15;
			}
			set
			{
				m_AccDinLabels_MessageItem15 = value;
			}
		}
	
		public MessageItem AccDinLabels_MessageItem16
		{
			get
			{
				return m_AccDinLabels_MessageItem16;
			}
			set
			{
				m_AccDinLabels_MessageItem16 = value;
			}
		}
	
		public MessageItem AccDinLabels_MessageItem17
		{
			get
			{
				return m_AccDinLabels_MessageItem17;
			}
			set
			{
				m_AccDinLabels_MessageItem17 = value;
			}
		}
	
		public MessageItem AccDinLabels_MessageItem18
		{
			get
			{
				return m_AccDinLabels_MessageItem18;
			}
			set
			{
				m_AccDinLabels_MessageItem18 = value;
			}
		}
	
		public MessageItem AccDinLabels_MessageItem19
		{
			get
			{
				return m_AccDinLabels_MessageItem19;
			}
			set
			{
				m_AccDinLabels_MessageItem19 = value;
			}
		}
	
		public MessageItem AccDinLabels_MessageItem20
		{
			get
			{
				return m_AccDinLabels_MessageItem20;
			}
			set
			{
				m_AccDinLabels_MessageItem20 = value;
			}
		}
	
		public MessageItem AccDinLabels_MessageItem21
		{
			get
			{
				return m_AccDinLabels_MessageItem21;
			}
			set
			{
				m_AccDinLabels_MessageItem21 = value;
			}
		}
	
		public MessageItem AccDinLabels_MessageItem22
		{
			get
			{
				return m_AccDinLabels_MessageItem22;
			}
			set
			{
				m_AccDinLabels_MessageItem22 = value;
			}
		}
	
		/// <summary>
		/// Last AccDinLabels item, index 23; this group has no index 24.
		/// </summary>
		public MessageItem AccDinLabels_MessageItem23
		{
			get
			{
				return m_AccDinLabels_MessageItem23;
			}
			set
			{
				m_AccDinLabels_MessageItem23 = value;
			}
		}
	
	
		/// <summary>
		/// Group for CT5_Suction_Labels, which holds only three items, indexes 0 through 2. Its
		/// name uses underscores between words, and every item property repeats that full name
		/// before _MessageItemN.
		/// </summary>
		public MessageGroup CT5_Suction_Labels
		{
			get
			{
				return m_CT5_Suction_Labels;
			}
			set
			{
				m_CT5_Suction_Labels = value;
			}
		}
		
		/// <summary>
		/// First of the three CT5 items. As with every item here, the getter never supplies a
		/// default object, so callers see the field's value exactly as initialization left it.
		/// </summary>
		public MessageItem CT5_Suction_Labels_MessageItem0
		{
			get
			{
				return m_CT5_Suction_Labels_MessageItem0;
			}
			set
			{
				m_CT5_Suction_Labels_MessageItem0 = value;
			}
		}
	
		public MessageItem CT5_Suction_Labels_MessageItem1
		{
			get
			{
				return m_CT5_Suction_Labels_MessageItem1;
			}
			set
			{
				m_CT5_Suction_Labels_MessageItem1 = value;
			}
		}
	
		public MessageItem CT5_Suction_Labels_MessageItem2
		{
			get
			{
				return m_CT5_Suction_Labels_MessageItem2;
			}
			set
			{
				m_CT5_Suction_Labels_MessageItem2 = value;
			}
		}
	
	
		/// <summary>
		/// CT10_Suction_Labels has two items, 0 and 1, one fewer than the CT5 group above.
		/// </summary>
		public MessageGroup CT10_Suction_Labels
		{
			get
			{
				return m_CT10_Suction_Labels;
			}
			set
			{
				m_CT10_Suction_Labels = value;
			}
		}
		
		public MessageItem CT10_Suction_Labels_MessageItem0
		{
			get
			{
				return m_CT10_Suction_Labels_MessageItem0;
			}
			set
			{
				m_CT10_Suction_Labels_MessageItem0 = value;
			}
		}
	
		public MessageItem CT10_Suction_Labels_MessageItem1
		{
			get
			{
				return m_CT10_Suction_Labels_MessageItem1;
			}
			set
			{
				m_CT10_Suction_Labels_MessageItem1 = value;
			}
		}
	
	
		/// <summary>
		/// BaseRate1_Labels and BaseRate2_Labels each expose a group plus two items, indexes 0 and
		/// 1, with separate backing fields. Setting an item in one group therefore leaves the
		/// same-numbered item in the other group untouched.
		/// </summary>
		public MessageGroup BaseRate1_Labels
		{
			get
			{
				return m_BaseRate1_Labels;
			}
			set
			{
				m_BaseRate1_Labels = value;
			}
		}
		
		public MessageItem BaseRate1_Labels_MessageItem0
		{
			get
			{
				return m_BaseRate1_Labels_MessageItem0;
			}
			set
			{
				m_BaseRate1_Labels_MessageItem0 = value;
			}
		}
	
		public MessageItem BaseRate1_Labels_MessageItem1
		{
			get
			{
				return m_BaseRate1_Labels_MessageItem1;
			}
			set
			{
				m_BaseRate1_Labels_MessageItem1 = value;
			}
		}
	
	
		/// <summary>
		/// Second base-rate group. Its items are independent of the BaseRate1_Labels items even
		/// where the indexes match.
		/// </summary>
		public MessageGroup BaseRate2_Labels
		{
			get
			{
				return m_BaseRate2_Labels;
			}
			set
			{
				m_BaseRate2_Labels = value;
			}
		}
		
		public MessageItem BaseRate2_Labels_MessageItem0
		{
			get
			{
				return m_BaseRate2_Labels_MessageItem0;
			}
			set
			{
				m_BaseRate2_Labels_MessageItem0 = value;
			}
		}
	
		public MessageItem BaseRate2_Labels_MessageItem1
		{
			get
			{
				return m_BaseRate2_Labels_MessageItem1;
			}
			set
			{
				m_BaseRate2_Labels_MessageItem1 = value;
			}
		}
	
	
		/// <summary>
		/// DryChemDeliveryFactor lacks the Labels suffix most group names use, yet it follows the
		/// same pattern of a group plus two items, indexes 0 and 1.
		/// </summary>
		public MessageGroup DryChemDeliveryFactor
		{
			get
			{
				return m_DryChemDeliveryFactor;
			}
			set
			{
				m_DryChemDeliveryFactor = value;
			}
		}
		
		public MessageItem DryChemDeliveryFactor_MessageItem0
		{
			get
			{
				return m_DryChemDeliveryFactor_MessageItem0;
			}
			set
			{
				m_DryChemDeliveryFactor_MessageItem0 = value;
			}
		}
	
		public MessageItem DryChemDeliveryFactor_MessageItem1
		{
			get
			{
				return m_DryChemDeliveryFactor_MessageItem1;
			}
			set
			{
				m_DryChemDeliveryFactor_MessageItem1 = value;
			}
		}
	
	
		/// <summary>
		/// DischargeKfactorUnits is the last group in this region and holds five items, indexes 0
		/// through 4.
		/// </summary>
		public MessageGroup DischargeKfactorUnits
		{
			get
			{
				return m_DischargeKfactorUnits;
			}
			set
			{
				m_DischargeKfactorUnits = value;
			}
		}
		
		/// <summary>
		/// Five items are the most held by any group outside the four Acc groups.
		/// CT5_Suction_Labels has three, and each of the others has two.
		/// </summary>
		public MessageItem DischargeKfactorUnits_MessageItem0
		{
			get
			{
				return m_DischargeKfactorUnits_MessageItem0;
			}
			set
			{
				m_DischargeKfactorUnits_MessageItem0 = value;
			}
		}
	
		public MessageItem DischargeKfactorUnits_MessageItem1
		{
			get
			{
				return m_DischargeKfactorUnits_MessageItem1;
			}
			set
			{
				m_DischargeKfactorUnits_MessageItem1 = value;
			}
		}
	
		public MessageItem DischargeKfactorUnits_MessageItem2
		{
			get
			{
				return m_DischargeKfactorUnits_MessageItem2;
			}
			set
			{
				m_DischargeKfactorUnits_MessageItem2 = value;
			}
		}
	
		public MessageItem DischargeKfactorUnits_MessageItem3
		{
			get
			{
				return m_DischargeKfactorUnits_MessageItem3;
			}
			set
			{
				m_DischargeKfactorUnits_MessageItem3 = value;
			}
		}
	
		/// <summary>
		/// Index 4 is the highest DischargeKfactorUnits item and closes the property region, after
		/// which only the infrastructure methods follow.
		/// </summary>
		public MessageItem DischargeKfactorUnits_MessageItem4
		{
			get
			{
				return m_DischargeKfactorUnits_MessageItem4;
			}
			set
			{
				m_DischargeKfactorUnits_MessageItem4 = value;
			}
		}
	
	
		#endregion

	#region Infrastructure

	    /// <summary>
        /// Method to initialize this instance.
        /// When working with this generated code, none of these methods should be called directly.
        /// </summary>
		private void InitializeComponent()
        {
            // Initializes all defined message items.

		    InitializeObjectCreations();
            InitializeBeginInits();
            InitializeObjects();
            InitializeEndInits();
			ConnectDataBindings();
		}

		/// <summary>
        /// Method to clean up the memory used by thising instance.
        /// </summary>
		/// <param name="disposing">Indication of whether to clean up the managed memory.</param>
        protected override void Dispose(bool disposing)
        {
			// Disposal passes straight to MessageLibrary with the same disposing flag. No group or
			// item field here is cleared or disposed before or after that call.
			base.Dispose(disposing);
	    }

	    /// <summary>
        /// Method to connect all the data bindings, and expression objects.
        /// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public override void ConnectDataBindings()
        {
            // Only the base implementation runs, so any binding and expression wiring comes from
            // MessageLibrary. EditorBrowsableState.Never hides this override from editor member
            // lists. InitializeComponent calls it last, after the end-init step, so every object
            // it binds has already been created and initialized by then.
            base.ConnectDataBindings();
        }

	#endregion
	}
}
