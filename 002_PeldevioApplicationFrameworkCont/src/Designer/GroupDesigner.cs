/*
 * Gives Group controls their designer behavior on top of SymbolControlDesignerBase. Creating a
 * Group needs no extra finalizing, it reports no symbol names and it ignores symbol additions. Its
 * extra file info is gathered from the designer helpers of its items, and the merged list is
 * passed through RemoveDuplicatedImages.
 */
#region |  Using region  |

using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Peldevio.ApplicationFramework.Interfaces;

#endregion

namespace Peldevio.ApplicationFramework.Controls.Designer
{
	public class GroupDesigner : SymbolControlDesignerBase
	{
        #region |  Construtor region  |

        public GroupDesigner(System.IServiceProvider serviceProvider) : base(serviceProvider) { }

        #endregion

		#region |  Method region  |


        protected override bool FinalizeCreateControl(FrameworkElement control, IDictionary<string, object> initializationValues)
        {
            return true;
        }

		protected override AdditionalFileInfoList GetAdditionalFileInfo(FrameworkElement frameworkElement)
		{
		    var additionalFileInfoList = new AdditionalFileInfoList();
		    var group = frameworkElement as Group;
		    // An element that is not a Group gets back an empty list.
		    if (group != null)
		    {
                foreach (var itemObj in group.Items)
                {
                    // Every item must be a FrameworkElement; any other item makes this cast throw.
                    var item = (FrameworkElement)itemObj;
                    var designerHelper = ControlDesignerFactory.GetControlDesignerHelper(item, ServiceProvider);
                    // Items without a designer helper add nothing.
                    if (designerHelper != null)
                    {
                        additionalFileInfoList.AddRange(designerHelper.GetAdditionalFileInfo(item));
                    }
                }
            }

		    return RemoveDuplicatedImages(additionalFileInfoList);
		}

	    protected override IEnumerable<string> GetSymbolNames(FrameworkElement frameworkElement)
	    {
	        yield break;
	    }

	    protected override void OnSymbolAdded(FrameworkElement control, string oldSymbolName, string newSymbolName)
		{   
        }

		#endregion
	}
}
