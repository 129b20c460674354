/*
 * Orders IGroupItem objects for display: grouped items come before ungrouped ones, the
 * TextsIde.NoSelectedExpression group leads other groups, and remaining groups, and names within
 * one group, follow AlphaNumericStringComparer order.
 */
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Controls.Expressions;
using Peldevio.ApplicationFramework.Interfaces;
using System.Collections;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Expressions
{
    public class GroupSortComparer : IComparer
    {
        /// <summary>
        /// Both arguments must be IGroupItem; otherwise the as casts yield null and reading Group
        /// throws NullReferenceException.
        /// </summary>
        protected virtual int Comparer(object x, object y)
        {
            var a = x as IGroupItem;
            var b = y as IGroupItem;
            var clusterizer = new AlphaNumericStringComparer();

            if (string.IsNullOrEmpty(a.Group) && string.IsNullOrEmpty(b.Group))
            {
                return clusterizer.Compare(a.Name, b.Name);
            }
            //Expressions in def. group first, others after
            else if (string.IsNullOrEmpty(a.Group))
            {
                // a has no group while b has one, so a sorts after b; for groups "" and "Math" the
                // result is 1.
                return 1;
            }
            else if (string.IsNullOrEmpty(b.Group))
            {
                return -1;
            }
            //For expressions in def. group
            else
            {
                if (clusterizer.Compare(a.Group, b.Group) == 0)
                {
                    return clusterizer.Compare(a.Name, b.Name);
                }
                else
                {
                    // Checked with ordinal ==, unlike the comparer-based equality above, so only
                    // an exact match of the resource text is moved first.
                    if (a.Group == TextsIde.NoSelectedExpression)
                        return -1;

                    if (b.Group == TextsIde.NoSelectedExpression)
                        return 1;

                    return clusterizer.Compare(a.Group, b.Group);
                }
            }
        }

        #region IComparer Members

        int IComparer.Compare(object a, object b)
        {
            return this.Comparer(a, b);
        }

        #endregion
    }
}
