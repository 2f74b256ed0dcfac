// Stand-in for the host's Kies.UI library: searches of the visual tree that the views use.
using System;
using System.Windows;
using System.Windows.Media;

namespace Kies.UI.Util
{
    public static class VisualTreeSearch
    {
        /// <summary>
        /// The nearest visual ancestor of the given type or a type derived from it, or null.
        /// </summary>
        public static DependencyObject FindParentControlOfType(DependencyObject start, Type type)
        {
            DependencyObject parent = start == null ? null : VisualTreeHelper.GetParent(start);
            while (parent != null && !type.IsInstanceOfType(parent))
            {
                parent = VisualTreeHelper.GetParent(parent);
            }
            return parent;
        }

        public static DependencyObject FindByParentType(DependencyObject start, Type type)
        {
            return FindParentControlOfType(start, type);
        }

        /// <summary>
        /// The first visual descendant, depth first, of the given type or a derived type, or null.
        /// </summary>
        public static DependencyObject GetDescendantByType(DependencyObject start, Type type)
        {
            return FindDescendant(start, child => type.IsInstanceOfType(child));
        }

        /// <summary>
        /// The first descendant FrameworkElement, depth first, with the given Name, or null.
        /// </summary>
        public static DependencyObject GetDescendantByName(DependencyObject start, string name)
        {
            return FindDescendant(start, child => child is FrameworkElement element && element.Name == name);
        }

        private static DependencyObject FindDescendant(DependencyObject start, Predicate<DependencyObject> match)
        {
            if (start == null)
            {
                return null;
            }

            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(start); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(start, i);
                DependencyObject found = match(child) ? child : FindDescendant(child, match);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }
}
