namespace Shared.Client.Wpf.ViewModels;

/// <summary>
/// One product's stock at one place.
/// </summary>
public record AggregatedStockLevel(string ProductName, string Warehouse, decimal Quantity);
