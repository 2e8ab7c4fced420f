using CommunityToolkit.Mvvm.Input;

namespace Shared.Client.Wpf.ViewModels;

public partial class ProductStockOverviewViewModel(IReadOnlyList<AggregatedStockLevel> stockLevels)
{
	public IReadOnlyList<AggregatedStockLevel> StockLevels { get; } = stockLevels;

	/// <summary>
	/// Asks the dialog to close: true with the chosen level, or false with none.
	/// </summary>
	public event Action<bool, AggregatedStockLevel?>? RequestClose;

	[RelayCommand]
	private void Select(AggregatedStockLevel? level)
	{
		if (level is not null)
		{
			RequestClose?.Invoke(true, level);
		}
	}

	[RelayCommand]
	private void Cancel() => RequestClose?.Invoke(false, null);
}
