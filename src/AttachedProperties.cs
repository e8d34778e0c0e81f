/*
 * Defines a bool attached property that adds or removes a ContextMenuBehavior in an element's
 * Interaction behaviors. After each change, the element holds one such behavior if the value is
 * true and none if it is false.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;


namespace SilverlightApplication2
{
    public static class AttachedProperties
    {
        public static readonly DependencyProperty GridViewContextMenuBehaviorProperty =
            DependencyProperty.RegisterAttached("GridViewContextMenuBehavior", typeof(bool), typeof(AttachedProperties), new PropertyMetadata(false, PropertyChangedCallback));

        public static bool GetGridViewContextMenuBehavior(DependencyObject obj)
        {
            return (bool)obj.GetValue(GridViewContextMenuBehaviorProperty);
        }

        public static void SetGridViewContextMenuBehavior(DependencyObject obj, bool value)
        {
            obj.SetValue(GridViewContextMenuBehaviorProperty, value);
        }

        /// <summary>
        /// Runs only when the value actually changes, so the default of false never triggers it.
        /// </summary>
        private static void PropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var behaviors = Interaction.GetBehaviors(sender);

            // ToList copies the matches first so the collection isn't changed while it is being
            // enumerated. Clearing old instances keeps a repeated true from stacking duplicates.
            foreach (var behavior in behaviors.OfType<ContextMenuBehavior>().ToList())
            {
                behaviors.Remove(behavior);
            }

            var enabled = (bool)args.NewValue;
            if (enabled)
            {
                behaviors.Add(new ContextMenuBehavior());
            }
        }
    }
}
