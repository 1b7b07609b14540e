/*
 * Code-behind for a user control with two DataGrids whose PreviewKeyDown handlers both pass the
 * pressed key to the SelectRowByKeyPress extension method.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using LorreLia.Common.ExtensionMethods;

namespace LorreLia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    ///     Interaction logic for SelectedParameterView.xaml
    /// </summary>
    public partial class SelectedParameterView : UserControl
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any exception from the extension call is swallowed, so a key press never fails out of
        /// this handler; e.Handled stays unset, so the key still reaches the grid's normal
        /// handling.
        /// </summary>
        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (sender is DataGrid dataGrid)
                {
                    dataGrid.SelectRowByKeyPress(e.Key);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same behaviour as the handler above, wired to the second grid.
        /// </summary>
        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (sender is DataGrid dataGrid)
                {
                    dataGrid.SelectRowByKeyPress(e.Key);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
