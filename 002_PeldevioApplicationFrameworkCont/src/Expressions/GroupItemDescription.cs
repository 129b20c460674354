/*
 * Supplies the group heading for each item in a grouped collection view: an IGroupItem with a
 * non-empty Group is filed under that name, and any other item falls into the
 * TextsIde.OtherActionGroup bucket.
 */
using Peldevio.ApplicationFramework.Interfaces;
using System.ComponentModel;
using System.Globalization;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Expressions
{
    public class GroupItemDescription : GroupDescription
    {
        public override object GroupNameFromItem(object item, int level, CultureInfo culture)
        {
            
            IGroupItem expressionsGroup = item as IGroupItem;
            if(expressionsGroup !=null)
            {
                if(!string.IsNullOrEmpty(expressionsGroup.Group))
                    return expressionsGroup.Group;
            }

             return TextsIde.OtherActionGroup;
             
         
        }



        
           
    }
}
