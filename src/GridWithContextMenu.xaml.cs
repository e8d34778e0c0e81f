/*
 * Code-behind that only loads its markup in the constructor, so the control's content comes from
 * that markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace SilverlightApplication2
{
    public partial class GridWithContextMenu : UserControl
    {
        public GridWithContextMenu()
        {
            InitializeComponent();
        }
    }
}
