/*
 * Gives a RadGridView a context menu with one item that opens on right click. The button-down is
 * marked handled and the button-up opens the menu, and detaching removes both handlers and clears
 * the menu from the grid.
 */
using System.Windows.Input;
using System.Windows.Interactivity;
using Telerik.Windows.Controls;


namespace SilverlightApplication2
{
    public class ContextMenuBehavior : Behavior<RadGridView>
    {
        /// <summary>
        /// One menu per behavior instance, created with it and reused each time it opens.
        /// </summary>
        private readonly RadContextMenu contextMenu = new RadContextMenu();
        protected override void OnAttached()
        {
            AssociatedObject.MouseRightButtonDown += ArgsHandled;
            AssociatedObject.MouseRightButtonUp += OpenContextMenu;
            // The menu stays set on the grid until the behavior detaches.
            AssociatedObject.SetValue(RadContextMenu.ContextMenuProperty, contextMenu);
            contextMenu.Items.Add(new RadMenuItem { Header = "Click me" });
            base.OnAttached();
        }

        protected override void OnDetaching()
        {
            AssociatedObject.MouseRightButtonDown -= ArgsHandled;
            AssociatedObject.MouseRightButtonUp -= OpenContextMenu;
            AssociatedObject.ClearValue(RadContextMenu.ContextMenuProperty);
            base.OnDetaching();
        }

        private static void ArgsHandled(object sender, MouseButtonEventArgs args)
        {
            // In Silverlight the right-button up event is raised only when the down event was
            // handled, and handling it also suppresses the plugin's own menu.
            args.Handled = true;
        }

        private void OpenContextMenu(object sender, MouseButtonEventArgs args)
        {
            contextMenu.IsOpen = true;
        }
    }
}
