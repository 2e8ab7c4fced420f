/*
 * Shows the stock overview view model as a dialog: its close request stores the chosen aggregated
 * stock level in Result and sets DialogResult from the hasResult flag.
 */
using Shared.Wpf.Components;
using Shared.Client.Wpf.ViewModels;

namespace Shared.Client.Wpf.TerminalDialogs;

public partial class ProductStockOverviewDialog : TerminalDialog
{
    public ProductStockOverviewDialog(ProductStockOverviewViewModel viewModel)
    {
        InitializeComponent();
        DataContext = viewModel;
        viewModel.RequestClose += ViewModel_RequestClose;
    }

    private void ViewModel_RequestClose(bool hasResult, AggregatedStockLevel? result)
    {
        Result = result;
        DialogResult = hasResult;
    }

    /// <summary>
    /// Holds whatever level the view model passed on close, even when hasResult is false.
    /// </summary>
    public AggregatedStockLevel? Result { get; set; }
}
