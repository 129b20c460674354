/*
 * Splits a binding source's Name into hierarchy segments on one separator character fixed at
 * construction, then derives the root, the leaf, the parent path, the parents and the cumulative
 * paths from those segments. Every query goes through the lazy EnumerateData splitter, which asks
 * CheckIsSeparatorChar whether each position from index 1 onward is a split point. Most queries
 * throw ArgumentException for a null or empty Name, while HasAncestor and EnumerateAncestor return
 * false or an empty sequence instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Controls.Api.Bindings.DataSources;

#nullable enable

namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.Builders
{
    internal sealed class HierarchyParser
    {
        /// <summary>
        /// Used both to find split points and to rejoin segments in GetAncestorPath and
        /// EnumerateCumulativeAncestorPath.
        /// </summary>
        private readonly char ancestorSeparator;

        public HierarchyParser(char ancestorSeparator)
        {
            // Only 'D', 'y', '.' or '/' is accepted as the separator. Any other character throws.
            if (!((ancestorSeparator == 'D') || (ancestorSeparator == 'y') || (ancestorSeparator == '.') || (ancestorSeparator == '/')))
            {
                throw new ArgumentException("ancestorSeparator not allow.");
            }

            this.ancestorSeparator = ancestorSeparator;
        }

        internal char AncestorSeparator
        {
            get
            {
                return this.ancestorSeparator;
            }
        }

        internal string GetAncestorName(BindingSourceDescription bindingSource)
        {
            if (string.IsNullOrEmpty(bindingSource?.Name))
            {
                throw new ArgumentException("BindingSource or BindingSource's Name can't be null or empty", nameof(bindingSource));
            }

            // A whitespace-only Name passes this guard but EnumerateData yields no segments for
            // it, so null is returned.
            return this.EnumerateData(bindingSource.Name).FirstOrDefault();
        }

        internal string GetName(BindingSourceDescription bindingSource)
        {
            if (string.IsNullOrEmpty(bindingSource?.Name))
            {
                throw new ArgumentException("BindingSource or BindingSource's Name can't be null or empty", nameof(bindingSource));
            }

            return this.EnumerateData(bindingSource.Name).LastOrDefault();
        }

        internal string GetAncestorPath(BindingSourceDescription bindingSource)
        {
            // A null binding source reaches the string overload as a null name, so the exception
            // reports the parameter as name.
            return this.GetAncestorPath(bindingSource?.Name);
        }

        internal string GetAncestorPath(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("Name can't be null or empty", nameof(name));
            }

            List<string> nameParts = this.EnumerateData(name).ToList();

            // A Name with no split point, such as "a" or "a/", has a single segment and therefore
            // no ancestor path.
            if (nameParts.Count <= 1)
            {
                return string.Empty;
            }

            // Segments are rejoined with one separator, so "a/b/c" gives "a/b".
            return string.Join(this.AncestorSeparator.ToString(), nameParts.Take(nameParts.Count - 1));
        }

        internal bool HasAncestor(BindingSourceDescription bindingSource)
        {
            if (!string.IsNullOrEmpty(bindingSource?.Name))
            {
                return this.EnumerateData(bindingSource.Name).Count() > 1;
            }

            return false;
        }

        internal IEnumerable<string> EnumerateAncestor(BindingSourceDescription bindingSource)
        {
            if (!string.IsNullOrEmpty(bindingSource?.Name))
            {
                return this.EnumerateData(bindingSource.Name);
            }

            return Enumerable.Empty<string>();
        }

        internal IEnumerable<string> EnumerateParents(BindingSourceDescription bindingSource)
        {
            if (string.IsNullOrEmpty(bindingSource?.Name))
            {
                throw new ArgumentException("BindingSource or BindingSource's Name can't be null or empty", nameof(bindingSource));
            }

            List<string> nameParts = this.EnumerateData(bindingSource.Name).ToList();
            // For a whitespace-only Name the count is 0, and Take(-1) yields nothing.
            return nameParts.Take(nameParts.Count - 1);
        }

        internal IEnumerable<string> EnumerateCumulativeAncestorPath(BindingSourceDescription bindingSource)
        {
            // Because this is an iterator, this check runs only when enumeration starts, not when
            // the method is called.
            if (string.IsNullOrEmpty(bindingSource?.Name))
            {
                throw new ArgumentException("BindingSource or BindingSource's Name can't be null or empty", nameof(bindingSource));
            }

            string path = null;
            foreach (string item in this.EnumerateData(bindingSource.Name))
            {
                // For "a/b/c" this yields "a", then "a/b", then "a/b/c".
                path = path == null ? item : path + this.ancestorSeparator + item;
                yield return path;
            }
        }

        /// <summary>
        /// A position splits only if it holds the separator, the previous character is not the
        /// separator, and some non-separator character follows later. So only the first of a run of
        /// separators splits, and trailing separators never split.
        /// </summary>
        private bool CheckIsSeparatorChar(string value, int index)
        {
            if (value.Length - 1 >= index)
            {
                if (value[index] != this.AncestorSeparator)
                {
                    return false;
                }
                // Reads index - 1, so callers must pass an index of at least 1.
                if (value[index - 1] == this.AncestorSeparator)
                {
                    return false;
                }
                return this.CheckisSeperatorTwoContinue(value, index + 1);
            }
            return false;
        }

        private bool CheckisSeperatorTwoContinue(string value, int index)
        {
            // Returns true if any character from index to the end differs from the separator, and
            // false when index is already past the end.
            for (int i = index; i < value.Length; i++)
            {
                if (value[i] != this.AncestorSeparator)
                {
                    return true;
                }
            }
            return false;
        }

        private IEnumerable<string> EnumerateData(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                yield break;
            }

            // Starting at 1 keeps a separator at position 0 inside the first segment.
            int index = 1;
            int current = 0;

            while (index < value.Length)
            {
                if (this.CheckIsSeparatorChar(value, index))
                {
                    // The separator that ends a segment is skipped, but later separators in the
                    // same run stay in the next segment. For "a//b" the segments are "a" and "/b".
                    yield return value.Substring(current, index - current);
                    current = index + 1;
                }
                index++;
            }
            yield return value.Substring(current);
        }
    }
}
